/*
 * Models one processing group of protocol settings. It holds three scalar parameters (ID,
 * RmrLabel, RmrType) in a private struct and 36 child sub-block objects: level, delay, compressor,
 * fifteen filters, an FBE init block, sixteen FBE nodes and an FBE block. Scalar setters clamp and
 * validate before storing, then raise PropertyChanged when notifications are on; sub-block setters
 * only swap references. The constructor fills in defaults, and the copy constructor then
 * overwrites them through SetValues. Serialisation fans out to the children: GetEPAConfigString
 * hands each one the prefix "9,<ID>,", while GetEPAMacroString routes a request to one child by
 * its sub-block number.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DaldaVan;


namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Sub-block 9 - TIMP018 processing settings
	/// </summary>
public class CTIMP018Processing : INotifyPropertyChanged
{
	/// <summary>
	/// Holds the three scalar parameter values. Every scalar read, write, comparison and validity
	/// check in this class goes through this struct, not through separate fields.
	/// </summary>
	private STIMP018Processing _TIMP018Processing;
	/// <summary>
	/// Each sub-block is created eagerly here, so the getters return a usable instance unless a
	/// caller later assigns null through a setter. The constructor's call to SetDefaultValues
	/// depends on these instances already existing, because it calls methods on every one of them.
	/// </summary>
	private CTIMP018ProcessingLEVEL _TIMP018ProcessingLEVEL = new CTIMP018ProcessingLEVEL();
	private CTIMP018ProcessingDELAY _TIMP018ProcessingDELAY = new CTIMP018ProcessingDELAY();
	private CTIMP018ProcessingCOMPRESSOR _TIMP018ProcessingCOMPRESSOR = new CTIMP018ProcessingCOMPRESSOR();
	/// <summary>
	/// Filters 1 to 15 are separate types with one field each. SetDefaultValues and
	/// GetEPAMacroString map them to sub-block numbers 4 to 18 in this declaration order.
	/// </summary>
	private CTIMP018ProcessingFILTER_1 _TIMP018ProcessingFILTER_1 = new CTIMP018ProcessingFILTER_1();
	private CTIMP018ProcessingFILTER_2 _TIMP018ProcessingFILTER_2 = new CTIMP018ProcessingFILTER_2();
	private CTIMP018ProcessingFILTER_3 _TIMP018ProcessingFILTER_3 = new CTIMP018ProcessingFILTER_3();
	private CTIMP018ProcessingFILTER_4 _TIMP018ProcessingFILTER_4 = new CTIMP018ProcessingFILTER_4();
	private CTIMP018ProcessingFILTER_5 _TIMP018ProcessingFILTER_5 = new CTIMP018ProcessingFILTER_5();
	private CTIMP018ProcessingFILTER_6 _TIMP018ProcessingFILTER_6 = new CTIMP018ProcessingFILTER_6();
	private CTIMP018ProcessingFILTER_7 _TIMP018ProcessingFILTER_7 = new CTIMP018ProcessingFILTER_7();
	private CTIMP018ProcessingFILTER_8 _TIMP018ProcessingFILTER_8 = new CTIMP018ProcessingFILTER_8();
	private CTIMP018ProcessingFILTER_9 _TIMP018ProcessingFILTER_9 = new CTIMP018ProcessingFILTER_9();
	private CTIMP018ProcessingFILTER_10 _TIMP018ProcessingFILTER_10 = new CTIMP018ProcessingFILTER_10();
	private CTIMP018ProcessingFILTER_11 _TIMP018ProcessingFILTER_11 = new CTIMP018ProcessingFILTER_11();
	private CTIMP018ProcessingFILTER_12 _TIMP018ProcessingFILTER_12 = new CTIMP018ProcessingFILTER_12();
	private CTIMP018ProcessingFILTER_13 _TIMP018ProcessingFILTER_13 = new CTIMP018ProcessingFILTER_13();
	private CTIMP018ProcessingFILTER_14 _TIMP018ProcessingFILTER_14 = new CTIMP018ProcessingFILTER_14();
	private CTIMP018ProcessingFILTER_15 _TIMP018ProcessingFILTER_15 = new CTIMP018ProcessingFILTER_15();
	/// <summary>
	/// FBE_INIT is sub-block 20, FBE nodes 1 to 16 follow as sub-blocks 21 to 36, and the FBE block
	/// is 37. No child is given sub-block number 19.
	/// </summary>
	private CTIMP018ProcessingFBE_INIT _TIMP018ProcessingFBE_INIT = new CTIMP018ProcessingFBE_INIT();
	private CTIMP018ProcessingFBE_NODE_1 _TIMP018ProcessingFBE_NODE_1 = new CTIMP018ProcessingFBE_NODE_1();
	private CTIMP018ProcessingFBE_NODE_2 _TIMP018ProcessingFBE_NODE_2 = new CTIMP018ProcessingFBE_NODE_2();
	private CTIMP018ProcessingFBE_NODE_3 _TIMP018ProcessingFBE_NODE_3 = new CTIMP018ProcessingFBE_NODE_3();
	private CTIMP018ProcessingFBE_NODE_4 _TIMP018ProcessingFBE_NODE_4 = new CTIMP018ProcessingFBE_NODE_4();
	private CTIMP018ProcessingFBE_NODE_5 _TIMP018ProcessingFBE_NODE_5 = new CTIMP018ProcessingFBE_NODE_5();
	private CTIMP018ProcessingFBE_NODE_6 _TIMP018ProcessingFBE_NODE_6 = new CTIMP018ProcessingFBE_NODE_6();
	private CTIMP018ProcessingFBE_NODE_7 _TIMP018ProcessingFBE_NODE_7 = new CTIMP018ProcessingFBE_NODE_7();
	private CTIMP018ProcessingFBE_NODE_8 _TIMP018ProcessingFBE_NODE_8 = new CTIMP018ProcessingFBE_NODE_8();
	private CTIMP018ProcessingFBE_NODE_9 _TIMP018ProcessingFBE_NODE_9 = new CTIMP018ProcessingFBE_NODE_9();
	private CTIMP018ProcessingFBE_NODE_10 _TIMP018ProcessingFBE_NODE_10 = new CTIMP018ProcessingFBE_NODE_10();
	private CTIMP018ProcessingFBE_NODE_11 _TIMP018ProcessingFBE_NODE_11 = new CTIMP018ProcessingFBE_NODE_11();
	private CTIMP018ProcessingFBE_NODE_12 _TIMP018ProcessingFBE_NODE_12 = new CTIMP018ProcessingFBE_NODE_12();
	private CTIMP018ProcessingFBE_NODE_13 _TIMP018ProcessingFBE_NODE_13 = new CTIMP018ProcessingFBE_NODE_13();
	private CTIMP018ProcessingFBE_NODE_14 _TIMP018ProcessingFBE_NODE_14 = new CTIMP018ProcessingFBE_NODE_14();
	private CTIMP018ProcessingFBE_NODE_15 _TIMP018ProcessingFBE_NODE_15 = new CTIMP018ProcessingFBE_NODE_15();
	private CTIMP018ProcessingFBE_NODE_16 _TIMP018ProcessingFBE_NODE_16 = new CTIMP018ProcessingFBE_NODE_16();
	/// <summary>
	/// Declared last and handled last in every method that walks the children: defaults, copying,
	/// equality, config output and notification switching.
	/// </summary>
	private CTIMP018ProcessingFBE _TIMP018ProcessingFBE = new CTIMP018ProcessingFBE();
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	// tells us wether we send Property changed notification when setting values
	protected bool _SendNotification = true;

	/// <summary>
	/// Sequential layout with Pack = 1 places ID and then the two strings with no padding if the
	/// struct is marshaled. CharSet.Auto lets the platform pick the string encoding. Inside this
	/// class the struct is only touched by the properties, the constructor, Equals and IsValid.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP018Processing
	{
		/// <summary>
		/// Parameter 0. The setter caps it at 4294967040 before storing it.
		/// </summary>
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	}

	/// <summary>
	/// Virtual event. Handlers are invoked only from OnPropertyChanged, which also checks
	/// _SendNotification, so turning the flag off silences every scalar setter.
	/// </summary>
	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// The strings are set to empty before SetDefaultValues runs, so the struct never holds a null
	/// string, not even during that call. SetDefaultValues is virtual, so an override in a derived
	/// class runs here, before the derived constructor body.
	/// </summary>
	public CTIMP018Processing()
	{

		// initialize all nullable value types
		
        	_TIMP018Processing.RmrLabel = string.Empty;

        	_TIMP018Processing.RmrType = string.Empty;

		// SetDefaultValues goes through the property setters, so with _SendNotification at its
		// initial true it raises PropertyChanged for ID, RmrLabel and RmrType. No handler can be
		// attached yet inside the constructor, so nothing is delivered.
		SetDefaultValues();
	}

	/// <summary>
	/// Chaining to this() first builds and defaults every sub-block. SetValues then replaces the
	/// scalars, and replaces each sub-block with a new instance built by that sub-block's copy
	/// constructor, so the new object does not share sub-block instances with the source. A null
	/// argument throws when SetValues reads its ID.
	/// </summary>
	public CTIMP018Processing(CTIMP018Processing timp018processing) : this()
	{
		// copies the content to the class values
		SetValues(timp018processing);
	}
	// Destructor
	~CTIMP018Processing()
	{
	}
	/// <summary>
	/// Parameter 0 - max parameter size 0 -  Special parameter value 0xFFFFFF00 or higher indicates multiple values for parameter (refer to paramspec for special value) Modem 3.71. Data type PID32  (Modem 3.69) Adv Protocol Modem 3.69.
	/// </summary>
	public uint ID
	{
		// Returns the stored value, which can differ from what a caller last assigned, because the
		// setter may clamp or reject input.
		get { return _TIMP018Processing.ID; }
		// The setter works on a local copy so the clamp can be applied before validation. When the
		// value is unchanged, both steps are skipped, but the notification still runs.
		set
		{
				
			// Comparing first skips the clamp and validation for a value that is already stored;
			// the PropertyChanged call below runs in either case.
			if (value != _TIMP018Processing.ID)
			{
				uint newValue = value;
                        // 4294967040U is 0xFFFFFF00, the start of the special range named in the
                        // summary, so any larger input is stored as that value. For example,
                        // assigning 4294967295 stores 4294967040, and assigning 4294967040 stores
                        // it unchanged.
                        if (newValue > 4294967040U) newValue = 4294967040U;
                       if (newValue < 0U) newValue = 0U;
				// After the clamp, IsValidID accepts every remaining uint, so the value is stored.
				// If validation ever rejected a value, the old ID would stay in place without an
				// exception, and listeners would still be notified below.
				if (IsValidID(newValue) == true)
					_TIMP018Processing.ID = newValue;
			}

			// Raised whether the value changed, stayed the same or was rejected, so a listener
			// should re-read ID rather than assume it differs from before.
			if (_SendNotification == true) this.OnPropertyChanged("ID");
		}
	}

	/// <summary>
	/// Parameter 65538 - max parameter size 0 - Label (Modem 3.74) Data type STRING ST (Modem 3.69).
	/// </summary>
	public string RmrLabel
	{
		// Never null: the constructor starts the field as empty and the setter stores only values
		// that IsValidRmrLabel accepts, which excludes null.
		get { return _TIMP018Processing.RmrLabel; }
		set
		{
			// String != compares contents, so assigning an equal string from another instance
			// skips validation and storage, and only the notification below runs.
			if (value != _TIMP018Processing.RmrLabel)
			{
				string newValue = value;
				// IsValidRmrLabel rejects null and strings longer than 255 characters. A rejected
				// value leaves the previous label in place without an exception; for example,
				// assigning a 300-character label keeps the old one.
				if (IsValidRmrLabel(newValue) == true)
					_TIMP018Processing.RmrLabel = newValue;
			}

			// Fires whether or not the new label was stored, so a listener cannot tell acceptance
			// from rejection by the event alone.
			if (_SendNotification == true) this.OnPropertyChanged("RmrLabel");
		}
	}

	/// <summary>
	/// Parameter 65539 - max parameter size 0 - Processing name (Modem 3.74) Data type STRING ST (Modem 3.69).
	/// </summary>
	public string RmrType
	{
		// Never null, for the same reason as RmrLabel: the constructor sets it to empty, and null
		// never passes IsValidRmrType.
		get { return _TIMP018Processing.RmrType; }
		set
		{
			// Same flow as RmrLabel: compare by content, validate null and length, store, then
			// notify.
			if (value != _TIMP018Processing.RmrType)
			{
				string newValue = value;
				// A null value or one of 256 or more characters is dropped without an exception,
				// keeping the previous RmrType.
				if (IsValidRmrType(newValue) == true)
					_TIMP018Processing.RmrType = newValue;
			}

			// Also raised for a rejected or unchanged value.
			if (_SendNotification == true) this.OnPropertyChanged("RmrType");
		}
	}

	/// <summary>
	/// Sub-block 1. Sub-block setters do no validation and raise no PropertyChanged; they only
	/// replace the reference. A null assigned here makes later calls that walk the children, such
	/// as SetDefaultValues, Equals, GetEPAConfigString or SetSendNotification, throw on this
	/// member.
	/// </summary>
	public CTIMP018ProcessingLEVEL TIMP018ProcessingLEVEL
	{
		// The getter returns the stored instance itself, so a caller editing the result edits this
		// object's sub-block directly.
		get { return _TIMP018ProcessingLEVEL; }
		set { _TIMP018ProcessingLEVEL = value; }
	}

	/// <summary>
	/// Sub-block 2. Whatever instance is assigned here is the one that SetSendNotification, Equals
	/// and the serialisation methods use from then on.
	/// </summary>
	public CTIMP018ProcessingDELAY TIMP018ProcessingDELAY
	{
		get { return _TIMP018ProcessingDELAY; }
		set { _TIMP018ProcessingDELAY = value; }
	}

	/// <summary>
	/// Sub-block 3, the last child numbered before the filters.
	/// </summary>
	public CTIMP018ProcessingCOMPRESSOR TIMP018ProcessingCOMPRESSOR
	{
		get { return _TIMP018ProcessingCOMPRESSOR; }
		set { _TIMP018ProcessingCOMPRESSOR = value; }
	}

	/// <summary>
	/// Sub-block 4. Filter n sits at sub-block n + 3, so FILTER_15 is sub-block 18.
	/// </summary>
	public CTIMP018ProcessingFILTER_1 TIMP018ProcessingFILTER_1
	{
		get { return _TIMP018ProcessingFILTER_1; }
		set { _TIMP018ProcessingFILTER_1 = value; }
	}

	public CTIMP018ProcessingFILTER_2 TIMP018ProcessingFILTER_2
	{
		get { return _TIMP018ProcessingFILTER_2; }
		set { _TIMP018ProcessingFILTER_2 = value; }
	}

	public CTIMP018ProcessingFILTER_3 TIMP018ProcessingFILTER_3
	{
		get { return _TIMP018ProcessingFILTER_3; }
		set { _TIMP018ProcessingFILTER_3 = value; }
	}

	public CTIMP018ProcessingFILTER_4 TIMP018ProcessingFILTER_4
	{
		get { return _TIMP018ProcessingFILTER_4; }
		set { _TIMP018ProcessingFILTER_4 = value; }
	}

	public CTIMP018ProcessingFILTER_5 TIMP018ProcessingFILTER_5
	{
		get { return _TIMP018ProcessingFILTER_5; }
		set { _TIMP018ProcessingFILTER_5 = value; }
	}

	public CTIMP018ProcessingFILTER_6 TIMP018ProcessingFILTER_6
	{
		get { return _TIMP018ProcessingFILTER_6; }
		set { _TIMP018ProcessingFILTER_6 = value; }
	}

	public CTIMP018ProcessingFILTER_7 TIMP018ProcessingFILTER_7
	{
		get { return _TIMP018ProcessingFILTER_7; }
		set { _TIMP018ProcessingFILTER_7 = value; }
	}

	public CTIMP018ProcessingFILTER_8 TIMP018ProcessingFILTER_8
	{
		get { return _TIMP018ProcessingFILTER_8; }
		set { _TIMP018ProcessingFILTER_8 = value; }
	}

	public CTIMP018ProcessingFILTER_9 TIMP018ProcessingFILTER_9
	{
		get { return _TIMP018ProcessingFILTER_9; }
		set { _TIMP018ProcessingFILTER_9 = value; }
	}

	public CTIMP018ProcessingFILTER_10 TIMP018ProcessingFILTER_10
	{
		get { return _TIMP018ProcessingFILTER_10; }
		set { _TIMP018ProcessingFILTER_10 = value; }
	}

	public CTIMP018ProcessingFILTER_11 TIMP018ProcessingFILTER_11
	{
		get { return _TIMP018ProcessingFILTER_11; }
		set { _TIMP018ProcessingFILTER_11 = value; }
	}

	public CTIMP018ProcessingFILTER_12 TIMP018ProcessingFILTER_12
	{
		get { return _TIMP018ProcessingFILTER_12; }
		set { _TIMP018ProcessingFILTER_12 = value; }
	}

	public CTIMP018ProcessingFILTER_13 TIMP018ProcessingFILTER_13
	{
		get { return _TIMP018ProcessingFILTER_13; }
		set { _TIMP018ProcessingFILTER_13 = value; }
	}

	public CTIMP018ProcessingFILTER_14 TIMP018ProcessingFILTER_14
	{
		get { return _TIMP018ProcessingFILTER_14; }
		set { _TIMP018ProcessingFILTER_14 = value; }
	}

	/// <summary>
	/// Sub-block 18, the last filter. The next child, FBE_INIT, is numbered 20, not 19.
	/// </summary>
	public CTIMP018ProcessingFILTER_15 TIMP018ProcessingFILTER_15
	{
		get { return _TIMP018ProcessingFILTER_15; }
		set { _TIMP018ProcessingFILTER_15 = value; }
	}

	/// <summary>
	/// Sub-block 20. GetEPAMacroString has no case for 19, so a request for 19 reaches no child.
	/// </summary>
	public CTIMP018ProcessingFBE_INIT TIMP018ProcessingFBE_INIT
	{
		get { return _TIMP018ProcessingFBE_INIT; }
		set { _TIMP018ProcessingFBE_INIT = value; }
	}

	/// <summary>
	/// Sub-block 21. FBE node n sits at sub-block n + 20, so NODE_16 is sub-block 36.
	/// </summary>
	public CTIMP018ProcessingFBE_NODE_1 TIMP018ProcessingFBE_NODE_1
	{
		get { return _TIMP018ProcessingFBE_NODE_1; }
		set { _TIMP018ProcessingFBE_NODE_1 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_2 TIMP018ProcessingFBE_NODE_2
	{
		get { return _TIMP018ProcessingFBE_NODE_2; }
		set { _TIMP018ProcessingFBE_NODE_2 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_3 TIMP018ProcessingFBE_NODE_3
	{
		get { return _TIMP018ProcessingFBE_NODE_3; }
		set { _TIMP018ProcessingFBE_NODE_3 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_4 TIMP018ProcessingFBE_NODE_4
	{
		get { return _TIMP018ProcessingFBE_NODE_4; }
		set { _TIMP018ProcessingFBE_NODE_4 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_5 TIMP018ProcessingFBE_NODE_5
	{
		get { return _TIMP018ProcessingFBE_NODE_5; }
		set { _TIMP018ProcessingFBE_NODE_5 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_6 TIMP018ProcessingFBE_NODE_6
	{
		get { return _TIMP018ProcessingFBE_NODE_6; }
		set { _TIMP018ProcessingFBE_NODE_6 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_7 TIMP018ProcessingFBE_NODE_7
	{
		get { return _TIMP018ProcessingFBE_NODE_7; }
		set { _TIMP018ProcessingFBE_NODE_7 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_8 TIMP018ProcessingFBE_NODE_8
	{
		get { return _TIMP018ProcessingFBE_NODE_8; }
		set { _TIMP018ProcessingFBE_NODE_8 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_9 TIMP018ProcessingFBE_NODE_9
	{
		get { return _TIMP018ProcessingFBE_NODE_9; }
		set { _TIMP018ProcessingFBE_NODE_9 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_10 TIMP018ProcessingFBE_NODE_10
	{
		get { return _TIMP018ProcessingFBE_NODE_10; }
		set { _TIMP018ProcessingFBE_NODE_10 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_11 TIMP018ProcessingFBE_NODE_11
	{
		get { return _TIMP018ProcessingFBE_NODE_11; }
		set { _TIMP018ProcessingFBE_NODE_11 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_12 TIMP018ProcessingFBE_NODE_12
	{
		get { return _TIMP018ProcessingFBE_NODE_12; }
		set { _TIMP018ProcessingFBE_NODE_12 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_13 TIMP018ProcessingFBE_NODE_13
	{
		get { return _TIMP018ProcessingFBE_NODE_13; }
		set { _TIMP018ProcessingFBE_NODE_13 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_14 TIMP018ProcessingFBE_NODE_14
	{
		get { return _TIMP018ProcessingFBE_NODE_14; }
		set { _TIMP018ProcessingFBE_NODE_14 = value; }
	}

	public CTIMP018ProcessingFBE_NODE_15 TIMP018ProcessingFBE_NODE_15
	{
		get { return _TIMP018ProcessingFBE_NODE_15; }
		set { _TIMP018ProcessingFBE_NODE_15 = value; }
	}

	/// <summary>
	/// Sub-block 36, the last FBE node.
	/// </summary>
	public CTIMP018ProcessingFBE_NODE_16 TIMP018ProcessingFBE_NODE_16
	{
		get { return _TIMP018ProcessingFBE_NODE_16; }
		set { _TIMP018ProcessingFBE_NODE_16 = value; }
	}

	/// <summary>
	/// Sub-block 37, the highest number routed by GetEPAMacroString.
	/// </summary>
	public CTIMP018ProcessingFBE TIMP018ProcessingFBE
	{
		get { return _TIMP018ProcessingFBE; }
		set { _TIMP018ProcessingFBE = value; }
	}

	/// <summary>
	/// Static constant metadata, readable without an instance. ID's parameter number and maximum
	/// parameter size are both 0, matching "Parameter 0" in its summary.
	/// </summary>
	public static uint ID_ParameterNumber
	{
		get { return 0; }
	}

	/// <summary>
	/// GetEPAPayloadLength reads this value, so the payload length it reports is the string "0".
	/// </summary>
	public static uint ID_MaxParameterSize
	{
        get { return 0; }
	}

	/// <summary>
	/// A fixed identifier returned as is; unlike the two string properties, it is not built from a
	/// 256*256 base.
	/// </summary>
	public static uint ID_PropertyID
	{
	    get {   return 5480;}
    }

	/// <summary>
	/// Returns 0. The number 65538 from the RmrLabel summary is carried by RmrLabel_PropertyID, not
	/// by this property.
	/// </summary>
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
	    // 256*256 + 2 = 65536 + 2 = 65538, the parameter number quoted in the RmrLabel summary.
	    get {   return ((256*256)+2);}
    }

	public static uint RmrType_ParameterNumber
	{
		// RmrType's parameter number and maximum size are also 0; its 65539 is given by
		// RmrType_PropertyID.
		get { return 0; }
	}

	public static uint RmrType_MaxParameterSize
	{
        get { return 0; }
	}

	public static uint RmrType_PropertyID
	{
	    // 256*256 + 3 = 65536 + 3 = 65539, the number quoted in the RmrType summary.
	    get {   return ((256*256)+3);}
    }


	/// <summary>
	/// Sets the default values for the rule 
	/// </summary>
	public virtual void SetDefaultValues()
	{
		// Use the following methods to set the value - this triggers the OnPropertyChanged event to be called

		// Parameter 0 - ID
		this.ID = 0;

		// Parameter 65538 - RmrLabel
		this.RmrLabel = "";

		// Parameter 65539 - RmrType
		this.RmrType = "";

		// Sub block 1 - TIMP018ProcessingLEVEL
		this.TIMP018ProcessingLEVEL.SetDefaultValues();
		// Each child is first reset by its own SetDefaultValues, and ID 1 is assigned afterwards,
		// so 1 is the ID left in place whatever that reset does to it.
		this.TIMP018ProcessingLEVEL.ID = 1;

		// Sub block 2 - TIMP018ProcessingDELAY
		this.TIMP018ProcessingDELAY.SetDefaultValues();
		// Every sub-block receives ID 1, not its sub-block number. The sub-block number is
		// supplied separately, by the switch in GetEPAMacroString.
		this.TIMP018ProcessingDELAY.ID = 1;

		// Sub block 3 - TIMP018ProcessingCOMPRESSOR
		this.TIMP018ProcessingCOMPRESSOR.SetDefaultValues();
		this.TIMP018ProcessingCOMPRESSOR.ID = 1;

		// Sub block 4 - TIMP018ProcessingFILTER_1
		this.TIMP018ProcessingFILTER_1.SetDefaultValues();
		// The filters follow the same reset-then-ID pattern, and their sub-block numbers run 4 to
		// 18 in the comments here.
		this.TIMP018ProcessingFILTER_1.ID = 1;

		// Sub block 5 - TIMP018ProcessingFILTER_2
		this.TIMP018ProcessingFILTER_2.SetDefaultValues();
		this.TIMP018ProcessingFILTER_2.ID = 1;

		// Sub block 6 - TIMP018ProcessingFILTER_3
		this.TIMP018ProcessingFILTER_3.SetDefaultValues();
		this.TIMP018ProcessingFILTER_3.ID = 1;

		// Sub block 7 - TIMP018ProcessingFILTER_4
		this.TIMP018ProcessingFILTER_4.SetDefaultValues();
		this.TIMP018ProcessingFILTER_4.ID = 1;

		// Sub block 8 - TIMP018ProcessingFILTER_5
		this.TIMP018ProcessingFILTER_5.SetDefaultValues();
		this.TIMP018ProcessingFILTER_5.ID = 1;

		// Sub block 9 - TIMP018ProcessingFILTER_6
		this.TIMP018ProcessingFILTER_6.SetDefaultValues();
		this.TIMP018ProcessingFILTER_6.ID = 1;

		// Sub block 10 - TIMP018ProcessingFILTER_7
		this.TIMP018ProcessingFILTER_7.SetDefaultValues();
		this.TIMP018ProcessingFILTER_7.ID = 1;

		// Sub block 11 - TIMP018ProcessingFILTER_8
		this.TIMP018ProcessingFILTER_8.SetDefaultValues();
		this.TIMP018ProcessingFILTER_8.ID = 1;

		// Sub block 12 - TIMP018ProcessingFILTER_9
		this.TIMP018ProcessingFILTER_9.SetDefaultValues();
		this.TIMP018ProcessingFILTER_9.ID = 1;

		// Sub block 13 - TIMP018ProcessingFILTER_10
		this.TIMP018ProcessingFILTER_10.SetDefaultValues();
		this.TIMP018ProcessingFILTER_10.ID = 1;

		// Sub block 14 - TIMP018ProcessingFILTER_11
		this.TIMP018ProcessingFILTER_11.SetDefaultValues();
		this.TIMP018ProcessingFILTER_11.ID = 1;

		// Sub block 15 - TIMP018ProcessingFILTER_12
		this.TIMP018ProcessingFILTER_12.SetDefaultValues();
		this.TIMP018ProcessingFILTER_12.ID = 1;

		// Sub block 16 - TIMP018ProcessingFILTER_13
		this.TIMP018ProcessingFILTER_13.SetDefaultValues();
		this.TIMP018ProcessingFILTER_13.ID = 1;

		// Sub block 17 - TIMP018ProcessingFILTER_14
		this.TIMP018ProcessingFILTER_14.SetDefaultValues();
		this.TIMP018ProcessingFILTER_14.ID = 1;

		// Sub block 18 - TIMP018ProcessingFILTER_15
		this.TIMP018ProcessingFILTER_15.SetDefaultValues();
		this.TIMP018ProcessingFILTER_15.ID = 1;

		// Sub block 20 - TIMP018ProcessingFBE_INIT
		this.TIMP018ProcessingFBE_INIT.SetDefaultValues();
		// The numbering in these comments jumps from 18 to 20 here, matching the case labels in
		// GetEPAMacroString.
		this.TIMP018ProcessingFBE_INIT.ID = 1;

		// Sub block 21 - TIMP018ProcessingFBE_NODE_1
		this.TIMP018ProcessingFBE_NODE_1.SetDefaultValues();
		// FBE node resets run in node order, 1 to 16, as sub-blocks 21 to 36.
		this.TIMP018ProcessingFBE_NODE_1.ID = 1;

		// Sub block 22 - TIMP018ProcessingFBE_NODE_2
		this.TIMP018ProcessingFBE_NODE_2.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_2.ID = 1;

		// Sub block 23 - TIMP018ProcessingFBE_NODE_3
		this.TIMP018ProcessingFBE_NODE_3.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_3.ID = 1;

		// Sub block 24 - TIMP018ProcessingFBE_NODE_4
		this.TIMP018ProcessingFBE_NODE_4.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_4.ID = 1;

		// Sub block 25 - TIMP018ProcessingFBE_NODE_5
		this.TIMP018ProcessingFBE_NODE_5.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_5.ID = 1;

		// Sub block 26 - TIMP018ProcessingFBE_NODE_6
		this.TIMP018ProcessingFBE_NODE_6.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_6.ID = 1;

		// Sub block 27 - TIMP018ProcessingFBE_NODE_7
		this.TIMP018ProcessingFBE_NODE_7.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_7.ID = 1;

		// Sub block 28 - TIMP018ProcessingFBE_NODE_8
		this.TIMP018ProcessingFBE_NODE_8.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_8.ID = 1;

		// Sub block 29 - TIMP018ProcessingFBE_NODE_9
		this.TIMP018ProcessingFBE_NODE_9.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_9.ID = 1;

		// Sub block 30 - TIMP018ProcessingFBE_NODE_10
		this.TIMP018ProcessingFBE_NODE_10.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_10.ID = 1;

		// Sub block 31 - TIMP018ProcessingFBE_NODE_11
		this.TIMP018ProcessingFBE_NODE_11.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_11.ID = 1;

		// Sub block 32 - TIMP018ProcessingFBE_NODE_12
		this.TIMP018ProcessingFBE_NODE_12.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_12.ID = 1;

		// Sub block 33 - TIMP018ProcessingFBE_NODE_13
		this.TIMP018ProcessingFBE_NODE_13.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_13.ID = 1;

		// Sub block 34 - TIMP018ProcessingFBE_NODE_14
		this.TIMP018ProcessingFBE_NODE_14.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_14.ID = 1;

		// Sub block 35 - TIMP018ProcessingFBE_NODE_15
		this.TIMP018ProcessingFBE_NODE_15.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_15.ID = 1;

		// Sub block 36 - TIMP018ProcessingFBE_NODE_16
		this.TIMP018ProcessingFBE_NODE_16.SetDefaultValues();
		this.TIMP018ProcessingFBE_NODE_16.ID = 1;

		// Sub block 37 - TIMP018ProcessingFBE
		this.TIMP018ProcessingFBE.SetDefaultValues();
		// After this, the three scalars and all 36 children are at their defaults. SetValues
		// replaces the child instances wholesale, so defaults set here on the old instances do not
		// survive a copy.
		this.TIMP018ProcessingFBE.ID = 1;

	}

	///<summary>
	/// Sets all values of the object based on another
	/// </summary>
	public void SetValues(CTIMP018Processing timp018processing)
	{
		// Scalars are copied through the setters, so the clamp, the validation and, when enabled,
		// PropertyChanged all apply to the copied values.
		this.ID = timp018processing.ID;
		this.RmrLabel = timp018processing.RmrLabel;
		this.RmrType = timp018processing.RmrType;
		// Each sub-block is replaced by a new instance built from the source's sub-block, so later
		// edits to the source's children do not reach this object. Any code still holding a
		// reference to the old child instance keeps the discarded object, not the current one.
		this.TIMP018ProcessingLEVEL = new CTIMP018ProcessingLEVEL(timp018processing.TIMP018ProcessingLEVEL);
		this.TIMP018ProcessingDELAY = new CTIMP018ProcessingDELAY(timp018processing.TIMP018ProcessingDELAY);
		this.TIMP018ProcessingCOMPRESSOR = new CTIMP018ProcessingCOMPRESSOR(timp018processing.TIMP018ProcessingCOMPRESSOR);
		this.TIMP018ProcessingFILTER_1 = new CTIMP018ProcessingFILTER_1(timp018processing.TIMP018ProcessingFILTER_1);
		this.TIMP018ProcessingFILTER_2 = new CTIMP018ProcessingFILTER_2(timp018processing.TIMP018ProcessingFILTER_2);
		this.TIMP018ProcessingFILTER_3 = new CTIMP018ProcessingFILTER_3(timp018processing.TIMP018ProcessingFILTER_3);
		this.TIMP018ProcessingFILTER_4 = new CTIMP018ProcessingFILTER_4(timp018processing.TIMP018ProcessingFILTER_4);
		this.TIMP018ProcessingFILTER_5 = new CTIMP018ProcessingFILTER_5(timp018processing.TIMP018ProcessingFILTER_5);
		this.TIMP018ProcessingFILTER_6 = new CTIMP018ProcessingFILTER_6(timp018processing.TIMP018ProcessingFILTER_6);
		this.TIMP018ProcessingFILTER_7 = new CTIMP018ProcessingFILTER_7(timp018processing.TIMP018ProcessingFILTER_7);
		this.TIMP018ProcessingFILTER_8 = new CTIMP018ProcessingFILTER_8(timp018processing.TIMP018ProcessingFILTER_8);
		this.TIMP018ProcessingFILTER_9 = new CTIMP018ProcessingFILTER_9(timp018processing.TIMP018ProcessingFILTER_9);
		this.TIMP018ProcessingFILTER_10 = new CTIMP018ProcessingFILTER_10(timp018processing.TIMP018ProcessingFILTER_10);
		this.TIMP018ProcessingFILTER_11 = new CTIMP018ProcessingFILTER_11(timp018processing.TIMP018ProcessingFILTER_11);
		this.TIMP018ProcessingFILTER_12 = new CTIMP018ProcessingFILTER_12(timp018processing.TIMP018ProcessingFILTER_12);
		this.TIMP018ProcessingFILTER_13 = new CTIMP018ProcessingFILTER_13(timp018processing.TIMP018ProcessingFILTER_13);
		this.TIMP018ProcessingFILTER_14 = new CTIMP018ProcessingFILTER_14(timp018processing.TIMP018ProcessingFILTER_14);
		this.TIMP018ProcessingFILTER_15 = new CTIMP018ProcessingFILTER_15(timp018processing.TIMP018ProcessingFILTER_15);
		// The FBE init block and the nodes are copied the same way as the filters, one new
		// instance per source child.
		this.TIMP018ProcessingFBE_INIT = new CTIMP018ProcessingFBE_INIT(timp018processing.TIMP018ProcessingFBE_INIT);
		this.TIMP018ProcessingFBE_NODE_1 = new CTIMP018ProcessingFBE_NODE_1(timp018processing.TIMP018ProcessingFBE_NODE_1);
		this.TIMP018ProcessingFBE_NODE_2 = new CTIMP018ProcessingFBE_NODE_2(timp018processing.TIMP018ProcessingFBE_NODE_2);
		this.TIMP018ProcessingFBE_NODE_3 = new CTIMP018ProcessingFBE_NODE_3(timp018processing.TIMP018ProcessingFBE_NODE_3);
		this.TIMP018ProcessingFBE_NODE_4 = new CTIMP018ProcessingFBE_NODE_4(timp018processing.TIMP018ProcessingFBE_NODE_4);
		this.TIMP018ProcessingFBE_NODE_5 = new CTIMP018ProcessingFBE_NODE_5(timp018processing.TIMP018ProcessingFBE_NODE_5);
		this.TIMP018ProcessingFBE_NODE_6 = new CTIMP018ProcessingFBE_NODE_6(timp018processing.TIMP018ProcessingFBE_NODE_6);
		this.TIMP018ProcessingFBE_NODE_7 = new CTIMP018ProcessingFBE_NODE_7(timp018processing.TIMP018ProcessingFBE_NODE_7);
		this.TIMP018ProcessingFBE_NODE_8 = new CTIMP018ProcessingFBE_NODE_8(timp018processing.TIMP018ProcessingFBE_NODE_8);
		this.TIMP018ProcessingFBE_NODE_9 = new CTIMP018ProcessingFBE_NODE_9(timp018processing.TIMP018ProcessingFBE_NODE_9);
		this.TIMP018ProcessingFBE_NODE_10 = new CTIMP018ProcessingFBE_NODE_10(timp018processing.TIMP018ProcessingFBE_NODE_10);
		this.TIMP018ProcessingFBE_NODE_11 = new CTIMP018ProcessingFBE_NODE_11(timp018processing.TIMP018ProcessingFBE_NODE_11);
		this.TIMP018ProcessingFBE_NODE_12 = new CTIMP018ProcessingFBE_NODE_12(timp018processing.TIMP018ProcessingFBE_NODE_12);
		this.TIMP018ProcessingFBE_NODE_13 = new CTIMP018ProcessingFBE_NODE_13(timp018processing.TIMP018ProcessingFBE_NODE_13);
		this.TIMP018ProcessingFBE_NODE_14 = new CTIMP018ProcessingFBE_NODE_14(timp018processing.TIMP018ProcessingFBE_NODE_14);
		this.TIMP018ProcessingFBE_NODE_15 = new CTIMP018ProcessingFBE_NODE_15(timp018processing.TIMP018ProcessingFBE_NODE_15);
		this.TIMP018ProcessingFBE_NODE_16 = new CTIMP018ProcessingFBE_NODE_16(timp018processing.TIMP018ProcessingFBE_NODE_16);
		// The last copy. The order matches the field declarations, but no step reads a value
		// written by an earlier one.
		this.TIMP018ProcessingFBE = new CTIMP018ProcessingFBE(timp018processing.TIMP018ProcessingFBE);
	}

	/// <summary>
	/// Checks if the values of the object is the same as another object
	/// </summary>
	public override bool Equals(object other)
	{
		// Any object that is not a CTIMP018Processing, including null, gives false. The is test
		// accepts derived types, so a subclass instance is compared only on the fields checked
		// here.
		if (!(other is CTIMP018Processing))
			return false;

		// Compares the values 

		if (this._TIMP018Processing.ID != ((CTIMP018Processing)other)._TIMP018Processing.ID) return false;
		// String != is an ordinal content comparison, so labels that differ only in letter case
		// are unequal.
		if (this._TIMP018Processing.RmrLabel != ((CTIMP018Processing)other)._TIMP018Processing.RmrLabel) return false;
		if (this._TIMP018Processing.RmrType != ((CTIMP018Processing)other)._TIMP018Processing.RmrType) return false;
		// Sub-blocks are compared through their own Equals, in declaration order, and the method
		// returns at the first difference.
		if (this._TIMP018ProcessingLEVEL.Equals(((CTIMP018Processing)other)._TIMP018ProcessingLEVEL) == false) return false;
		if (this._TIMP018ProcessingDELAY.Equals(((CTIMP018Processing)other)._TIMP018ProcessingDELAY) == false) return false;
		if (this._TIMP018ProcessingCOMPRESSOR.Equals(((CTIMP018Processing)other)._TIMP018ProcessingCOMPRESSOR) == false) return false;
		if (this._TIMP018ProcessingFILTER_1.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_1) == false) return false;
		if (this._TIMP018ProcessingFILTER_2.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_2) == false) return false;
		if (this._TIMP018ProcessingFILTER_3.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_3) == false) return false;
		if (this._TIMP018ProcessingFILTER_4.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_4) == false) return false;
		if (this._TIMP018ProcessingFILTER_5.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_5) == false) return false;
		if (this._TIMP018ProcessingFILTER_6.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_6) == false) return false;
		if (this._TIMP018ProcessingFILTER_7.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_7) == false) return false;
		if (this._TIMP018ProcessingFILTER_8.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_8) == false) return false;
		if (this._TIMP018ProcessingFILTER_9.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_9) == false) return false;
		if (this._TIMP018ProcessingFILTER_10.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_10) == false) return false;
		if (this._TIMP018ProcessingFILTER_11.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_11) == false) return false;
		if (this._TIMP018ProcessingFILTER_12.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_12) == false) return false;
		if (this._TIMP018ProcessingFILTER_13.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_13) == false) return false;
		if (this._TIMP018ProcessingFILTER_14.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_14) == false) return false;
		if (this._TIMP018ProcessingFILTER_15.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFILTER_15) == false) return false;
		// The FBE init block, the 16 nodes and the FBE block are checked last, after all 15
		// filters.
		if (this._TIMP018ProcessingFBE_INIT.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_INIT) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_1.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_1) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_2.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_2) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_3.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_3) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_4.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_4) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_5.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_5) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_6.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_6) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_7.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_7) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_8.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_8) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_9.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_9) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_10.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_10) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_11.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_11) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_12.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_12) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_13.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_13) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_14.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_14) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_15.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_15) == false) return false;
		if (this._TIMP018ProcessingFBE_NODE_16.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE_NODE_16) == false) return false;
		if (this._TIMP018ProcessingFBE.Equals(((CTIMP018Processing)other)._TIMP018ProcessingFBE) == false) return false;

		// Reached only when all three scalars and all 36 sub-blocks match.
		return true;
	}

	/// <summary>
	/// Gets the hash code
	/// </summary>
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}


	/// <summary>
	/// Compares against the min and max values
	/// </summary>
	public virtual bool IsValid()
	{
		if (IsValidID(_TIMP018Processing.ID) == true) return true;
		if (IsValidRmrLabel( _TIMP018Processing.RmrLabel ) == true) return true;
		if (IsValidRmrType( _TIMP018Processing.RmrType ) == true) return true;
		return false;
	}
	
	/// <summary>
	/// Gets the EPA configuration string
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// Format the string for the group
		string configBeginning;
		// The prefix is the group number 9 and this object's ID, ending in a comma; for example,
		// ID 5 gives "9,5,". The same prefix is passed unchanged to every child below.
		configBeginning = string.Format("{0},{1},", (ushort)9, this.ID);

		// Add the string for this class
		GetEPAConfigString( configBeginning, ref configString);
		// The call order here is the order in which the children see and may extend configString:
		// level, delay, compressor, filters 1 to 15, FBE init, nodes 1 to 16, then FBE.
		_TIMP018ProcessingLEVEL.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingDELAY.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_1.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_2.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_3.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_4.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_5.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_6.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_7.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_8.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_9.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_10.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_11.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_12.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_13.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_14.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFILTER_15.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_INIT.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_1.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_2.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_3.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_4.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_5.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_6.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_7.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_8.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_9.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_10.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_11.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_12.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_13.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_14.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_15.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE_NODE_16.GetEPAConfigString(configBeginning, ref configString);
		_TIMP018ProcessingFBE.GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Gets the EPA configuration string
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
	}

	/// <summary>
	/// Gets the group string prefix for the EPA configuration string
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike the config prefix, this has no trailing comma; for example, ID 5 gives "9,5". The
		// previous contents of configString are replaced, not appended to.
		configString = string.Format("{0},{1}", (ushort)9, ID );
	}

	/// <summary>
	/// Gets the EPA macro string
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Cleared first, so a sub-block number with no matching case, such as 0, 19 or 38, returns
		// an empty string.
		macrostring = string.Empty;
		string _prefix;
		// Extends the caller's prefix with the sub-block and parameter numbers. For example,
		// prefix "P", sub-block 4 and parameter 2 give "P,4,2,", which goes to FILTER_1 along with
		// the same two numbers.
		_prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		// Case labels follow the sub-block numbering used in SetDefaultValues. Exactly one child
		// is called per request, and the others are left untouched.
		switch (subBlockNumber)
		{
		// Sub-block 1 goes to the level block with the extended prefix, not the prefix the caller
		// passed.
		case 1:
			_TIMP018ProcessingLEVEL.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 2:
			_TIMP018ProcessingDELAY.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 3:
			_TIMP018ProcessingCOMPRESSOR.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		// Filters start here: case n reaches FILTER_(n - 3).
		case 4:
			_TIMP018ProcessingFILTER_1.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 5:
			_TIMP018ProcessingFILTER_2.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 6:
			_TIMP018ProcessingFILTER_3.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 7:
			_TIMP018ProcessingFILTER_4.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 8:
			_TIMP018ProcessingFILTER_5.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 9:
			_TIMP018ProcessingFILTER_6.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 10:
			_TIMP018ProcessingFILTER_7.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 11:
			_TIMP018ProcessingFILTER_8.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 12:
			_TIMP018ProcessingFILTER_9.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 13:
			_TIMP018ProcessingFILTER_10.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 14:
			_TIMP018ProcessingFILTER_11.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 15:
			_TIMP018ProcessingFILTER_12.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 16:
			_TIMP018ProcessingFILTER_13.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 17:
			_TIMP018ProcessingFILTER_14.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 18:
			_TIMP018ProcessingFILTER_15.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		// No case precedes this one for 19, so 20 is the first number after the filters that
		// reaches a child.
		case 20:
			_TIMP018ProcessingFBE_INIT.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		// FBE nodes: case n reaches FBE_NODE_(n - 20), up to 36.
		case 21:
			_TIMP018ProcessingFBE_NODE_1.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 22:
			_TIMP018ProcessingFBE_NODE_2.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 23:
			_TIMP018ProcessingFBE_NODE_3.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 24:
			_TIMP018ProcessingFBE_NODE_4.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 25:
			_TIMP018ProcessingFBE_NODE_5.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 26:
			_TIMP018ProcessingFBE_NODE_6.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 27:
			_TIMP018ProcessingFBE_NODE_7.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 28:
			_TIMP018ProcessingFBE_NODE_8.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 29:
			_TIMP018ProcessingFBE_NODE_9.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 30:
			_TIMP018ProcessingFBE_NODE_10.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 31:
			_TIMP018ProcessingFBE_NODE_11.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 32:
			_TIMP018ProcessingFBE_NODE_12.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 33:
			_TIMP018ProcessingFBE_NODE_13.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 34:
			_TIMP018ProcessingFBE_NODE_14.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 35:
			_TIMP018ProcessingFBE_NODE_15.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		case 36:
			_TIMP018ProcessingFBE_NODE_16.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		// 37, the FBE block, is the last routed number; anything higher falls through with the
		// empty string set above.
		case 37:
			_TIMP018ProcessingFBE.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
			break;
		}
	}

	/// <summary>
	/// Gets the string showing the payload length of the sub block
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// ID_MaxParameterSize is 0, so the reported payload length is "0"; no other parameter or
		// sub-block is counted.
		uint length = ID_MaxParameterSize;

		payloadLength =	string.Format("{0}", length );
	}

	/// <summary>
	/// Gets the EPA command payload string
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{

	}

	/// <summary>
	/// Sets the EPA command payload string
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{

	}

	/// <summary>
	/// Set or clear the flag that indicates wether to send Property changed notification when setting values
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		// Set on this object first, then on each of the 36 children, so one call switches
		// notification for the whole tree. A child replaced later through a setter or SetValues
		// does not receive this setting from here.
		_SendNotification = send;
		_TIMP018ProcessingLEVEL.SetSendNotification(send);
		_TIMP018ProcessingDELAY.SetSendNotification(send);
		_TIMP018ProcessingCOMPRESSOR.SetSendNotification(send);
		_TIMP018ProcessingFILTER_1.SetSendNotification(send);
		_TIMP018ProcessingFILTER_2.SetSendNotification(send);
		_TIMP018ProcessingFILTER_3.SetSendNotification(send);
		_TIMP018ProcessingFILTER_4.SetSendNotification(send);
		_TIMP018ProcessingFILTER_5.SetSendNotification(send);
		_TIMP018ProcessingFILTER_6.SetSendNotification(send);
		_TIMP018ProcessingFILTER_7.SetSendNotification(send);
		_TIMP018ProcessingFILTER_8.SetSendNotification(send);
		_TIMP018ProcessingFILTER_9.SetSendNotification(send);
		_TIMP018ProcessingFILTER_10.SetSendNotification(send);
		_TIMP018ProcessingFILTER_11.SetSendNotification(send);
		_TIMP018ProcessingFILTER_12.SetSendNotification(send);
		_TIMP018ProcessingFILTER_13.SetSendNotification(send);
		_TIMP018ProcessingFILTER_14.SetSendNotification(send);
		_TIMP018ProcessingFILTER_15.SetSendNotification(send);
		_TIMP018ProcessingFBE_INIT.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_1.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_2.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_3.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_4.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_5.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_6.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_7.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_8.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_9.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_10.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_11.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_12.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_13.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_14.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_15.SetSendNotification(send);
		_TIMP018ProcessingFBE_NODE_16.SetSendNotification(send);
		_TIMP018ProcessingFBE.SetSendNotification(send);
	}

	// Check if the value of ID is valid
	protected bool IsValidID(uint id)
	{
		// Starts true and turns false only when a check rejects. A value above 4294967040 is
		// rejected; for example, 4294967041 fails, while 4294967040 itself passes.
		bool result = true;
		if (id < 0)
			result = false;
        else if (id > 4294967040U)
			result = false;
		else if ((id % 1) != 0 )
            if (id != 4294967040U)
			result = false;

		return result;
	}

			// Check if the value of RmrLabel is valid
	protected bool IsValidRmrLabel( string rmrlabel )
	{
		// Null is rejected before Length is read, so a null label never throws here. Any length
		// from 0 to 255 passes; for example, "" passes and a 256-character string fails.
		bool result = true;
		if (rmrlabel == null)
			result = false;
		else if (rmrlabel.Length < 0)
			result = false;
		else if (rmrlabel.Length > 255)
			result = false;

		return result;
	}
			// Check if the value of RmrType is valid
	protected bool IsValidRmrType( string rmrtype )
	{
		// The same rule applies to RmrType: null, or more than 255 characters, fails, and
		// everything else passes.
		bool result = true;
		if (rmrtype == null)
			result = false;
		else if (rmrtype.Length < 0)
			result = false;
		else if (rmrtype.Length > 255)
			result = false;

		return result;
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingLEVELEquals(CTIMP018ProcessingLEVEL other)
	{
		// Compares this object's level block with a caller-supplied instance through the
		// sub-block's own Equals, without looking at the scalars or the other children.
		return _TIMP018ProcessingLEVEL.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingDELAYEquals(CTIMP018ProcessingDELAY other)
	{
		// Checks only the delay block; the outer Equals runs the same comparison as one of its 36
		// sub-block steps.
		return _TIMP018ProcessingDELAY.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingCOMPRESSOREquals(CTIMP018ProcessingCOMPRESSOR other)
	{
		return _TIMP018ProcessingCOMPRESSOR.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_1Equals(CTIMP018ProcessingFILTER_1 other)
	{
		// There is one helper per filter type, so a single filter can be compared with full
		// typing, without building a whole CTIMP018Processing for Equals.
		return _TIMP018ProcessingFILTER_1.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_2Equals(CTIMP018ProcessingFILTER_2 other)
	{
		return _TIMP018ProcessingFILTER_2.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_3Equals(CTIMP018ProcessingFILTER_3 other)
	{
		return _TIMP018ProcessingFILTER_3.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_4Equals(CTIMP018ProcessingFILTER_4 other)
	{
		return _TIMP018ProcessingFILTER_4.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_5Equals(CTIMP018ProcessingFILTER_5 other)
	{
		return _TIMP018ProcessingFILTER_5.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_6Equals(CTIMP018ProcessingFILTER_6 other)
	{
		return _TIMP018ProcessingFILTER_6.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_7Equals(CTIMP018ProcessingFILTER_7 other)
	{
		return _TIMP018ProcessingFILTER_7.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_8Equals(CTIMP018ProcessingFILTER_8 other)
	{
		return _TIMP018ProcessingFILTER_8.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_9Equals(CTIMP018ProcessingFILTER_9 other)
	{
		return _TIMP018ProcessingFILTER_9.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_10Equals(CTIMP018ProcessingFILTER_10 other)
	{
		return _TIMP018ProcessingFILTER_10.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_11Equals(CTIMP018ProcessingFILTER_11 other)
	{
		return _TIMP018ProcessingFILTER_11.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_12Equals(CTIMP018ProcessingFILTER_12 other)
	{
		return _TIMP018ProcessingFILTER_12.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_13Equals(CTIMP018ProcessingFILTER_13 other)
	{
		return _TIMP018ProcessingFILTER_13.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_14Equals(CTIMP018ProcessingFILTER_14 other)
	{
		return _TIMP018ProcessingFILTER_14.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFILTER_15Equals(CTIMP018ProcessingFILTER_15 other)
	{
		return _TIMP018ProcessingFILTER_15.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_INITEquals(CTIMP018ProcessingFBE_INIT other)
	{
		// Checks only the FBE init block, sub-block 20.
		return _TIMP018ProcessingFBE_INIT.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_1Equals(CTIMP018ProcessingFBE_NODE_1 other)
	{
		// There is one helper per FBE node, and each one checks only its own node.
		return _TIMP018ProcessingFBE_NODE_1.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_2Equals(CTIMP018ProcessingFBE_NODE_2 other)
	{
		return _TIMP018ProcessingFBE_NODE_2.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_3Equals(CTIMP018ProcessingFBE_NODE_3 other)
	{
		return _TIMP018ProcessingFBE_NODE_3.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_4Equals(CTIMP018ProcessingFBE_NODE_4 other)
	{
		return _TIMP018ProcessingFBE_NODE_4.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_5Equals(CTIMP018ProcessingFBE_NODE_5 other)
	{
		return _TIMP018ProcessingFBE_NODE_5.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_6Equals(CTIMP018ProcessingFBE_NODE_6 other)
	{
		return _TIMP018ProcessingFBE_NODE_6.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_7Equals(CTIMP018ProcessingFBE_NODE_7 other)
	{
		return _TIMP018ProcessingFBE_NODE_7.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_8Equals(CTIMP018ProcessingFBE_NODE_8 other)
	{
		return _TIMP018ProcessingFBE_NODE_8.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_9Equals(CTIMP018ProcessingFBE_NODE_9 other)
	{
		return _TIMP018ProcessingFBE_NODE_9.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_10Equals(CTIMP018ProcessingFBE_NODE_10 other)
	{
		return _TIMP018ProcessingFBE_NODE_10.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_11Equals(CTIMP018ProcessingFBE_NODE_11 other)
	{
		return _TIMP018ProcessingFBE_NODE_11.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_12Equals(CTIMP018ProcessingFBE_NODE_12 other)
	{
		return _TIMP018ProcessingFBE_NODE_12.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_13Equals(CTIMP018ProcessingFBE_NODE_13 other)
	{
		return _TIMP018ProcessingFBE_NODE_13.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_14Equals(CTIMP018ProcessingFBE_NODE_14 other)
	{
		return _TIMP018ProcessingFBE_NODE_14.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_15Equals(CTIMP018ProcessingFBE_NODE_15 other)
	{
		return _TIMP018ProcessingFBE_NODE_15.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBE_NODE_16Equals(CTIMP018ProcessingFBE_NODE_16 other)
	{
		return _TIMP018ProcessingFBE_NODE_16.Equals(other);
	}

	/// <summary>
	/// Compares subblock values 
	/// </summary>
	public bool TIMP018ProcessingFBEEquals(CTIMP018ProcessingFBE other)
	{
		// Checks only the FBE block, sub-block 37.
		return _TIMP018ProcessingFBE.Equals(other);
	}

	// Create the OnPropertyChanged method to raise the event
	protected virtual void OnPropertyChanged(string name)
	{
		// Both conditions guard the call. With no subscribers there is no event, and a false flag
		// blocks the event even if a setter calls this method directly.
		if (PropertyChanged != null && _SendNotification == true)
		{
			// The sender is this object, and the name is the string passed by the setter, for
			// example "RmrLabel", so a listener can filter by property name.
			PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
		}
	}
}
}
