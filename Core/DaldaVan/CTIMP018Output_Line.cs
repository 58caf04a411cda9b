/*
 * Models one output line of a device configuration: an ID, two label strings held in a private
 * struct, and ten child blocks (level, four filters, graphic EQ, limiter, delay, compressor and
 * EBUSS). Property setters check each value before storing it and raise PropertyChanged, gated by
 * a notification flag that SetSendNotification pushes down to every child. The protocol methods
 * turn the line into comma-separated text: GetEPAConfigString builds a "7,ID," prefix and hands it
 * with one shared ref string to the children in a fixed order, and GetEPAMacroString routes a
 * sub-block number to one child. Equals compares the scalar fields and then each child in turn.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan
{
	public class CTIMP018Output_Line : INotifyPropertyChanged
	{
		#region PRIVATE VARIABLES

		/// <summary>
		/// Value-type holder for the scalar fields, so it is never null; its strings are null until
		/// the constructor sets them to empty.
		/// </summary>
		private STIMP018Output_Line _TIMP018Output_Line;
		/// <summary>
		/// Each child block is created at declaration, so a new line always has all ten children
		/// before SetDefaultValues runs.
		/// </summary>
		private CTIMP018Output_LineLEVEL _TIMP018Output_LineLEVEL = new CTIMP018Output_LineLEVEL();
		private CTIMP018Output_LineFILTER_1 _TIMP018Output_LineFILTER_1 = new CTIMP018Output_LineFILTER_1();
		private CTIMP018Output_LineFILTER_2 _TIMP018Output_LineFILTER_2 = new CTIMP018Output_LineFILTER_2();
		private CTIMP018Output_LineFILTER_3 _TIMP018Output_LineFILTER_3 = new CTIMP018Output_LineFILTER_3();
		private CTIMP018Output_LineFILTER_4 _TIMP018Output_LineFILTER_4 = new CTIMP018Output_LineFILTER_4();
		private CTIMP018Output_LineGRAPHICEQ _TIMP018Output_LineGRAPHICEQ = new CTIMP018Output_LineGRAPHICEQ();
		private CTIMP018Output_LineLIMITER _TIMP018Output_LineLIMITER = new CTIMP018Output_LineLIMITER();
		private CTIMP018Output_LineDELAY _TIMP018Output_LineDELAY = new CTIMP018Output_LineDELAY();
		private CTIMP018Output_LineCOMPRESSOR _TIMP018Output_LineCOMPRESSOR = new CTIMP018Output_LineCOMPRESSOR();
		private CTIMP018Output_LineEBUSS _TIMP018Output_LineEBUSS = new CTIMP018Output_LineEBUSS();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Starts true and gates both the setters and OnPropertyChanged, so clearing it stops every
		/// PropertyChanged event from this object.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region CONSTRUCTOR & DESTRUCTOR
		public CTIMP018Output_Line()
		{
			// The struct's strings start as null; making them empty first means the string fields
			// are never null by the time SetDefaultValues assigns through the setters.
			_TIMP018Output_Line.RmrLabel = String.Empty;
			_TIMP018Output_Line.RmrType = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first and builds default children, then SetValues replaces them with new
		/// instances made from the source's children, so the copy holds none of the source's child
		/// objects; a null argument throws in SetValues.
		/// </summary>
		public CTIMP018Output_Line(CTIMP018Output_Line timp018output_line) : this()
		{
			SetValues(timp018output_line);
		}

		~CTIMP018Output_Line()
		{
		}
		#endregion

		#region *** PROPERTIES ***
		//ID - Parameter 0
		public uint ID
		{
			get { return _TIMP018Output_Line.ID; }
			// Same-value and rejected writes still raise PropertyChanged when notifications are
			// on, so listeners can't assume the value changed.
			set
			{
				if (value != _TIMP018Output_Line.ID)
				{
					uint valueToCheck = value;

					// Clamps rather than rejects: assigning 4294967295 stores 4294967040, which
					// IsValidID then accepts.
					if (valueToCheck > 4294967040) valueToCheck = 4294967040;
					if (valueToCheck < 0) valueToCheck = 0;

					if (IsValidID(valueToCheck)) _TIMP018Output_Line.ID = valueToCheck;
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		//RmrLabel - Parameter 0
		public string RmrLabel
		{
			get { return _TIMP018Output_Line.RmrLabel; }
			set
			{
				// A string rejected by IsValidRmrLabel, such as null or one of 256 characters,
				// leaves the old label in place.
				if (value != _TIMP018Output_Line.RmrLabel)
				{
					string valueToCheck = value;

					if (IsValidRmrLabel(valueToCheck)) _TIMP018Output_Line.RmrLabel = valueToCheck;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		//RmrType - Parameter 0
		public string RmrType
		{
			get { return _TIMP018Output_Line.RmrType; }
			set
			{
				if (value != _TIMP018Output_Line.RmrType)
				{
					string valueToCheck = value;

					if (IsValidRmrType(valueToCheck)) _TIMP018Output_Line.RmrType = valueToCheck;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		public CTIMP018Output_LineLEVEL TIMP018Output_LineLEVEL
		{
			get { return _TIMP018Output_LineLEVEL; }
			// Stores the given instance as is, with no copy and no check, so a caller can share a
			// child between lines or set it to null.
			set { _TIMP018Output_LineLEVEL = value; }
		}

		public CTIMP018Output_LineFILTER_1 TIMP018Output_LineFILTER_1
		{
			get { return _TIMP018Output_LineFILTER_1; }
			set { _TIMP018Output_LineFILTER_1 = value; }
		}

		public CTIMP018Output_LineFILTER_2 TIMP018Output_LineFILTER_2
		{
			get { return _TIMP018Output_LineFILTER_2; }
			set { _TIMP018Output_LineFILTER_2 = value; }
		}

		public CTIMP018Output_LineFILTER_3 TIMP018Output_LineFILTER_3
		{
			get { return _TIMP018Output_LineFILTER_3; }
			set { _TIMP018Output_LineFILTER_3 = value; }
		}

		public CTIMP018Output_LineFILTER_4 TIMP018Output_LineFILTER_4
		{
			get { return _TIMP018Output_LineFILTER_4; }
			set { _TIMP018Output_LineFILTER_4 = value; }
		}

		public CTIMP018Output_LineGRAPHICEQ TIMP018Output_LineGRAPHICEQ
		{
			get { return _TIMP018Output_LineGRAPHICEQ; }
			set { _TIMP018Output_LineGRAPHICEQ = value; }
		}

		public CTIMP018Output_LineLIMITER TIMP018Output_LineLIMITER
		{
			get { return _TIMP018Output_LineLIMITER; }
			set { _TIMP018Output_LineLIMITER = value; }
		}

		public CTIMP018Output_LineDELAY TIMP018Output_LineDELAY
		{
			get { return _TIMP018Output_LineDELAY; }
			set { _TIMP018Output_LineDELAY = value; }
		}

		public CTIMP018Output_LineCOMPRESSOR TIMP018Output_LineCOMPRESSOR
		{
			get { return _TIMP018Output_LineCOMPRESSOR; }
			set { _TIMP018Output_LineCOMPRESSOR = value; }
		}

		public CTIMP018Output_LineEBUSS TIMP018Output_LineEBUSS
		{
			get { return _TIMP018Output_LineEBUSS; }
			set { _TIMP018Output_LineEBUSS = value; }
		}

		#region Ixdezo Protocol Properties
		/// <summary>
		/// Fixed protocol constants readable without an instance; ID_MaxParameterSize is the value
		/// GetEPAPayloadLength reports.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		#endregion
		#endregion

		/// <summary>
		/// Scalars are reset through their setters, so they are checked and raise notifications if
		/// enabled; each child is then reset with its own defaults and given ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{

			ID = 0;

			RmrLabel = @"";

			RmrType = @"";

			TIMP018Output_LineLEVEL.SetDefaultValues();
			TIMP018Output_LineLEVEL.ID = 1;

			TIMP018Output_LineFILTER_1.SetDefaultValues();
			TIMP018Output_LineFILTER_1.ID = 1;

			TIMP018Output_LineFILTER_2.SetDefaultValues();
			TIMP018Output_LineFILTER_2.ID = 1;

			TIMP018Output_LineFILTER_3.SetDefaultValues();
			TIMP018Output_LineFILTER_3.ID = 1;

			TIMP018Output_LineFILTER_4.SetDefaultValues();
			TIMP018Output_LineFILTER_4.ID = 1;

			TIMP018Output_LineGRAPHICEQ.SetDefaultValues();
			TIMP018Output_LineGRAPHICEQ.ID = 1;

			TIMP018Output_LineLIMITER.SetDefaultValues();
			TIMP018Output_LineLIMITER.ID = 1;

			TIMP018Output_LineDELAY.SetDefaultValues();
			TIMP018Output_LineDELAY.ID = 1;

			TIMP018Output_LineCOMPRESSOR.SetDefaultValues();
			TIMP018Output_LineCOMPRESSOR.ID = 1;

			TIMP018Output_LineEBUSS.SetDefaultValues();
			TIMP018Output_LineEBUSS.ID = 1;
		}

		/// <summary>
		/// Scalars go through the setters, so an out-of-range source value is clamped or rejected
		/// as usual; children are replaced by fresh objects from each child type's copy constructor
		/// rather than written into.
		/// </summary>
		public void SetValues(CTIMP018Output_Line timp018output_line)
		{
			ID = timp018output_line.ID;
			RmrLabel = timp018output_line.RmrLabel;
			RmrType = timp018output_line.RmrType;
			TIMP018Output_LineLEVEL = new CTIMP018Output_LineLEVEL( timp018output_line.TIMP018Output_LineLEVEL );
			TIMP018Output_LineFILTER_1 = new CTIMP018Output_LineFILTER_1( timp018output_line.TIMP018Output_LineFILTER_1 );
			TIMP018Output_LineFILTER_2 = new CTIMP018Output_LineFILTER_2( timp018output_line.TIMP018Output_LineFILTER_2 );
			TIMP018Output_LineFILTER_3 = new CTIMP018Output_LineFILTER_3( timp018output_line.TIMP018Output_LineFILTER_3 );
			TIMP018Output_LineFILTER_4 = new CTIMP018Output_LineFILTER_4( timp018output_line.TIMP018Output_LineFILTER_4 );
			TIMP018Output_LineGRAPHICEQ = new CTIMP018Output_LineGRAPHICEQ( timp018output_line.TIMP018Output_LineGRAPHICEQ );
			TIMP018Output_LineLIMITER = new CTIMP018Output_LineLIMITER( timp018output_line.TIMP018Output_LineLIMITER );
			TIMP018Output_LineDELAY = new CTIMP018Output_LineDELAY( timp018output_line.TIMP018Output_LineDELAY );
			TIMP018Output_LineCOMPRESSOR = new CTIMP018Output_LineCOMPRESSOR( timp018output_line.TIMP018Output_LineCOMPRESSOR );
			TIMP018Output_LineEBUSS = new CTIMP018Output_LineEBUSS( timp018output_line.TIMP018Output_LineEBUSS );
		}

		/// <summary>
		/// Reads the private struct fields of both objects directly instead of the getters, then
		/// asks each child's Equals in turn; any other type or null fails the first test and
		/// returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018Output_Line
				&& (_TIMP018Output_Line.ID == ((CTIMP018Output_Line)other)._TIMP018Output_Line.ID)
				&& (_TIMP018Output_Line.RmrLabel == ((CTIMP018Output_Line)other)._TIMP018Output_Line.RmrLabel)
				&& (_TIMP018Output_Line.RmrType == ((CTIMP018Output_Line)other)._TIMP018Output_Line.RmrType)
				&& (_TIMP018Output_LineLEVEL.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineLEVEL))
				&& (_TIMP018Output_LineFILTER_1.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineFILTER_1))
				&& (_TIMP018Output_LineFILTER_2.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineFILTER_2))
				&& (_TIMP018Output_LineFILTER_3.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineFILTER_3))
				&& (_TIMP018Output_LineFILTER_4.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineFILTER_4))
				&& (_TIMP018Output_LineGRAPHICEQ.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineGRAPHICEQ))
				&& (_TIMP018Output_LineLIMITER.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineLIMITER))
				&& (_TIMP018Output_LineDELAY.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineDELAY))
				&& (_TIMP018Output_LineCOMPRESSOR.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineCOMPRESSOR))
				&& (_TIMP018Output_LineEBUSS.Equals(((CTIMP018Output_Line)other)._TIMP018Output_LineEBUSS))
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one of the three field checks passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidID(_TIMP018Output_Line.ID)
			|| IsValidRmrLabel(_TIMP018Output_Line.RmrLabel)
			|| IsValidRmrType(_TIMP018Output_Line.RmrType)
			;
		}

		#region IXDEZO Protocol Communication
		/// <summary>
		/// With ID 3 the prefix is "7,3,"; the same prefix and the same ref string go to this
		/// object's overload and then to each child in this order, so anything they append lands in
		/// the string in that sequence.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)7, ID );
			GetEPAConfigString(configBeginning, ref configString);

			_TIMP018Output_LineLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineFILTER_1.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineFILTER_2.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineFILTER_3.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineFILTER_4.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineLIMITER.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineDELAY.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018Output_LineEBUSS.GetEPAConfigString(configBeginning, ref configString);
		}
	
		/// <summary>
		/// Empty here, so a plain line adds nothing of its own to configString; being virtual, a
		/// derived class may override it.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending and has no trailing comma: ID 3 gives
			// "7,3".
			configString = String.Format("{0},{1}", (ushort)7, ID );
		}

		/// <summary>
		/// Builds "prefix,subBlock,parameter," and passes it to the child chosen by the sub-block
		/// number; with prefix "P", sub-block 7 and parameter 2 the limiter gets "P,7,2,".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block number with no matching case, such as 0 or 11 and
			// above, returns an empty string.
			macrostring = String.Empty;
			string ixdezoMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Cases are matched by value, so LIMITER's case 7 sitting first changes nothing;
			// sub-blocks 1 to 10 each map to exactly one child.
			switch(subBlockNumber)
			{
			case 7:
				//Processing for LIMITER marker
				_TIMP018Output_LineLIMITER.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 1:
				//Processing for LEVEL marker
				_TIMP018Output_LineLEVEL.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 2:
				//Processing for FILTER_1 marker
				_TIMP018Output_LineFILTER_1.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 3:
				//Processing for FILTER_2 marker
				_TIMP018Output_LineFILTER_2.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 4:
				//Processing for FILTER_3 marker
				_TIMP018Output_LineFILTER_3.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 5:
				//Processing for FILTER_4 marker
				_TIMP018Output_LineFILTER_4.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 6:
				//Processing for GRAPHICEQ marker
				_TIMP018Output_LineGRAPHICEQ.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 8:
				//Processing for DELAY marker
				_TIMP018Output_LineDELAY.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 9:
				//Processing for COMPRESSOR marker
				_TIMP018Output_LineCOMPRESSOR.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 10:
				//Processing for EBUSS marker
				_TIMP018Output_LineEBUSS.GetEPAMacroString(ixdezoMacroString, subBlockNumber, parameterNumber, ref macrostring);
				break;
			}
		}

		/// <summary>
		/// ID_MaxParameterSize is 0, so this always yields "0" here.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthValue = 0;
			payloadLengthValue = ID_MaxParameterSize;
			payloadLength = String.Format("{0}",payloadLengthValue);
		}

		/// <summary>
		/// Leaves payload as the caller passed it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// Sets this object's flag and the flag of all ten current children, so one call silences
		/// or re-enables the whole line.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_TIMP018Output_LineLEVEL.SetSendNotification(send);
			_TIMP018Output_LineFILTER_1.SetSendNotification(send);
			_TIMP018Output_LineFILTER_2.SetSendNotification(send);
			_TIMP018Output_LineFILTER_3.SetSendNotification(send);
			_TIMP018Output_LineFILTER_4.SetSendNotification(send);
			_TIMP018Output_LineGRAPHICEQ.SetSendNotification(send);
			_TIMP018Output_LineLIMITER.SetSendNotification(send);
			_TIMP018Output_LineDELAY.SetSendNotification(send);
			_TIMP018Output_LineCOMPRESSOR.SetSendNotification(send);
			_TIMP018Output_LineEBUSS.SetSendNotification(send);
		}
		#endregion

		#region Boundary Check
		/// <summary>
		/// Rejects only values above 4294967040; since uint can't be negative, every value from 0
		/// to that maximum passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			Boolean attributeValid = true;
			// The attribute ID is a decimal number with a minimum value of 0 and a maximum value of 4294967040 and has an increment of 1.
			if (id < 0 || id > 4294967040) 
			{
				attributeValid = false;
			}
			else
			{
				bool modFloat = (id % 1) != 0;
				if (modFloat && id != 4294967040)  attributeValid = false;
			}
			return attributeValid;
		}

		/// <summary>
		/// Null and strings over 255 characters fail; the empty string passes, which is why the
		/// defaults of "" are accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			Boolean attributeValid = true;
			// The attribute RmrLabel is a string that can include 0 to 255 characters.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) attributeValid = false;
			
			return attributeValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			Boolean attributeValid = true;
			// The attribute RmrType is a string that can include 0 to 255 characters.
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) attributeValid = false;
			
			return attributeValid;
		}

		#endregion Boundary Check

		#region *** CHILD COMPARISION ***
		/// <summary>
		/// Each of these helpers passes the given object to the matching child's own Equals, so the
		/// comparison rules are those of the child type.
		/// </summary>
		public bool TIMP018Output_LineLEVELEquals(CTIMP018Output_LineLEVEL other)
		{
			return _TIMP018Output_LineLEVEL.Equals(other);
		}

		public bool TIMP018Output_LineFILTER_1Equals(CTIMP018Output_LineFILTER_1 other)
		{
			return _TIMP018Output_LineFILTER_1.Equals(other);
		}

		public bool TIMP018Output_LineFILTER_2Equals(CTIMP018Output_LineFILTER_2 other)
		{
			return _TIMP018Output_LineFILTER_2.Equals(other);
		}

		public bool TIMP018Output_LineFILTER_3Equals(CTIMP018Output_LineFILTER_3 other)
		{
			return _TIMP018Output_LineFILTER_3.Equals(other);
		}

		public bool TIMP018Output_LineFILTER_4Equals(CTIMP018Output_LineFILTER_4 other)
		{
			return _TIMP018Output_LineFILTER_4.Equals(other);
		}

		public bool TIMP018Output_LineGRAPHICEQEquals(CTIMP018Output_LineGRAPHICEQ other)
		{
			return _TIMP018Output_LineGRAPHICEQ.Equals(other);
		}

		public bool TIMP018Output_LineLIMITEREquals(CTIMP018Output_LineLIMITER other)
		{
			return _TIMP018Output_LineLIMITER.Equals(other);
		}

		public bool TIMP018Output_LineDELAYEquals(CTIMP018Output_LineDELAY other)
		{
			return _TIMP018Output_LineDELAY.Equals(other);
		}

		public bool TIMP018Output_LineCOMPRESSOREquals(CTIMP018Output_LineCOMPRESSOR other)
		{
			return _TIMP018Output_LineCOMPRESSOR.Equals(other);
		}

		public bool TIMP018Output_LineEBUSSEquals(CTIMP018Output_LineEBUSS other)
		{
			return _TIMP018Output_LineEBUSS.Equals(other);
		}

		#endregion

		#region *** STRUCTS ***
		/// <summary>
		/// Sequential layout with 1-byte packing; it is private and only used inside this class to
		/// hold the scalar values.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018Output_Line
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		#endregion

		#region *** PropertyChanged Event Handling ***
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled, so it is
		/// silent while SetSendNotification(false) is in effect even if a caller bypasses the
		/// setters' own check.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion

	}
}
