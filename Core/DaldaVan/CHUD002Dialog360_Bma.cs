/*
 * Holds one configuration block made of a numeric ID, two text fields and fifteen child sub-block
 * objects, and turns it into comma-separated config, group and macro strings. The three scalar
 * values live in a private struct and are reached only through property setters that check or
 * clamp the new value, store it, and then raise PropertyChanged while the _SendNotification flag
 * is set. Construction sets the strings to empty, then SetDefaultValues resets the scalars and
 * every child, giving each child an ID of 1. The copy constructor applies those defaults first and
 * then SetValues, which copies the scalars and rebuilds each child from the source's child.
 * GetEPAConfigString builds a "48,<ID>," prefix and passes it to each child in a fixed order,
 * GetEPAMacroString sends a request to one child chosen by sub-block number 1 to 15, and
 * SetSendNotification pushes one flag down to every current child.
 */
using EPATimpProtocol_V8;
namespace DaldaVan;

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


public class CHUD002Dialog360_Bma : INotifyPropertyChanged
{
	/// <summary>
	/// Backing storage for the ID and the two text values; sequential layout with 1-byte packing
	/// fixes the field order and removes padding if the struct is ever marshalled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	struct SHUD002Dialog360_Bma
	{
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	}
 
 	/// <summary>
 	/// A value-type field, so the setters change its members in place; copying it into a local
 	/// would give a separate copy whose changes never reach this object.
 	/// </summary>
 	private SHUD002Dialog360_Bma _HUD002Dialog360_Bma;
 	/// <summary>
 	/// Every child is created by a field initialiser, which runs before any constructor body, so
 	/// SetDefaultValues and the other cascading methods can call into all fifteen children straight
 	/// away.
 	/// </summary>
 	private CHUD002Dialog360_BmaLEVEL _HUD002Dialog360_BmaLEVEL = new CHUD002Dialog360_BmaLEVEL();
 	private CHUD002Dialog360_BmaBEAMS _HUD002Dialog360_BmaBEAMS = new CHUD002Dialog360_BmaBEAMS();
 	private CHUD002Dialog360_BmaBF _HUD002Dialog360_BmaBF = new CHUD002Dialog360_BmaBF();
 	private CHUD002Dialog360_BmaLED_CONTROL _HUD002Dialog360_BmaLED_CONTROL = new CHUD002Dialog360_BmaLED_CONTROL();
 	private CHUD002Dialog360_BmaINPUT_CHANNEL _HUD002Dialog360_BmaINPUT_CHANNEL = new CHUD002Dialog360_BmaINPUT_CHANNEL();
 	private CHUD002Dialog360_BmaOUTPUT_CHANNEL _HUD002Dialog360_BmaOUTPUT_CHANNEL = new CHUD002Dialog360_BmaOUTPUT_CHANNEL();
 	private CHUD002Dialog360_BmaFILTER_1 _HUD002Dialog360_BmaFILTER_1 = new CHUD002Dialog360_BmaFILTER_1();
 	private CHUD002Dialog360_BmaFILTER_2 _HUD002Dialog360_BmaFILTER_2 = new CHUD002Dialog360_BmaFILTER_2();
 	private CHUD002Dialog360_BmaFILTER_3 _HUD002Dialog360_BmaFILTER_3 = new CHUD002Dialog360_BmaFILTER_3();
 	private CHUD002Dialog360_BmaFILTER_4 _HUD002Dialog360_BmaFILTER_4 = new CHUD002Dialog360_BmaFILTER_4();
 	private CHUD002Dialog360_BmaEBUSS _HUD002Dialog360_BmaEBUSS = new CHUD002Dialog360_BmaEBUSS();
 	private CHUD002Dialog360_BmaUNIT _HUD002Dialog360_BmaUNIT = new CHUD002Dialog360_BmaUNIT();
 	private CHUD002Dialog360_BmaVERSION _HUD002Dialog360_BmaVERSION = new CHUD002Dialog360_BmaVERSION();
 	private CHUD002Dialog360_BmaLOCATE _HUD002Dialog360_BmaLOCATE = new CHUD002Dialog360_BmaLOCATE();
 	private CHUD002Dialog360_BmaEXP _HUD002Dialog360_BmaEXP = new CHUD002Dialog360_BmaEXP();
  
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Checked both by the scalar setters and by OnPropertyChanged; it starts as true, so events
	/// are raised until SetSendNotification(false) is called.
	/// </summary>
	protected bool _SendNotification = true;
 
