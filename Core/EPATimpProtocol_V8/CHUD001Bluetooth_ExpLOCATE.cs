/*
 * Holds three byte settings, a numeric ID and two strings for one sub-block (number 3). It writes
 * them out as comma-separated config lines, macro strings and fixed-width command payloads, and
 * can read the three bytes back from a payload. All values live in one private struct. Each
 * property setter clamps its number, runs the matching IsValid check, stores the result and then
 * raises PropertyChanged unless notifications are off. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all write through these setters, so their input is clamped
 * and checked the same way.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{    
public class CHUD001Bluetooth_ExpLOCATE : INotifyPropertyChanged
{
#region Properties

    /// <summary>
    /// All instance state sits in this one struct. A fresh instance starts with zero bytes, a zero
    /// ID and null strings until the constructor and SetDefaultValues fill it in. Equals reads
    /// these fields directly rather than going through the getters.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    private struct SHUD001Bluetooth_ExpLOCATE
    {
        public  byte HUD001Bluetooth_ExpLOCATE_LOCATE_MODE;
        public  byte HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
        public  byte HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE;
        public  uint ID;
        public  string RmrLabel;
        public  string RmrType;
    }
    private  SHUD001Bluetooth_ExpLOCATE _HUD001Bluetooth_ExpLOCATE = new SHUD001Bluetooth_ExpLOCATE();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Read both by every setter and by OnPropertyChanged, so clearing it through
    /// SetSendNotification silences all six properties at once.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion Properties

    #region Constructors and Destructors

    public CHUD001Bluetooth_ExpLOCATE()
    {
         // The strings are set to empty before SetDefaultValues runs, so the getters return
         // non-null even if an override skips them. Because the setters refuse null, the strings
         // stay non-null afterwards.
         _HUD001Bluetooth_ExpLOCATE.RmrLabel = string.Empty;
         _HUD001Bluetooth_ExpLOCATE.RmrType = string.Empty;

         // This goes through the property setters, so the defaults get the same clamping and
         // checks as caller input. Since it is virtual, an override runs here before any derived
         // constructor body.
         SetDefaultValues();
    }
    /// <summary>
    /// Calls this() first, so the defaults are applied and then overwritten by the source's values.
    /// A null source makes SetValues throw NullReferenceException.
    /// </summary>
    public CHUD001Bluetooth_ExpLOCATE(EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE hud001bluetooth_explocate) : this()
    {
        SetValues(hud001bluetooth_explocate);
    }
    ~CHUD001Bluetooth_ExpLOCATE()
    {
        
    }
    #endregion Constructors and Destructors

    #region Public Methods
    /// <summary>
    ///  is an unsigned value and can take on values in the range
    ///             0 to 1. It is interpreted in units of 1.
    /// </summary>
public  byte HUD001Bluetooth_ExpLOCATE_LOCATE_MODE    
{    
    get    
    {    
        return this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE;    
    }
    set    
    {
    // The candidate is clamped into 0–1 first, so 5 becomes 1, but the change test below compares
    // the raw value with the stored one.
    byte hud001bluetooth_explocate_locate_mode = value;
     if(hud001bluetooth_explocate_locate_mode > 1)
        hud001bluetooth_explocate_locate_mode=1;
     if(hud001bluetooth_explocate_locate_mode < 0)
        hud001bluetooth_explocate_locate_mode=0;
    // Because the raw value is compared, writing 5 when 1 is stored still passes this test and
    // stores 1 again. Writing exactly the stored value skips the write.
    if (value != _HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE)
    {
    if (IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_MODE(hud001bluetooth_explocate_locate_mode))     
        _HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE = hud001bluetooth_explocate_locate_mode;     
    }
    // The event fires whenever notifications are on, even when nothing was stored.
    if(_SendNotification) OnPropertyChanged("HUD001Bluetooth_ExpLOCATE_LOCATE_MODE");
    }   
}
    /// <summary>
    ///  is an unsigned value and can take on values in the range
    ///             1 to 60. It is interpreted in units of 1.
    /// </summary>
public  byte HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT    
{    
    get    
    {    
        return this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;    
    }
    set    
    {
    // Clamped into 1–60: 0 becomes 1 and 200 becomes 60, so an out-of-range write is pulled to the
    // nearest bound rather than rejected.
    byte hud001bluetooth_explocate_locate_timeout = value;
     if(hud001bluetooth_explocate_locate_timeout > 60)
        hud001bluetooth_explocate_locate_timeout=60;
     if(hud001bluetooth_explocate_locate_timeout < 1)
        hud001bluetooth_explocate_locate_timeout=1;
    if (value != _HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT)
    {
    if (IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(hud001bluetooth_explocate_locate_timeout))     
        _HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = hud001bluetooth_explocate_locate_timeout;     
    }
    if(_SendNotification) OnPropertyChanged("HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT");
    }   
}
    /// <summary>
    ///  is an unsigned value and can take on values in the range
    ///             0 to 1. It is interpreted in units of 1.
    /// </summary>
public  byte HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE    
{    
    get    
    {    
        return this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE;    
    }
    set    
    {
    // Same clamp-then-compare sequence as the mode setter: 2 or more is stored as 1.
    byte hud001bluetooth_explocate_locate_enable = value;
     if(hud001bluetooth_explocate_locate_enable > 1)
        hud001bluetooth_explocate_locate_enable=1;
     if(hud001bluetooth_explocate_locate_enable < 0)
        hud001bluetooth_explocate_locate_enable=0;
    if (value != _HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE)
    {
    if (IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE(hud001bluetooth_explocate_locate_enable))     
        _HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE = hud001bluetooth_explocate_locate_enable;     
    }
    if(_SendNotification) OnPropertyChanged("HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE");
    }   
}
    /// <summary>
    ///  is a unsigned value and can take on values in the range
    ///             0 to 4294967040. It is interpreted in units of 1.
    /// </summary>
public  uint ID    
{    
    get    
    {    
        return this._HUD001Bluetooth_ExpLOCATE.ID;    
    }
    set    
    {
    uint id = value;
     // Values above 4294967040 are pulled down to it, so setting uint.MaxValue stores 4294967040.
     if(id > 4294967040)
        id=4294967040;
     if(id < 0)
        id=0;
    if (value != _HUD001Bluetooth_ExpLOCATE.ID)
    {
    if (IsValidID(id))     
        _HUD001Bluetooth_ExpLOCATE.ID = id;     
    }
    if(_SendNotification) OnPropertyChanged("ID");
    }   
}
    /// <summary>
    ///  effective length of the is 255 characters.
    /// </summary>
public  string RmrLabel    
{    
    get    
    {    
        return this._HUD001Bluetooth_ExpLOCATE.RmrLabel;    
    }
    set    
    {
    // Strings are not clamped or trimmed. A null, or a string longer than 255 characters, fails
    // IsValidRmrLabel and the old value is kept, yet the change event below still fires.
    string rmrlabel = value;
    if (value != _HUD001Bluetooth_ExpLOCATE.RmrLabel)
    {
    if (IsValidRmrLabel(rmrlabel))     
        _HUD001Bluetooth_ExpLOCATE.RmrLabel = rmrlabel;     
    }
    if(_SendNotification) OnPropertyChanged("RmrLabel");
    }   
}
    /// <summary>
    ///  effective length of the is 255 characters.
    /// </summary>
public  string RmrType    
{    
    get    
    {    
        return this._HUD001Bluetooth_ExpLOCATE.RmrType;    
    }
    set    
    {
    // Same rules as RmrLabel: null or more than 255 characters leaves the stored value unchanged.
    string rmrtype = value;
    if (value != _HUD001Bluetooth_ExpLOCATE.RmrType)
    {
    if (IsValidRmrType(rmrtype))     
        _HUD001Bluetooth_ExpLOCATE.RmrType = rmrtype;     
    }
    if(_SendNotification) OnPropertyChanged("RmrType");
    }   
}

    /// <summary>
    /// Parameter numbers 1–3 are the parameter fields written by GetEPAConfigString and the case
    /// labels in GetEPAMacroString. The MaxParameterSize values set the widths used for payload
    /// length, encoding and decoding.
    /// </summary>
    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber{ get { return 1; } }
    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize{ get { return 3; } }

    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_MODE_PropertyID { get { return 3034;} }

    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber{ get { return 2; } }
    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize{ get { return 5; } }

    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 3035;} }

    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber{ get { return 3; } }
    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize{ get { return 3; } }

    public static uint HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE_PropertyID { get { return 3036;} }

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
    /// payload length and are never written to or read from a command payload.
    /// </summary>
    public static uint ID_ParameterNumber{ get { return 0; } }
    public static uint ID_MaxParameterSize{ get { return 0; } }

    public static uint ID_PropertyID { get { return 5480;} }

    public static uint RmrLabel_ParameterNumber{ get { return 0; } }
    public static uint RmrLabel_MaxParameterSize{ get { return 0; } }

    public static uint RmrLabel_PropertyID { get { return 65538;} }

    public static uint RmrType_ParameterNumber{ get { return 0; } }
    public static uint RmrType_MaxParameterSize{ get { return 0; } }

    public static uint RmrType_PropertyID { get { return 65539;} }


    /// <summary>
    /// Timeout defaults to 30, inside its 1–60 range; a 0 here would be clamped to 1. The other
    /// bytes and ID start at 0 and the strings start empty.
    /// </summary>
    public virtual void SetDefaultValues()
    {
            HUD001Bluetooth_ExpLOCATE_LOCATE_MODE = 0;
            HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = 30;
            HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
    }
    /// <summary>
    /// Copies field by field through the setters, so each value is clamped and validated again and
    /// up to six change events can fire. With notifications off, none do.
    /// </summary>
    public void SetValues(EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE hud001bluetooth_explocate)
    {
            HUD001Bluetooth_ExpLOCATE_LOCATE_MODE = hud001bluetooth_explocate.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE;
            HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = hud001bluetooth_explocate.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
            HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE = hud001bluetooth_explocate.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE;
            ID = hud001bluetooth_explocate.ID;
            RmrLabel = hud001bluetooth_explocate.RmrLabel;
            RmrType = hud001bluetooth_explocate.RmrType;
    }
    /// <summary>
    /// Returns false for null or any other type. Otherwise all six stored fields must match, with
    /// the strings compared by value through ==.
    /// </summary>
    public override bool Equals( object other ) 
    {
        if ( !(other is EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE))
            return false;

        return (
                    (this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE == ((EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE)other)._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE) &&
                    (this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT == ((EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE)other)._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT) &&
                    (this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE == ((EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE)other)._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE) &&
                    (this._HUD001Bluetooth_ExpLOCATE.ID == ((EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE)other)._HUD001Bluetooth_ExpLOCATE.ID)  &&
                    (this._HUD001Bluetooth_ExpLOCATE.RmrLabel == ((EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE)other)._HUD001Bluetooth_ExpLOCATE.RmrLabel)  &&
                    (this._HUD001Bluetooth_ExpLOCATE.RmrType == ((EPATimpProtocol_V8.CHUD001Bluetooth_ExpLOCATE)other)._HUD001Bluetooth_ExpLOCATE.RmrType) 
            );
    }

    public override int GetHashCode(){ return base.GetHashCode(); } 

    public virtual bool IsValid()
    {
        return 
        (
                     IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_MODE(this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_MODE)||
                     IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT)||
                     IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE(this._HUD001Bluetooth_ExpLOCATE.HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE)||
                     IsValidID(this._HUD001Bluetooth_ExpLOCATE.ID)||
                     IsValidRmrLabel(this._HUD001Bluetooth_ExpLOCATE.RmrLabel)||
                     IsValidRmrType(this._HUD001Bluetooth_ExpLOCATE.RmrType)
        );
    }


    public virtual void GetEPAConfigString(ref string configString)
    {
     // Builds the prefix "3,<ID>," that starts every line. With ID 7 and timeout 30, the second
     // line appended is "3,7,3,2,30\r\n".
     string configBeginning = string.Format("{0},{1},", (UInt16)3, ID);
       GetEPAConfigString(configBeginning, ref configString);
    }     

    /// <summary>
    /// Appends rather than replaces, so several blocks can be gathered into one string. Only the
    /// three byte settings are written, each under sub-block 3 with parameter numbers 1, 2 and 3.
    /// </summary>
    public virtual void GetEPAConfigString( string configBeginning, ref string configString)
    {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, HUD001Bluetooth_ExpLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE);
    }
     public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Unlike GetEPAConfigString, this overwrites configString, giving "3,<ID>" with no
        // trailing comma, for example "3,7".
        configString = string.Format("{0},{1}", (UInt16)3, ID);
    }     
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        // Cleared first, so any pair other than sub-block 3 with parameter 1, 2 or 3 returns an
        // empty string.
        macrostring = string.Empty;
        string macroIDs = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                case 1:
                     // The output is the prefix and the value only; prefix "M" with mode 1 gives
                     // "M,1".
                     macrostring = string.Format("{0},{1}", prefix, HUD001Bluetooth_ExpLOCATE_LOCATE_MODE);
                    break;
                case 2:
                     macrostring = string.Format("{0},{1}", prefix, HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
                    break;
                case 3:
                     macrostring = string.Format("{0},{1}", prefix, HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE);
                    break;
                }
            }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums the MaxParameterSize constants: 3 + 5 + 3 + 0 = 11, returned as the text "11". The
        // two strings add nothing.
        UInt32 payLen = 0;
        payLen += HUD001Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize;
        payLen += HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
        payLen += HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize;
        payLen += ID_MaxParameterSize;
        payloadLength = string.Format("{0}", payLen);
    }
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Each byte is passed with its width from MaxParameterSize and the count of its decimal
        // digits; timeout 30 gives width 5 and length 2. The order mode, timeout, enable must
        // match SetEPACommandPayload.
        payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_ExpLOCATE_LOCATE_MODE, HUD001Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize, HUD001Bluetooth_ExpLOCATE_LOCATE_MODE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT, HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE, HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
    }
    public virtual void SetEPACommandPayload(string payload)
    {
        // startIndex is passed by ref and advanced by each read, so the three fields are taken one
        // after another in the same order GetEPACommandPayload writes them.
        int startIndex = 0;
        // Convert.ToByte throws if a decoded number falls outside 0–255. Numbers within that range
        // but outside a field's limits are then clamped by the setter, so 90 for timeout becomes
        // 60.
        HUD001Bluetooth_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
        HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
        HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Turning notifications off lets many properties change without events. No catch-up event is
    /// raised when they are turned back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }    
#endregion Public Methods

#region Protected Methods
    /// <summary>
    /// Accepts only 0 and 1, the same bounds the mode setter clamps to.
    /// </summary>
    protected bool IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_MODE(byte hud001bluetooth_explocate_locate_mode) 
       {
        bool returnValue = true;
        if(hud001bluetooth_explocate_locate_mode < 0 || hud001bluetooth_explocate_locate_mode > 1 )
            returnValue = false; 
        else if((hud001bluetooth_explocate_locate_mode - 0)%1 != 0)
        {
          if(hud001bluetooth_explocate_locate_mode != 1)
            {
                returnValue = false;
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Accepts 1 through 60, so a value already clamped by the setter always passes.
    /// </summary>
    protected bool IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(byte hud001bluetooth_explocate_locate_timeout) 
       {
        bool returnValue = true;
        if(hud001bluetooth_explocate_locate_timeout < 1 || hud001bluetooth_explocate_locate_timeout > 60 )
            returnValue = false; 
        else if((hud001bluetooth_explocate_locate_timeout - 1)%1 != 0)
        {
          if(hud001bluetooth_explocate_locate_timeout != 60)
            {
                returnValue = false;
            }
        }
        return returnValue;
    }

    protected bool IsValidHUD001Bluetooth_ExpLOCATE_LOCATE_ENABLE(byte hud001bluetooth_explocate_locate_enable) 
       {
        bool returnValue = true;
        if(hud001bluetooth_explocate_locate_enable < 0 || hud001bluetooth_explocate_locate_enable > 1 )
            returnValue = false; 
        else if((hud001bluetooth_explocate_locate_enable - 0)%1 != 0)
        {
          if(hud001bluetooth_explocate_locate_enable != 1)
            {
                returnValue = false;
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id) 
       {
        bool returnValue = true;
        if(id < 0 || id > 4294967040 )
            returnValue = false; 
        else if((id - 0)%1 != 0)
        {
          if(id != 4294967040)
            {
                returnValue = false;
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Rejects null and strings over 255 characters. An empty string passes, which is why the ""
    /// defaults are accepted.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) 
       {
        bool returnValue = true;
        if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            returnValue = false; 
        return returnValue;
    }

    protected bool IsValidRmrType(string rmrtype) 
       {
        bool returnValue = true;
        if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            returnValue = false; 
        return returnValue;
    }

#endregion Protected Methods    

#region Events
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks _SendNotification again as well as whether any handler is attached, so a call from
    /// any path is silenced while notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (this.PropertyChanged != null && _SendNotification)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
#endregion Events


}
}
