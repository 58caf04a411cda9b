/*
 * Holds three numeric settings (FCY, Q, DEPTH) plus an ID and two strings for one node, and
 * renders them as EPA text: config lines, a group string, macro strings and a fixed-width command
 * payload. Every public setter clamps the incoming value into its range, runs the matching IsValid
 * check, stores the value only if that check passes, and then raises PropertyChanged unless
 * notifications are switched off. All values live in one private struct, which Equals and
 * GetHashCode read directly. The payload writer and reader handle FCY, Q and DEPTH in the same
 * order, because the reader advances one shared index through the string.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
public class CTIMP017ProcessingFBE_NODE_2 : System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Single backing store for every property value; its numeric fields start at zero until
    /// SetDefaultValues runs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_2
	{
		public decimal TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
		public byte TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q;
		public short TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	}

	private STIMP017ProcessingFBE_NODE_2 _TIMP017ProcessingFBE_NODE_2;
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    // notification enable/disable
	protected bool _SendNotification = true;

    /// <summary>
    /// Seeds both strings before SetDefaultValues so they are never null, which GetHashCode depends
    /// on. No handler can be attached yet, so the notifications raised here reach nobody.
    /// </summary>
    public CTIMP017ProcessingFBE_NODE_2()
	{
		_TIMP017ProcessingFBE_NODE_2.RmrLabel = string.Empty;
		_TIMP017ProcessingFBE_NODE_2.RmrType = string.Empty;
		SetDefaultValues();
	}
	/// <summary>
	/// this() applies the defaults first; SetValues then copies the source through the setters, so
	/// each copied value is clamped and validated again. A null source throws when its properties
	/// are read.
	/// </summary>
	public CTIMP017ProcessingFBE_NODE_2(CTIMP017ProcessingFBE_NODE_2 timp017processingfbe_node_2):
	this()
	{
		SetValues(timp017processingfbe_node_2);	
	}
	~CTIMP017ProcessingFBE_NODE_2()
	{
	}
	
	public decimal TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY
	{
	    get
	    {
	        return _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
	    }
	    
	    set
	    {
		    // Equal values skip the store but still notify below, so assigning the current value
		    // still raises PropertyChanged.
		    if(value != _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY)
		    {
		        decimal tmpValue = value;
		        // Clamps to 20 through 20000 before validation. For example, 25000 becomes 20000,
		        // which the validator accepts as the upper bound.
		        if( tmpValue > 20000.000m )
				{
				    tmpValue = 20000.000m; 
				}
				if( tmpValue < 20.000m )
				{
				    tmpValue = 20.000m; 
				}
				// A value that fails validation is silently dropped and the old value stays. For
				// example, 123.456 scales to 123456, which is not a multiple of 10, so it is
				// rejected.
				if(IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY(tmpValue))
				{
				    _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY = tmpValue;
				}
		    }
		    // Fires whether or not the value changed or passed validation.
		    if(_SendNotification)
		    {
		        OnPropertyChanged("TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY");
		    }
	    }
	}
	public byte TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q
	{
	    get
	    {
	        return _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q;
	    }
	    
	    set
	    {
		    if(value != _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q)
		    {
		        byte tmpValue = value;
		        // After clamping to 5 through 10, only 5 and 10 pass validation. For example, 7
		        // gives (7-5)%5 = 2, so it is rejected and the old value stays.
		        if( tmpValue > 10 )
				{
				    tmpValue = 10; 
				}
				if( tmpValue < 5 )
				{
				    tmpValue = 5; 
				}
				if(IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q(tmpValue))
				{
				    _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q = tmpValue;
				}
		    }
		    if(_SendNotification)
		    {
		        OnPropertyChanged("TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q");
		    }
	    }
	}
	public short TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH
	{
	    get
	    {
	        return _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
	    }
	    
	    set
	    {
		    if(value != _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH)
		    {
		        short tmpValue = value;
		        // Clamps into -12 through -3. Only -12, -9, -6 and -3 then pass validation. For
		        // example, -7 gives (-7+12)%3 = 2 and is rejected.
		        if( tmpValue > -3 )
				{
				    tmpValue = -3; 
				}
				if( tmpValue < -12 )
				{
				    tmpValue = -12; 
				}
				if(IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(tmpValue))
				{
				    _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = tmpValue;
				}
		    }
		    if(_SendNotification)
		    {
		        OnPropertyChanged("TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH");
		    }
	    }
	}
	public uint ID
	{
	    get
	    {
	        return _TIMP017ProcessingFBE_NODE_2.ID;
	    }
	    
	    set
	    {
		    if(value != _TIMP017ProcessingFBE_NODE_2.ID)
		    {
		        uint tmpValue = value;
		        // Caps the ID at 4294967040. Any value in range then passes IsValidID.
		        if( tmpValue > 4294967040 )
				{
				    tmpValue = 4294967040; 
				}
				if( tmpValue < 0 )
				{
				    tmpValue = 0; 
				}
				if(IsValidID(tmpValue))
				{
				    _TIMP017ProcessingFBE_NODE_2.ID = tmpValue;
				}
		    }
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
	        return _TIMP017ProcessingFBE_NODE_2.RmrLabel;
	    }
	    
	    set
	    {
		    if(value != _TIMP017ProcessingFBE_NODE_2.RmrLabel)
		    {
		        string tmpValue = value;
				// Only null or a string longer than 255 characters is refused; no clamping or
				// trimming is done.
				if(IsValidRmrLabel(tmpValue))
				{
				    _TIMP017ProcessingFBE_NODE_2.RmrLabel = tmpValue;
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
	        return _TIMP017ProcessingFBE_NODE_2.RmrType;
	    }
	    
	    set
	    {
		    if(value != _TIMP017ProcessingFBE_NODE_2.RmrType)
		    {
		        string tmpValue = value;
				if(IsValidRmrType(tmpValue))
				{
				    _TIMP017ProcessingFBE_NODE_2.RmrType = tmpValue;
				}
		    }
		    if(_SendNotification)
		    {
		        OnPropertyChanged("RmrType");
		    }
	    }
	}
	/// <summary>
	/// Parameter numbers 1, 2 and 3 match the parameter index written by GetEPAConfigString and the
	/// cases in GetEPAMacroString.
	/// </summary>
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY_ParameterNumber
	{
		get
		{
			return 1;
		}
	}
	/// <summary>
	/// The MaxParameterSize values (10, 3, 4, and 0 for ID) are summed by GetEPAPayloadLength and
	/// passed as field widths to the payload conversion.
	/// </summary>
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize
	{
		get
		{
			return 10;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY_PropertyID
	{
		get
		{
			return 1103;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q_ParameterNumber
	{
		get
		{
			return 2;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize
	{
		get
		{
			return 3;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q_PropertyID
	{
		get
		{
			return 1104;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_ParameterNumber
	{
		get
		{
			return 3;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize
	{
		get
		{
			return 4;
		}
	}
	public static uint 
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_PropertyID
	{
		get
		{
			return 1105;
		}
	}
	public static uint 
		ID_ParameterNumber
	{
		get
		{
			return 0;
		}
	}
	/// <summary>
	/// A zero size adds nothing to the payload length, and ID is not written to the payload.
	/// </summary>
	public static uint 
		ID_MaxParameterSize
	{
		get
		{
			return 0;
		}
	}
	public static uint 
		ID_PropertyID
	{
		get
		{
			return 5480;
		}
	}
	public static uint 
		RmrLabel_ParameterNumber
	{
		get
		{
			return 0;
		}
	}
	public static uint 
		RmrLabel_MaxParameterSize
	{
		get
		{
			return 0;
		}
	}
	public static uint 
		RmrLabel_PropertyID
	{
		get
		{
			return 65538;
		}
	}
	public static uint 
		RmrType_ParameterNumber
	{
		get
		{
			return 0;
		}
	}
	public static uint 
		RmrType_MaxParameterSize
	{
		get
		{
			return 0;
		}
	}
	public static uint 
		RmrType_PropertyID
	{
		get
		{
			return 65539;
		}
	}
	

	/// <summary>
	/// Each assignment goes through its setter, so defaults are validated like any other input. For
	/// example, FCY 1000.00 scales to 1000000, a multiple of 10, so it is stored.
	/// </summary>
	public virtual void SetDefaultValues()
    {
	    TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY = 1000.00m;
	    TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q = 10;
	    TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = -3;
	    ID = 0;
	    RmrLabel = "";
	    RmrType = "";
    }

  	/// <summary>
  	/// Copies field by field through the setters, raising one notification per property when
  	/// notifications are enabled.
  	/// </summary>
  	public void SetValues(CTIMP017ProcessingFBE_NODE_2 timp017processingfbe_node_2)
  	{
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY = timp017processingfbe_node_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q = timp017processingfbe_node_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q;
		TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = timp017processingfbe_node_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
		ID = timp017processingfbe_node_2.ID;
		RmrLabel = timp017processingfbe_node_2.RmrLabel;
		RmrType = timp017processingfbe_node_2.RmrType;
	}

	/// <summary>
	/// Compares the backing struct fields directly. The unknown node and attribute lists are not
	/// part of equality.
	/// </summary>
	public override bool Equals(object other)
	{
		return 
		other is CTIMP017ProcessingFBE_NODE_2 &&
		this._TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY == ((CTIMP017ProcessingFBE_NODE_2)other)._TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY &&
		this._TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q == ((CTIMP017ProcessingFBE_NODE_2)other)._TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q &&
		this._TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH == ((CTIMP017ProcessingFBE_NODE_2)other)._TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH &&
		this._TIMP017ProcessingFBE_NODE_2.ID == ((CTIMP017ProcessingFBE_NODE_2)other)._TIMP017ProcessingFBE_NODE_2.ID &&
		this._TIMP017ProcessingFBE_NODE_2.RmrLabel == ((CTIMP017ProcessingFBE_NODE_2)other)._TIMP017ProcessingFBE_NODE_2.RmrLabel &&
		this._TIMP017ProcessingFBE_NODE_2.RmrType == ((CTIMP017ProcessingFBE_NODE_2)other)._TIMP017ProcessingFBE_NODE_2.RmrType;
	
	}
	/// <summary>
	/// Hashes the same six fields that Equals compares, so equal objects produce equal hashes. The
	/// unchecked block lets the multiply-and-add wrap on overflow instead of throwing.
	/// </summary>
	public override int GetHashCode()
	{
		unchecked
		{
			int hash = 17;
			hash = hash * 31 + _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY.GetHashCode();
			hash = hash * 31 + _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q.GetHashCode();
			hash = hash * 31 + _TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH.GetHashCode();
			hash = hash * 31 + _TIMP017ProcessingFBE_NODE_2.ID.GetHashCode();
			hash = hash * 31 + _TIMP017ProcessingFBE_NODE_2.RmrLabel.GetHashCode();
			hash = hash * 31 + _TIMP017ProcessingFBE_NODE_2.RmrType.GetHashCode();
			return hash;
		}
	}

	public virtual bool IsValid()
	{
		return
		    IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY(_TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY) ||
		    IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q(_TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q) ||
		    IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(_TIMP017ProcessingFBE_NODE_2.TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH) ||
		    IsValidID(_TIMP017ProcessingFBE_NODE_2.ID) ||
		    IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_2.RmrLabel) ||
		    IsValidRmrType(_TIMP017ProcessingFBE_NODE_2.RmrType);
	}
	/// <summary>
	/// Builds the prefix "22,&lt;ID&gt;," and passes it to the overload. For example, ID 4 yields
	/// "22,4," as the prefix.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// begining of configuration string with the subblock number and its index
		string configurationBeginning = string.Format("{0},{1},",
        (ushort) 22,
        ID);
		// item configuration string
		GetEPAConfigString(configurationBeginning, ref configString);
	}
	/// <summary>
	/// Appends one CRLF-terminated line per numeric parameter, formatted as prefix, sub-block,
	/// parameter number, value. For example, with prefix "22,4," and FCY 1000.00 the first line is
	/// "22,4,22,1,1000.00".
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning,
            ref string configString)
	{
		configString = configString + string.Format(
		"{0}{1},{2},{3}\r\n",
			configBeginning,
		    (ushort) 22,
		    (ushort) 1,
		    TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY);
		configString = configString + string.Format(
		"{0}{1},{2},{3}\r\n",
			configBeginning,
		    (ushort) 22,
		    (ushort) 2,
		    TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q);
		configString = configString + string.Format(
		"{0}{1},{2},{3}\r\n",
			configBeginning,
		    (ushort) 22,
		    (ushort) 3,
		    TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH);
	}
	/// <summary>
	/// Unlike the config builder, this overwrites configString instead of appending, producing for
	/// example "22,4".
	/// </summary>
	public virtual void GetEPAGroupConfigString( ref string configString)
	{
		configString = string.Format(
		"{0},{1}",
		(ushort) 22,
			ID);
	}
    /// <summary>
    /// Returns an empty string unless the sub-block is 22 and the parameter number is 1, 2 or 3;
    /// otherwise it returns "prefix,value".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {       
            macrostring = string.Empty;
			if(subBlockNumber == 22)
			{
			    switch(parameterNumber)
			    {
					    case 1 :
						    macrostring = string.Format("{0},{1}",
						    prefix, 
							TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY);
						    break;
					    case 2 :
						    macrostring = string.Format("{0},{1}",
						    prefix, 
							TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q);
						    break;
					    case 3 :
						    macrostring = string.Format("{0},{1}",
						    prefix, 
							TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH);
						    break;
			     	} 
			}
	}
	/// <summary>
	/// Sums the per-field maximum sizes: 10 + 3 + 4 + 0 gives "17".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
			uint length = 0;
			length+= TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize;
			length+= TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize;
			length+= TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize;
			length+= ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
	}
	/// <summary>
	/// Appends FCY, Q and DEPTH in that order, each converted with its maximum field size and the
	/// length of its current text form. ID and the two strings are not included.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
			payload = payload + C1Packet.ConvertNumberToString(
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY, 
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize,
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q, 
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize,
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH, 
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize,
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH.ToString().Length);
	}
	/// <summary>
	/// Reads the fields back in the same order the payload writer used. Each conversion advances
	/// localIndex, so reordering these calls would misalign every following field.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
			int localIndex = 0;
			// The parsed values go through the setters, so out-of-range numbers are clamped and
			// invalid steps are dropped, just as with direct assignment.
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY = C1Packet.ConvertStringToNumber(payload, ref localIndex,
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number does
			// not fit their type.
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref localIndex,
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize));
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref localIndex,
			TIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize));
	}

	/// <summary>
	/// With notifications off, both the setters and OnPropertyChanged skip raising events, so
	/// updates can be batched without any events firing.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}
    
 	/// <summary>
 	/// Scales FCY by 1000 and rounds it to a whole number, then requires 20000 through 20000000,
 	/// which is 20 through 20000, in steps of 10, which is 0.01. For example, 1000.005 scales to
 	/// 1000005 and fails the step check.
 	/// </summary>
 	protected bool IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_FCY(decimal timp017processingfbe_node_2_fbe_node_2_fcy)
	{
	    bool valid = true;
	    if(System.Convert.ToInt64(timp017processingfbe_node_2_fbe_node_2_fcy * 1000m) < System.Convert.ToInt64(20000.000m) || System.Convert.ToInt64(timp017processingfbe_node_2_fbe_node_2_fcy * 1000m) > System.Convert.ToInt64(20000000.000m))
		{
		    valid = false;
		}
		else if((System.Convert.ToInt64(timp017processingfbe_node_2_fbe_node_2_fcy * 1000m) % System.Convert.ToInt64(10.000m)) != 0 &&
		         timp017processingfbe_node_2_fbe_node_2_fcy != 20000.000m)
		{
		    valid = false;
		}
	    return valid;
  	}
  
 	/// <summary>
 	/// Accepts 5 through 10 in steps of 5 from 5, or exactly 10, so only 5 and 10 pass.
 	/// </summary>
 	protected bool IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_Q(byte timp017processingfbe_node_2_fbe_node_2_q)
	{
	    bool valid = true;
	    if(timp017processingfbe_node_2_fbe_node_2_q < 5 || timp017processingfbe_node_2_fbe_node_2_q > 10)
		{
		    valid = false;
		}
		else if(((timp017processingfbe_node_2_fbe_node_2_q - (5)) % 5 != 0) && timp017processingfbe_node_2_fbe_node_2_q != 10)
		{
		    valid = false;
		}
	    return valid;
  	}
  
 	/// <summary>
 	/// Accepts -12 through -3 in steps of 3 counted from -12, or exactly -3.
 	/// </summary>
 	protected bool IsValidTIMP017ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(short timp017processingfbe_node_2_fbe_node_2_depth)
	{
	    bool valid = true;
	    if(timp017processingfbe_node_2_fbe_node_2_depth < -12 || timp017processingfbe_node_2_fbe_node_2_depth > -3)
		{
		    valid = false;
		}
		else if(((timp017processingfbe_node_2_fbe_node_2_depth - (-12)) % 3 != 0) && timp017processingfbe_node_2_fbe_node_2_depth != -3)
		{
		    valid = false;
		}
	    return valid;
  	}
  
 	protected bool IsValidID(uint id)
	{
	    bool valid = true;
	    if(id < 0 || id > 4294967040)
		{
		    valid = false;
		}
		else if((id % 1) != 0 &&
		         id != 4294967040)
		{
		    valid = false;
		}
	    return valid;
  	}
  
 	/// <summary>
 	/// Length limit is 0 through 255 characters; the empty string is accepted.
 	/// </summary>
 	protected bool IsValidRmrLabel(string rmrlabel)
	{
	    bool valid = true;
	    if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
		    valid = false;
		}
	    return valid;
  	}
  
 	protected bool IsValidRmrType(string rmrtype)
	{
	    bool valid = true;
	    if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
		    valid = false;
		}
	    return valid;
  	}
  
    // CMD notify support
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks both for a subscriber and for the notification flag, so events are suppressed even
    /// when a subclass calls this directly.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }

};
#pragma warning restore 1591
}
