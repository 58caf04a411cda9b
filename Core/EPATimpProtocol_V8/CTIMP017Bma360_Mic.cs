/*
 * Models one configurable block as an ID and two text fields kept in a private struct, plus 21
 * child sub-block objects created up front. The ID, RmrLabel and RmrType setters clamp or validate
 * the incoming value, then raise PropertyChanged when the _SendNotification flag is set, whether
 * or not the value changed. SetDefaultValues resets the block, then resets every child and sets
 * its ID to 1. SetValues copies another instance by building new children from the source's
 * children. GetEPAConfigString, GetEPAMacroString and SetSendNotification pass work from this
 * object to the children in one fixed field order, and sub-block numbers 1 to 21 follow that
 * order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Raises PropertyChanged only for its own three scalar properties; replacing a child object
	/// through its property raises no event on this instance.
	/// </summary>
	public class CTIMP017Bma360_Mic : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declaration order with no padding when
		/// the struct is marshalled, and CharSet.Auto lets the marshaller choose the string
		/// encoding for the platform.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP017Bma360_Mic
		{
			/// <summary>
			/// Read and written only through the ID property and IsValidID, except in Equals, which
			/// compares it directly.
			/// </summary>
			public uint ID;
			/// <summary>
			/// RmrLabel and RmrType start as empty strings, assigned in the constructor before
			/// SetDefaultValues runs.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Backing store for ID, RmrLabel and RmrType; because it is a struct held in a field, the
		/// setters update its members in place, and Equals reads these members directly instead of
		/// going through the getters.
		/// </summary>
		private STIMP017Bma360_Mic _TIMP017Bma360_Mic;

		// List to store unknown nodes when parsing an XML string/tree
		protected List<XElement> _UnknownNodes = new List<XElement>();

		// List to store unknown attributes when parsing an XML string/tree
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


		#region Members

		// control flag to indicate whether or not a proper notification should be sent after setting the id
		protected bool _SendNotification = true;

		/// <summary>
		/// Each child is created when the object is constructed, so SetDefaultValues, Equals and
		/// the string builders can call into all of them straight away; a replacement assigned
		/// through a child property must be non-null, since those methods call every child without
		/// a null check.
		/// </summary>
		private CTIMP017Bma360_MicLEVEL _TIMP017Bma360_MicLEVEL = new CTIMP017Bma360_MicLEVEL();

		private CTIMP017Bma360_MicAEC _TIMP017Bma360_MicAEC = new CTIMP017Bma360_MicAEC();

		private CTIMP017Bma360_MicNC _TIMP017Bma360_MicNC = new CTIMP017Bma360_MicNC();

		private CTIMP017Bma360_MicAGC _TIMP017Bma360_MicAGC = new CTIMP017Bma360_MicAGC();

		private CTIMP017Bma360_MicAGC_ALC _TIMP017Bma360_MicAGC_ALC = new CTIMP017Bma360_MicAGC_ALC();

		private CTIMP017Bma360_MicNLP _TIMP017Bma360_MicNLP = new CTIMP017Bma360_MicNLP();

		private CTIMP017Bma360_MicBEAMS _TIMP017Bma360_MicBEAMS = new CTIMP017Bma360_MicBEAMS();

		private CTIMP017Bma360_MicBF _TIMP017Bma360_MicBF = new CTIMP017Bma360_MicBF();

		private CTIMP017Bma360_MicLED_CONTROL _TIMP017Bma360_MicLED_CONTROL = new CTIMP017Bma360_MicLED_CONTROL();

		private CTIMP017Bma360_MicINPUT_CHANNEL _TIMP017Bma360_MicINPUT_CHANNEL = new CTIMP017Bma360_MicINPUT_CHANNEL();

		private CTIMP017Bma360_MicOUTPUT_CHANNEL _TIMP017Bma360_MicOUTPUT_CHANNEL = new CTIMP017Bma360_MicOUTPUT_CHANNEL();

		private CTIMP017Bma360_MicFILTER_1 _TIMP017Bma360_MicFILTER_1 = new CTIMP017Bma360_MicFILTER_1();

		private CTIMP017Bma360_MicFILTER_2 _TIMP017Bma360_MicFILTER_2 = new CTIMP017Bma360_MicFILTER_2();

		private CTIMP017Bma360_MicFILTER_3 _TIMP017Bma360_MicFILTER_3 = new CTIMP017Bma360_MicFILTER_3();

		private CTIMP017Bma360_MicFILTER_4 _TIMP017Bma360_MicFILTER_4 = new CTIMP017Bma360_MicFILTER_4();

		private CTIMP017Bma360_MicGATING _TIMP017Bma360_MicGATING = new CTIMP017Bma360_MicGATING();

		private CTIMP017Bma360_MicEBUSS _TIMP017Bma360_MicEBUSS = new CTIMP017Bma360_MicEBUSS();

		private CTIMP017Bma360_MicUNIT _TIMP017Bma360_MicUNIT = new CTIMP017Bma360_MicUNIT();

		private CTIMP017Bma360_MicVERSION _TIMP017Bma360_MicVERSION = new CTIMP017Bma360_MicVERSION();

		private CTIMP017Bma360_MicLOCATE _TIMP017Bma360_MicLOCATE = new CTIMP017Bma360_MicLOCATE();

		private CTIMP017Bma360_MicEXP _TIMP017Bma360_MicEXP = new CTIMP017Bma360_MicEXP();

		#endregion

		#region Static Members
		/// <summary>
		/// Static metadata for ID: parameter number and maximum size are both 0, and
		/// GetEPAPayloadLength formats ID_MaxParameterSize, so it reports "0".
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480U;
			}
		}


		/// <summary>
		/// Metadata for RmrLabel and, below, RmrType follow the same pattern as the ID values, each
		/// getter returning a fixed constant.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538U;
			}
		}


		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539U;
			}
		}

		#endregion
		#region Constructors

		public CTIMP017Bma360_Mic()
		{
			// string fields default to null but they must be empty strings
			_TIMP017Bma360_Mic.RmrLabel = String.Empty;
			_TIMP017Bma360_Mic.RmrType = String.Empty;

			// SetDefaultValues goes through the property setters, so it applies the same clamping
			// and validation that callers get; no handler can be attached yet, so
			// OnPropertyChanged does nothing here. Because the method is virtual, an override in a
			// derived class runs before that class's own constructor body.
			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the parameterless constructor so every child exists and holds defaults, then
		/// SetValues overwrites the scalars and swaps in new children built from the source; a null
		/// argument throws a NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017Bma360_Mic(CTIMP017Bma360_Mic timp017bma360_mic)
			: this()
		{
			SetValues(timp017bma360_mic);
		}

		~CTIMP017Bma360_Mic()
		{
		}
		#endregion

		#region Properties with notification

		public uint ID
		{
			get
			{
				return _TIMP017Bma360_Mic.ID;
			}

			set
			{
				if (value != _TIMP017Bma360_Mic.ID)
				{
					// check against the max value
					uint val = value;
  
					// Values above 4294967040U are clamped instead of rejected: uint.MaxValue,
					// 4294967295, is stored as 4294967040. After clamping, IsValidID accepts every
					// remaining value, so the assignment below always takes place once the value
					// differs from the stored one.
					if(val > 4294967040U)
					{
						val = 4294967040U;
					}

					// check against the min value
					if(val < 0U)
					{
						val = 0U;
					}

					// now set to the result
					if (IsValidID(val))
					{
						_TIMP017Bma360_Mic.ID = val;
					}
				}
				// send the notification regardless if the ID actually changed or not
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017Bma360_Mic.RmrLabel;
			}

			set
			{
				// Strings are compared by value. A null value or one longer than 255 characters
				// fails IsValidRmrLabel and is dropped without an error, so the old label stays,
				// yet PropertyChanged("RmrLabel") is still raised; a handler should read the
				// property back instead of assuming the new value was stored.
				if (value != _TIMP017Bma360_Mic.RmrLabel)
				{
					if (IsValidRmrLabel(value))
					{
						_TIMP017Bma360_Mic.RmrLabel = value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017Bma360_Mic.RmrType;
			}

			set
			{
				// Same rule as RmrLabel: null or more than 255 characters leaves the stored type
				// unchanged, and the notification still fires when enabled.
				if (value != _TIMP017Bma360_Mic.RmrType)
				{
					if (IsValidRmrType(value))
					{
						_TIMP017Bma360_Mic.RmrType = value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Child accessors are plain: the setter stores the reference as given, with no validation
		/// and no PropertyChanged, and the same pattern holds for every child property below.
		/// </summary>
		public CTIMP017Bma360_MicLEVEL TIMP017Bma360_MicLEVEL
		{
			get
			{
				return this._TIMP017Bma360_MicLEVEL;
			}
			set
			{
				this._TIMP017Bma360_MicLEVEL = value;
			}
		}


		public CTIMP017Bma360_MicAEC TIMP017Bma360_MicAEC
		{
			get
			{
				return this._TIMP017Bma360_MicAEC;
			}
			set
			{
				this._TIMP017Bma360_MicAEC = value;
			}
		}


		public CTIMP017Bma360_MicNC TIMP017Bma360_MicNC
		{
			get
			{
				return this._TIMP017Bma360_MicNC;
			}
			set
			{
				this._TIMP017Bma360_MicNC = value;
			}
		}


		public CTIMP017Bma360_MicAGC TIMP017Bma360_MicAGC
		{
			get
			{
				return this._TIMP017Bma360_MicAGC;
			}
			set
			{
				this._TIMP017Bma360_MicAGC = value;
			}
		}


		public CTIMP017Bma360_MicAGC_ALC TIMP017Bma360_MicAGC_ALC
		{
			get
			{
				return this._TIMP017Bma360_MicAGC_ALC;
			}
			set
			{
				this._TIMP017Bma360_MicAGC_ALC = value;
			}
		}


		public CTIMP017Bma360_MicNLP TIMP017Bma360_MicNLP
		{
			get
			{
				return this._TIMP017Bma360_MicNLP;
			}
			set
			{
				this._TIMP017Bma360_MicNLP = value;
			}
		}


		public CTIMP017Bma360_MicBEAMS TIMP017Bma360_MicBEAMS
		{
			get
			{
				return this._TIMP017Bma360_MicBEAMS;
			}
			set
			{
				this._TIMP017Bma360_MicBEAMS = value;
			}
		}


		public CTIMP017Bma360_MicBF TIMP017Bma360_MicBF
		{
			get
			{
				return this._TIMP017Bma360_MicBF;
			}
			set
			{
				this._TIMP017Bma360_MicBF = value;
			}
		}


		public CTIMP017Bma360_MicLED_CONTROL TIMP017Bma360_MicLED_CONTROL
		{
			get
			{
				return this._TIMP017Bma360_MicLED_CONTROL;
			}
			set
			{
				this._TIMP017Bma360_MicLED_CONTROL = value;
			}
		}


		public CTIMP017Bma360_MicINPUT_CHANNEL TIMP017Bma360_MicINPUT_CHANNEL
		{
			get
			{
				return this._TIMP017Bma360_MicINPUT_CHANNEL;
			}
			set
			{
				this._TIMP017Bma360_MicINPUT_CHANNEL = value;
			}
		}


		public CTIMP017Bma360_MicOUTPUT_CHANNEL TIMP017Bma360_MicOUTPUT_CHANNEL
		{
			get
			{
				return this._TIMP017Bma360_MicOUTPUT_CHANNEL;
			}
			set
			{
				this._TIMP017Bma360_MicOUTPUT_CHANNEL = value;
			}
		}


		public CTIMP017Bma360_MicFILTER_1 TIMP017Bma360_MicFILTER_1
		{
			get
			{
				return this._TIMP017Bma360_MicFILTER_1;
			}
			set
			{
				this._TIMP017Bma360_MicFILTER_1 = value;
			}
		}


		public CTIMP017Bma360_MicFILTER_2 TIMP017Bma360_MicFILTER_2
		{
			get
			{
				return this._TIMP017Bma360_MicFILTER_2;
			}
			set
			{
				this._TIMP017Bma360_MicFILTER_2 = value;
			}
		}


		public CTIMP017Bma360_MicFILTER_3 TIMP017Bma360_MicFILTER_3
		{
			get
			{
				return this._TIMP017Bma360_MicFILTER_3;
			}
			set
			{
				this._TIMP017Bma360_MicFILTER_3 = value;
			}
		}


		public CTIMP017Bma360_MicFILTER_4 TIMP017Bma360_MicFILTER_4
		{
			get
			{
				return this._TIMP017Bma360_MicFILTER_4;
			}
			set
			{
				this._TIMP017Bma360_MicFILTER_4 = value;
			}
		}


		public CTIMP017Bma360_MicGATING TIMP017Bma360_MicGATING
		{
			get
			{
				return this._TIMP017Bma360_MicGATING;
			}
			set
			{
				this._TIMP017Bma360_MicGATING = value;
			}
		}


		public CTIMP017Bma360_MicEBUSS TIMP017Bma360_MicEBUSS
		{
			get
			{
				return this._TIMP017Bma360_MicEBUSS;
			}
			set
			{
				this._TIMP017Bma360_MicEBUSS = value;
			}
		}


		public CTIMP017Bma360_MicUNIT TIMP017Bma360_MicUNIT
		{
			get
			{
				return this._TIMP017Bma360_MicUNIT;
			}
			set
			{
				this._TIMP017Bma360_MicUNIT = value;
			}
		}


		public CTIMP017Bma360_MicVERSION TIMP017Bma360_MicVERSION
		{
			get
			{
				return this._TIMP017Bma360_MicVERSION;
			}
			set
			{
				this._TIMP017Bma360_MicVERSION = value;
			}
		}


		public CTIMP017Bma360_MicLOCATE TIMP017Bma360_MicLOCATE
		{
			get
			{
				return this._TIMP017Bma360_MicLOCATE;
			}
			set
			{
				this._TIMP017Bma360_MicLOCATE = value;
			}
		}


		public CTIMP017Bma360_MicEXP TIMP017Bma360_MicEXP
		{
			get
			{
				return this._TIMP017Bma360_MicEXP;
			}
			set
			{
				this._TIMP017Bma360_MicEXP = value;
			}
		}

		#endregion

		/// <summary>
		/// Resets through the public setters, so with notifications enabled each of ID, RmrLabel
		/// and RmrType raises PropertyChanged once, even if it already held the default.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = 0U;
			this.RmrLabel  = "";
			this.RmrType  = "";
			TIMP017Bma360_MicLEVEL.SetDefaultValues();
			// Each child's ID is set to 1 after its own SetDefaultValues call, so the child ends
			// with ID 1 whatever its reset assigns; swapping the two calls would leave the ID to
			// the child's reset.
			TIMP017Bma360_MicLEVEL.ID = 1U;
			TIMP017Bma360_MicAEC.SetDefaultValues();
			TIMP017Bma360_MicAEC.ID = 1U;
			TIMP017Bma360_MicNC.SetDefaultValues();
			TIMP017Bma360_MicNC.ID = 1U;
			TIMP017Bma360_MicAGC.SetDefaultValues();
			TIMP017Bma360_MicAGC.ID = 1U;
			TIMP017Bma360_MicAGC_ALC.SetDefaultValues();
			TIMP017Bma360_MicAGC_ALC.ID = 1U;
			TIMP017Bma360_MicNLP.SetDefaultValues();
			TIMP017Bma360_MicNLP.ID = 1U;
			TIMP017Bma360_MicBEAMS.SetDefaultValues();
			TIMP017Bma360_MicBEAMS.ID = 1U;
			TIMP017Bma360_MicBF.SetDefaultValues();
			TIMP017Bma360_MicBF.ID = 1U;
			TIMP017Bma360_MicLED_CONTROL.SetDefaultValues();
			TIMP017Bma360_MicLED_CONTROL.ID = 1U;
			TIMP017Bma360_MicINPUT_CHANNEL.SetDefaultValues();
			TIMP017Bma360_MicINPUT_CHANNEL.ID = 1U;
			TIMP017Bma360_MicOUTPUT_CHANNEL.SetDefaultValues();
			TIMP017Bma360_MicOUTPUT_CHANNEL.ID = 1U;
			TIMP017Bma360_MicFILTER_1.SetDefaultValues();
			TIMP017Bma360_MicFILTER_1.ID = 1U;
			TIMP017Bma360_MicFILTER_2.SetDefaultValues();
			TIMP017Bma360_MicFILTER_2.ID = 1U;
			TIMP017Bma360_MicFILTER_3.SetDefaultValues();
			TIMP017Bma360_MicFILTER_3.ID = 1U;
			TIMP017Bma360_MicFILTER_4.SetDefaultValues();
			TIMP017Bma360_MicFILTER_4.ID = 1U;
			TIMP017Bma360_MicGATING.SetDefaultValues();
			TIMP017Bma360_MicGATING.ID = 1U;
			TIMP017Bma360_MicEBUSS.SetDefaultValues();
			TIMP017Bma360_MicEBUSS.ID = 1U;
			TIMP017Bma360_MicUNIT.SetDefaultValues();
			TIMP017Bma360_MicUNIT.ID = 1U;
			TIMP017Bma360_MicVERSION.SetDefaultValues();
			TIMP017Bma360_MicVERSION.ID = 1U;
			TIMP017Bma360_MicLOCATE.SetDefaultValues();
			TIMP017Bma360_MicLOCATE.ID = 1U;
			TIMP017Bma360_MicEXP.SetDefaultValues();
			TIMP017Bma360_MicEXP.ID = 1U;
		}

		/// <summary>
		/// Copies through the setters, so the source's scalar values pass the same clamping and
		/// validation and raise the same notifications. The new children are not given this
		/// object's notification flag, so call SetSendNotification after SetValues if notifications
		/// were switched off.
		/// </summary>
		public void SetValues(CTIMP017Bma360_Mic timp017bma360_mic)
		{
			// ID is assigned first, then the two strings, then the children, which sets the order
			// in which listeners receive the three notifications.
			ID = timp017bma360_mic.ID;
			RmrLabel = timp017bma360_mic.RmrLabel;
			RmrType = timp017bma360_mic.RmrType;
			// Each child is replaced by a new instance built by that child type's constructor
			// taking an instance, so after this call this object and the source hold different
			// child objects.
			this.TIMP017Bma360_MicLEVEL = new CTIMP017Bma360_MicLEVEL(timp017bma360_mic.TIMP017Bma360_MicLEVEL);
			this.TIMP017Bma360_MicAEC = new CTIMP017Bma360_MicAEC(timp017bma360_mic.TIMP017Bma360_MicAEC);
			this.TIMP017Bma360_MicNC = new CTIMP017Bma360_MicNC(timp017bma360_mic.TIMP017Bma360_MicNC);
			this.TIMP017Bma360_MicAGC = new CTIMP017Bma360_MicAGC(timp017bma360_mic.TIMP017Bma360_MicAGC);
			this.TIMP017Bma360_MicAGC_ALC = new CTIMP017Bma360_MicAGC_ALC(timp017bma360_mic.TIMP017Bma360_MicAGC_ALC);
			this.TIMP017Bma360_MicNLP = new CTIMP017Bma360_MicNLP(timp017bma360_mic.TIMP017Bma360_MicNLP);
			this.TIMP017Bma360_MicBEAMS = new CTIMP017Bma360_MicBEAMS(timp017bma360_mic.TIMP017Bma360_MicBEAMS);
			this.TIMP017Bma360_MicBF = new CTIMP017Bma360_MicBF(timp017bma360_mic.TIMP017Bma360_MicBF);
			this.TIMP017Bma360_MicLED_CONTROL = new CTIMP017Bma360_MicLED_CONTROL(timp017bma360_mic.TIMP017Bma360_MicLED_CONTROL);
			this.TIMP017Bma360_MicINPUT_CHANNEL = new CTIMP017Bma360_MicINPUT_CHANNEL(timp017bma360_mic.TIMP017Bma360_MicINPUT_CHANNEL);
			this.TIMP017Bma360_MicOUTPUT_CHANNEL = new CTIMP017Bma360_MicOUTPUT_CHANNEL(timp017bma360_mic.TIMP017Bma360_MicOUTPUT_CHANNEL);
			this.TIMP017Bma360_MicFILTER_1 = new CTIMP017Bma360_MicFILTER_1(timp017bma360_mic.TIMP017Bma360_MicFILTER_1);
			this.TIMP017Bma360_MicFILTER_2 = new CTIMP017Bma360_MicFILTER_2(timp017bma360_mic.TIMP017Bma360_MicFILTER_2);
			this.TIMP017Bma360_MicFILTER_3 = new CTIMP017Bma360_MicFILTER_3(timp017bma360_mic.TIMP017Bma360_MicFILTER_3);
			this.TIMP017Bma360_MicFILTER_4 = new CTIMP017Bma360_MicFILTER_4(timp017bma360_mic.TIMP017Bma360_MicFILTER_4);
			this.TIMP017Bma360_MicGATING = new CTIMP017Bma360_MicGATING(timp017bma360_mic.TIMP017Bma360_MicGATING);
			this.TIMP017Bma360_MicEBUSS = new CTIMP017Bma360_MicEBUSS(timp017bma360_mic.TIMP017Bma360_MicEBUSS);
			this.TIMP017Bma360_MicUNIT = new CTIMP017Bma360_MicUNIT(timp017bma360_mic.TIMP017Bma360_MicUNIT);
			this.TIMP017Bma360_MicVERSION = new CTIMP017Bma360_MicVERSION(timp017bma360_mic.TIMP017Bma360_MicVERSION);
			this.TIMP017Bma360_MicLOCATE = new CTIMP017Bma360_MicLOCATE(timp017bma360_mic.TIMP017Bma360_MicLOCATE);
			this.TIMP017Bma360_MicEXP = new CTIMP017Bma360_MicEXP(timp017bma360_mic.TIMP017Bma360_MicEXP);
		}

		// override the Equals operator
		public override bool Equals(Object other)
		{
			// The is test fails for null and for unrelated types, giving false. Otherwise the
			// struct members are compared first, strings by value, then each child through its own
			// Equals in field order, and && stops at the first difference.
			if(other is CTIMP017Bma360_Mic)
			{
				return (this._TIMP017Bma360_Mic.ID == ((CTIMP017Bma360_Mic)other)._TIMP017Bma360_Mic.ID) && (this._TIMP017Bma360_Mic.RmrLabel == ((CTIMP017Bma360_Mic)other)._TIMP017Bma360_Mic.RmrLabel) && (this._TIMP017Bma360_Mic.RmrType == ((CTIMP017Bma360_Mic)other)._TIMP017Bma360_Mic.RmrType) && (this._TIMP017Bma360_MicLEVEL.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicLEVEL)) && (this._TIMP017Bma360_MicAEC.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicAEC)) && (this._TIMP017Bma360_MicNC.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicNC)) && (this._TIMP017Bma360_MicAGC.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicAGC)) && (this._TIMP017Bma360_MicAGC_ALC.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicAGC_ALC)) && (this._TIMP017Bma360_MicNLP.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicNLP)) && (this._TIMP017Bma360_MicBEAMS.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicBEAMS)) && (this._TIMP017Bma360_MicBF.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicBF)) && (this._TIMP017Bma360_MicLED_CONTROL.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicLED_CONTROL)) && (this._TIMP017Bma360_MicINPUT_CHANNEL.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicINPUT_CHANNEL)) && (this._TIMP017Bma360_MicOUTPUT_CHANNEL.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicOUTPUT_CHANNEL)) && (this._TIMP017Bma360_MicFILTER_1.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicFILTER_1)) && (this._TIMP017Bma360_MicFILTER_2.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicFILTER_2)) && (this._TIMP017Bma360_MicFILTER_3.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicFILTER_3)) && (this._TIMP017Bma360_MicFILTER_4.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicFILTER_4)) && (this._TIMP017Bma360_MicGATING.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicGATING)) && (this._TIMP017Bma360_MicEBUSS.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicEBUSS)) && (this._TIMP017Bma360_MicUNIT.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicUNIT)) && (this._TIMP017Bma360_MicVERSION.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicVERSION)) && (this._TIMP017Bma360_MicLOCATE.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicLOCATE)) && (this._TIMP017Bma360_MicEXP.Equals(((CTIMP017Bma360_Mic)other)._TIMP017Bma360_MicEXP));
			}
			return false;
		}
 
		// override the GetHashCode function
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// other general class methods
		public virtual bool IsValid()
		{
			return IsValidID(_TIMP017Bma360_Mic.ID) || IsValidRmrLabel(_TIMP017Bma360_Mic.RmrLabel) || IsValidRmrType(_TIMP017Bma360_Mic.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string tmpString;
			// The prefix is the literal 48 followed by this block's ID, each with a trailing
			// comma; with ID 3 it is "48,3,". The same prefix goes to this object's own overload
			// and then to all 21 children, each receiving the shared configString by reference.
			tmpString = string.Format("{0},{1},", 48, ID);

			GetEPAConfigString(tmpString, ref configString);

			// Children are visited in field order, LEVEL first and EXP last, the same order used
			// for sub-block numbers 1 to 21 in GetEPAMacroString.
			this._TIMP017Bma360_MicLEVEL.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicAEC.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicNC.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicAGC.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicAGC_ALC.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicNLP.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicBEAMS.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicBF.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicLED_CONTROL.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicINPUT_CHANNEL.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicOUTPUT_CHANNEL.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicFILTER_1.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicFILTER_2.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicFILTER_3.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicFILTER_4.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicGATING.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicEBUSS.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicUNIT.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicVERSION.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicLOCATE.GetEPAConfigString(tmpString, ref configString);
			this._TIMP017Bma360_MicEXP.GetEPAConfigString(tmpString, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of adding to it, and leaves off the trailing comma
			// used by GetEPAConfigString: with ID 7 the result is "48,7".
			configString = string.Format("{0},{1}", 48, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that a subBlockNumber with no matching case, such as 0 or 22,
			// returns an empty string.
			macrostring = string.Empty;
			// Builds the prefix passed to the chosen child; for prefix "M", sub-block 4 and
			// parameter 2 it is "M,4,2," and control goes to the AGC child, which also receives
			// the raw sub-block and parameter numbers.
			string tempMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 

			// Sub-block numbers follow field order: 1 is LEVEL, 10 is INPUT_CHANNEL, 15 is
			// FILTER_4 and 21 is EXP.
			switch (subBlockNumber)
			{
				case (1U):
					this._TIMP017Bma360_MicLEVEL.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (2U):
					this._TIMP017Bma360_MicAEC.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (3U):
					this._TIMP017Bma360_MicNC.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (4U):
					this._TIMP017Bma360_MicAGC.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (5U):
					this._TIMP017Bma360_MicAGC_ALC.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (6U):
					this._TIMP017Bma360_MicNLP.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (7U):
					this._TIMP017Bma360_MicBEAMS.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (8U):
					this._TIMP017Bma360_MicBF.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (9U):
					this._TIMP017Bma360_MicLED_CONTROL.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (10U):
					this._TIMP017Bma360_MicINPUT_CHANNEL.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (11U):
					this._TIMP017Bma360_MicOUTPUT_CHANNEL.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (12U):
					this._TIMP017Bma360_MicFILTER_1.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (13U):
					this._TIMP017Bma360_MicFILTER_2.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (14U):
					this._TIMP017Bma360_MicFILTER_3.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (15U):
					this._TIMP017Bma360_MicFILTER_4.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (16U):
					this._TIMP017Bma360_MicGATING.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (17U):
					this._TIMP017Bma360_MicEBUSS.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (18U):
					this._TIMP017Bma360_MicUNIT.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (19U):
					this._TIMP017Bma360_MicVERSION.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (20U):
					this._TIMP017Bma360_MicLOCATE.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case (21U):
					this._TIMP017Bma360_MicEXP.GetEPAMacroString(tempMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				default:
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only ID_MaxParameterSize is used, which is 0, so the result is always "0".
			uint paylen = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", paylen);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// Stores the flag for this object, then pushes the same value to each of the 21
			// children; children assigned later through the child properties or SetValues are not
			// reached by this call.
			_SendNotification = send;
			this._TIMP017Bma360_MicLEVEL.SetSendNotification(send);
			this._TIMP017Bma360_MicAEC.SetSendNotification(send);
			this._TIMP017Bma360_MicNC.SetSendNotification(send);
			this._TIMP017Bma360_MicAGC.SetSendNotification(send);
			this._TIMP017Bma360_MicAGC_ALC.SetSendNotification(send);
			this._TIMP017Bma360_MicNLP.SetSendNotification(send);
			this._TIMP017Bma360_MicBEAMS.SetSendNotification(send);
			this._TIMP017Bma360_MicBF.SetSendNotification(send);
			this._TIMP017Bma360_MicLED_CONTROL.SetSendNotification(send);
			this._TIMP017Bma360_MicINPUT_CHANNEL.SetSendNotification(send);
			this._TIMP017Bma360_MicOUTPUT_CHANNEL.SetSendNotification(send);
			this._TIMP017Bma360_MicFILTER_1.SetSendNotification(send);
			this._TIMP017Bma360_MicFILTER_2.SetSendNotification(send);
			this._TIMP017Bma360_MicFILTER_3.SetSendNotification(send);
			this._TIMP017Bma360_MicFILTER_4.SetSendNotification(send);
			this._TIMP017Bma360_MicGATING.SetSendNotification(send);
			this._TIMP017Bma360_MicEBUSS.SetSendNotification(send);
			this._TIMP017Bma360_MicUNIT.SetSendNotification(send);
			this._TIMP017Bma360_MicVERSION.SetSendNotification(send);
			this._TIMP017Bma360_MicLOCATE.SetSendNotification(send);
			this._TIMP017Bma360_MicEXP.SetSendNotification(send);
		}

		/// <summary>
		/// Accepts IDs from 0 up to 4294967040U inclusive, and 4294967041 and above return false.
		/// The ID setter clamps before calling this, so on that path it always returns true.
		/// </summary>
		protected bool IsValidID(uint id)
		{
 			bool result = true;
 
			if((id < 0U) || (id > 4294967040U))
 			{
				result = false;
			}
 			else if(((id) % 1U != 0U) && (id != 4294967040U))
 			{
				result = false;
			}
 			
			return result;
		}

		/// <summary>
		/// Rejects null and strings longer than 255 characters, counted in UTF-16 code units by
		/// Length; the empty string, which is the default, is accepted, and a 255-character string
		/// is the longest accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
 			bool result = true;

 			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) 
			{
 				result = false;
 			}

 
			return result;
		}

		/// <summary>
		/// Same length rule as IsValidRmrLabel, applied to RmrType.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
 			bool result = true;

 			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) 
			{
 				result = false;
 			}

 
			return result;
		}


		/// <summary>
		/// Compares one held child with the given instance through that child's Equals; unlike the
		/// overall Equals, it checks a single sub-block.
		/// </summary>
		public bool TIMP017Bma360_MicLEVELEquals(CTIMP017Bma360_MicLEVEL other)
		{
			return this._TIMP017Bma360_MicLEVEL.Equals(other);
		}
 
		public bool TIMP017Bma360_MicAECEquals(CTIMP017Bma360_MicAEC other)
		{
			return this._TIMP017Bma360_MicAEC.Equals(other);}
 
		public bool TIMP017Bma360_MicNCEquals(CTIMP017Bma360_MicNC other)
		{
			return this._TIMP017Bma360_MicNC.Equals(other);}
 
		public bool TIMP017Bma360_MicAGCEquals(CTIMP017Bma360_MicAGC other)
		{
			return this._TIMP017Bma360_MicAGC.Equals(other);}
 
		public bool TIMP017Bma360_MicAGC_ALCEquals(CTIMP017Bma360_MicAGC_ALC other)
		{
			return this._TIMP017Bma360_MicAGC_ALC.Equals(other);}
 
		public bool TIMP017Bma360_MicNLPEquals(CTIMP017Bma360_MicNLP other)
		{
			return this._TIMP017Bma360_MicNLP.Equals(other);}
 
		public bool TIMP017Bma360_MicBEAMSEquals(CTIMP017Bma360_MicBEAMS other)
		{
			return this._TIMP017Bma360_MicBEAMS.Equals(other);}
 
		public bool TIMP017Bma360_MicBFEquals(CTIMP017Bma360_MicBF other)
		{
			return this._TIMP017Bma360_MicBF.Equals(other);}
 
		public bool TIMP017Bma360_MicLED_CONTROLEquals(CTIMP017Bma360_MicLED_CONTROL other)
		{
			return this._TIMP017Bma360_MicLED_CONTROL.Equals(other);}
 
		public bool TIMP017Bma360_MicINPUT_CHANNELEquals(CTIMP017Bma360_MicINPUT_CHANNEL other)
		{
			return this._TIMP017Bma360_MicINPUT_CHANNEL.Equals(other);}
 
		public bool TIMP017Bma360_MicOUTPUT_CHANNELEquals(CTIMP017Bma360_MicOUTPUT_CHANNEL other)
		{
			return this._TIMP017Bma360_MicOUTPUT_CHANNEL.Equals(other);}
 
		public bool TIMP017Bma360_MicFILTER_1Equals(CTIMP017Bma360_MicFILTER_1 other)
		{
			return this._TIMP017Bma360_MicFILTER_1.Equals(other);}
 
		public bool TIMP017Bma360_MicFILTER_2Equals(CTIMP017Bma360_MicFILTER_2 other)
		{
			return this._TIMP017Bma360_MicFILTER_2.Equals(other);}
 
		public bool TIMP017Bma360_MicFILTER_3Equals(CTIMP017Bma360_MicFILTER_3 other)
		{
			return this._TIMP017Bma360_MicFILTER_3.Equals(other);}
 
		public bool TIMP017Bma360_MicFILTER_4Equals(CTIMP017Bma360_MicFILTER_4 other)
		{
			return this._TIMP017Bma360_MicFILTER_4.Equals(other);}
 
		public bool TIMP017Bma360_MicGATINGEquals(CTIMP017Bma360_MicGATING other)
		{
			return this._TIMP017Bma360_MicGATING.Equals(other);}
 
		public bool TIMP017Bma360_MicEBUSSEquals(CTIMP017Bma360_MicEBUSS other)
		{
			return this._TIMP017Bma360_MicEBUSS.Equals(other);}
 
		public bool TIMP017Bma360_MicUNITEquals(CTIMP017Bma360_MicUNIT other)
		{
			return this._TIMP017Bma360_MicUNIT.Equals(other);}
 
		public bool TIMP017Bma360_MicVERSIONEquals(CTIMP017Bma360_MicVERSION other)
		{
			return this._TIMP017Bma360_MicVERSION.Equals(other);}
 
		public bool TIMP017Bma360_MicLOCATEEquals(CTIMP017Bma360_MicLOCATE other)
		{
			return this._TIMP017Bma360_MicLOCATE.Equals(other);}
 
		public bool TIMP017Bma360_MicEXPEquals(CTIMP017Bma360_MicEXP other)
		{
			return this._TIMP017Bma360_MicEXP.Equals(other);
		}

		#region INotifyPropertyChanged Members
		/// <summary>
		/// Virtual, so a derived class can override the event accessors.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true; the
		/// setters check the flag too, so turning it off through SetSendNotification silences both
		/// paths.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null)
			{
				// send only the notify setting was set (which is the default)
				if(_SendNotification)
				{
					// The sender is this instance, and the event argument carries the property
					// name exactly as passed in, for example "RmrLabel".
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		#endregion

	}

}
