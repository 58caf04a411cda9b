/*
 * Holds two byte settings, an enable value and a depth, together with an ID, a label and a type,
 * in a private packed struct behind change-notifying properties. Setters clamp each number into
 * range, validate it, store it, and then raise PropertyChanged when _SendNotification is set. The
 * two settings go out as config lines under subblock 3, as a macro string or as a fixed-width
 * command payload, and SetEPACommandPayload reads them back in the same order. Equals and
 * GetHashCode both use all five stored fields.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace DaldaVan
{

public class CTIMP017Bma360_MicNC : INotifyPropertyChanged
{
		
	/// <summary>
	/// All property values live in this struct; the attribute keeps the fields in declared order
	/// with no padding when the struct is marshaled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
	private struct STIMP017Bma360_MicNC
	{
		public byte TIMP017Bma360_MicNC_NC_ENABLE;
		public byte TIMP017Bma360_MicNC_NC_DEPTH;
		public UInt32 ID;
		public string RmrLabel;
		public string RmrType;
	}

	private STIMP017Bma360_MicNC _TIMP017Bma360_MicNC = new STIMP017Bma360_MicNC();
	/// <summary>
	/// Takes three values, 0 to 2: writing 7 stores 2.
	/// </summary>
	public byte TIMP017Bma360_MicNC_NC_ENABLE
	{
        get { return _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE;}
        set { if (value != _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE)
                {
                    byte potentialValue = value;
                    if (potentialValue > 2) {potentialValue = 2;}
                    if (potentialValue < 0) {potentialValue = 0;}
			        if (IsValidTIMP017Bma360_MicNC_NC_ENABLE(potentialValue)) 
			        {
			            _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE = potentialValue;
			       	}
			    }
			   
				// This sits outside the comparison, so assigning the value already held skips the
				// store but still raises PropertyChanged.
				if (_SendNotification) {OnPropertyChanged("TIMP017Bma360_MicNC_NC_ENABLE");}
			}
    }

	/// <summary>
	/// Kept within 6 to 25: writing 3 stores 6 and writing 40 stores 25; SetDefaultValues picks 6,
	/// the lowest value.
	/// </summary>
	public byte TIMP017Bma360_MicNC_NC_DEPTH
	{
        get { return _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH;}
        set { if (value != _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH)
                {
                    byte potentialValue = value;
                    if (potentialValue > 25) {potentialValue = 25;}
                    if (potentialValue < 6) {potentialValue = 6;}
			        if (IsValidTIMP017Bma360_MicNC_NC_DEPTH(potentialValue)) 
			        {
			            _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("TIMP017Bma360_MicNC_NC_DEPTH");}
			}
    }

	/// <summary>
	/// Values above 4294967040 are clamped to it; the ID goes into config strings but not into the
	/// command payload.
	/// </summary>
	public UInt32 ID
	{
        get { return _TIMP017Bma360_MicNC.ID;}
        set { if (value != _TIMP017Bma360_MicNC.ID)
                {
                    UInt32 potentialValue = value;
                    if (potentialValue > 4294967040u) {potentialValue = 4294967040u;}
                    if (potentialValue < 0u) {potentialValue = 0u;}
			        if (IsValidID(potentialValue)) 
			        {
			            _TIMP017Bma360_MicNC.ID = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("ID");}
			}
    }

	/// <summary>
	/// Null or text longer than 255 characters fails validation and the old value stays, though
	/// PropertyChanged still fires.
	/// </summary>
	public string RmrLabel
	{
        get { return _TIMP017Bma360_MicNC.RmrLabel;}
        set { if (value != _TIMP017Bma360_MicNC.RmrLabel)
                {
                    string potentialValue = value;
			        if (IsValidRmrLabel(potentialValue)) 
			        {
			            _TIMP017Bma360_MicNC.RmrLabel = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("RmrLabel");}
			}
    }

	public string RmrType
	{
        get { return _TIMP017Bma360_MicNC.RmrType;}
        set { if (value != _TIMP017Bma360_MicNC.RmrType)
                {
                    string potentialValue = value;
			        if (IsValidRmrType(potentialValue)) 
			        {
			            _TIMP017Bma360_MicNC.RmrType = potentialValue;
			       	}
			    }
			   
				if (_SendNotification) {OnPropertyChanged("RmrType");}
			}
    }


	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Checked in each setter and again in OnPropertyChanged; SetSendNotification(false) clears it.
    /// </summary>
    protected bool _SendNotification = true;

	/// <summary>
	/// Empty strings are set first so the "" defaults match and skip their setters. Of the
	/// defaults, only the depth of 6 differs from the zeroed struct and is actually stored.
	/// </summary>
	public CTIMP017Bma360_MicNC()
	{
	    _TIMP017Bma360_MicNC.RmrLabel = string.Empty;
	    _TIMP017Bma360_MicNC.RmrType = string.Empty;
		SetDefaultValues();
	}
	
	~CTIMP017Bma360_MicNC()
	{	}
	
	/// <summary>
	/// The default constructor runs first, then the source is copied through the setters, so its
	/// values are clamped again. A null source throws NullReferenceException.
	/// </summary>
	public CTIMP017Bma360_MicNC(CTIMP017Bma360_MicNC timp017bma360_micnc) : this()
	{
		SetValues(timp017bma360_micnc);
	}
	
	/// <summary>
	/// The payload widths are 3 for enable and 6 for depth. ID, RmrLabel and RmrType have number
	/// and size 0, so they add nothing to the payload length.
	/// </summary>
	public static uint TIMP017Bma360_MicNC_NC_ENABLE_ParameterNumber {get{ return 1;}}
	public static uint TIMP017Bma360_MicNC_NC_ENABLE_MaxParameterSize {get{ return 3;}}
	public static uint TIMP017Bma360_MicNC_NC_ENABLE_PropertyID {get{ return 3777;}}
	public static uint TIMP017Bma360_MicNC_NC_DEPTH_ParameterNumber {get{ return 2;}}
	public static uint TIMP017Bma360_MicNC_NC_DEPTH_MaxParameterSize {get{ return 6;}}
	public static uint TIMP017Bma360_MicNC_NC_DEPTH_PropertyID {get{ return 3778;}}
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
	/// subclass constructor body.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP017Bma360_MicNC_NC_ENABLE = 0;
		TIMP017Bma360_MicNC_NC_DEPTH = 6;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
		
	}
	
	public void SetValues(CTIMP017Bma360_MicNC timp017bma360_micnc)
	{
		TIMP017Bma360_MicNC_NC_ENABLE = timp017bma360_micnc.TIMP017Bma360_MicNC_NC_ENABLE;
		TIMP017Bma360_MicNC_NC_DEPTH = timp017bma360_micnc.TIMP017Bma360_MicNC_NC_DEPTH;
		ID = timp017bma360_micnc.ID;
		RmrLabel = timp017bma360_micnc.RmrLabel;
		RmrType = timp017bma360_micnc.RmrType;
	}	
	
    /// <summary>
    /// Compares stored fields directly, with strings compared by value; a subclass instance with
    /// equal fields also compares equal.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CTIMP017Bma360_MicNC
            && _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE == ((CTIMP017Bma360_MicNC)other)._TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE
            && _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH == ((CTIMP017Bma360_MicNC)other)._TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH
            && _TIMP017Bma360_MicNC.ID == ((CTIMP017Bma360_MicNC)other)._TIMP017Bma360_MicNC.ID
            && _TIMP017Bma360_MicNC.RmrLabel == ((CTIMP017Bma360_MicNC)other)._TIMP017Bma360_MicNC.RmrLabel
            && _TIMP017Bma360_MicNC.RmrType == ((CTIMP017Bma360_MicNC)other)._TIMP017Bma360_MicNC.RmrType;


    }
	
	/// <summary>
	/// Combines the same five fields Equals compares, so equal objects hash alike. Unchecked lets
	/// the multiply by 31 wrap on overflow, and a null string counts as 0.
	/// </summary>
	public override int GetHashCode()
    {
        unchecked
        {
            int hash = _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE.GetHashCode();
            hash = hash * 31 + _TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH.GetHashCode();
            hash = hash * 31 + _TIMP017Bma360_MicNC.ID.GetHashCode();
            hash = hash * 31 + (_TIMP017Bma360_MicNC.RmrLabel == null ? 0 : _TIMP017Bma360_MicNC.RmrLabel.GetHashCode());
            hash = hash * 31 + (_TIMP017Bma360_MicNC.RmrType == null ? 0 : _TIMP017Bma360_MicNC.RmrType.GetHashCode());
            return hash;
        }
    }
	
	public virtual bool IsValid()
	{
		return IsValidTIMP017Bma360_MicNC_NC_ENABLE(_TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_ENABLE) 
			|| IsValidTIMP017Bma360_MicNC_NC_DEPTH(_TIMP017Bma360_MicNC.TIMP017Bma360_MicNC_NC_DEPTH) 
			|| IsValidID(_TIMP017Bma360_MicNC.ID) 
			|| IsValidRmrLabel(_TIMP017Bma360_MicNC.RmrLabel) 
			|| IsValidRmrType(_TIMP017Bma360_MicNC.RmrType);
	}
	
	/// <summary>
	/// With ID 7 and the defaults, this appends 3,7,3,1,0 then 3,7,3,2,6, each ended by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		const UInt16 SUBBLOCK_NUMBER = 3;
		string configBeginning = String.Format("{0},{1},", SUBBLOCK_NUMBER, ID);
		GetEPAConfigString(configBeginning, ref configString);
	}	

	/// <summary>
	/// Appends to configString rather than replacing it; only enable and depth are written.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		const UInt16 SUBBLOCK_NUMBER = 3;
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK_NUMBER, 1, TIMP017Bma360_MicNC_NC_ENABLE);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK_NUMBER, 2, TIMP017Bma360_MicNC_NC_DEPTH);
		
	}
	
	/// <summary>
	/// Overwrites configString with "3,&lt;ID&gt;", e.g. "3,7".
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		const UInt16 SUBBLOCK_NUMBER = 3;
		configString = String.Format("{0},{1}", SUBBLOCK_NUMBER, ID);
	}	

	/// <summary>
	/// Clears macrostring first, so a subblock other than 3 or a parameter other than 1 or 2 leaves
	/// it empty. Prefix "P", subblock 3 and parameter 2 with depth 6 give "P,6".
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber == 3) // NC
		{
			switch (parameterNumber)
			{
				case 1:
					 macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicNC_NC_ENABLE);
					 break;
				case 2:
					 macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicNC_NC_DEPTH);
					 break;
				default:
					break;
			}
		}
 	
	}	
	

	/// <summary>
	/// Sums the widths: 3 + 6 + 0 = 9, returned as "9".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint requiredPayloadSize = 0;
		requiredPayloadSize = requiredPayloadSize + TIMP017Bma360_MicNC_NC_ENABLE_MaxParameterSize;
		requiredPayloadSize = requiredPayloadSize + TIMP017Bma360_MicNC_NC_DEPTH_MaxParameterSize;
		requiredPayloadSize = requiredPayloadSize + ID_MaxParameterSize;
		payloadLength = String.Format("{0}", requiredPayloadSize);		
	}
	
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// The fields are written in the order enable, depth. SetEPACommandPayload reads them
		// in that same order.
		payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicNC_NC_ENABLE, TIMP017Bma360_MicNC_NC_ENABLE_MaxParameterSize, TIMP017Bma360_MicNC_NC_ENABLE.ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicNC_NC_DEPTH, TIMP017Bma360_MicNC_NC_DEPTH_MaxParameterSize, TIMP017Bma360_MicNC_NC_DEPTH.ToString().Length);
	}
	
	/// <summary>
	/// One index is passed by ref to both reads so the second can continue where the first ended.
	/// Values go through the setters, so a depth read as 30 becomes 25. A result Convert.ToByte
	/// cannot hold throws after enable may already be set.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int index = 0;
		TIMP017Bma360_MicNC_NC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicNC_NC_ENABLE_MaxParameterSize));
		TIMP017Bma360_MicNC_NC_DEPTH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicNC_NC_DEPTH_MaxParameterSize));
	}

	/// <summary>
	/// Turning this off lets bulk updates change fields without events; turning it back on raises
	/// no catch-up event.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

	/// <summary>
	/// Accepts 0, 1 and 2.
	/// </summary>
	protected bool IsValidTIMP017Bma360_MicNC_NC_ENABLE(byte timp017bma360_micnc_nc_enable)
	{
	    bool valid = true;
	    if ((timp017bma360_micnc_nc_enable < 0)||(timp017bma360_micnc_nc_enable > 2))
	    {
	        valid = false;
	    }
	    else if (((timp017bma360_micnc_nc_enable % 1) != 0) && (timp017bma360_micnc_nc_enable != 2))
	    {
	        valid = false;
	    }
		return valid;
	}
	
	/// <summary>
	/// Accepts 6 through 25.
	/// </summary>
	protected bool IsValidTIMP017Bma360_MicNC_NC_DEPTH(byte timp017bma360_micnc_nc_depth)
	{
	    bool valid = true;
	    if ((timp017bma360_micnc_nc_depth < 6)||(timp017bma360_micnc_nc_depth > 25))
	    {
	        valid = false;
	    }
	    else if ((((timp017bma360_micnc_nc_depth - 6) % 1) != 0) && (timp017bma360_micnc_nc_depth != 25))
	    {
	        valid = false;
	    }
		return valid;
	}
	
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
	/// Raises the event only when there are subscribers and notification is on.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
	#endregion

}
}
