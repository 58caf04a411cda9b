/*
 * Holds one block's settings: a numeric ID, two text fields of at most 255 characters, and
 * nineteen sub-block objects, each with its own settings. Scalar setters clamp or validate input
 * and raise change events, while the sub-block setters store whatever object they are given. Copy,
 * compare, reset and string-building calls all walk the sub-blocks in one fixed order: LEVEL, NC,
 * ALC, NLP, AEC, REFGAIN, BF, INPUT_CHANNEL, OUTPUT_CHANNEL, FILTER_1 to FILTER_4, GATING, EBUSS,
 * UNIT, VERSION, LOCATE and EXP. The one shared switch is the notification flag, which
 * SetSendNotification pushes down to every sub-block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Top-level settings object that owns its sub-block objects and raises PropertyChanged for the
	/// ID and the two text fields.
	/// </summary>
	public class CTIMP014Beamforming_Mic: INotifyPropertyChanged
	{
		// Represent the datastructure
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP014Beamforming_Mic
		{
			/// <summary>
			/// Raw storage behind the ID property; it is only written through the setter, which
			/// clamps and validates.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Raw storage behind RmrLabel; the constructor sets it to empty so it never starts out
			/// null.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}
		
		// Store the datastructure
		private STIMP014Beamforming_Mic _TIMP014Beamforming_Mic;
		/// <summary>
		/// Each sub-block is created here, so every property returns a usable object before
		/// SetDefaultValues runs; SetValues later replaces these with new instances.
		/// </summary>
		private CTIMP014Beamforming_MicLEVEL _TIMP014Beamforming_MicLEVEL = new CTIMP014Beamforming_MicLEVEL();
		private CTIMP014Beamforming_MicNC _TIMP014Beamforming_MicNC = new CTIMP014Beamforming_MicNC();
		private CTIMP014Beamforming_MicALC _TIMP014Beamforming_MicALC = new CTIMP014Beamforming_MicALC();
		private CTIMP014Beamforming_MicNLP _TIMP014Beamforming_MicNLP = new CTIMP014Beamforming_MicNLP();
		private CTIMP014Beamforming_MicAEC _TIMP014Beamforming_MicAEC = new CTIMP014Beamforming_MicAEC();
		private CTIMP014Beamforming_MicREFGAIN _TIMP014Beamforming_MicREFGAIN = new CTIMP014Beamforming_MicREFGAIN();
		private CTIMP014Beamforming_MicBF _TIMP014Beamforming_MicBF = new CTIMP014Beamforming_MicBF();
		private CTIMP014Beamforming_MicINPUT_CHANNEL _TIMP014Beamforming_MicINPUT_CHANNEL = new CTIMP014Beamforming_MicINPUT_CHANNEL();
		private CTIMP014Beamforming_MicOUTPUT_CHANNEL _TIMP014Beamforming_MicOUTPUT_CHANNEL = new CTIMP014Beamforming_MicOUTPUT_CHANNEL();
		private CTIMP014Beamforming_MicFILTER_1 _TIMP014Beamforming_MicFILTER_1 = new CTIMP014Beamforming_MicFILTER_1();
		private CTIMP014Beamforming_MicFILTER_2 _TIMP014Beamforming_MicFILTER_2 = new CTIMP014Beamforming_MicFILTER_2();
		private CTIMP014Beamforming_MicFILTER_3 _TIMP014Beamforming_MicFILTER_3 = new CTIMP014Beamforming_MicFILTER_3();
		private CTIMP014Beamforming_MicFILTER_4 _TIMP014Beamforming_MicFILTER_4 = new CTIMP014Beamforming_MicFILTER_4();
		private CTIMP014Beamforming_MicGATING _TIMP014Beamforming_MicGATING = new CTIMP014Beamforming_MicGATING();
		private CTIMP014Beamforming_MicEBUSS _TIMP014Beamforming_MicEBUSS = new CTIMP014Beamforming_MicEBUSS();
		private CTIMP014Beamforming_MicUNIT _TIMP014Beamforming_MicUNIT = new CTIMP014Beamforming_MicUNIT();
		private CTIMP014Beamforming_MicVERSION _TIMP014Beamforming_MicVERSION = new CTIMP014Beamforming_MicVERSION();
		private CTIMP014Beamforming_MicLOCATE _TIMP014Beamforming_MicLOCATE = new CTIMP014Beamforming_MicLOCATE();
		private CTIMP014Beamforming_MicEXP _TIMP014Beamforming_MicEXP = new CTIMP014Beamforming_MicEXP();
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates both the setters and OnPropertyChanged; SetSendNotification changes it together
		/// with the same flag in each sub-block.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CTIMP014Beamforming_Mic()
		{
			// The struct's string fields start as null, so they are set to empty here before
			// SetDefaultValues runs the validating setters.
			_TIMP014Beamforming_Mic.RmrLabel = string.Empty;		// Default to empty string
			_TIMP014Beamforming_Mic.RmrType = string.Empty;		// Default to empty string
			// Any PropertyChanged raised during construction reaches no one, because no handler
			// can be attached yet.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Chains to the default constructor first, so defaults are fully in place before SetValues
		/// overwrites them with the source's values.
		/// </summary>
		public CTIMP014Beamforming_Mic(CTIMP014Beamforming_Mic timp014beamforming_mic) : this()
		{
			SetValues(timp014beamforming_mic);
		}
		
		~CTIMP014Beamforming_Mic()
		{
		}
		
		// Controlling methods and properties
		public uint	ID
		{
			get	{ return _TIMP014Beamforming_Mic.ID; }
			// The change event is raised even when the value is unchanged or was rejected, as long
			// as notifications are on.
			set	
			{
				if(value != _TIMP014Beamforming_Mic.ID)
				{
					// Values above 4294967040 are clamped rather than rejected; for example,
					// 4294967295 is stored as 4294967040.
					uint valueBounded = value;
					if(valueBounded > 4294967040)
					{
						valueBounded = 4294967040;
					}
					if(valueBounded < 0)
					{
						valueBounded = 0;
					}					
					// After clamping, IsValidID accepts the value, so within this setter any input
					// ends up stored.
					if(IsValidID(valueBounded)) 
					{
						_TIMP014Beamforming_Mic.ID = valueBounded;
					}
				}
				if(_SendNotification) 
				{ 
					OnPropertyChanged("ID"); 
				} 
			}
		}
		
		public string	RmrLabel
		{
			get	{ return _TIMP014Beamforming_Mic.RmrLabel; }
			set	
			{
				// A null or over-length value fails IsValidRmrLabel and is silently dropped, so
				// the old label stays; a 300-character string leaves RmrLabel as it was.
				if(value != _TIMP014Beamforming_Mic.RmrLabel)
				{
					// Ensure the length of the string is:
					// Maximum size 255 bytes
					string str = value;
					// Validation runs only when the value differs from the current one, so setting
					// the same string again does no checking.
					if(IsValidRmrLabel(str)) 
					{
						_TIMP014Beamforming_Mic.RmrLabel = str;
					}
				}
				if(_SendNotification) 
				{ 
					OnPropertyChanged("RmrLabel"); 
				} 
			}
		}
		
		public string	RmrType
		{
			get	{ return _TIMP014Beamforming_Mic.RmrType; }
			set	
			{
				// Follows the same rule as RmrLabel: a null or over-length value is dropped and
				// the previous value is kept.
				if(value != _TIMP014Beamforming_Mic.RmrType)
				{
					// Ensure the length of the string is:
					// Maximum size 255 bytes
					string str = value;
					if(IsValidRmrType(str)) 
					{
						_TIMP014Beamforming_Mic.RmrType = str;
					}
				}
				if(_SendNotification) 
				{ 
					OnPropertyChanged("RmrType"); 
				} 
			}
		}
		
		/// <summary>
		/// Sub-block properties hand out the live owned object, and their setters replace it with
		/// no validation and no change event.
		/// </summary>
		public CTIMP014Beamforming_MicLEVEL	TIMP014Beamforming_MicLEVEL
		{
			get	{ return _TIMP014Beamforming_MicLEVEL; }
			set	{ _TIMP014Beamforming_MicLEVEL = value; }
		}
		
		public CTIMP014Beamforming_MicNC	TIMP014Beamforming_MicNC
		{
			get	{ return _TIMP014Beamforming_MicNC; }
			set	{ _TIMP014Beamforming_MicNC = value; }
		}
		
		public CTIMP014Beamforming_MicALC	TIMP014Beamforming_MicALC
		{
			get	{ return _TIMP014Beamforming_MicALC; }
			set	{ _TIMP014Beamforming_MicALC = value; }
		}
		
		public CTIMP014Beamforming_MicNLP	TIMP014Beamforming_MicNLP
		{
			get	{ return _TIMP014Beamforming_MicNLP; }
			set	{ _TIMP014Beamforming_MicNLP = value; }
		}
		
		public CTIMP014Beamforming_MicAEC	TIMP014Beamforming_MicAEC
		{
			get	{ return _TIMP014Beamforming_MicAEC; }
			set	{ _TIMP014Beamforming_MicAEC = value; }
		}
		
		public CTIMP014Beamforming_MicREFGAIN	TIMP014Beamforming_MicREFGAIN
		{
			get	{ return _TIMP014Beamforming_MicREFGAIN; }
			set	{ _TIMP014Beamforming_MicREFGAIN = value; }
		}
		
		public CTIMP014Beamforming_MicBF	TIMP014Beamforming_MicBF
		{
			get	{ return _TIMP014Beamforming_MicBF; }
			set	{ _TIMP014Beamforming_MicBF = value; }
		}
		
		public CTIMP014Beamforming_MicINPUT_CHANNEL	TIMP014Beamforming_MicINPUT_CHANNEL
		{
			get	{ return _TIMP014Beamforming_MicINPUT_CHANNEL; }
			set	{ _TIMP014Beamforming_MicINPUT_CHANNEL = value; }
		}
		
		public CTIMP014Beamforming_MicOUTPUT_CHANNEL	TIMP014Beamforming_MicOUTPUT_CHANNEL
		{
			get	{ return _TIMP014Beamforming_MicOUTPUT_CHANNEL; }
			set	{ _TIMP014Beamforming_MicOUTPUT_CHANNEL = value; }
		}
		
		public CTIMP014Beamforming_MicFILTER_1	TIMP014Beamforming_MicFILTER_1
		{
			get	{ return _TIMP014Beamforming_MicFILTER_1; }
			set	{ _TIMP014Beamforming_MicFILTER_1 = value; }
		}
		
		public CTIMP014Beamforming_MicFILTER_2	TIMP014Beamforming_MicFILTER_2
		{
			get	{ return _TIMP014Beamforming_MicFILTER_2; }
			set	{ _TIMP014Beamforming_MicFILTER_2 = value; }
		}
		
		public CTIMP014Beamforming_MicFILTER_3	TIMP014Beamforming_MicFILTER_3
		{
			get	{ return _TIMP014Beamforming_MicFILTER_3; }
			set	{ _TIMP014Beamforming_MicFILTER_3 = value; }
		}
		
		public CTIMP014Beamforming_MicFILTER_4	TIMP014Beamforming_MicFILTER_4
		{
			get	{ return _TIMP014Beamforming_MicFILTER_4; }
			set	{ _TIMP014Beamforming_MicFILTER_4 = value; }
		}
		
		public CTIMP014Beamforming_MicGATING	TIMP014Beamforming_MicGATING
		{
			get	{ return _TIMP014Beamforming_MicGATING; }
			set	{ _TIMP014Beamforming_MicGATING = value; }
		}
		
		public CTIMP014Beamforming_MicEBUSS	TIMP014Beamforming_MicEBUSS
		{
			get	{ return _TIMP014Beamforming_MicEBUSS; }
			set	{ _TIMP014Beamforming_MicEBUSS = value; }
		}
		
		public CTIMP014Beamforming_MicUNIT	TIMP014Beamforming_MicUNIT
		{
			get	{ return _TIMP014Beamforming_MicUNIT; }
			set	{ _TIMP014Beamforming_MicUNIT = value; }
		}
		
		public CTIMP014Beamforming_MicVERSION	TIMP014Beamforming_MicVERSION
		{
			get	{ return _TIMP014Beamforming_MicVERSION; }
			set	{ _TIMP014Beamforming_MicVERSION = value; }
		}
		
		public CTIMP014Beamforming_MicLOCATE	TIMP014Beamforming_MicLOCATE
		{
			get	{ return _TIMP014Beamforming_MicLOCATE; }
			set	{ _TIMP014Beamforming_MicLOCATE = value; }
		}
		
		public CTIMP014Beamforming_MicEXP	TIMP014Beamforming_MicEXP
		{
			get	{ return _TIMP014Beamforming_MicEXP; }
			set	{ _TIMP014Beamforming_MicEXP = value; }
		}
		
		/// <summary>
		/// Fixed numbers for this block's three scalar properties: the parameter numbers and
		/// maximum sizes are all 0, and each property has its own PropertyID.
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
		
		
		
		
		
		/// <summary>
		/// Restores defaults through the public setters, so change events fire when notifications
		/// are on; each sub-block is reset and then given ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Goes through the ID setter, so the stored ID becomes 0 after the usual clamp and
			// validity check.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP014Beamforming_MicLEVEL.SetDefaultValues();
			// The ID is set after the sub-block's own reset so the reset cannot overwrite it; the
			// same order holds for every sub-block below.
			TIMP014Beamforming_MicLEVEL.ID = 1;
			TIMP014Beamforming_MicNC.SetDefaultValues();
			TIMP014Beamforming_MicNC.ID = 1;
			TIMP014Beamforming_MicALC.SetDefaultValues();
			TIMP014Beamforming_MicALC.ID = 1;
			TIMP014Beamforming_MicNLP.SetDefaultValues();
			TIMP014Beamforming_MicNLP.ID = 1;
			TIMP014Beamforming_MicAEC.SetDefaultValues();
			TIMP014Beamforming_MicAEC.ID = 1;
			TIMP014Beamforming_MicREFGAIN.SetDefaultValues();
			TIMP014Beamforming_MicREFGAIN.ID = 1;
			TIMP014Beamforming_MicBF.SetDefaultValues();
			TIMP014Beamforming_MicBF.ID = 1;
			TIMP014Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
			TIMP014Beamforming_MicINPUT_CHANNEL.ID = 1;
			TIMP014Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
			TIMP014Beamforming_MicOUTPUT_CHANNEL.ID = 1;
			TIMP014Beamforming_MicFILTER_1.SetDefaultValues();
			TIMP014Beamforming_MicFILTER_1.ID = 1;
			TIMP014Beamforming_MicFILTER_2.SetDefaultValues();
			TIMP014Beamforming_MicFILTER_2.ID = 1;
			TIMP014Beamforming_MicFILTER_3.SetDefaultValues();
			TIMP014Beamforming_MicFILTER_3.ID = 1;
			TIMP014Beamforming_MicFILTER_4.SetDefaultValues();
			TIMP014Beamforming_MicFILTER_4.ID = 1;
			TIMP014Beamforming_MicGATING.SetDefaultValues();
			TIMP014Beamforming_MicGATING.ID = 1;
			TIMP014Beamforming_MicEBUSS.SetDefaultValues();
			TIMP014Beamforming_MicEBUSS.ID = 1;
			TIMP014Beamforming_MicUNIT.SetDefaultValues();
			TIMP014Beamforming_MicUNIT.ID = 1;
			TIMP014Beamforming_MicVERSION.SetDefaultValues();
			TIMP014Beamforming_MicVERSION.ID = 1;
			TIMP014Beamforming_MicLOCATE.SetDefaultValues();
			TIMP014Beamforming_MicLOCATE.ID = 1;
			TIMP014Beamforming_MicEXP.SetDefaultValues();
			TIMP014Beamforming_MicEXP.ID = 1;
		}
		
		/// <summary>
		/// Copies the scalars through the validating setters, then replaces each sub-block with a
		/// new instance built from the source's sub-block.
		/// </summary>
		public void SetValues(CTIMP014Beamforming_Mic timp014beamforming_mic)
		{
			// A null argument fails here with a NullReferenceException, before anything on this
			// object has changed.
			ID = timp014beamforming_mic.ID;
			RmrLabel = timp014beamforming_mic.RmrLabel;
			RmrType = timp014beamforming_mic.RmrType;
			// A new object is built for each sub-block, so this instance never shares a sub-block
			// object with the source.
			TIMP014Beamforming_MicLEVEL = new CTIMP014Beamforming_MicLEVEL(timp014beamforming_mic.TIMP014Beamforming_MicLEVEL);
			TIMP014Beamforming_MicNC = new CTIMP014Beamforming_MicNC(timp014beamforming_mic.TIMP014Beamforming_MicNC);
			TIMP014Beamforming_MicALC = new CTIMP014Beamforming_MicALC(timp014beamforming_mic.TIMP014Beamforming_MicALC);
			TIMP014Beamforming_MicNLP = new CTIMP014Beamforming_MicNLP(timp014beamforming_mic.TIMP014Beamforming_MicNLP);
			TIMP014Beamforming_MicAEC = new CTIMP014Beamforming_MicAEC(timp014beamforming_mic.TIMP014Beamforming_MicAEC);
			TIMP014Beamforming_MicREFGAIN = new CTIMP014Beamforming_MicREFGAIN(timp014beamforming_mic.TIMP014Beamforming_MicREFGAIN);
			TIMP014Beamforming_MicBF = new CTIMP014Beamforming_MicBF(timp014beamforming_mic.TIMP014Beamforming_MicBF);
			TIMP014Beamforming_MicINPUT_CHANNEL = new CTIMP014Beamforming_MicINPUT_CHANNEL(timp014beamforming_mic.TIMP014Beamforming_MicINPUT_CHANNEL);
			TIMP014Beamforming_MicOUTPUT_CHANNEL = new CTIMP014Beamforming_MicOUTPUT_CHANNEL(timp014beamforming_mic.TIMP014Beamforming_MicOUTPUT_CHANNEL);
			TIMP014Beamforming_MicFILTER_1 = new CTIMP014Beamforming_MicFILTER_1(timp014beamforming_mic.TIMP014Beamforming_MicFILTER_1);
			TIMP014Beamforming_MicFILTER_2 = new CTIMP014Beamforming_MicFILTER_2(timp014beamforming_mic.TIMP014Beamforming_MicFILTER_2);
			TIMP014Beamforming_MicFILTER_3 = new CTIMP014Beamforming_MicFILTER_3(timp014beamforming_mic.TIMP014Beamforming_MicFILTER_3);
			TIMP014Beamforming_MicFILTER_4 = new CTIMP014Beamforming_MicFILTER_4(timp014beamforming_mic.TIMP014Beamforming_MicFILTER_4);
			TIMP014Beamforming_MicGATING = new CTIMP014Beamforming_MicGATING(timp014beamforming_mic.TIMP014Beamforming_MicGATING);
			TIMP014Beamforming_MicEBUSS = new CTIMP014Beamforming_MicEBUSS(timp014beamforming_mic.TIMP014Beamforming_MicEBUSS);
			TIMP014Beamforming_MicUNIT = new CTIMP014Beamforming_MicUNIT(timp014beamforming_mic.TIMP014Beamforming_MicUNIT);
			TIMP014Beamforming_MicVERSION = new CTIMP014Beamforming_MicVERSION(timp014beamforming_mic.TIMP014Beamforming_MicVERSION);
			TIMP014Beamforming_MicLOCATE = new CTIMP014Beamforming_MicLOCATE(timp014beamforming_mic.TIMP014Beamforming_MicLOCATE);
			TIMP014Beamforming_MicEXP = new CTIMP014Beamforming_MicEXP(timp014beamforming_mic.TIMP014Beamforming_MicEXP);
		}
		
        /// <summary>
        /// Two objects are equal when their ID, both strings (compared by value) and all nineteen
        /// sub-blocks are equal, with each sub-block deciding through its own Equals.
        /// </summary>
        public override bool Equals (object other) 
        {
            // A null argument or an object of another type fails the type test, so the result is
            // false.
            if (other is CTIMP014Beamforming_Mic) {
			return ((_TIMP014Beamforming_Mic.ID == ((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_Mic.ID) && 
			(_TIMP014Beamforming_Mic.RmrLabel == ((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_Mic.RmrLabel) && 
			(_TIMP014Beamforming_Mic.RmrType == ((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_Mic.RmrType) && 
			(_TIMP014Beamforming_MicLEVEL.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicLEVEL)) && 
			(_TIMP014Beamforming_MicNC.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicNC)) && 
			(_TIMP014Beamforming_MicALC.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicALC)) && 
			(_TIMP014Beamforming_MicNLP.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicNLP)) && 
			(_TIMP014Beamforming_MicAEC.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicAEC)) && 
			(_TIMP014Beamforming_MicREFGAIN.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicREFGAIN)) && 
			(_TIMP014Beamforming_MicBF.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicBF)) && 
			(_TIMP014Beamforming_MicINPUT_CHANNEL.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicINPUT_CHANNEL)) && 
			(_TIMP014Beamforming_MicOUTPUT_CHANNEL.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicOUTPUT_CHANNEL)) && 
			(_TIMP014Beamforming_MicFILTER_1.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicFILTER_1)) && 
			(_TIMP014Beamforming_MicFILTER_2.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicFILTER_2)) && 
			(_TIMP014Beamforming_MicFILTER_3.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicFILTER_3)) && 
			(_TIMP014Beamforming_MicFILTER_4.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicFILTER_4)) && 
			(_TIMP014Beamforming_MicGATING.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicGATING)) && 
			(_TIMP014Beamforming_MicEBUSS.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicEBUSS)) && 
			(_TIMP014Beamforming_MicUNIT.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicUNIT)) && 
			(_TIMP014Beamforming_MicVERSION.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicVERSION)) && 
			(_TIMP014Beamforming_MicLOCATE.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicLOCATE)) && 
			(_TIMP014Beamforming_MicEXP.Equals(((CTIMP014Beamforming_Mic)other)._TIMP014Beamforming_MicEXP)));
            } else {
                return(false);
            }
        }
        
        public override int GetHashCode()
        {
            return(base.GetHashCode());
        }
        
		/// <summary>
		/// Returns true when the ID check passes or when either string check passes.
		/// </summary>
		public virtual bool IsValid()
		{
			bool bIsValid = IsValidID(_TIMP014Beamforming_Mic.ID);
			bIsValid = bIsValid || IsValidRmrLabel(_TIMP014Beamforming_Mic.RmrLabel);
			bIsValid = bIsValid || IsValidRmrType(_TIMP014Beamforming_Mic.RmrType);
			return(bIsValid);
		}
		
		/// <summary>
		/// Builds the full configuration by handing the prefix "13,&lt;ID&gt;," to this block's own
		/// overload and then to each sub-block in fixed order; with ID 7 the prefix is "13,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string strPrefix = string.Format("{0},{1},", (ushort)13, ID);
			// Calls the virtual overload with the prefix, which does nothing in this class, so a
			// subclass can add its own lines before the sub-blocks add theirs.
			GetEPAConfigString(strPrefix, ref configString);

		// Every sub-block gets the same prefix and the same ref string, so the output follows the
		// order of these calls.
		_TIMP014Beamforming_MicLEVEL.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicNC.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicALC.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicNLP.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicAEC.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicREFGAIN.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicBF.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicFILTER_1.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicFILTER_2.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicFILTER_3.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicFILTER_4.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicGATING.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicEBUSS.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicUNIT.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicVERSION.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicLOCATE.GetEPAConfigString(strPrefix, ref configString);
		_TIMP014Beamforming_MicEXP.GetEPAConfigString(strPrefix, ref configString);
		}
		
		/// <summary>
		/// Hook for subclasses: it takes the prefix and the running config string, and here it
		/// leaves the string unchanged.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
		/// <summary>
		/// Replaces configString with just "13,&lt;ID&gt;" and no trailing comma; with ID 7 the
		/// result is "13,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)13, ID);
		}
		
		/// <summary>
		/// Routes a macro request to one sub-block chosen by subBlockNumber, from 1 to 19 in the
		/// fixed sub-block order.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that a subBlockNumber with no matching case (0, or above 19)
			// returns an empty string.
			macrostring = string.Empty;		// Reset the output string
			// The prefix gains the sub-block and parameter numbers; a prefix of "P" with
			// subBlockNumber 3 and parameterNumber 2 gives "P,3,2,", which then goes to the ALC
			// sub-block.
			string strPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
	// The sub-block also receives the raw subBlockNumber and parameterNumber, not just the prefix
	// that already contains them.
	case 1:
		_TIMP014Beamforming_MicLEVEL.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 2:
		_TIMP014Beamforming_MicNC.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 3:
		_TIMP014Beamforming_MicALC.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 4:
		_TIMP014Beamforming_MicNLP.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 5:
		_TIMP014Beamforming_MicAEC.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 6:
		_TIMP014Beamforming_MicREFGAIN.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 7:
		_TIMP014Beamforming_MicBF.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 8:
		_TIMP014Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 9:
		_TIMP014Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 10:
		_TIMP014Beamforming_MicFILTER_1.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 11:
		_TIMP014Beamforming_MicFILTER_2.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 12:
		_TIMP014Beamforming_MicFILTER_3.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 13:
		_TIMP014Beamforming_MicFILTER_4.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 14:
		_TIMP014Beamforming_MicGATING.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 15:
		_TIMP014Beamforming_MicEBUSS.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 16:
		_TIMP014Beamforming_MicUNIT.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 17:
		_TIMP014Beamforming_MicVERSION.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 18:
		_TIMP014Beamforming_MicLOCATE.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
	case 19:
		_TIMP014Beamforming_MicEXP.GetEPAMacroString(strPrefix,subBlockNumber, parameterNumber, ref macrostring);
		break;
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so payloadLength always comes out as "0".
			uint length = ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Does nothing here, so the ref payload comes back exactly as passed in; subclasses may
		/// override it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{

		}
		
		/// <summary>
		/// Does nothing here: the payload is neither read nor stored unless a subclass overrides
		/// it.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{

		}
		
		/// <summary>
		/// Sets this object's flag and then the same flag in all nineteen sub-blocks, so one call
		/// mutes or restores events for the whole tree.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_TIMP014Beamforming_MicLEVEL.SetSendNotification(send);
			_TIMP014Beamforming_MicNC.SetSendNotification(send);
			_TIMP014Beamforming_MicALC.SetSendNotification(send);
			_TIMP014Beamforming_MicNLP.SetSendNotification(send);
			_TIMP014Beamforming_MicAEC.SetSendNotification(send);
			_TIMP014Beamforming_MicREFGAIN.SetSendNotification(send);
			_TIMP014Beamforming_MicBF.SetSendNotification(send);
			_TIMP014Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
			_TIMP014Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
			_TIMP014Beamforming_MicFILTER_1.SetSendNotification(send);
			_TIMP014Beamforming_MicFILTER_2.SetSendNotification(send);
			_TIMP014Beamforming_MicFILTER_3.SetSendNotification(send);
			_TIMP014Beamforming_MicFILTER_4.SetSendNotification(send);
			_TIMP014Beamforming_MicGATING.SetSendNotification(send);
			_TIMP014Beamforming_MicEBUSS.SetSendNotification(send);
			_TIMP014Beamforming_MicUNIT.SetSendNotification(send);
			_TIMP014Beamforming_MicVERSION.SetSendNotification(send);
			_TIMP014Beamforming_MicLOCATE.SetSendNotification(send);
			_TIMP014Beamforming_MicEXP.SetSendNotification(send);
		}
		
		// Methods and properties for checking values are valid
		protected bool IsValidID(uint id)
		{
			// Accepts any value from 0 to 4294967040; for example, 4294967041 is rejected.
			bool bIsValid = true;

			// Check against the Lower Limit: 0
			if(id < 0)
			{	// Fail lower limit: Invalid
				bIsValid = false;
			}
			// Check against the Upper Limit: 4294967040
			else if(id > 4294967040)
			{ // Fail upper limit: Invalid
				bIsValid = false;
			}
			else if((id % 1) != 0)
			{	// Valid only if equal to 4294967040
				if(id != 4294967040)
				{
					bIsValid = false;
				}
			}
			return(bIsValid);
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Accepts any non-null string of 0 to 255 characters; an empty string is valid.
			bool bIsValid = true;
			// Check Maximum Length 255
			if(rmrlabel == null || rmrlabel.Length < 0|| rmrlabel.Length > 255)
			{
				bIsValid = false;
			}
			return(bIsValid);
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			// Uses the same rule as IsValidRmrLabel: not null and at most 255 characters.
			bool bIsValid = true;
			// Check Maximum Length 255
			if(rmrtype == null || rmrtype.Length < 0|| rmrtype.Length > 255)
			{
				bIsValid = false;
			}
			return(bIsValid);
		}
		
		
		// Methods for checking subProperties have equal values
		public bool TIMP014Beamforming_MicLEVELEquals(CTIMP014Beamforming_MicLEVEL other)
		{
			// Compares only the LEVEL sub-block and uses that type's own Equals; the other helpers
			// below each do the same for one sub-block.
			return(_TIMP014Beamforming_MicLEVEL.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicNCEquals(CTIMP014Beamforming_MicNC other)
		{
			return(_TIMP014Beamforming_MicNC.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicALCEquals(CTIMP014Beamforming_MicALC other)
		{
			return(_TIMP014Beamforming_MicALC.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicNLPEquals(CTIMP014Beamforming_MicNLP other)
		{
			return(_TIMP014Beamforming_MicNLP.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicAECEquals(CTIMP014Beamforming_MicAEC other)
		{
			return(_TIMP014Beamforming_MicAEC.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicREFGAINEquals(CTIMP014Beamforming_MicREFGAIN other)
		{
			return(_TIMP014Beamforming_MicREFGAIN.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicBFEquals(CTIMP014Beamforming_MicBF other)
		{
			return(_TIMP014Beamforming_MicBF.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicINPUT_CHANNELEquals(CTIMP014Beamforming_MicINPUT_CHANNEL other)
		{
			return(_TIMP014Beamforming_MicINPUT_CHANNEL.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicOUTPUT_CHANNELEquals(CTIMP014Beamforming_MicOUTPUT_CHANNEL other)
		{
			return(_TIMP014Beamforming_MicOUTPUT_CHANNEL.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicFILTER_1Equals(CTIMP014Beamforming_MicFILTER_1 other)
		{
			return(_TIMP014Beamforming_MicFILTER_1.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicFILTER_2Equals(CTIMP014Beamforming_MicFILTER_2 other)
		{
			return(_TIMP014Beamforming_MicFILTER_2.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicFILTER_3Equals(CTIMP014Beamforming_MicFILTER_3 other)
		{
			return(_TIMP014Beamforming_MicFILTER_3.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicFILTER_4Equals(CTIMP014Beamforming_MicFILTER_4 other)
		{
			return(_TIMP014Beamforming_MicFILTER_4.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicGATINGEquals(CTIMP014Beamforming_MicGATING other)
		{
			return(_TIMP014Beamforming_MicGATING.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicEBUSSEquals(CTIMP014Beamforming_MicEBUSS other)
		{
			return(_TIMP014Beamforming_MicEBUSS.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicUNITEquals(CTIMP014Beamforming_MicUNIT other)
		{
			return(_TIMP014Beamforming_MicUNIT.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicVERSIONEquals(CTIMP014Beamforming_MicVERSION other)
		{
			return(_TIMP014Beamforming_MicVERSION.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicLOCATEEquals(CTIMP014Beamforming_MicLOCATE other)
		{
			return(_TIMP014Beamforming_MicLOCATE.Equals(other));
		}
		
		public bool TIMP014Beamforming_MicEXPEquals(CTIMP014Beamforming_MicEXP other)
		{
			return(_TIMP014Beamforming_MicEXP.Equals(other));
		}
		
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Virtual event; handlers only see changes to the ID and the two text fields, never a
		/// sub-block object being replaced.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the notification flag again even though the setters already do, so a direct
			// call from a subclass also honours it.
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
