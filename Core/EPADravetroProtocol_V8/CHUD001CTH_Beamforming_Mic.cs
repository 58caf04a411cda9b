/*
 * Holds one Beamforming Microphone parameter block. Its own data is an ID and two label strings,
 * kept in a packed private struct. It also holds twenty child parameter objects, created by field
 * initializers. Construction runs SetDefaultValues, which resets the three own fields through
 * their validating setters, then resets each child and gives it ID 1. Equality checks the own
 * fields first and then each child in turn. The output methods build comma-separated strings that
 * start with 50 (written as 0x32) and the ID; the macro method routes a request to one child
 * chosen by its sub-block number, and the _SendNotification flag gates PropertyChanged here and in
 * every child.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;
using EPATimpProtocol_V8;

namespace EPADravetroProtocol_V8
{
	/// <summary>
	/// Remote message layer Beamforming Microphone Parameters
	/// </summary>

	public class CHUD001CTH_Beamforming_Mic : INotifyPropertyChanged
	{
	    /// <summary>
	    /// Has the value 50, the same number that the config, group and macro methods write as the
	    /// literal 0x32.
	    /// </summary>
	    public const ushort k_IPID = 50;
    /// <summary>
    /// Remote message layer Beamforming Microphone Parameters
    /// 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1, Size = 0)]
    private struct SHUD001CTH_Beamforming_Mic
    {// use PACK 1 here
		/// <summary>
		/// Backing storage for the three own properties. The layout attribute asks for sequential
		/// fields with 1-byte packing. The getters and setters below read and write these members
		/// in place.
		/// </summary>
		public UInt32   ID;
	    /// <summary>
	    /// Held between 0 and 255 characters when written through RmrLabel; the constructor starts
	    /// it as an empty string.
	    /// </summary>
	    public string   RmrLabel;
	    /// <summary>
	    /// Same length rule as RmrLabel, checked by IsValidRmrType when written through RmrType.
	    /// </summary>
	    public string   RmrType;
    };


		#region Member Variables
    /// <summary>
    /// A value-type field, so the ID and both string references live inline in this object. Equals
    /// reads the other instance's copy of it directly instead of going through the properties.
    /// </summary>
    private SHUD001CTH_Beamforming_Mic _HUD001CTH_Beamforming_Mic;
		/// <summary>
		/// All twenty children are created by field initializers, which run before any constructor
		/// body. This is what lets SetDefaultValues, called from the constructor, already reach
		/// every child.
		/// </summary>
		private CHUD001CTH_Beamforming_MicLEVEL _HUD001CTH_Beamforming_MicLEVEL = new CHUD001CTH_Beamforming_MicLEVEL();
		private CHUD001CTH_Beamforming_MicNC _HUD001CTH_Beamforming_MicNC = new CHUD001CTH_Beamforming_MicNC();
		private CHUD001CTH_Beamforming_MicALC _HUD001CTH_Beamforming_MicALC = new CHUD001CTH_Beamforming_MicALC();
		private CHUD001CTH_Beamforming_MicNLP _HUD001CTH_Beamforming_MicNLP = new CHUD001CTH_Beamforming_MicNLP();
		private CHUD001CTH_Beamforming_MicAEC _HUD001CTH_Beamforming_MicAEC = new CHUD001CTH_Beamforming_MicAEC();
		private CHUD001CTH_Beamforming_MicREFGAIN _HUD001CTH_Beamforming_MicREFGAIN = new CHUD001CTH_Beamforming_MicREFGAIN();
		private CHUD001CTH_Beamforming_MicBF _HUD001CTH_Beamforming_MicBF = new CHUD001CTH_Beamforming_MicBF();
		private CHUD001CTH_Beamforming_MicLED_CONTROL _HUD001CTH_Beamforming_MicLED_CONTROL = new CHUD001CTH_Beamforming_MicLED_CONTROL();
		private CHUD001CTH_Beamforming_MicINPUT_CHANNEL _HUD001CTH_Beamforming_MicINPUT_CHANNEL = new CHUD001CTH_Beamforming_MicINPUT_CHANNEL();
		private CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL = new CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL();
		private CHUD001CTH_Beamforming_MicFILTER_1 _HUD001CTH_Beamforming_MicFILTER_1 = new CHUD001CTH_Beamforming_MicFILTER_1();
		private CHUD001CTH_Beamforming_MicFILTER_2 _HUD001CTH_Beamforming_MicFILTER_2 = new CHUD001CTH_Beamforming_MicFILTER_2();
		private CHUD001CTH_Beamforming_MicFILTER_3 _HUD001CTH_Beamforming_MicFILTER_3 = new CHUD001CTH_Beamforming_MicFILTER_3();
		private CHUD001CTH_Beamforming_MicFILTER_4 _HUD001CTH_Beamforming_MicFILTER_4 = new CHUD001CTH_Beamforming_MicFILTER_4();
		private CHUD001CTH_Beamforming_MicGATING _HUD001CTH_Beamforming_MicGATING = new CHUD001CTH_Beamforming_MicGATING();
		private CHUD001CTH_Beamforming_MicEBUSS _HUD001CTH_Beamforming_MicEBUSS = new CHUD001CTH_Beamforming_MicEBUSS();
		private CHUD001CTH_Beamforming_MicUNIT _HUD001CTH_Beamforming_MicUNIT = new CHUD001CTH_Beamforming_MicUNIT();
		private CHUD001CTH_Beamforming_MicVERSION _HUD001CTH_Beamforming_MicVERSION = new CHUD001CTH_Beamforming_MicVERSION();
		private CHUD001CTH_Beamforming_MicLOCATE _HUD001CTH_Beamforming_MicLOCATE = new CHUD001CTH_Beamforming_MicLOCATE();
		private CHUD001CTH_Beamforming_MicEXP _HUD001CTH_Beamforming_MicEXP = new CHUD001CTH_Beamforming_MicEXP();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates PropertyChanged for this object. It starts true and is changed, together with the
		/// same flag in every child, through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		/// <summary>
		/// The struct starts with ID 0. Both strings are set to empty before the defaults run, so
		/// every field holds a defined value when SetDefaultValues calls the setters.
		/// </summary>
		public CHUD001CTH_Beamforming_Mic() {
      _HUD001CTH_Beamforming_Mic.RmrLabel = string.Empty;
      _HUD001CTH_Beamforming_Mic.RmrType = string.Empty;
			// The setters inside SetDefaultValues try to raise PropertyChanged, but no handler can
			// be attached during construction, so nothing is notified here.
			SetDefaultValues();
		}
		~CHUD001CTH_Beamforming_Mic() {
		}
		/// <summary>
		/// Chains to the default constructor, so defaults and fresh children exist before SetValues
		/// overwrites them. A null source throws NullReferenceException when SetValues reads its
		/// ID.
		/// </summary>
		public CHUD001CTH_Beamforming_Mic(CHUD001CTH_Beamforming_Mic hud001cth_beamforming_mic) : this() {
			SetValues(hud001cth_beamforming_mic);
		}
    #region Properties
			/// <summary>
			/// Validated ID property. A write is stored only after the value is clamped and passes
			/// IsValidID; otherwise the old ID stays.
			/// </summary>
			public UInt32 ID
			{
				get { return _HUD001CTH_Beamforming_Mic.ID; }
				// When notifications are on, PropertyChanged fires at the end of every write. This
				// includes writes where the value matched the stored one or failed validation, so
				// a listener can get an event with no change.
				set {
          if (value != _HUD001CTH_Beamforming_Mic.ID) {
            // Values above the cap are clamped before validation rather than refused. For example,
            // 4294967295 becomes 4294967040, which IsValidID accepts, so that is what gets stored.
            UInt32 val = value;
//16#FFFFFF00
            if(val > 4294967040) val = 4294967040;
            if(val < 0) val = 0;
            // An ID that fails IsValidID leaves the previous ID in place, and the call does not
            // throw.
            if(IsValidID(val)) _HUD001CTH_Beamforming_Mic.ID = val;
          }
          if(_SendNotification) OnPropertyChanged("ID");
				}
			}

			/// <summary>
			/// Label property; it is rejected only through IsValidRmrLabel, and the caller is not
			/// told when a write is dropped.
			/// </summary>
			public String RmrLabel
			{
				get { return _HUD001CTH_Beamforming_Mic.RmrLabel; }
				set {
          if (value != _HUD001CTH_Beamforming_Mic.RmrLabel) {
            string val = value;

            // Null, or a string longer than 255 characters, fails the check and the old label
            // stays. For example, a 256-character string is dropped, while an empty string is
            // stored.
            if(IsValidRmrLabel(val)) _HUD001CTH_Beamforming_Mic.RmrLabel = val;
          }
          // Fires even when the label was unchanged or rejected, as long as notifications are on.
          if(_SendNotification) OnPropertyChanged("RmrLabel");
				}
			}

			/// <summary>
			/// Type property. Its rules match RmrLabel: null or more than 255 characters is
			/// dropped, and the empty string is accepted.
			/// </summary>
			public String RmrType
			{
				get { return _HUD001CTH_Beamforming_Mic.RmrType; }
				set {
          if (value != _HUD001CTH_Beamforming_Mic.RmrType) {
            string val = value;

            if(IsValidRmrType(val)) _HUD001CTH_Beamforming_Mic.RmrType = val;
          }
          // Fires even when the value was unchanged or rejected, as long as notifications are on.
          if(_SendNotification) OnPropertyChanged("RmrType");
				}
			}

	/// <summary>
	/// The child accessors store whatever reference is assigned, with no validation and no
	/// PropertyChanged. The aggregate methods below call straight into each child field, so none of
	/// the twenty may be set to null.
	/// </summary>
	public CHUD001CTH_Beamforming_MicLEVEL HUD001CTH_Beamforming_MicLEVEL {
		get { return _HUD001CTH_Beamforming_MicLEVEL; }
		set { _HUD001CTH_Beamforming_MicLEVEL = value; }
	}

	public CHUD001CTH_Beamforming_MicNC HUD001CTH_Beamforming_MicNC {
		get { return _HUD001CTH_Beamforming_MicNC; }
		set { _HUD001CTH_Beamforming_MicNC = value; }
	}

	public CHUD001CTH_Beamforming_MicALC HUD001CTH_Beamforming_MicALC {
		get { return _HUD001CTH_Beamforming_MicALC; }
		set { _HUD001CTH_Beamforming_MicALC = value; }
	}

	public CHUD001CTH_Beamforming_MicNLP HUD001CTH_Beamforming_MicNLP {
		get { return _HUD001CTH_Beamforming_MicNLP; }
		set { _HUD001CTH_Beamforming_MicNLP = value; }
	}

	public CHUD001CTH_Beamforming_MicAEC HUD001CTH_Beamforming_MicAEC {
		get { return _HUD001CTH_Beamforming_MicAEC; }
		set { _HUD001CTH_Beamforming_MicAEC = value; }
	}

	public CHUD001CTH_Beamforming_MicREFGAIN HUD001CTH_Beamforming_MicREFGAIN {
		get { return _HUD001CTH_Beamforming_MicREFGAIN; }
		set { _HUD001CTH_Beamforming_MicREFGAIN = value; }
	}

	public CHUD001CTH_Beamforming_MicBF HUD001CTH_Beamforming_MicBF {
		get { return _HUD001CTH_Beamforming_MicBF; }
		set { _HUD001CTH_Beamforming_MicBF = value; }
	}

	public CHUD001CTH_Beamforming_MicLED_CONTROL HUD001CTH_Beamforming_MicLED_CONTROL {
		get { return _HUD001CTH_Beamforming_MicLED_CONTROL; }
		set { _HUD001CTH_Beamforming_MicLED_CONTROL = value; }
	}

	public CHUD001CTH_Beamforming_MicINPUT_CHANNEL HUD001CTH_Beamforming_MicINPUT_CHANNEL {
		get { return _HUD001CTH_Beamforming_MicINPUT_CHANNEL; }
		set { _HUD001CTH_Beamforming_MicINPUT_CHANNEL = value; }
	}

	public CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL HUD001CTH_Beamforming_MicOUTPUT_CHANNEL {
		get { return _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL; }
		set { _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL = value; }
	}

	public CHUD001CTH_Beamforming_MicFILTER_1 HUD001CTH_Beamforming_MicFILTER_1 {
		get { return _HUD001CTH_Beamforming_MicFILTER_1; }
		set { _HUD001CTH_Beamforming_MicFILTER_1 = value; }
	}

	public CHUD001CTH_Beamforming_MicFILTER_2 HUD001CTH_Beamforming_MicFILTER_2 {
		get { return _HUD001CTH_Beamforming_MicFILTER_2; }
		set { _HUD001CTH_Beamforming_MicFILTER_2 = value; }
	}

	public CHUD001CTH_Beamforming_MicFILTER_3 HUD001CTH_Beamforming_MicFILTER_3 {
		get { return _HUD001CTH_Beamforming_MicFILTER_3; }
		set { _HUD001CTH_Beamforming_MicFILTER_3 = value; }
	}

	public CHUD001CTH_Beamforming_MicFILTER_4 HUD001CTH_Beamforming_MicFILTER_4 {
		get { return _HUD001CTH_Beamforming_MicFILTER_4; }
		set { _HUD001CTH_Beamforming_MicFILTER_4 = value; }
	}

	public CHUD001CTH_Beamforming_MicGATING HUD001CTH_Beamforming_MicGATING {
		get { return _HUD001CTH_Beamforming_MicGATING; }
		set { _HUD001CTH_Beamforming_MicGATING = value; }
	}

	public CHUD001CTH_Beamforming_MicEBUSS HUD001CTH_Beamforming_MicEBUSS {
		get { return _HUD001CTH_Beamforming_MicEBUSS; }
		set { _HUD001CTH_Beamforming_MicEBUSS = value; }
	}

	public CHUD001CTH_Beamforming_MicUNIT HUD001CTH_Beamforming_MicUNIT {
		get { return _HUD001CTH_Beamforming_MicUNIT; }
		set { _HUD001CTH_Beamforming_MicUNIT = value; }
	}

	public CHUD001CTH_Beamforming_MicVERSION HUD001CTH_Beamforming_MicVERSION {
		get { return _HUD001CTH_Beamforming_MicVERSION; }
		set { _HUD001CTH_Beamforming_MicVERSION = value; }
	}

	public CHUD001CTH_Beamforming_MicLOCATE HUD001CTH_Beamforming_MicLOCATE {
		get { return _HUD001CTH_Beamforming_MicLOCATE; }
		set { _HUD001CTH_Beamforming_MicLOCATE = value; }
	}

	public CHUD001CTH_Beamforming_MicEXP HUD001CTH_Beamforming_MicEXP {
		get { return _HUD001CTH_Beamforming_MicEXP; }
		set { _HUD001CTH_Beamforming_MicEXP = value; }
	}
	#endregion

		#region ParameterNumberMethods
    /// <summary>
    /// Static metadata for the three own fields. The parameter number and maximum size are 0 for
    /// each, and each field has its own property ID constant.
    /// </summary>
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    public static UInt32 ID_MaxParameterSize { get { return 0; } }
    public static UInt32 ID_PropertyID { get { return 0x00001568; } }
    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }
    public static UInt32 RmrType_ParameterNumber { get { return 0; } }
    public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }
		#endregion

		/// <summary>
		/// Resets ID to 0 and both strings to empty through the setters, so validation runs and
		/// PropertyChanged fires when a handler exists. Each child is then reset by its own
		/// SetDefaultValues before its ID is set to 1; if the two calls were swapped, the child's
		/// reset would run after the 1 is written.
		/// </summary>
		public virtual void SetDefaultValues() {
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
			HUD001CTH_Beamforming_MicLEVEL.SetDefaultValues();
			HUD001CTH_Beamforming_MicLEVEL.ID = 1;
			HUD001CTH_Beamforming_MicNC.SetDefaultValues();
			HUD001CTH_Beamforming_MicNC.ID = 1;
			HUD001CTH_Beamforming_MicALC.SetDefaultValues();
			HUD001CTH_Beamforming_MicALC.ID = 1;
			HUD001CTH_Beamforming_MicNLP.SetDefaultValues();
			HUD001CTH_Beamforming_MicNLP.ID = 1;
			HUD001CTH_Beamforming_MicAEC.SetDefaultValues();
			HUD001CTH_Beamforming_MicAEC.ID = 1;
			HUD001CTH_Beamforming_MicREFGAIN.SetDefaultValues();
			HUD001CTH_Beamforming_MicREFGAIN.ID = 1;
			HUD001CTH_Beamforming_MicBF.SetDefaultValues();
			HUD001CTH_Beamforming_MicBF.ID = 1;
			HUD001CTH_Beamforming_MicLED_CONTROL.SetDefaultValues();
			HUD001CTH_Beamforming_MicLED_CONTROL.ID = 1;
			HUD001CTH_Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
			HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID = 1;
			HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
			HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID = 1;
			HUD001CTH_Beamforming_MicFILTER_1.SetDefaultValues();
			HUD001CTH_Beamforming_MicFILTER_1.ID = 1;
			HUD001CTH_Beamforming_MicFILTER_2.SetDefaultValues();
			HUD001CTH_Beamforming_MicFILTER_2.ID = 1;
			HUD001CTH_Beamforming_MicFILTER_3.SetDefaultValues();
			HUD001CTH_Beamforming_MicFILTER_3.ID = 1;
			HUD001CTH_Beamforming_MicFILTER_4.SetDefaultValues();
			HUD001CTH_Beamforming_MicFILTER_4.ID = 1;
			HUD001CTH_Beamforming_MicGATING.SetDefaultValues();
			HUD001CTH_Beamforming_MicGATING.ID = 1;
			HUD001CTH_Beamforming_MicEBUSS.SetDefaultValues();
			HUD001CTH_Beamforming_MicEBUSS.ID = 1;
			HUD001CTH_Beamforming_MicUNIT.SetDefaultValues();
			HUD001CTH_Beamforming_MicUNIT.ID = 1;
			HUD001CTH_Beamforming_MicVERSION.SetDefaultValues();
			HUD001CTH_Beamforming_MicVERSION.ID = 1;
			HUD001CTH_Beamforming_MicLOCATE.SetDefaultValues();
			HUD001CTH_Beamforming_MicLOCATE.ID = 1;
			HUD001CTH_Beamforming_MicEXP.SetDefaultValues();
			HUD001CTH_Beamforming_MicEXP.ID = 1;

		}

    /// <summary>
    /// Copies the three own fields through their setters, so clamping, validation and notifications
    /// apply. Every child reference is then replaced by a new instance built from the source's
    /// child by that child type's constructor. The previous child objects are dropped, so any
    /// outside reference to them no longer reaches this block's state.
    /// </summary>
    public void SetValues(CHUD001CTH_Beamforming_Mic hud001cth_beamforming_mic) {
      this.ID = hud001cth_beamforming_mic.ID;
      this.RmrLabel = hud001cth_beamforming_mic.RmrLabel;
      this.RmrType = hud001cth_beamforming_mic.RmrType;
      this.HUD001CTH_Beamforming_MicLEVEL = new CHUD001CTH_Beamforming_MicLEVEL(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicLEVEL);
      this.HUD001CTH_Beamforming_MicNC = new CHUD001CTH_Beamforming_MicNC(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicNC);
      this.HUD001CTH_Beamforming_MicALC = new CHUD001CTH_Beamforming_MicALC(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicALC);
      this.HUD001CTH_Beamforming_MicNLP = new CHUD001CTH_Beamforming_MicNLP(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicNLP);
      this.HUD001CTH_Beamforming_MicAEC = new CHUD001CTH_Beamforming_MicAEC(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicAEC);
      this.HUD001CTH_Beamforming_MicREFGAIN = new CHUD001CTH_Beamforming_MicREFGAIN(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicREFGAIN);
      this.HUD001CTH_Beamforming_MicBF = new CHUD001CTH_Beamforming_MicBF(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicBF);
      this.HUD001CTH_Beamforming_MicLED_CONTROL = new CHUD001CTH_Beamforming_MicLED_CONTROL(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicLED_CONTROL);
      this.HUD001CTH_Beamforming_MicINPUT_CHANNEL = new CHUD001CTH_Beamforming_MicINPUT_CHANNEL(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicINPUT_CHANNEL);
      this.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL = new CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL);
      this.HUD001CTH_Beamforming_MicFILTER_1 = new CHUD001CTH_Beamforming_MicFILTER_1(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicFILTER_1);
      this.HUD001CTH_Beamforming_MicFILTER_2 = new CHUD001CTH_Beamforming_MicFILTER_2(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicFILTER_2);
      this.HUD001CTH_Beamforming_MicFILTER_3 = new CHUD001CTH_Beamforming_MicFILTER_3(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicFILTER_3);
      this.HUD001CTH_Beamforming_MicFILTER_4 = new CHUD001CTH_Beamforming_MicFILTER_4(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicFILTER_4);
      this.HUD001CTH_Beamforming_MicGATING = new CHUD001CTH_Beamforming_MicGATING(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicGATING);
      this.HUD001CTH_Beamforming_MicEBUSS = new CHUD001CTH_Beamforming_MicEBUSS(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicEBUSS);
      this.HUD001CTH_Beamforming_MicUNIT = new CHUD001CTH_Beamforming_MicUNIT(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicUNIT);
      this.HUD001CTH_Beamforming_MicVERSION = new CHUD001CTH_Beamforming_MicVERSION(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicVERSION);
      this.HUD001CTH_Beamforming_MicLOCATE = new CHUD001CTH_Beamforming_MicLOCATE(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicLOCATE);
      this.HUD001CTH_Beamforming_MicEXP = new CHUD001CTH_Beamforming_MicEXP(hud001cth_beamforming_mic.HUD001CTH_Beamforming_MicEXP);
    }

    /// <summary>
    /// Returns false for null or for any object that is not this type, because the is test fails.
    /// Otherwise it compares ID and the two strings by value, then each child through its own
    /// Equals in field order, and stops at the first mismatch.
    /// </summary>
    public override bool Equals (object other)
    {
            // The own fields are compared first because they are cheap, so a differing ID ends the
            // comparison before any child is visited.
            return (
              other is CHUD001CTH_Beamforming_Mic
              && _HUD001CTH_Beamforming_Mic.ID == ((CHUD001CTH_Beamforming_Mic)other)._HUD001CTH_Beamforming_Mic.ID
              && _HUD001CTH_Beamforming_Mic.RmrLabel == ((CHUD001CTH_Beamforming_Mic)other)._HUD001CTH_Beamforming_Mic.RmrLabel
              && _HUD001CTH_Beamforming_Mic.RmrType == ((CHUD001CTH_Beamforming_Mic)other)._HUD001CTH_Beamforming_Mic.RmrType
              && _HUD001CTH_Beamforming_MicLEVEL.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicLEVEL)
              && _HUD001CTH_Beamforming_MicNC.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicNC)
              && _HUD001CTH_Beamforming_MicALC.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicALC)
              && _HUD001CTH_Beamforming_MicNLP.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicNLP)
              && _HUD001CTH_Beamforming_MicAEC.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicAEC)
              && _HUD001CTH_Beamforming_MicREFGAIN.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicREFGAIN)
              && _HUD001CTH_Beamforming_MicBF.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicBF)
              && _HUD001CTH_Beamforming_MicLED_CONTROL.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicLED_CONTROL)
              && _HUD001CTH_Beamforming_MicINPUT_CHANNEL.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicINPUT_CHANNEL)
              && _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicOUTPUT_CHANNEL)
              && _HUD001CTH_Beamforming_MicFILTER_1.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicFILTER_1)
              && _HUD001CTH_Beamforming_MicFILTER_2.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicFILTER_2)
              && _HUD001CTH_Beamforming_MicFILTER_3.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicFILTER_3)
              && _HUD001CTH_Beamforming_MicFILTER_4.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicFILTER_4)
              && _HUD001CTH_Beamforming_MicGATING.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicGATING)
              && _HUD001CTH_Beamforming_MicEBUSS.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicEBUSS)
              && _HUD001CTH_Beamforming_MicUNIT.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicUNIT)
              && _HUD001CTH_Beamforming_MicVERSION.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicVERSION)
              && _HUD001CTH_Beamforming_MicLOCATE.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicLOCATE)
              && _HUD001CTH_Beamforming_MicEXP.Equals(((CHUD001CTH_Beamforming_Mic) other)._HUD001CTH_Beamforming_MicEXP)
            );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode ();
    }

		/// <summary>
		/// Returns true when at least one of the three stored own fields passes its check. The
		/// children are not consulted, so a block with invalid child settings can still report
		/// true.
		/// </summary>
		public virtual bool IsValid()
		{
      return (
    IsValidID(_HUD001CTH_Beamforming_Mic.ID)
    || IsValidRmrLabel(_HUD001CTH_Beamforming_Mic.RmrLabel)
    || IsValidRmrType(_HUD001CTH_Beamforming_Mic.RmrType)
      );
		}

        #region GetEPAConfigString
		/// <summary>
		/// Builds the config output for the whole block: first this object's overload, then each
		/// child in the fixed order below.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			// The hex literal formats in decimal. For example, ID 7 gives the prefix "50,7," with
			// a trailing comma.
			string configBeginning = string.Format("{0},{1},", 0x32, this.ID);
			// The two-argument overload is virtual and empty in this class, so this call adds
			// nothing unless a subclass overrides it. It always runs before any child.
			GetEPAConfigString(configBeginning, ref configString);
			// Every child gets the same prefix and the same ref string, so the call order here
			// sets the order of whatever the children write.
			_HUD001CTH_Beamforming_MicLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicNC.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicALC.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicNLP.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicAEC.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicBF.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicLED_CONTROL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicGATING.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicEBUSS.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicUNIT.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicVERSION.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicLOCATE.GetEPAConfigString(configBeginning, ref configString);
			_HUD001CTH_Beamforming_MicEXP.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Hook for the block's own fields in the config output. It is empty here and leaves
		/// configString unchanged.
		/// </summary>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Overwrites configString rather than extending it, and adds no trailing comma. For
		/// example, ID 7 gives "50,7"; the children are not involved.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", 0x32, this.ID);
		}

		/// <summary>
		/// Routes a macro request to exactly one child, chosen by subBlockNumber 1 through 20 in
		/// the same order as the fields.
		/// </summary>
		public virtual void GetEPAMacroString (string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
			// Cleared first, so a sub-block number with no matching case returns an empty string
			// rather than the caller's old text.
			macrostring = String.Empty;
			// For example, prefix "A", sub-block 3 and parameter 7 give "A,3,7,", which is passed
			// to the ALC child as its prefix.
			string postfix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch(subBlockNumber) {
				// Sub-block 0x32 (50) matches this block's own number. The case does nothing, so
				// the result stays empty, just as it does for 0, 21 or any other number not
				// listed.
				case 0x32: break;
				case 1: _HUD001CTH_Beamforming_MicLEVEL.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 2: _HUD001CTH_Beamforming_MicNC.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 3: _HUD001CTH_Beamforming_MicALC.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 4: _HUD001CTH_Beamforming_MicNLP.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 5: _HUD001CTH_Beamforming_MicAEC.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 6: _HUD001CTH_Beamforming_MicREFGAIN.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 7: _HUD001CTH_Beamforming_MicBF.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 8: _HUD001CTH_Beamforming_MicLED_CONTROL.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 9: _HUD001CTH_Beamforming_MicINPUT_CHANNEL.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 10: _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 11: _HUD001CTH_Beamforming_MicFILTER_1.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 12: _HUD001CTH_Beamforming_MicFILTER_2.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 13: _HUD001CTH_Beamforming_MicFILTER_3.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 14: _HUD001CTH_Beamforming_MicFILTER_4.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 15: _HUD001CTH_Beamforming_MicGATING.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 16: _HUD001CTH_Beamforming_MicEBUSS.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 17: _HUD001CTH_Beamforming_MicUNIT.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 18: _HUD001CTH_Beamforming_MicVERSION.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 19: _HUD001CTH_Beamforming_MicLOCATE.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
				case 20: _HUD001CTH_Beamforming_MicEXP.GetEPAMacroString (postfix, subBlockNumber, parameterNumber, ref macrostring); break;
			}
		}

        /// <summary>
        /// ID_MaxParameterSize returns 0, so the length string produced here is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Empty hook that leaves payload as the caller passed it; derived classes can override it
        /// because it is virtual.
        /// </summary>
        public virtual void GetEPACommandPayload (ref string payload)
        {
        }

        /// <summary>
        /// Empty hook that ignores the payload and changes no field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion

        #region SendNotification
		/// <summary>
		/// Sets this object's flag, then pushes the same value to each of the twenty children, so
		/// one call turns notifications off or on for the whole block. Calling it with no argument
		/// turns them back on. Children assigned later through the child setters or SetValues do
		/// not get this call unless it is made again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;

			_HUD001CTH_Beamforming_MicLEVEL.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicNC.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicALC.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicNLP.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicAEC.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicREFGAIN.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicBF.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicLED_CONTROL.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicFILTER_1.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicFILTER_2.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicFILTER_3.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicFILTER_4.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicGATING.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicEBUSS.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicUNIT.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicVERSION.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicLOCATE.SetSendNotification(send);
			_HUD001CTH_Beamforming_MicEXP.SetSendNotification(send);
		}
        #endregion

        #region IsValid
    /// <summary>
    /// Rejects IDs above 4294967040. Any value the ID setter passes in has already been clamped to
    /// that cap, so setter writes are accepted.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool result = true;

      if(id < 0 || id > 4294967040)
      {
        result = false;
      } else if((id % 1) != 0 && id != 4294967040)
      {
        result = false;
      }

      return result;
    }
    /// <summary>
    /// Rejects null and strings longer than 255 characters; the empty string is valid. The setter
    /// uses this result to decide whether to store the value.
    /// </summary>
    protected bool IsValidRmrLabel(String rmrlabel)
    {
      bool result = true;

      if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
        result = false;
      }

      return result;
    }
    /// <summary>
    /// Same rule as for labels: null or more than 255 characters fails, and everything else,
    /// including the empty string, passes.
    /// </summary>
    protected bool IsValidRmrType(String rmrtype)
    {
      bool result = true;

      if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
        result = false;
      }

      return result;
    }

	/// <summary>
	/// Each helper compares one child with the given object through that child's own Equals. The
	/// result, including how null is treated, depends on that child type.
	/// </summary>
	public bool HUD001CTH_Beamforming_MicLEVELEquals (CHUD001CTH_Beamforming_MicLEVEL other) {
		return _HUD001CTH_Beamforming_MicLEVEL.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicNCEquals (CHUD001CTH_Beamforming_MicNC other) {
		return _HUD001CTH_Beamforming_MicNC.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicALCEquals (CHUD001CTH_Beamforming_MicALC other) {
		return _HUD001CTH_Beamforming_MicALC.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicNLPEquals (CHUD001CTH_Beamforming_MicNLP other) {
		return _HUD001CTH_Beamforming_MicNLP.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicAECEquals (CHUD001CTH_Beamforming_MicAEC other) {
		return _HUD001CTH_Beamforming_MicAEC.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicREFGAINEquals (CHUD001CTH_Beamforming_MicREFGAIN other) {
		return _HUD001CTH_Beamforming_MicREFGAIN.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicBFEquals (CHUD001CTH_Beamforming_MicBF other) {
		return _HUD001CTH_Beamforming_MicBF.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicLED_CONTROLEquals (CHUD001CTH_Beamforming_MicLED_CONTROL other) {
		return _HUD001CTH_Beamforming_MicLED_CONTROL.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicINPUT_CHANNELEquals (CHUD001CTH_Beamforming_MicINPUT_CHANNEL other) {
		return _HUD001CTH_Beamforming_MicINPUT_CHANNEL.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicOUTPUT_CHANNELEquals (CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL other) {
		return _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicFILTER_1Equals (CHUD001CTH_Beamforming_MicFILTER_1 other) {
		return _HUD001CTH_Beamforming_MicFILTER_1.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicFILTER_2Equals (CHUD001CTH_Beamforming_MicFILTER_2 other) {
		return _HUD001CTH_Beamforming_MicFILTER_2.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicFILTER_3Equals (CHUD001CTH_Beamforming_MicFILTER_3 other) {
		return _HUD001CTH_Beamforming_MicFILTER_3.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicFILTER_4Equals (CHUD001CTH_Beamforming_MicFILTER_4 other) {
		return _HUD001CTH_Beamforming_MicFILTER_4.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicGATINGEquals (CHUD001CTH_Beamforming_MicGATING other) {
		return _HUD001CTH_Beamforming_MicGATING.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicEBUSSEquals (CHUD001CTH_Beamforming_MicEBUSS other) {
		return _HUD001CTH_Beamforming_MicEBUSS.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicUNITEquals (CHUD001CTH_Beamforming_MicUNIT other) {
		return _HUD001CTH_Beamforming_MicUNIT.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicVERSIONEquals (CHUD001CTH_Beamforming_MicVERSION other) {
		return _HUD001CTH_Beamforming_MicVERSION.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicLOCATEEquals (CHUD001CTH_Beamforming_MicLOCATE other) {
		return _HUD001CTH_Beamforming_MicLOCATE.Equals (other);
	}
	public bool HUD001CTH_Beamforming_MicEXPEquals (CHUD001CTH_Beamforming_MicEXP other) {
		return _HUD001CTH_Beamforming_MicEXP.Equals (other);
	}

        #endregion IsValid


    #region PropertyChanged

    /// <summary>
    /// Virtual event. Handlers receive this object as the sender and the property name as a string,
    /// such as "ID".
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when a handler is attached and _SendNotification is true, so the
    /// setters need no null check of their own.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification) {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion

	}
}