	/// <summary>
	/// The struct starts with null strings, so they are set to empty first; if a later setter
	/// rejects its value, the stored string is still empty rather than null. SetDefaultValues is
	/// virtual, so an override in a derived class runs here before that class's own constructor
	/// body.
	/// </summary>
	public CHUD002Dialog360_Bma()
	{
		_HUD002Dialog360_Bma.RmrLabel = String.Empty;
		_HUD002Dialog360_Bma.RmrType = String.Empty;
		SetDefaultValues();
	}
 
	/// <summary>
	/// this() runs first, so all defaults, including child IDs of 1, are applied before SetValues
	/// overwrites them; a null argument fails inside SetValues when its ID is read.
	/// </summary>
	public CHUD002Dialog360_Bma( CHUD002Dialog360_Bma hud002dialog360_bma)
	: this()
	{
		SetValues(hud002dialog360_bma);
	}
 
	~CHUD002Dialog360_Bma()
	{
	}
 
	/// <summary>
	/// The setter only stores a value that differs from the current one and passes IsValidID, yet
	/// it raises the notification whenever _SendNotification is true, even when nothing was stored.
	/// </summary>
	public uint ID
	{
		get { return _HUD002Dialog360_Bma.ID; }
		set { if ( value != _HUD002Dialog360_Bma.ID )
		 {
			var tmpvalue = value;
			// Clamps to the upper limit before validation. For example, 0xFFFFFFFF (4294967295)
			// becomes 0xFFFFFF00 (4294967040), which IsValidID accepts, so an oversized value is
			// stored as the maximum instead of being dropped.
			if (tmpvalue > 0xFFFFff00)
				{
				tmpvalue = 0xFFFFff00;
				}
			if (tmpvalue < 0)
				{
				tmpvalue = 0;
				}
			if (IsValidID(tmpvalue)) _HUD002Dialog360_Bma.ID = tmpvalue;
		 } 
		 if ( _SendNotification ) OnPropertyChanged(nameof(ID)); }
	}
 
	/// <summary>
	/// A null string or one longer than 255 characters fails IsValidRmrLabel and leaves the old
	/// label in place, for example a 300-character label is ignored, but PropertyChanged is still
	/// raised.
	/// </summary>
	public String RmrLabel
	{
		get { return _HUD002Dialog360_Bma.RmrLabel; }
		set { if ( value != _HUD002Dialog360_Bma.RmrLabel )
		 {
			var tmpvalue = value;
			if (IsValidRmrLabel(tmpvalue)) _HUD002Dialog360_Bma.RmrLabel = tmpvalue;
		 } 
		 if ( _SendNotification ) OnPropertyChanged(nameof(RmrLabel)); }
	}
 
	/// <summary>
	/// Follows the same rules as RmrLabel: null or more than 255 characters keeps the previous
	/// value, and the empty string is accepted.
	/// </summary>
	public String RmrType
	{
		get { return _HUD002Dialog360_Bma.RmrType; }
		set { if ( value != _HUD002Dialog360_Bma.RmrType )
		 {
			var tmpvalue = value;
			if (IsValidRmrType(tmpvalue)) _HUD002Dialog360_Bma.RmrType = tmpvalue;
		 } 
		 if ( _SendNotification ) OnPropertyChanged(nameof(RmrType)); }
	}
 
