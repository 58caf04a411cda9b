/*
 * Holds three byte settings (a mode, a timeout and an enable flag), plus an ID, a label and a
 * type, in a private packed struct behind change-notifying properties. Every write, including
 * those from the constructors, SetDefaultValues, SetValues and SetEPACommandPayload, goes through
 * a property setter. The setter clamps a number into range, checks it with the matching IsValid
 * helper and only then stores it. The three byte settings can be written out as config lines under
 * subblock 20, as a macro string or as a fixed-width command payload, and SetEPACommandPayload
 * reads them back in the same order. The _SendNotification flag, set through SetSendNotification,
 * decides whether setters raise PropertyChanged.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace DaldaVan
{

public class CTIMP017Bma360_MicLOCATE : INotifyPropertyChanged
{
		
	/// <summary>
	/// All property values live in this struct; the attribute keeps the fields in declared order
	/// with no padding when the struct is marshaled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
	private struct STIMP017Bma360_MicLOCATE
	{
		public byte TIMP017Bma360_MicLOCATE_LOCATE_MODE;
		public byte TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT;
		public byte TIMP017Bma360_MicLOCATE_LOCATE_ENABLE;
		public UInt32 ID;
		public string RmrLabel;
		public string RmrType;
	}

	private STIMP017Bma360_MicLOCATE _TIMP017Bma360_MicLOCATE = new STIMP017Bma360_MicLOCATE();
	/// <summary>
	/// Only 0 or 1 is kept: larger values are clamped to 1, so writing 5 stores 1.
	/// </summary>
	public byte TIMP017Bma360_MicLOCATE_LOCATE_MODE
	{
        get { return _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_MODE;}
        set { if (value != _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_MODE)
                {
                    byte potentialValue = value;
                    if (potentialValue > 1) {potentialValue = 1;}
                    if (potentialValue < 0) {potentialValue = 0;}
			        if (IsValidTIMP017Bma360_MicLOCATE_LOCATE_MODE(potentialValue)) 
			        {
			            _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_MODE = potentialValue;
			       	}
			    }
			   
				// This sits outside the comparison, so assigning the value already held skips the
				// store but still raises PropertyChanged.
				if (_SendNotification) {OnPropertyChanged("TIMP017Bma360_MicLOCATE_LOCATE_MODE");}
			}
    }

	/// <summary>
	/// Kept within 1 to 60: writing 90 stores 60 and writing 0 stores 1, while SetDefaultValues
	/// picks 30.
	/// </summary>
	public byte TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT
	{
        get { return _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT;}
        set { if (value != _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT)
                {
                    byte potentialValue = value;
                    if (potentialValue > 60) {potentialValue = 60;}
                    if (potentialValue < 1) {potentialValue = 1;}
			        if (IsValidTIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT(potentialValue)) 
			        {
			            _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT");}
			}
    }

	/// <summary>
	/// Same 0 to 1 clamp as the mode, so writing 3 stores 1.
	/// </summary>
	public byte TIMP017Bma360_MicLOCATE_LOCATE_ENABLE
	{
        get { return _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE;}
        set { if (value != _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE)
                {
                    byte potentialValue = value;
                    if (potentialValue > 1) {potentialValue = 1;}
                    if (potentialValue < 0) {potentialValue = 0;}
			        if (IsValidTIMP017Bma360_MicLOCATE_LOCATE_ENABLE(potentialValue)) 
			        {
			            _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("TIMP017Bma360_MicLOCATE_LOCATE_ENABLE");}
			}
    }

	/// <summary>
	/// Values above 4294967040 are clamped to it, so writing uint.MaxValue stores 4294967040; the
	/// ID goes into config strings but not into the command payload.
	/// </summary>
	public UInt32 ID
	{
        get { return _TIMP017Bma360_MicLOCATE.ID;}
        set { if (value != _TIMP017Bma360_MicLOCATE.ID)
                {
                    UInt32 potentialValue = value;
                    if (potentialValue > 4294967040u) {potentialValue = 4294967040u;}
                    if (potentialValue < 0u) {potentialValue = 0u;}
			        if (IsValidID(potentialValue)) 
			        {
			            _TIMP017Bma360_MicLOCATE.ID = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("ID");}
			}
    }

	/// <summary>
	/// Strings are not clamped: null or text longer than 255 characters fails IsValidRmrLabel and
	/// the old value stays, though PropertyChanged still fires.
	/// </summary>
	public string RmrLabel
	{
        get { return _TIMP017Bma360_MicLOCATE.RmrLabel;}
        set { if (value != _TIMP017Bma360_MicLOCATE.RmrLabel)
                {
                    string potentialValue = value;
			        if (IsValidRmrLabel(potentialValue)) 
			        {
			            _TIMP017Bma360_MicLOCATE.RmrLabel = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("RmrLabel");}
			}
    }

	public string RmrType
	{
        get { return _TIMP017Bma360_MicLOCATE.RmrType;}
        set { if (value != _TIMP017Bma360_MicLOCATE.RmrType)
                {
                    string potentialValue = value;
			        if (IsValidRmrType(potentialValue)) 
			        {
			            _TIMP017Bma360_MicLOCATE.RmrType = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("RmrType");}
			}
    }


	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Checked in each setter and again in OnPropertyChanged; SetSendNotification(false) clears it
    /// to silence every property event.
    /// </summary>
    protected bool _SendNotification = true;

	/// <summary>
	/// The struct starts with null strings, so setting them to empty first lets the "" assignments
	/// in SetDefaultValues take the no-change path. Of the defaults, only the timeout of 30 differs
	/// from the zeroed struct and is actually stored.
	/// </summary>
	public CTIMP017Bma360_MicLOCATE()
	{
	    _TIMP017Bma360_MicLOCATE.RmrLabel = string.Empty;
	    _TIMP017Bma360_MicLOCATE.RmrType = string.Empty;
		SetDefaultValues();
	}
	
	~CTIMP017Bma360_MicLOCATE()
	{	}
	
	/// <summary>
	/// The default constructor runs first, then every field is copied through the setters, so the
	/// copy is clamped and validated again. A null source throws NullReferenceException inside
	/// SetValues.
	/// </summary>
	public CTIMP017Bma360_MicLOCATE(CTIMP017Bma360_MicLOCATE timp017bma360_miclocate) : this()
	{
		SetValues(timp017bma360_miclocate);
	}
	
	/// <summary>
	/// ParameterNumber matches the literal 1, 2 and 3 used by GetEPAConfigString and
	/// GetEPAMacroString, and MaxParameterSize is the width each field takes in the command
	/// payload. ID, RmrLabel and RmrType have number and size 0, so they add nothing to the payload
	/// length.
	/// </summary>
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_MODE_ParameterNumber {get{ return 1;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize {get{ return 3;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_MODE_PropertyID {get{ return 3937;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber {get{ return 2;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize {get{ return 5;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT_PropertyID {get{ return 3938;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_ENABLE_ParameterNumber {get{ return 3;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize {get{ return 3;}}
	public static uint TIMP017Bma360_MicLOCATE_LOCATE_ENABLE_PropertyID {get{ return 3939;}}
	public static uint ID_ParameterNumber {get{ return 0;}}
	public static uint ID_MaxParameterSize {get{ return 0;}}
	public static uint ID_PropertyID {get{ return 5480;}}
	public static uint RmrLabel_ParameterNumber {get{ return 0;}}
	public static uint RmrLabel_MaxParameterSize {get{ return 0;}}
	public static uint RmrLabel_PropertyID {get{ return 65538;}}
	public static uint RmrType_ParameterNumber {get{ return 0;}}
	public static uint RmrType_MaxParameterSize {get{ return 0;}}
	public static uint RmrType_PropertyID {get{ return 65539;}}

	/// <summary>
	/// Because it is virtual and called from the base constructor, an override runs before the
	/// subclass constructor body has set any of its own fields.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP017Bma360_MicLOCATE_LOCATE_MODE = 0;
		TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT = 30;
		TIMP017Bma360_MicLOCATE_LOCATE_ENABLE = 0;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
		
	}
	
	/// <summary>
	/// Copies one field at a time through the setters, raising one PropertyChanged per field while
	/// notification is on.
	/// </summary>
	public void SetValues(CTIMP017Bma360_MicLOCATE timp017bma360_miclocate)
	{
		TIMP017Bma360_MicLOCATE_LOCATE_MODE = timp017bma360_miclocate.TIMP017Bma360_MicLOCATE_LOCATE_MODE;
		TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT = timp017bma360_miclocate.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT;
		TIMP017Bma360_MicLOCATE_LOCATE_ENABLE = timp017bma360_miclocate.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE;
		ID = timp017bma360_miclocate.ID;
		RmrLabel = timp017bma360_miclocate.RmrLabel;
		RmrType = timp017bma360_miclocate.RmrType;
	}	
	
    /// <summary>
    /// Compares the stored struct fields directly, with strings compared by value. Because of the
    /// is test, a subclass instance with equal fields also compares equal.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CTIMP017Bma360_MicLOCATE
            && _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_MODE == ((CTIMP017Bma360_MicLOCATE)other)._TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_MODE
            && _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP017Bma360_MicLOCATE)other)._TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT
            && _TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE == ((CTIMP017Bma360_MicLOCATE)other)._TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE
            && _TIMP017Bma360_MicLOCATE.ID == ((CTIMP017Bma360_MicLOCATE)other)._TIMP017Bma360_MicLOCATE.ID
            && _TIMP017Bma360_MicLOCATE.RmrLabel == ((CTIMP017Bma360_MicLOCATE)other)._TIMP017Bma360_MicLOCATE.RmrLabel
            && _TIMP017Bma360_MicLOCATE.RmrType == ((CTIMP017Bma360_MicLOCATE)other)._TIMP017Bma360_MicLOCATE.RmrType;


    }
	
	public override int GetHashCode()
    {
        return base.GetHashCode();
    }
	
	public virtual bool IsValid()
	{
		return IsValidTIMP017Bma360_MicLOCATE_LOCATE_MODE(_TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_MODE) 
			|| IsValidTIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT(_TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT) 
			|| IsValidTIMP017Bma360_MicLOCATE_LOCATE_ENABLE(_TIMP017Bma360_MicLOCATE.TIMP017Bma360_MicLOCATE_LOCATE_ENABLE) 
			|| IsValidID(_TIMP017Bma360_MicLOCATE.ID) 
			|| IsValidRmrLabel(_TIMP017Bma360_MicLOCATE.RmrLabel) 
			|| IsValidRmrType(_TIMP017Bma360_MicLOCATE.RmrType);
	}
	
	/// <summary>
	/// Builds the prefix "20,&lt;ID&gt;," and passes it to the overload. With ID 7 and the defaults
	/// it appends 20,7,20,1,0 then 20,7,20,2,30 then 20,7,20,3,0, each ended by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		const UInt16 SUBBLOCK_NUMBER = 20;
		string configBeginning = String.Format("{0},{1},", SUBBLOCK_NUMBER, ID);
		GetEPAConfigString(configBeginning, ref configString);
	}	

	/// <summary>
	/// Appends rather than replaces, so a caller can gather several blocks into one string or
	/// supply its own prefix. ID, label and type are not written as lines.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		const UInt16 SUBBLOCK_NUMBER = 20;
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK_NUMBER, 1, TIMP017Bma360_MicLOCATE_LOCATE_MODE);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK_NUMBER, 2, TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK_NUMBER, 3, TIMP017Bma360_MicLOCATE_LOCATE_ENABLE);
		
	}
	
	/// <summary>
	/// Unlike GetEPAConfigString, this overwrites configString, leaving only "20,&lt;ID&gt;", e.g.
	/// "20,7".
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		const UInt16 SUBBLOCK_NUMBER = 20;
		configString = String.Format("{0},{1}", SUBBLOCK_NUMBER, ID);
	}	

	/// <summary>
	/// Clears macrostring first, so a subblock other than 20 or a parameter outside 1 to 3 leaves
	/// it empty. Prefix "P", subblock 20, parameter 2 and timeout 30 give "P,30".
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber == 20) // LOCATE
		{
			switch (parameterNumber)
			{
				case 1:
					 macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLOCATE_LOCATE_MODE);
					 break;
				case 2:
					 macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT);
					 break;
				case 3:
					 macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLOCATE_LOCATE_ENABLE);
					 break;
				default:
					break;
			}
		}
 	
	}	
	

	/// <summary>
	/// Sums the MaxParameterSize values: 3 + 5 + 3 + 0 = 11, returned as the string "11".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint requiredPayloadSize = 0;
		requiredPayloadSize = requiredPayloadSize + TIMP017Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize;
		requiredPayloadSize = requiredPayloadSize + TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
		requiredPayloadSize = requiredPayloadSize + TIMP017Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize;
		requiredPayloadSize = requiredPayloadSize + ID_MaxParameterSize;
		payloadLength = String.Format("{0}", requiredPayloadSize);		
	}
	
	/// <summary>
	/// Appends mode, timeout and enable in that order. Each is given its MaxParameterSize and the
	/// length of its decimal text, e.g. 1 for 0 and 2 for 30. SetEPACommandPayload depends on this
	/// order.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicLOCATE_LOCATE_MODE, TIMP017Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017Bma360_MicLOCATE_LOCATE_MODE.ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT, TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicLOCATE_LOCATE_ENABLE, TIMP017Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017Bma360_MicLOCATE_LOCATE_ENABLE.ToString().Length);
	}
	
	/// <summary>
	/// Reads the fields in the order GetEPACommandPayload wrote them, passing one index by ref to
	/// each call so every read can continue from the last. Values go through the setters, so a
	/// timeout read as 0 becomes 1. If Convert.ToByte cannot hold a result it throws, and any
	/// fields already assigned keep their new values.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int index = 0;
		TIMP017Bma360_MicLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize));
		TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
		TIMP017Bma360_MicLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
	}

	/// <summary>
	/// Turning this off lets SetValues or SetDefaultValues change many fields without events;
	/// turning it back on raises no catch-up event.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

	/// <summary>
	/// Accepts only 0 and 1, the same range the setter clamps to.
	/// </summary>
	protected bool IsValidTIMP017Bma360_MicLOCATE_LOCATE_MODE(byte timp017bma360_miclocate_locate_mode)
	{
	    bool valid = true;
	    if ((timp017bma360_miclocate_locate_mode < 0)||(timp017bma360_miclocate_locate_mode > 1))
	    {
	        valid = false;
	    }
	    else if (((timp017bma360_miclocate_locate_mode % 1) != 0) && (timp017bma360_miclocate_locate_mode != 1))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	/// <summary>
	/// Accepts 1 through 60, the same range the setter clamps to.
	/// </summary>
	protected bool IsValidTIMP017Bma360_MicLOCATE_LOCATE_TIMEOUT(byte timp017bma360_miclocate_locate_timeout)
	{
	    bool valid = true;
	    if ((timp017bma360_miclocate_locate_timeout < 1)||(timp017bma360_miclocate_locate_timeout > 60))
	    {
	        valid = false;
	    }
	    else if ((((timp017bma360_miclocate_locate_timeout - 1) % 1) != 0) && (timp017bma360_miclocate_locate_timeout != 60))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	protected bool IsValidTIMP017Bma360_MicLOCATE_LOCATE_ENABLE(byte timp017bma360_miclocate_locate_enable)
	{
	    bool valid = true;
	    if ((timp017bma360_miclocate_locate_enable < 0)||(timp017bma360_miclocate_locate_enable > 1))
	    {
	        valid = false;
	    }
	    else if (((timp017bma360_miclocate_locate_enable % 1) != 0) && (timp017bma360_miclocate_locate_enable != 1))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	/// <summary>
	/// Accepts any ID up to 4294967040.
	/// </summary>
	protected bool IsValidID(UInt32 id)
	{
	    bool valid = true;
	    if ((id < 0u)||(id > 4294967040u))
	    {
	        valid = false;
	    }
	    else if (((id % 1u) != 0u) && (id != 4294967040u))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	/// <summary>
	/// Rejects null and text over 255 characters; the empty string passes.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
	    bool valid = true;
	    if ((rmrlabel == null)||
	        (rmrlabel.Length < 0L)||
			(rmrlabel.Length > 255L))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	protected bool IsValidRmrType(string rmrtype)
	{
	    bool valid = true;
	    if ((rmrtype == null)||
	        (rmrtype.Length < 0L)||
			(rmrtype.Length > 255L))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	
	

	#region INotifyPropertyChanged Members
	public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Raises the event only when there are subscribers and notification is on, repeating the
	/// setters' flag check for any other caller.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
	#endregion

}
}
