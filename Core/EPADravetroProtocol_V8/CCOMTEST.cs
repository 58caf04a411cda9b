/*
 * Holds one set of values: eight decimal length fields, each followed by a string field, plus an
 * ID and two label strings, all stored in one private struct. Each property setter clamps or
 * validates its value before storing it and then raises PropertyChanged. The class turns these
 * values into comma-separated config lines, single macro values, a total payload size and a
 * command payload string. SetEPACommandPayload reads the payload back in the same field order. A
 * single notification flag lets callers make many assignments without raising events.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Windows;

using PelreTix;
using System.Runtime.InteropServices;

namespace EPADravetroProtocol_V8
{
	public class CCOMTEST : INotifyPropertyChanged
	{
		protected List<XElement>	_UnknownNodes		= new List<XElement>();
		protected List<XAttribute>	_UnknownAttributes	= new List<XAttribute>();
		/// <summary>
		/// Gates PropertyChanged. Both the setters and OnPropertyChanged test it, so clearing it
		/// through SetSendNotification(false) silences every event until it is set again. It starts
		/// true.
		/// </summary>
		protected bool				_SendNotification	= true;

		/// <summary>
		/// Setting up runs in two steps. First the string fields are written straight into the
		/// struct, bypassing the setters. Then the virtual SetDefaultValues assigns every property
		/// through its setter.
		/// </summary>
		public CCOMTEST()
		{
			// The struct's string fields start as null. Writing string.Empty here keeps them
			// non-null even if an override of SetDefaultValues skips some of them. Once this runs,
			// SetDefaultValues' "" assignments fail the value-differs test and leave the fields
			// unchanged.
			_COMTEST.COMTEST_BXN = string.Empty;
			_COMTEST.COMTEST_CMD = string.Empty;
			_COMTEST.COMTEST_ADDR = string.Empty;
			_COMTEST.COMTEST_V1 = string.Empty;
			_COMTEST.COMTEST_V2 = string.Empty;
			_COMTEST.COMTEST_V3 = string.Empty;
			_COMTEST.COMTEST_PV = string.Empty;
			_COMTEST.COMTEST_MSG = string.Empty;
			_COMTEST.RmrLabel = string.Empty;
			_COMTEST.RmrType = string.Empty;

			// The call is virtual, so a derived override runs before the derived constructor body.
			// While the object is being built, PropertyChanged has no handlers, so no events reach
			// anyone.
			SetDefaultValues();
		}

		/// <summary>
		/// Builds a copy. this() first gives every field its default, then SetValues overwrites
		/// each one from the source through the setters.
		/// </summary>
		public CCOMTEST(CCOMTEST comtest) : this()
		{
			// Each value passes through the clamp and validation again. Because all source values
			// already live inside the allowed ranges, they copy over unchanged.
			SetValues(comtest);
		}

		~CCOMTEST()
		{
		}

		/* Generated Code BEGIN */
		/* Values */
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SCOMTEST
		{
			/// <summary>
			/// Each decimal ending in L comes right before the string it belongs to. The command
			/// payload is written and read in exactly this order, as length then text. The
			/// StructLayout attribute shapes only the marshalled layout; within managed code the
			/// struct is an ordinary value.
			/// </summary>
			public decimal	COMTEST_BXNL;
			public string	COMTEST_BXN;
			public decimal	COMTEST_CMDL;
			public string	COMTEST_CMD;
			public decimal	COMTEST_ADDRL;
			public string	COMTEST_ADDR;
			public decimal	COMTEST_V1L;
			public string	COMTEST_V1;
			public decimal	COMTEST_V2L;
			public string	COMTEST_V2;
			public decimal	COMTEST_V3L;
			public string	COMTEST_V3;
			public decimal	COMTEST_PVL;
			public string	COMTEST_PV;
			public decimal	COMTEST_MSGL;
			public string	COMTEST_MSG;
			/// <summary>
			/// ID is left out of the command payload and the per-field config lines. It appears
			/// only in the config prefix and the group string.
			/// </summary>
			public uint	ID;
			/// <summary>
			/// RmrLabel and RmrType are capped at 255 characters by their validators. No config,
			/// macro or payload method writes them out.
			/// </summary>
			public string	RmrLabel;
			public string	RmrType;
		}
		/// <summary>
		/// A value-type field inside the object. The setters write its members in place, so no copy
		/// of the struct is made on assignment.
		/// </summary>
		private SCOMTEST	_COMTEST;

		/* Propertys COMTEST */
		public decimal COMTEST_BXNL
		{
			get { return _COMTEST.COMTEST_BXNL; }
			// Every decimal setter follows the same path: skip if the value is unchanged, clamp to
			// [-999.000, 9999.000], validate, store only if valid, then notify.
			set
			{
				// The test is numeric, so assigning 1.0m when 1.000m is stored counts as unchanged
				// and keeps the stored scale.
				if(value != _COMTEST.COMTEST_BXNL)
				{
					decimal tmpVal = value;

					// Clamping runs before validation, so the range part of IsValidCOMTEST_BXNL
					// always passes here. For example, 12000 becomes 9999.000 and -5000 becomes
					// -999.000.
					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					// Only the step rule can reject the value here. For 12.345, 12345 % 10 = 5, so
					// the old value stays and no error is raised.
					if (IsValidCOMTEST_BXNL(tmpVal))
					{
						_COMTEST.COMTEST_BXNL = tmpVal;
					}
				}
				// Sits outside the change check, so the event fires even when the value was
				// unchanged or was rejected by validation.
				if (_SendNotification)
					OnPropertyChanged("COMTEST_BXNL");
			}
		}
		public string COMTEST_BXN
		{
			get { return _COMTEST.COMTEST_BXN; }
			set
			{
				// String != compares the characters, not the references. Assigning an equal string
				// that is a different instance does nothing.
				if (value != _COMTEST.COMTEST_BXN)
				{
					string tmpVal = value;


					// Rejects null and strings longer than 65535 characters; the previous value is
					// kept. Strings have no clamp step.
					if (IsValidCOMTEST_BXN(tmpVal))
					{
						_COMTEST.COMTEST_BXN = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_BXN");
			}
		}
		public decimal COMTEST_CMDL
		{
			get { return _COMTEST.COMTEST_CMDL; }
			set
			{
				// Same clamp and step rules as COMTEST_BXNL. On decode, this value sets how many
				// characters COMTEST_CMD takes from the payload.
				if(value != _COMTEST.COMTEST_CMDL)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_CMDL(tmpVal))
					{
						_COMTEST.COMTEST_CMDL = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_CMDL");
			}
		}
		public string COMTEST_CMD
		{
			get { return _COMTEST.COMTEST_CMD; }
			set
			{
				if(value != _COMTEST.COMTEST_CMD)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_CMD(tmpVal))
					{
						_COMTEST.COMTEST_CMD = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_CMD");
			}
		}
		public decimal COMTEST_ADDRL
		{
			get { return _COMTEST.COMTEST_ADDRL; }
			set
			{
				if(value != _COMTEST.COMTEST_ADDRL)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_ADDRL(tmpVal))
					{
						_COMTEST.COMTEST_ADDRL = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_ADDRL");
			}
		}
		public string COMTEST_ADDR
		{
			get { return _COMTEST.COMTEST_ADDR; }
			set
			{
				if(value != _COMTEST.COMTEST_ADDR)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_ADDR(tmpVal))
					{
						_COMTEST.COMTEST_ADDR = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_ADDR");
			}
		}
		public decimal COMTEST_V1L
		{
			get { return _COMTEST.COMTEST_V1L; }
			set
			{
				if(value != _COMTEST.COMTEST_V1L)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_V1L(tmpVal))
					{
						_COMTEST.COMTEST_V1L = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_V1L");
			}
		}
		public string COMTEST_V1
		{
			get { return _COMTEST.COMTEST_V1; }
			set
			{
				if(value != _COMTEST.COMTEST_V1)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_V1(tmpVal))
					{
						_COMTEST.COMTEST_V1 = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_V1");
			}
		}
		public decimal COMTEST_V2L
		{
			get { return _COMTEST.COMTEST_V2L; }
			set
			{
				if(value != _COMTEST.COMTEST_V2L)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_V2L(tmpVal))
					{
						_COMTEST.COMTEST_V2L = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_V2L");
			}
		}
		public string COMTEST_V2
		{
			get { return _COMTEST.COMTEST_V2; }
			set
			{
				if(value != _COMTEST.COMTEST_V2)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_V2(tmpVal))
					{
						_COMTEST.COMTEST_V2 = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_V2");
			}
		}
		public decimal COMTEST_V3L
		{
			get { return _COMTEST.COMTEST_V3L; }
			set
			{
				if(value != _COMTEST.COMTEST_V3L)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_V3L(tmpVal))
					{
						_COMTEST.COMTEST_V3L = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_V3L");
			}
		}
		public string COMTEST_V3
		{
			get { return _COMTEST.COMTEST_V3; }
			set
			{
				if(value != _COMTEST.COMTEST_V3)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_V3(tmpVal))
					{
						_COMTEST.COMTEST_V3 = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_V3");
			}
		}
		public decimal COMTEST_PVL
		{
			get { return _COMTEST.COMTEST_PVL; }
			set
			{
				if(value != _COMTEST.COMTEST_PVL)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_PVL(tmpVal))
					{
						_COMTEST.COMTEST_PVL = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_PVL");
			}
		}
		public string COMTEST_PV
		{
			get { return _COMTEST.COMTEST_PV; }
			set
			{
				if(value != _COMTEST.COMTEST_PV)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_PV(tmpVal))
					{
						_COMTEST.COMTEST_PV = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_PV");
			}
		}
		public decimal COMTEST_MSGL
		{
			get { return _COMTEST.COMTEST_MSGL; }
			set
			{
				if(value != _COMTEST.COMTEST_MSGL)
				{
					decimal tmpVal = value;

					if (tmpVal > 9999.000m)                       // max limit 9999.000
					{
						tmpVal = 9999.000m;
					}
					if (tmpVal < -999.000m)                      // min limit -999.000
					{
						tmpVal = -999.000m;
					}

					if (IsValidCOMTEST_MSGL(tmpVal))
					{
						_COMTEST.COMTEST_MSGL = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_MSGL");
			}
		}
		public string COMTEST_MSG
		{
			get { return _COMTEST.COMTEST_MSG; }
			set
			{
				if(value != _COMTEST.COMTEST_MSG)
				{
					string tmpVal = value;


					if (IsValidCOMTEST_MSG(tmpVal))
					{
						_COMTEST.COMTEST_MSG = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("COMTEST_MSG");
			}
		}
		/// <summary>
		/// Holds the number placed in the config prefix "0,&lt;ID&gt;," and in the group string.
		/// </summary>
		public uint ID
		{
			get { return _COMTEST.ID; }
			set
			{
				if(value != _COMTEST.ID)
				{
					uint tmpVal = value;

					// Values above 4294967040 are pulled down to it. For example, uint.MaxValue
					// (4294967295) is stored as 4294967040.
					if (tmpVal > 4294967040.0)                       // max limit 4294967040.0
					{
						tmpVal = 4294967040;
					}
					if (tmpVal < 0)                      // min limit 0
					{
						tmpVal = 0;
					}

					// After the clamp, IsValidID's range test always passes here.
					if (IsValidID(tmpVal))
					{
						_COMTEST.ID = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _COMTEST.RmrLabel; }
			set
			{
				// Unlike the COMTEST strings, RmrLabel and RmrType accept at most 255 characters.
				// A 256-character string is rejected and the old label kept.
				if(value != _COMTEST.RmrLabel)
				{
					string tmpVal = value;


					if (IsValidRmrLabel(tmpVal))
					{
						_COMTEST.RmrLabel = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _COMTEST.RmrType; }
			set
			{
				if(value != _COMTEST.RmrType)
				{
					string tmpVal = value;


					if (IsValidRmrType(tmpVal))
					{
						_COMTEST.RmrType = tmpVal;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		/* Parameter numbers */
		/* COMTEST */
		static public uint COMTEST_BXNL_ParameterNumber				{ get { return 0; } }
		/// <summary>
		/// The length fields are 4 units wide when a size is counted. GetEPAPayloadLength sums
		/// these sizes and GetEPACommandPayload passes them on.
		/// </summary>
		static public uint COMTEST_BXNL_MaxParameterSize			{ get { return 4; } }
		/// <summary>
		/// The PropertyIDs run from 5328 to 5343 in the same order as the parameter numbers 0 to
		/// 15.
		/// </summary>
		static public uint COMTEST_BXNL_PropertyID					{ get { return 5328; } }

		static public uint COMTEST_BXN_ParameterNumber				{ get { return 1; } }
		/// <summary>
		/// The string fields report size 0 because their real length comes from the preceding L
		/// field at run time.
		/// </summary>
		static public uint COMTEST_BXN_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_BXN_PropertyID					{ get { return 5329; } }

		static public uint COMTEST_CMDL_ParameterNumber				{ get { return 2; } }
		static public uint COMTEST_CMDL_MaxParameterSize			{ get { return 4; } }
		static public uint COMTEST_CMDL_PropertyID					{ get { return 5330; } }

		static public uint COMTEST_CMD_ParameterNumber				{ get { return 3; } }
		static public uint COMTEST_CMD_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_CMD_PropertyID					{ get { return 5331; } }

		static public uint COMTEST_ADDRL_ParameterNumber			{ get { return 4; } }
		static public uint COMTEST_ADDRL_MaxParameterSize			{ get { return 4; } }
		static public uint COMTEST_ADDRL_PropertyID					{ get { return 5332; } }

		static public uint COMTEST_ADDR_ParameterNumber				{ get { return 5; } }
		static public uint COMTEST_ADDR_MaxParameterSize			{ get { return 0; } }
		static public uint COMTEST_ADDR_PropertyID					{ get { return 5333; } }

		static public uint COMTEST_V1L_ParameterNumber				{ get { return 6; } }
		static public uint COMTEST_V1L_MaxParameterSize				{ get { return 4; } }
		static public uint COMTEST_V1L_PropertyID					{ get { return 5334; } }

		static public uint COMTEST_V1_ParameterNumber				{ get { return 7; } }
		static public uint COMTEST_V1_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_V1_PropertyID					{ get { return 5335; } }

		static public uint COMTEST_V2L_ParameterNumber				{ get { return 8; } }
		static public uint COMTEST_V2L_MaxParameterSize				{ get { return 4; } }
		static public uint COMTEST_V2L_PropertyID					{ get { return 5336; } }

		static public uint COMTEST_V2_ParameterNumber				{ get { return 9; } }
		static public uint COMTEST_V2_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_V2_PropertyID					{ get { return 5337; } }

		static public uint COMTEST_V3L_ParameterNumber				{ get { return 10; } }
		static public uint COMTEST_V3L_MaxParameterSize				{ get { return 4; } }
		static public uint COMTEST_V3L_PropertyID					{ get { return 5338; } }

		static public uint COMTEST_V3_ParameterNumber				{ get { return 11; } }
		static public uint COMTEST_V3_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_V3_PropertyID					{ get { return 5339; } }

		static public uint COMTEST_PVL_ParameterNumber				{ get { return 12; } }
		static public uint COMTEST_PVL_MaxParameterSize				{ get { return 4; } }
		static public uint COMTEST_PVL_PropertyID					{ get { return 5340; } }

		static public uint COMTEST_PV_ParameterNumber				{ get { return 13; } }
		static public uint COMTEST_PV_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_PV_PropertyID					{ get { return 5341; } }

		static public uint COMTEST_MSGL_ParameterNumber				{ get { return 14; } }
		static public uint COMTEST_MSGL_MaxParameterSize			{ get { return 4; } }
		static public uint COMTEST_MSGL_PropertyID					{ get { return 5342; } }

		static public uint COMTEST_MSG_ParameterNumber				{ get { return 15; } }
		static public uint COMTEST_MSG_MaxParameterSize				{ get { return 0; } }
		static public uint COMTEST_MSG_PropertyID					{ get { return 5343; } }

		/// <summary>
		/// ID shares parameter number 0 with COMTEST_BXNL and is told apart only by its PropertyID.
		/// GetEPAMacroString's case 0 returns COMTEST_BXNL.
		/// </summary>
		static public uint ID_ParameterNumber						{ get { return 0; } }
		static public uint ID_MaxParameterSize						{ get { return 0; } }
		static public uint ID_PropertyID							{ get { return 5480; } }

		static public uint RmrLabel_ParameterNumber					{ get { return 0; } }
		static public uint RmrLabel_MaxParameterSize				{ get { return 0; } }
		/// <summary>
		/// RmrLabel and RmrType share parameter number and size 0 and differ only in PropertyID.
		/// </summary>
		static public uint RmrLabel_PropertyID						{ get { return 65538; } }

		static public uint RmrType_ParameterNumber					{ get { return 0; } }
		static public uint RmrType_MaxParameterSize					{ get { return 0; } }
		static public uint RmrType_PropertyID						{ get { return 65539; } }


		/// <summary>
		/// Assigns through the setters, so a notification is raised for each of the 19 properties
		/// when the flag is on and handlers exist. The decimal defaults keep scale 3, so they print
		/// as "0.000".
		/// </summary>
		public virtual void SetDefaultValues()
		{
			COMTEST_BXNL			= 0.000m;
			COMTEST_BXN				= "";
			COMTEST_CMDL			= 0.000m;
			COMTEST_CMD				= "";
			COMTEST_ADDRL			= 0.000m;
			COMTEST_ADDR			= "";
			COMTEST_V1L				= 0.000m;
			COMTEST_V1				= "";
			COMTEST_V2L				= 0.000m;
			COMTEST_V2				= "";
			COMTEST_V3L				= 0.000m;
			COMTEST_V3				= "";
			COMTEST_PVL				= 0.000m;
			COMTEST_PV				= "";
			COMTEST_MSGL			= 0.000m;
			COMTEST_MSG				= "";
			ID						= 0;
			RmrLabel				= "";
			RmrType					= "";
		}

		/// <summary>
		/// Throws NullReferenceException when comtest is null. Values copy one by one in
		/// declaration order, and each assignment may raise its own event. Wrap the call in
		/// SetSendNotification(false) and SetSendNotification(true) to avoid those events.
		/// </summary>
		public void SetValues(CCOMTEST comtest)
		{
			COMTEST_BXNL			= comtest.COMTEST_BXNL;
			COMTEST_BXN				= comtest.COMTEST_BXN;
			COMTEST_CMDL			= comtest.COMTEST_CMDL;
			COMTEST_CMD				= comtest.COMTEST_CMD;
			COMTEST_ADDRL			= comtest.COMTEST_ADDRL;
			COMTEST_ADDR			= comtest.COMTEST_ADDR;
			COMTEST_V1L				= comtest.COMTEST_V1L;
			COMTEST_V1				= comtest.COMTEST_V1;
			COMTEST_V2L				= comtest.COMTEST_V2L;
			COMTEST_V2				= comtest.COMTEST_V2;
			COMTEST_V3L				= comtest.COMTEST_V3L;
			COMTEST_V3				= comtest.COMTEST_V3;
			COMTEST_PVL				= comtest.COMTEST_PVL;
			COMTEST_PV				= comtest.COMTEST_PV;
			COMTEST_MSGL			= comtest.COMTEST_MSGL;
			COMTEST_MSG				= comtest.COMTEST_MSG;
			ID						= comtest.ID;
			RmrLabel				= comtest.RmrLabel;
			RmrType					= comtest.RmrType;
		}

		/// <summary>
		/// Returns false for null or any non-CCOMTEST object. All 19 struct members are compared:
		/// decimals by numeric value, so 2.0m equals 2.000m, and strings by content.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CCOMTEST &&
				_COMTEST.COMTEST_BXNL == ((CCOMTEST)other)._COMTEST.COMTEST_BXNL &&
				_COMTEST.COMTEST_BXN == ((CCOMTEST)other)._COMTEST.COMTEST_BXN &&
				_COMTEST.COMTEST_CMDL == ((CCOMTEST)other)._COMTEST.COMTEST_CMDL &&
				_COMTEST.COMTEST_CMD == ((CCOMTEST)other)._COMTEST.COMTEST_CMD &&
				_COMTEST.COMTEST_ADDRL == ((CCOMTEST)other)._COMTEST.COMTEST_ADDRL &&
				_COMTEST.COMTEST_ADDR == ((CCOMTEST)other)._COMTEST.COMTEST_ADDR &&
				_COMTEST.COMTEST_V1L == ((CCOMTEST)other)._COMTEST.COMTEST_V1L &&
				_COMTEST.COMTEST_V1 == ((CCOMTEST)other)._COMTEST.COMTEST_V1 &&
				_COMTEST.COMTEST_V2L == ((CCOMTEST)other)._COMTEST.COMTEST_V2L &&
				_COMTEST.COMTEST_V2 == ((CCOMTEST)other)._COMTEST.COMTEST_V2 &&
				_COMTEST.COMTEST_V3L == ((CCOMTEST)other)._COMTEST.COMTEST_V3L &&
				_COMTEST.COMTEST_V3 == ((CCOMTEST)other)._COMTEST.COMTEST_V3 &&
				_COMTEST.COMTEST_PVL == ((CCOMTEST)other)._COMTEST.COMTEST_PVL &&
				_COMTEST.COMTEST_PV == ((CCOMTEST)other)._COMTEST.COMTEST_PV &&
				_COMTEST.COMTEST_MSGL == ((CCOMTEST)other)._COMTEST.COMTEST_MSGL &&
				_COMTEST.COMTEST_MSG == ((CCOMTEST)other)._COMTEST.COMTEST_MSG &&
				_COMTEST.ID == ((CCOMTEST)other)._COMTEST.ID &&
				_COMTEST.RmrLabel == ((CCOMTEST)other)._COMTEST.RmrLabel &&
				_COMTEST.RmrType == ((CCOMTEST)other)._COMTEST.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any single field passes its own check, because the tests are
		/// ORed with short-circuit evaluation. Since COMTEST_BXNL, the first field tested, only
		/// ever holds a value that passed its validator, the result is true.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidCOMTEST_BXNL(_COMTEST.COMTEST_BXNL) ||
				IsValidCOMTEST_BXN(_COMTEST.COMTEST_BXN) ||
				IsValidCOMTEST_CMDL(_COMTEST.COMTEST_CMDL) ||
				IsValidCOMTEST_CMD(_COMTEST.COMTEST_CMD) ||
				IsValidCOMTEST_ADDRL(_COMTEST.COMTEST_ADDRL) ||
				IsValidCOMTEST_ADDR(_COMTEST.COMTEST_ADDR) ||
				IsValidCOMTEST_V1L(_COMTEST.COMTEST_V1L) ||
				IsValidCOMTEST_V1(_COMTEST.COMTEST_V1) ||
				IsValidCOMTEST_V2L(_COMTEST.COMTEST_V2L) ||
				IsValidCOMTEST_V2(_COMTEST.COMTEST_V2) ||
				IsValidCOMTEST_V3L(_COMTEST.COMTEST_V3L) ||
				IsValidCOMTEST_V3(_COMTEST.COMTEST_V3) ||
				IsValidCOMTEST_PVL(_COMTEST.COMTEST_PVL) ||
				IsValidCOMTEST_PV(_COMTEST.COMTEST_PV) ||
				IsValidCOMTEST_MSGL(_COMTEST.COMTEST_MSGL) ||
				IsValidCOMTEST_MSG(_COMTEST.COMTEST_MSG) ||
				IsValidID(_COMTEST.ID) ||
				IsValidRmrLabel(_COMTEST.RmrLabel) ||
				IsValidRmrType(_COMTEST.RmrType);
		}

		/// <summary>
		/// Builds the prefix "0,&lt;ID&gt;," and appends 16 lines to configString. The existing
		/// text is kept, so the caller must clear it for a fresh result.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For example, ID = 7 gives the prefix "0,7,".
			string	configBeginning = string.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Writes one line per COMTEST field, with sub-block 0 and the field's parameter number.
		/// Decimals format with the current culture and keep their scale.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// With prefix "0,7," and COMTEST_BXNL = 0.000m, this appends "0,7,0,0,0.000\r\n". An
			// empty COMTEST_BXN on the next line gives "0,7,0,1,\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, COMTEST_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, COMTEST_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, COMTEST_CMDL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, COMTEST_CMD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, COMTEST_ADDRL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, COMTEST_ADDR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, COMTEST_V1L);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, COMTEST_V1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, COMTEST_V2L);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, COMTEST_V2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, COMTEST_V3L);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, COMTEST_V3);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)12, COMTEST_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)13, COMTEST_PV);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)14, COMTEST_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)15, COMTEST_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString instead of appending. ID = 7
			// yields "0,7".
			configString			= string.Format("{0},{1}", (ushort)0, ID);
		}

		/// <summary>
		/// Returns "prefix,value" for one field picked by sub-block and parameter number, using the
		/// same numbers as the *_ParameterNumber properties.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 0 and any parameter number above 15
			// returns an empty string.
			macrostring				= string.Empty;

			string		subparamPrefix	= string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					// For example, prefix "M" with parameter 0 and COMTEST_BXNL = 3.00m gives
					// "M,3.00".
					case 0: macrostring = string.Format("{0},{1}", prefix, COMTEST_BXNL); break;
					case 1: macrostring = string.Format("{0},{1}", prefix, COMTEST_BXN); break;
					case 2: macrostring = string.Format("{0},{1}", prefix, COMTEST_CMDL); break;
					case 3: macrostring = string.Format("{0},{1}", prefix, COMTEST_CMD); break;
					case 4: macrostring = string.Format("{0},{1}", prefix, COMTEST_ADDRL); break;
					case 5: macrostring = string.Format("{0},{1}", prefix, COMTEST_ADDR); break;
					case 6: macrostring = string.Format("{0},{1}", prefix, COMTEST_V1L); break;
					case 7: macrostring = string.Format("{0},{1}", prefix, COMTEST_V1); break;
					case 8: macrostring = string.Format("{0},{1}", prefix, COMTEST_V2L); break;
					case 9: macrostring = string.Format("{0},{1}", prefix, COMTEST_V2); break;
					case 10: macrostring = string.Format("{0},{1}", prefix, COMTEST_V3L); break;
					case 11: macrostring = string.Format("{0},{1}", prefix, COMTEST_V3); break;
					case 12: macrostring = string.Format("{0},{1}", prefix, COMTEST_PVL); break;
					case 13: macrostring = string.Format("{0},{1}", prefix, COMTEST_PV); break;
					case 14: macrostring = string.Format("{0},{1}", prefix, COMTEST_MSGL); break;
					case 15: macrostring = string.Format("{0},{1}", prefix, COMTEST_MSG); break;
				}
			}
		}

		/// <summary>
		/// Sums the fixed sizes only: eight length fields at 4 each plus zeros gives 32, returned
		/// as the text "32". The string lengths are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint		payloadLengthVal = COMTEST_BXNL_MaxParameterSize +
							COMTEST_BXN_MaxParameterSize +
							COMTEST_CMDL_MaxParameterSize +
							COMTEST_CMD_MaxParameterSize +
							COMTEST_ADDRL_MaxParameterSize +
							COMTEST_ADDR_MaxParameterSize +
							COMTEST_V1L_MaxParameterSize +
							COMTEST_V1_MaxParameterSize +
							COMTEST_V2L_MaxParameterSize +
							COMTEST_V2_MaxParameterSize +
							COMTEST_V3L_MaxParameterSize +
							COMTEST_V3_MaxParameterSize +
							COMTEST_PVL_MaxParameterSize +
							COMTEST_PV_MaxParameterSize +
							COMTEST_MSGL_MaxParameterSize +
							COMTEST_MSG_MaxParameterSize +
							ID_MaxParameterSize;
			payloadLength			= string.Format("{0}", payloadLengthVal);
		}

		/// <summary>
		/// Appends each length field followed by its string, in struct order, to whatever payload
		/// already holds.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the length of the decimal's text, which depends on its scale.
			// For example, 5m gives 1 and 5.000m gives 5.
			payload += C1Packet.ConvertNumberToString(COMTEST_BXNL, COMTEST_BXNL_MaxParameterSize, COMTEST_BXNL.ToString().Length);
			// The text is appended as stored. Its length is neither derived from nor checked
			// against COMTEST_BXNL, so that field must already equal the string's length for
			// SetEPACommandPayload to split the payload back correctly.
			payload += COMTEST_BXN;
			payload += C1Packet.ConvertNumberToString(COMTEST_CMDL, COMTEST_CMDL_MaxParameterSize, COMTEST_CMDL.ToString().Length);
			payload += COMTEST_CMD;
			payload += C1Packet.ConvertNumberToString(COMTEST_ADDRL, COMTEST_ADDRL_MaxParameterSize, COMTEST_ADDRL.ToString().Length);
			payload += COMTEST_ADDR;
			payload += C1Packet.ConvertNumberToString(COMTEST_V1L, COMTEST_V1L_MaxParameterSize, COMTEST_V1L.ToString().Length);
			payload += COMTEST_V1;
			payload += C1Packet.ConvertNumberToString(COMTEST_V2L, COMTEST_V2L_MaxParameterSize, COMTEST_V2L.ToString().Length);
			payload += COMTEST_V2;
			payload += C1Packet.ConvertNumberToString(COMTEST_V3L, COMTEST_V3L_MaxParameterSize, COMTEST_V3L.ToString().Length);
			payload += COMTEST_V3;
			payload += C1Packet.ConvertNumberToString(COMTEST_PVL, COMTEST_PVL_MaxParameterSize, COMTEST_PVL.ToString().Length);
			payload += COMTEST_PV;
			payload += C1Packet.ConvertNumberToString(COMTEST_MSGL, COMTEST_MSGL_MaxParameterSize, COMTEST_MSGL.ToString().Length);
			payload += COMTEST_MSG;
		}

		/// <summary>
		/// Reads fields in the same order that GetEPACommandPayload writes them, moving one cursor
		/// through payload. Each assignment goes through its setter, so it is clamped, validated
		/// and may raise an event.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int		payloadIdx = 0;

			// payloadIdx is passed by ref so the conversion can move the cursor past the number it
			// reads.
			COMTEST_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_BXNL_MaxParameterSize);
			int lenCOMTEST_BXN = 0;
			// The length is read back from the property, so it reflects the clamp and validation.
			// A decoded 12.345 is rejected and the previous COMTEST_BXNL sets the slice width.
			// Convert.ToInt32 rounds a fraction to the nearest whole number.
			lenCOMTEST_BXN = Convert.ToInt32(COMTEST_BXNL);
			// Substring throws ArgumentOutOfRangeException when the length is negative or reaches
			// past the end of payload. Trim('\0') then strips NUL characters from both ends of the
			// slice.
			COMTEST_BXN = payload.Substring(payloadIdx, lenCOMTEST_BXN).Trim('\0');
			// The cursor moves by the full slice width, not the trimmed length. For example, a
			// length of 3 with "ab\0" stores "ab" and still advances 3.
			payloadIdx += lenCOMTEST_BXN;
			COMTEST_CMDL = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_CMDL_MaxParameterSize);
			int lenCOMTEST_CMD = 0;
			lenCOMTEST_CMD = Convert.ToInt32(COMTEST_CMDL);
			COMTEST_CMD = payload.Substring(payloadIdx, lenCOMTEST_CMD).Trim('\0');
			payloadIdx += lenCOMTEST_CMD;
			COMTEST_ADDRL = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_ADDRL_MaxParameterSize);
			int lenCOMTEST_ADDR = 0;
			lenCOMTEST_ADDR = Convert.ToInt32(COMTEST_ADDRL);
			COMTEST_ADDR = payload.Substring(payloadIdx, lenCOMTEST_ADDR).Trim('\0');
			payloadIdx += lenCOMTEST_ADDR;
			COMTEST_V1L = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_V1L_MaxParameterSize);
			int lenCOMTEST_V1 = 0;
			lenCOMTEST_V1 = Convert.ToInt32(COMTEST_V1L);
			COMTEST_V1 = payload.Substring(payloadIdx, lenCOMTEST_V1).Trim('\0');
			payloadIdx += lenCOMTEST_V1;
			COMTEST_V2L = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_V2L_MaxParameterSize);
			int lenCOMTEST_V2 = 0;
			lenCOMTEST_V2 = Convert.ToInt32(COMTEST_V2L);
			COMTEST_V2 = payload.Substring(payloadIdx, lenCOMTEST_V2).Trim('\0');
			payloadIdx += lenCOMTEST_V2;
			COMTEST_V3L = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_V3L_MaxParameterSize);
			int lenCOMTEST_V3 = 0;
			lenCOMTEST_V3 = Convert.ToInt32(COMTEST_V3L);
			COMTEST_V3 = payload.Substring(payloadIdx, lenCOMTEST_V3).Trim('\0');
			payloadIdx += lenCOMTEST_V3;
			COMTEST_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_PVL_MaxParameterSize);
			int lenCOMTEST_PV = 0;
			lenCOMTEST_PV = Convert.ToInt32(COMTEST_PVL);
			COMTEST_PV = payload.Substring(payloadIdx, lenCOMTEST_PV).Trim('\0');
			payloadIdx += lenCOMTEST_PV;
			COMTEST_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, COMTEST_MSGL_MaxParameterSize);
			int lenCOMTEST_MSG = 0;
			lenCOMTEST_MSG = Convert.ToInt32(COMTEST_MSGL);
			COMTEST_MSG = payload.Substring(payloadIdx, lenCOMTEST_MSG).Trim('\0');
			// Any characters after the last string are left unread.
			payloadIdx += lenCOMTEST_MSG;
		}
		/* Generated Code END */

		public virtual void SetSendNotification(bool send = true)
		{
			// Sets the flag read by every setter and by OnPropertyChanged.
			_SendNotification = send;
		}

		/* IsValid properties COMTEST */
		protected bool IsValidCOMTEST_BXNL(decimal comtest_bxnl)
		{
			// Decimal rule shared by all eight length fields: the value must lie within [-999,
			// 9999] and be a whole multiple of 0.01.
			bool	valid = true;

			// The bounds reduce to -999000 and 9999000 on the value times 1000. For example,
			// -999.001 gives -999001, which is below the lower bound, so it is invalid.
			if((Convert.ToInt64(comtest_bxnl*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_bxnl * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_bxnl*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_bxnl != 9999.000m))
			{
				// Reached when the value times 1000, rounded to the nearest integer, is not a
				// multiple of 10. For example, 12.34 gives 12340 and is valid, while 12.345 gives
				// 12345 and is invalid.
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_BXN(string comtest_bxn)
		{
			bool	valid = true;

			// Only null and strings longer than 65535 characters fail. An empty string is valid.
			if ((comtest_bxn == null) || (comtest_bxn.Length < Convert.ToInt64(0)) || (comtest_bxn.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_CMDL(decimal comtest_cmdl)
		{
			bool	valid = true;

			// Convert.ToInt64 rounds the scaled decimal to the nearest integer, with halves going
			// to the even neighbour. So 12.3405 becomes 12340.5, rounds to 12340 and passes, and
			// the unrounded 12.3405 is then stored.
			if((Convert.ToInt64(comtest_cmdl*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_cmdl * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_cmdl*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_cmdl != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_CMD(string comtest_cmd)
		{
			bool	valid = true;

			if ((comtest_cmd == null) || (comtest_cmd.Length < Convert.ToInt64(0)) || (comtest_cmd.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_ADDRL(decimal comtest_addrl)
		{
			bool	valid = true;

			if((Convert.ToInt64(comtest_addrl*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_addrl * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_addrl*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_addrl != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_ADDR(string comtest_addr)
		{
			bool	valid = true;

			if ((comtest_addr == null) || (comtest_addr.Length < Convert.ToInt64(0)) || (comtest_addr.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_V1L(decimal comtest_v1l)
		{
			bool	valid = true;

			if((Convert.ToInt64(comtest_v1l*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_v1l * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_v1l*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_v1l != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_V1(string comtest_v1)
		{
			bool	valid = true;

			if ((comtest_v1 == null) || (comtest_v1.Length < Convert.ToInt64(0)) || (comtest_v1.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_V2L(decimal comtest_v2l)
		{
			bool	valid = true;

			// Negative values follow the same step rule. For example, -0.005 gives -5, and -5 % 10
			// is -5, so it is invalid.
			if((Convert.ToInt64(comtest_v2l*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_v2l * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_v2l*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_v2l != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_V2(string comtest_v2)
		{
			bool	valid = true;

			if ((comtest_v2 == null) || (comtest_v2.Length < Convert.ToInt64(0)) || (comtest_v2.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_V3L(decimal comtest_v3l)
		{
			bool	valid = true;

			if((Convert.ToInt64(comtest_v3l*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_v3l * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_v3l*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_v3l != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_V3(string comtest_v3)
		{
			bool	valid = true;

			if ((comtest_v3 == null) || (comtest_v3.Length < Convert.ToInt64(0)) || (comtest_v3.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_PVL(decimal comtest_pvl)
		{
			bool	valid = true;

			if((Convert.ToInt64(comtest_pvl*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_pvl * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_pvl*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_pvl != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_PV(string comtest_pv)
		{
			bool	valid = true;

			if ((comtest_pv == null) || (comtest_pv.Length < Convert.ToInt64(0)) || (comtest_pv.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidCOMTEST_MSGL(decimal comtest_msgl)
		{
			bool	valid = true;

			if((Convert.ToInt64(comtest_msgl*1000m) < Convert.ToInt64(-999000000m/1000m)) || (Convert.ToInt64(comtest_msgl * 1000m) > Convert.ToInt64(9999000000m / 1000m)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(comtest_msgl*1000) % Convert.ToInt64(10000m / 1000m) != 0) && (comtest_msgl != 9999.000m))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidCOMTEST_MSG(string comtest_msg)
		{
			bool	valid = true;

			if ((comtest_msg == null) || (comtest_msg.Length < Convert.ToInt64(0)) || (comtest_msg.Length > Convert.ToInt64(65535)))
			{
				valid = false;
			}

			return valid;
		}

		/* IsValid properties COMTEST */
		protected bool IsValidID(uint id)
		{
			bool	valid = true;

			// A uint is never negative, so the only test that can fail is the upper bound of
			// 4294967040.
			if(id < Convert.ToInt64(0) || id > Convert.ToInt64(4294967040))
			{
				valid = false;
			}
			else if((Convert.ToInt64(id) % Convert.ToInt64(1)) != 0 && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}

		/* IsValid properties COMTEST */
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool	valid = true;

			// Same form as the COMTEST string checks, with a tighter limit of 255 characters.
			if ((rmrlabel == null) || (rmrlabel.Length < Convert.ToInt64(0)) || (rmrlabel.Length > Convert.ToInt64(255)))
			{
				valid = false;
			}

			return valid;
		}

		/* IsValid properties COMTEST */
		protected bool IsValidRmrType(string rmrtype)
		{
			bool	valid = true;

			if ((rmrtype == null) || (rmrtype.Length < Convert.ToInt64(0)) || (rmrtype.Length > Convert.ToInt64(255)))
			{
				valid = false;
			}

			return valid;
		}

		#region INotifyPropertyChanged Members
		/// <summary>
		/// Raised through OnPropertyChanged with the property's name after each setter call while
		/// notifications are on.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region Event Methods
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so derived callers of OnPropertyChanged are silenced too.
			// With no handlers attached, nothing is raised.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