 	/// <summary>
 	/// The child setters store the reference as given, with no check, no copy and no
 	/// PropertyChanged event, and the new child keeps its own notification flag instead of taking
 	/// this object's flag.
 	/// </summary>
 	public CHUD002Dialog360_BmaLEVEL HUD002Dialog360_BmaLEVEL
 	{
 		get { return _HUD002Dialog360_BmaLEVEL; }
		set { _HUD002Dialog360_BmaLEVEL = value; }
 	}
 	public CHUD002Dialog360_BmaBEAMS HUD002Dialog360_BmaBEAMS
 	{
 		get { return _HUD002Dialog360_BmaBEAMS; }
		set { _HUD002Dialog360_BmaBEAMS = value; }
 	}
 	public CHUD002Dialog360_BmaBF HUD002Dialog360_BmaBF
 	{
 		get { return _HUD002Dialog360_BmaBF; }
		set { _HUD002Dialog360_BmaBF = value; }
 	}
 	public CHUD002Dialog360_BmaLED_CONTROL HUD002Dialog360_BmaLED_CONTROL
 	{
 		get { return _HUD002Dialog360_BmaLED_CONTROL; }
		set { _HUD002Dialog360_BmaLED_CONTROL = value; }
 	}
 	public CHUD002Dialog360_BmaINPUT_CHANNEL HUD002Dialog360_BmaINPUT_CHANNEL
 	{
 		get { return _HUD002Dialog360_BmaINPUT_CHANNEL; }
		set { _HUD002Dialog360_BmaINPUT_CHANNEL = value; }
 	}
 	public CHUD002Dialog360_BmaOUTPUT_CHANNEL HUD002Dialog360_BmaOUTPUT_CHANNEL
 	{
 		get { return _HUD002Dialog360_BmaOUTPUT_CHANNEL; }
		set { _HUD002Dialog360_BmaOUTPUT_CHANNEL = value; }
 	}
 	public CHUD002Dialog360_BmaFILTER_1 HUD002Dialog360_BmaFILTER_1
 	{
 		get { return _HUD002Dialog360_BmaFILTER_1; }
		set { _HUD002Dialog360_BmaFILTER_1 = value; }
 	}
 	public CHUD002Dialog360_BmaFILTER_2 HUD002Dialog360_BmaFILTER_2
 	{
 		get { return _HUD002Dialog360_BmaFILTER_2; }
		set { _HUD002Dialog360_BmaFILTER_2 = value; }
 	}
 	public CHUD002Dialog360_BmaFILTER_3 HUD002Dialog360_BmaFILTER_3
 	{
 		get { return _HUD002Dialog360_BmaFILTER_3; }
		set { _HUD002Dialog360_BmaFILTER_3 = value; }
 	}
 	public CHUD002Dialog360_BmaFILTER_4 HUD002Dialog360_BmaFILTER_4
 	{
 		get { return _HUD002Dialog360_BmaFILTER_4; }
		set { _HUD002Dialog360_BmaFILTER_4 = value; }
 	}
 	public CHUD002Dialog360_BmaEBUSS HUD002Dialog360_BmaEBUSS
 	{
 		get { return _HUD002Dialog360_BmaEBUSS; }
		set { _HUD002Dialog360_BmaEBUSS = value; }
 	}
 	public CHUD002Dialog360_BmaUNIT HUD002Dialog360_BmaUNIT
 	{
 		get { return _HUD002Dialog360_BmaUNIT; }
		set { _HUD002Dialog360_BmaUNIT = value; }
 	}
 	public CHUD002Dialog360_BmaVERSION HUD002Dialog360_BmaVERSION
 	{
 		get { return _HUD002Dialog360_BmaVERSION; }
		set { _HUD002Dialog360_BmaVERSION = value; }
 	}
 	public CHUD002Dialog360_BmaLOCATE HUD002Dialog360_BmaLOCATE
 	{
 		get { return _HUD002Dialog360_BmaLOCATE; }
		set { _HUD002Dialog360_BmaLOCATE = value; }
 	}
 	public CHUD002Dialog360_BmaEXP HUD002Dialog360_BmaEXP
 	{
 		get { return _HUD002Dialog360_BmaEXP; }
		set { _HUD002Dialog360_BmaEXP = value; }
 	}
 
 
	/// <summary>
	/// Static per-property metadata for the three scalars: a parameter number, a maximum size and a
	/// property identifier. GetEPAPayloadLength reads ID_MaxParameterSize.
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
	/// The scalars are reset through their setters, so each reset raises PropertyChanged while
	/// notifications are on. Each child's ID is set after its own SetDefaultValues call, so the
	/// value 1 replaces whatever ID the child's defaults left.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		ID = 0;
		RmrLabel = "";
		RmrType = "";
 		HUD002Dialog360_BmaLEVEL.SetDefaultValues();
 		HUD002Dialog360_BmaLEVEL.ID = 1;
 		HUD002Dialog360_BmaBEAMS.SetDefaultValues();
 		HUD002Dialog360_BmaBEAMS.ID = 1;
 		HUD002Dialog360_BmaBF.SetDefaultValues();
 		HUD002Dialog360_BmaBF.ID = 1;
 		HUD002Dialog360_BmaLED_CONTROL.SetDefaultValues();
 		HUD002Dialog360_BmaLED_CONTROL.ID = 1;
 		HUD002Dialog360_BmaINPUT_CHANNEL.SetDefaultValues();
 		HUD002Dialog360_BmaINPUT_CHANNEL.ID = 1;
 		HUD002Dialog360_BmaOUTPUT_CHANNEL.SetDefaultValues();
 		HUD002Dialog360_BmaOUTPUT_CHANNEL.ID = 1;
 		HUD002Dialog360_BmaFILTER_1.SetDefaultValues();
 		HUD002Dialog360_BmaFILTER_1.ID = 1;
 		HUD002Dialog360_BmaFILTER_2.SetDefaultValues();
 		HUD002Dialog360_BmaFILTER_2.ID = 1;
 		HUD002Dialog360_BmaFILTER_3.SetDefaultValues();
 		HUD002Dialog360_BmaFILTER_3.ID = 1;
 		HUD002Dialog360_BmaFILTER_4.SetDefaultValues();
 		HUD002Dialog360_BmaFILTER_4.ID = 1;
 		HUD002Dialog360_BmaEBUSS.SetDefaultValues();
 		HUD002Dialog360_BmaEBUSS.ID = 1;
 		HUD002Dialog360_BmaUNIT.SetDefaultValues();
 		HUD002Dialog360_BmaUNIT.ID = 1;
 		HUD002Dialog360_BmaVERSION.SetDefaultValues();
 		HUD002Dialog360_BmaVERSION.ID = 1;
 		HUD002Dialog360_BmaLOCATE.SetDefaultValues();
 		HUD002Dialog360_BmaLOCATE.ID = 1;
 		HUD002Dialog360_BmaEXP.SetDefaultValues();
 		HUD002Dialog360_BmaEXP.ID = 1;
	}
 
	/// <summary>
	/// The scalars go through the setters, so the same clamping, validation and notification rules
	/// apply as for any other caller. Each child is replaced by a new instance built from the
	/// source's child with its copy constructor, so the two objects do not share child instances
	/// afterwards.
	/// </summary>
	public void SetValues(CHUD002Dialog360_Bma hud002dialog360_bma)
	{
		ID = hud002dialog360_bma.ID; // struct
		RmrLabel = hud002dialog360_bma.RmrLabel; // struct
		RmrType = hud002dialog360_bma.RmrType; // struct
 		HUD002Dialog360_BmaLEVEL = new CHUD002Dialog360_BmaLEVEL(hud002dialog360_bma.HUD002Dialog360_BmaLEVEL);
 		HUD002Dialog360_BmaBEAMS = new CHUD002Dialog360_BmaBEAMS(hud002dialog360_bma.HUD002Dialog360_BmaBEAMS);
 		HUD002Dialog360_BmaBF = new CHUD002Dialog360_BmaBF(hud002dialog360_bma.HUD002Dialog360_BmaBF);
 		HUD002Dialog360_BmaLED_CONTROL = new CHUD002Dialog360_BmaLED_CONTROL(hud002dialog360_bma.HUD002Dialog360_BmaLED_CONTROL);
 		HUD002Dialog360_BmaINPUT_CHANNEL = new CHUD002Dialog360_BmaINPUT_CHANNEL(hud002dialog360_bma.HUD002Dialog360_BmaINPUT_CHANNEL);
 		HUD002Dialog360_BmaOUTPUT_CHANNEL = new CHUD002Dialog360_BmaOUTPUT_CHANNEL(hud002dialog360_bma.HUD002Dialog360_BmaOUTPUT_CHANNEL);
 		HUD002Dialog360_BmaFILTER_1 = new CHUD002Dialog360_BmaFILTER_1(hud002dialog360_bma.HUD002Dialog360_BmaFILTER_1);
 		HUD002Dialog360_BmaFILTER_2 = new CHUD002Dialog360_BmaFILTER_2(hud002dialog360_bma.HUD002Dialog360_BmaFILTER_2);
 		HUD002Dialog360_BmaFILTER_3 = new CHUD002Dialog360_BmaFILTER_3(hud002dialog360_bma.HUD002Dialog360_BmaFILTER_3);
 		HUD002Dialog360_BmaFILTER_4 = new CHUD002Dialog360_BmaFILTER_4(hud002dialog360_bma.HUD002Dialog360_BmaFILTER_4);
 		HUD002Dialog360_BmaEBUSS = new CHUD002Dialog360_BmaEBUSS(hud002dialog360_bma.HUD002Dialog360_BmaEBUSS);
 		HUD002Dialog360_BmaUNIT = new CHUD002Dialog360_BmaUNIT(hud002dialog360_bma.HUD002Dialog360_BmaUNIT);
 		HUD002Dialog360_BmaVERSION = new CHUD002Dialog360_BmaVERSION(hud002dialog360_bma.HUD002Dialog360_BmaVERSION);
 		HUD002Dialog360_BmaLOCATE = new CHUD002Dialog360_BmaLOCATE(hud002dialog360_bma.HUD002Dialog360_BmaLOCATE);
 		HUD002Dialog360_BmaEXP = new CHUD002Dialog360_BmaEXP(hud002dialog360_bma.HUD002Dialog360_BmaEXP);
	}
	
	/// <summary>
	/// The `is` test makes null or any other type return false before a cast is tried. The scalars
	/// are read straight from the backing struct, and the strings are compared by value with ==.
	/// Each child is compared through its own Equals. The notification flag and the unknown-node
	/// lists play no part in the result.
	/// </summary>
	public override bool Equals(Object other) 
	{
		return (other is CHUD002Dialog360_Bma &&
 			_HUD002Dialog360_Bma.ID == ((CHUD002Dialog360_Bma) other)._HUD002Dialog360_Bma.ID &&
				_HUD002Dialog360_Bma.RmrLabel == ((CHUD002Dialog360_Bma) other)._HUD002Dialog360_Bma.RmrLabel &&
				_HUD002Dialog360_Bma.RmrType == ((CHUD002Dialog360_Bma) other)._HUD002Dialog360_Bma.RmrType &&
 			_HUD002Dialog360_BmaLEVEL.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaLEVEL) &&
 			_HUD002Dialog360_BmaBEAMS.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaBEAMS) &&
 			_HUD002Dialog360_BmaBF.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaBF) &&
 			_HUD002Dialog360_BmaLED_CONTROL.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaLED_CONTROL) &&
 			_HUD002Dialog360_BmaINPUT_CHANNEL.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaINPUT_CHANNEL) &&
 			_HUD002Dialog360_BmaOUTPUT_CHANNEL.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaOUTPUT_CHANNEL) &&
 			_HUD002Dialog360_BmaFILTER_1.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaFILTER_1) &&
 			_HUD002Dialog360_BmaFILTER_2.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaFILTER_2) &&
 			_HUD002Dialog360_BmaFILTER_3.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaFILTER_3) &&
 			_HUD002Dialog360_BmaFILTER_4.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaFILTER_4) &&
 			_HUD002Dialog360_BmaEBUSS.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaEBUSS) &&
 			_HUD002Dialog360_BmaUNIT.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaUNIT) &&
 			_HUD002Dialog360_BmaVERSION.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaVERSION) &&
 			_HUD002Dialog360_BmaLOCATE.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaLOCATE) &&
 			_HUD002Dialog360_BmaEXP.Equals(((CHUD002Dialog360_Bma) other)._HUD002Dialog360_BmaEXP) );
	}
 
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
 
	/// <summary>
	/// The three checks are joined with OR, so the result is true when at least one stored value
	/// passes its own check.
	/// </summary>
	public virtual bool IsValid()
	{
		return 
			IsValidID(_HUD002Dialog360_Bma.ID) ||
			IsValidRmrLabel(_HUD002Dialog360_Bma.RmrLabel) ||
			IsValidRmrType(_HUD002Dialog360_Bma.RmrType);
	}
 
 	/// <summary>
 	/// The prefix is the block number 48 followed by the current ID, for example ID 7 gives
 	/// "48,7,". The prefix goes first to this class's own overload and then to each child in the
 	/// same order as the sub-block numbers used by GetEPAMacroString. configString is passed by
 	/// reference, so each call can add to it or replace it.
 	/// </summary>
 	public virtual void GetEPAConfigString( ref string configString )
	{
		string configBeginning = String.Format("{0},{1},", (ushort)48, ID);
 		GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaLEVEL.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaBEAMS.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaBF.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaLED_CONTROL.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaFILTER_1.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaFILTER_2.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaFILTER_3.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaFILTER_4.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaEBUSS.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaUNIT.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaVERSION.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaLOCATE.GetEPAConfigString(configBeginning, ref configString );
 		_HUD002Dialog360_BmaEXP.GetEPAConfigString(configBeginning, ref configString );
	}
 
	/// <summary>
	/// The base version does nothing, so this class adds no text of its own; a derived class can
	/// override it to add its entry before the children add theirs.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString )
	{
	}
 
	/// <summary>
	/// Overwrites configString with the block number and ID and no trailing comma, for example
	/// "48,7" when ID is 7; the children are not consulted.
	/// </summary>
	public virtual void GetEPAGroupConfigString( ref string configString )
	{
		configString = String.Format("{0},{1}", (ushort)48, ID);
	}
 
	/// <summary>
	/// macrostring is cleared first, so a sub-block number with no matching case returns an empty
	/// string. The child gets a prefix built from the arguments; for example, prefix "M", sub-block
	/// 3 and parameter 2 give "M,3,2," and go to the BF child.
	/// </summary>
	public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
	{
		macrostring = string.Empty;
		string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		// Sub-block numbers 1 to 15 follow the order in which the children are declared; 0 and
		// values above 15 reach the default branch and leave the string empty.
		switch (subBlockNumber)
		{
 			case 1:
 				_HUD002Dialog360_BmaLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 2:
 				_HUD002Dialog360_BmaBEAMS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 3:
 				_HUD002Dialog360_BmaBF.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 4:
 				_HUD002Dialog360_BmaLED_CONTROL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 5:
 				_HUD002Dialog360_BmaINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 6:
 				_HUD002Dialog360_BmaOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 7:
 				_HUD002Dialog360_BmaFILTER_1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 8:
 				_HUD002Dialog360_BmaFILTER_2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 9:
 				_HUD002Dialog360_BmaFILTER_3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 10:
 				_HUD002Dialog360_BmaFILTER_4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 11:
 				_HUD002Dialog360_BmaEBUSS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 12:
 				_HUD002Dialog360_BmaUNIT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 13:
 				_HUD002Dialog360_BmaVERSION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 14:
 				_HUD002Dialog360_BmaLOCATE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			case 15:
 				_HUD002Dialog360_BmaEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
 				break;
 			default:
 				break;
		}
	}
 
	/// <summary>
	/// Reports ID_MaxParameterSize, which is the constant 0, so the result is always the string
	/// "0".
	/// </summary>
	public virtual void GetEPAPayloadLength( ref string payloadLength )
	{
		var tmpParameterValSelector = ID_MaxParameterSize;
		payloadLength = String.Format("{0}", tmpParameterValSelector);
	}
 
	/// <summary>
	/// Does nothing in this class, so the caller's payload string is left unchanged.
	/// </summary>
	public virtual void GetEPACommandPayload( ref string payload )
	{
	}
 
	public virtual void SetEPACommandPayload( string payload )
	{
	}
 
	/// <summary>
	/// The flag is stored here and then passed to each of the fifteen current children. A child
	/// installed later through a property setter or SetValues does not get this flag and keeps the
	/// one it was created with.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
 		_HUD002Dialog360_BmaLEVEL.SetSendNotification(send);
 		_HUD002Dialog360_BmaBEAMS.SetSendNotification(send);
 		_HUD002Dialog360_BmaBF.SetSendNotification(send);
 		_HUD002Dialog360_BmaLED_CONTROL.SetSendNotification(send);
 		_HUD002Dialog360_BmaINPUT_CHANNEL.SetSendNotification(send);
 		_HUD002Dialog360_BmaOUTPUT_CHANNEL.SetSendNotification(send);
 		_HUD002Dialog360_BmaFILTER_1.SetSendNotification(send);
 		_HUD002Dialog360_BmaFILTER_2.SetSendNotification(send);
 		_HUD002Dialog360_BmaFILTER_3.SetSendNotification(send);
 		_HUD002Dialog360_BmaFILTER_4.SetSendNotification(send);
 		_HUD002Dialog360_BmaEBUSS.SetSendNotification(send);
 		_HUD002Dialog360_BmaUNIT.SetSendNotification(send);
 		_HUD002Dialog360_BmaVERSION.SetSendNotification(send);
 		_HUD002Dialog360_BmaLOCATE.SetSendNotification(send);
 		_HUD002Dialog360_BmaEXP.SetSendNotification(send);
	}
 
	/// <summary>
	/// Accepts any value from 0 up to and including 0xFFFFFF00 (4294967040). The ID setter clamps
	/// its input to this ceiling before it calls the check.
	/// </summary>
	protected bool IsValidID(uint id )
	{
 		bool valid = true;

		if (id < 0 || id > 0xFFFFff00)
 		{
 			valid = false;
		}
		else if ((id%1) != 0 && id != 0xFFFFff00)
		{
			valid = false;
		}

		return valid;
	}
 
	/// <summary>
	/// null and strings longer than 255 characters fail the check; the empty string and anything up
	/// to 255 characters pass.
	/// </summary>
	protected bool IsValidRmrLabel(String rmrlabel )
	{
 		bool valid = true;

		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
 		{
 			valid = false;
		}

		return valid;
	}
 
	/// <summary>
	/// Same length and null rules as IsValidRmrLabel, applied to the type string.
	/// </summary>
	protected bool IsValidRmrType(String rmrtype )
	{
 		bool valid = true;

		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
 		{
 			valid = false;
		}

		return valid;
	}
 
 	/// <summary>
 	/// Each helper compares the given object with the current child of that type using the child's
 	/// own Equals, so the result depends on how that child class defines equality.
 	/// </summary>
 	public bool HUD002Dialog360_BmaLEVELEquals(CHUD002Dialog360_BmaLEVEL other)
 	{
 		return _HUD002Dialog360_BmaLEVEL.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaBEAMSEquals(CHUD002Dialog360_BmaBEAMS other)
 	{
 		return _HUD002Dialog360_BmaBEAMS.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaBFEquals(CHUD002Dialog360_BmaBF other)
 	{
 		return _HUD002Dialog360_BmaBF.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaLED_CONTROLEquals(CHUD002Dialog360_BmaLED_CONTROL other)
 	{
 		return _HUD002Dialog360_BmaLED_CONTROL.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaINPUT_CHANNELEquals(CHUD002Dialog360_BmaINPUT_CHANNEL other)
 	{
 		return _HUD002Dialog360_BmaINPUT_CHANNEL.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaOUTPUT_CHANNELEquals(CHUD002Dialog360_BmaOUTPUT_CHANNEL other)
 	{
 		return _HUD002Dialog360_BmaOUTPUT_CHANNEL.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaFILTER_1Equals(CHUD002Dialog360_BmaFILTER_1 other)
 	{
 		return _HUD002Dialog360_BmaFILTER_1.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaFILTER_2Equals(CHUD002Dialog360_BmaFILTER_2 other)
 	{
 		return _HUD002Dialog360_BmaFILTER_2.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaFILTER_3Equals(CHUD002Dialog360_BmaFILTER_3 other)
 	{
 		return _HUD002Dialog360_BmaFILTER_3.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaFILTER_4Equals(CHUD002Dialog360_BmaFILTER_4 other)
 	{
 		return _HUD002Dialog360_BmaFILTER_4.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaEBUSSEquals(CHUD002Dialog360_BmaEBUSS other)
 	{
 		return _HUD002Dialog360_BmaEBUSS.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaUNITEquals(CHUD002Dialog360_BmaUNIT other)
 	{
 		return _HUD002Dialog360_BmaUNIT.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaVERSIONEquals(CHUD002Dialog360_BmaVERSION other)
 	{
 		return _HUD002Dialog360_BmaVERSION.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaLOCATEEquals(CHUD002Dialog360_BmaLOCATE other)
 	{
 		return _HUD002Dialog360_BmaLOCATE.Equals(other);
 	}
 	public bool HUD002Dialog360_BmaEXPEquals(CHUD002Dialog360_BmaEXP other)
 	{
 		return _HUD002Dialog360_BmaEXP.Equals(other);
 	}
 
	public virtual event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Checks the notification flag a second time and skips the call when no handler is attached.
	/// Handlers run on the caller's thread, before the setter that raised the event returns.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
 
}
