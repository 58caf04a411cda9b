/*
 * Holds two numeric mirror parameters, an ID and two label strings for one virtual reference
 * block, and renders them as config lines, a group string, macro strings and a command payload.
 * All values live in one private struct. Every public setter clamps, validates and stores a value,
 * then raises PropertyChanged unless SetSendNotification has turned notifications off. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all write through those
 * setters, so the same rules and events apply to defaults, copies and parsed payloads.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;
    
public class CTIMP013Virtual_ReferenceMIRROR : INotifyPropertyChanged
{
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Virtual_ReferenceMIRROR
        {
            /// <summary>
            /// The trailing numbers match MIRROR_OUTPUT_ParameterNumber and
            /// MIRROR_SPEAKER_ParameterNumber, which also appear as the case labels in
            /// GetEPAMacroString and as the parameter field of each GetEPAConfigString line.
            /// </summary>
            public UInt16 MIRROR_OUTPUT; // 1      
            public UInt16 MIRROR_SPEAKER; // 2      
        
            public UInt32 ID; 
            public string RmrLabel; 
            public string RmrType; 
        } 
        
    private STIMP013Virtual_ReferenceMIRROR _TIMP013Virtual_ReferenceMIRROR;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;	

    public CTIMP013Virtual_ReferenceMIRROR() 
    {
        // The strings are filled before SetDefaultValues so they start empty rather than null.
        // Because SetDefaultValues is virtual, a derived override runs here, before the derived
        // constructor body.
        _TIMP013Virtual_ReferenceMIRROR.RmrLabel = String.Empty;
        _TIMP013Virtual_ReferenceMIRROR.RmrType = String.Empty;
    
        SetDefaultValues();
    }
    
/// <summary>
/// Builds the defaults first through this(), then copies every field from the source through the
/// setters. A null source throws NullReferenceException on the first property read.
/// </summary>
public CTIMP013Virtual_ReferenceMIRROR(CTIMP013Virtual_ReferenceMIRROR timp013virtual_referencemirror) : this()
    {        
        SetValues(timp013virtual_referencemirror);
    }

    ~CTIMP013Virtual_ReferenceMIRROR ()
    {
    }
 
    public UInt16 MIRROR_OUTPUT 
    {
        get { return _TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT; }
        set 
        {               
        // The setter clamps, then validates, and only then stores, so assigning 12000 stores 9999.
        // The PropertyChanged call below sits outside the if, so it fires even when the value is
        // unchanged or rejected.
        if (value != _TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT)
                      {            
                        UInt16 tempValue = value;
                        if (tempValue > 9999) tempValue = 9999 ;
                        if (tempValue < 0) tempValue = 0 ;
                        if (IsValidMIRROR_OUTPUT(tempValue))
                        {            
                            _TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT = tempValue;
                        }
                      }
        if (_SendNotification) OnPropertyChanged("MIRROR_OUTPUT"); 
        }
    }
 
    public UInt16 MIRROR_SPEAKER 
    {
        get { return _TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER; }
        set 
        {               
        if (value != _TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER)
                      {            
                        UInt16 tempValue = value;
                        if (tempValue > 9999) tempValue = 9999 ;
                        if (tempValue < 0) tempValue = 0 ;
                        if (IsValidMIRROR_SPEAKER(tempValue))
                        {            
                            _TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER = tempValue;
                        }
                      }
        if (_SendNotification) OnPropertyChanged("MIRROR_SPEAKER"); 
        }
    }
 
    public UInt32 ID 
    {
        get { return _TIMP013Virtual_ReferenceMIRROR.ID; }
        set 
        {               
        if (value != _TIMP013Virtual_ReferenceMIRROR.ID)
                      {            
                        UInt32 tempValue = value;
                        // Values above 0xFFFFFF00 are pulled down to it, so assigning 0xFFFFFFFF
                        // stores 0xFFFFFF00.
                        if (tempValue > 0xFFFFFF00) tempValue = 0xFFFFFF00 ;
                        if (tempValue < 0x00000000) tempValue = 0x00000000 ;
                        if (IsValidID(tempValue))
                        {            
                            _TIMP013Virtual_ReferenceMIRROR.ID = tempValue;
                        }
                      }
        if (_SendNotification) OnPropertyChanged("ID"); 
        }
    }
 
    public String RmrLabel 
    {
        get { return _TIMP013Virtual_ReferenceMIRROR.RmrLabel; }
        set 
        {               
        if (value != _TIMP013Virtual_ReferenceMIRROR.RmrLabel)
                      {            
                        String tempValue = value;
                        // A null value, or one over 255 characters, fails IsValidRmrLabel and
                        // leaves the old text in place without truncating. A 300-character string
                        // is dropped whole, yet the notification below still fires.
                        if (IsValidRmrLabel(tempValue))
                        {            
                            _TIMP013Virtual_ReferenceMIRROR.RmrLabel = tempValue;
                        }
                      }
        if (_SendNotification) OnPropertyChanged("RmrLabel"); 
        }
    }
 
    public String RmrType 
    {
        get { return _TIMP013Virtual_ReferenceMIRROR.RmrType; }
        set 
        {               
        if (value != _TIMP013Virtual_ReferenceMIRROR.RmrType)
                      {            
                        String tempValue = value;
                        if (IsValidRmrType(tempValue))
                        {            
                            _TIMP013Virtual_ReferenceMIRROR.RmrType = tempValue;
                        }
                      }
        if (_SendNotification) OnPropertyChanged("RmrType"); 
        }
    }
 
    /// <summary>
    /// ID, RmrLabel and RmrType below use 0 for both ParameterNumber and MaxParameterSize, so they
    /// add nothing to the payload length and are not written into the payload.
    /// </summary>
    public static UInt32 MIRROR_OUTPUT_ParameterNumber { get{ return 1; } }
    
    public static UInt32 MIRROR_OUTPUT_MaxParameterSize { get{ return 5; } }
    
    public static UInt32 MIRROR_OUTPUT_PropertyID { get{ return 1729; } }
    
    public static UInt32 MIRROR_SPEAKER_ParameterNumber { get{ return 2; } }
    
    public static UInt32 MIRROR_SPEAKER_MaxParameterSize { get{ return 5; } }
    
    public static UInt32 MIRROR_SPEAKER_PropertyID { get{ return 1730; } }
    
    public static UInt32 ID_ParameterNumber { get{ return 0; } }
    
    public static UInt32 ID_MaxParameterSize { get{ return 0; } }
    
    public static UInt32 ID_PropertyID { get{ return 5480; } }
    
    public static UInt32 RmrLabel_ParameterNumber { get{ return 0; } }
    
    public static UInt32 RmrLabel_MaxParameterSize { get{ return 0; } }
    
    public static UInt32 RmrLabel_PropertyID { get{ return 65538; } }
    
    public static UInt32 RmrType_ParameterNumber { get{ return 0; } }
    
    public static UInt32 RmrType_MaxParameterSize { get{ return 0; } }
    
    public static UInt32 RmrType_PropertyID { get{ return 65539; } }
    
    /// <summary>
    /// Each assignment goes through its setter, so with notifications on, every call raises five
    /// PropertyChanged events even when the values were already defaults.
    /// </summary>
    public virtual void SetDefaultValues()
    {
		MIRROR_OUTPUT = 0; 
		MIRROR_SPEAKER = 0; 
		ID = 0; 
		RmrLabel = ""; 
		RmrType = ""; 
    }

    /// <summary>
    /// Copies through the setters, so copied values are clamped and validated again and each raises
    /// PropertyChanged. ID is copied too, so the copy carries the source's ID.
    /// </summary>
    public void SetValues(CTIMP013Virtual_ReferenceMIRROR timp013virtual_referencemirror)
    {
    		MIRROR_OUTPUT = timp013virtual_referencemirror.MIRROR_OUTPUT; 
		MIRROR_SPEAKER = timp013virtual_referencemirror.MIRROR_SPEAKER; 
		ID = timp013virtual_referencemirror.ID; 
		RmrLabel = timp013virtual_referencemirror.RmrLabel; 
		RmrType = timp013virtual_referencemirror.RmrType; 
    }
    
    public override bool Equals(object other) 
    {
         // Other types and null fail the is test and return false. The string fields use C# string
         // ==, which compares content, so separate instances holding the same text compare equal.
         if (other is CTIMP013Virtual_ReferenceMIRROR && 
          _TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT == ((CTIMP013Virtual_ReferenceMIRROR)other)._TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT && 
          _TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER == ((CTIMP013Virtual_ReferenceMIRROR)other)._TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER && 
          _TIMP013Virtual_ReferenceMIRROR.ID == ((CTIMP013Virtual_ReferenceMIRROR)other)._TIMP013Virtual_ReferenceMIRROR.ID && 
          _TIMP013Virtual_ReferenceMIRROR.RmrLabel == ((CTIMP013Virtual_ReferenceMIRROR)other)._TIMP013Virtual_ReferenceMIRROR.RmrLabel && 
          _TIMP013Virtual_ReferenceMIRROR.RmrType == ((CTIMP013Virtual_ReferenceMIRROR)other)._TIMP013Virtual_ReferenceMIRROR.RmrType)
     return true;
	 return false; 
    }
    
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    
    public virtual bool IsValid()
    {
        // The checks are joined with ||, so the result is true as soon as any one field passes its
        // validator; the trailing false only closes the chain.
        return IsValidMIRROR_OUTPUT(_TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT) ||
        IsValidMIRROR_SPEAKER(_TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER) ||
        IsValidID(_TIMP013Virtual_ReferenceMIRROR.ID) ||
        IsValidRmrLabel(_TIMP013Virtual_ReferenceMIRROR.RmrLabel) ||
        IsValidRmrType(_TIMP013Virtual_ReferenceMIRROR.RmrType) ||
        false;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
	    // Prefixes every line with sub-block 2 and the ID. For ID 3, MIRROR_OUTPUT 10 and
	    // MIRROR_SPEAKER 20, this appends "2,3,2,1,10" and "2,3,2,2,20", each ending in CR LF,
	    // after whatever configString already holds.
	    string configBeginning = String.Format("{0},{1},", (UInt16)2, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2,(UInt16)1, MIRROR_OUTPUT);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2,(UInt16)2, MIRROR_SPEAKER);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
	    // Unlike GetEPAConfigString, this overwrites configString, and the result has no trailing
	    // comma: ID 3 gives "2,3".
	    configString = String.Format("{0},{1}", (UInt16)2, ID);
    }
    
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        // The output is cleared first, so only sub-block 2 with parameter 1 or 2 yields text. For
        // prefix "P" and MIRROR_OUTPUT 10 the result is "P,10", without the sub-block or parameter
        // numbers.
        macrostring = String.Empty;
        string tempPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        if (subBlockNumber == 2)
        {
        switch (parameterNumber)
        {
            case 1:
                macrostring = String.Format("{0},{1}", prefix, MIRROR_OUTPUT);
                break;
            case 2:
                macrostring = String.Format("{0},{1}", prefix, MIRROR_SPEAKER);
                break;
            default:
                
                break;
        }
        }
	    return;
    }
    
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
    // Adds the three MaxParameterSize constants, 5 + 5 + 0, so the result is always "10".
    UInt32 tempLength = MIRROR_OUTPUT_MaxParameterSize + MIRROR_SPEAKER_MaxParameterSize + ID_MaxParameterSize;
    payloadLength = String.Format("{0}", tempLength);
    }
    
    public virtual void GetEPACommandPayload(ref string payload)           
    {
    
		// Writes output, then speaker, each with its MaxParameterSize of 5 and its actual digit
		// count. SetEPACommandPayload reads them back in this same order.
		payload = payload + C1Packet.ConvertNumberToString(MIRROR_OUTPUT, MIRROR_OUTPUT_MaxParameterSize, MIRROR_OUTPUT.ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(MIRROR_SPEAKER, MIRROR_SPEAKER_MaxParameterSize, MIRROR_SPEAKER.ToString().Length);
    }
    
    public virtual void SetEPACommandPayload(string payload)
    {
				// The same position variable is passed by ref to both reads. A parsed number above
				// 65535 makes Convert.ToUInt16 throw OverflowException before the setter's 9999
				// clamp can apply.
				int position = 0;		
		
		MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, MIRROR_OUTPUT_MaxParameterSize));
		MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, MIRROR_SPEAKER_MaxParameterSize));
    }

    public virtual void SetSendNotification(bool send = true)
    {
    _SendNotification = send;
    }
                                                                                    		            				
    protected bool IsValidMIRROR_OUTPUT(UInt16 mirror_output)
    {
		bool valid = true ; 
		if (mirror_output < 0 || mirror_output > 9999) valid = false;
		else if (mirror_output % 1 != 0 && mirror_output != 9999) valid = false; 
		return valid; 
    } 
        		            				
    protected bool IsValidMIRROR_SPEAKER(UInt16 mirror_speaker)
    {
		bool valid = true ; 
		if (mirror_speaker < 0 || mirror_speaker > 9999) valid = false;
		else if (mirror_speaker % 1 != 0 && mirror_speaker != 9999) valid = false; 
		return valid; 
    } 
        		            				
    protected bool IsValidID(UInt32 id)
    {
		bool valid = true ; 
		if (id < 0 || id > 0xFFFFFF00) valid = false;
		else if (id % 1 != 0 && id != 0xFFFFFF00) valid = false; 
		return valid; 
    } 
        		            				
    protected bool IsValidRmrLabel(String rmrlabel)
    {
		bool valid = true ; 
		// Null fails before Length is read, so a null value does not throw here. An empty string
		// is valid; anything over 255 characters is not.
		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
		return valid; 
    } 
        		            				
    protected bool IsValidRmrType(String rmrtype)
    {
		bool valid = true ; 
		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
		return valid; 
    } 
        		
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
    if (PropertyChanged != null && _SendNotification)
      PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
}
