using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using EPADravetroProtocol_V8;

namespace EPATimpProtocol_V8
{
public class CHUD001HMicrophone : INotifyPropertyChanged
{
    public const ushort k_IPID = 38;
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SHUD001HMicrophone
    {
        /// <summary>
        /// Holds the channel's scalar values together: ID and the two strings are read and written
        /// only through this struct.
        /// </summary>
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
    
    private SHUD001HMicrophone _HUD001HMicrophone;
    private CHUD001HMicrophoneLEVEL _HUD001HMicrophoneLEVEL = new CHUD001HMicrophoneLEVEL();
    private CHUD001HMicrophoneAEC _HUD001HMicrophoneAEC = new CHUD001HMicrophoneAEC();
    private CHUD001HMicrophoneNC _HUD001HMicrophoneNC = new CHUD001HMicrophoneNC();
    private CHUD001HMicrophoneAGC _HUD001HMicrophoneAGC = new CHUD001HMicrophoneAGC();
    private CHUD001HMicrophoneAGC_ALC _HUD001HMicrophoneAGC_ALC = new CHUD001HMicrophoneAGC_ALC();
    private CHUD001HMicrophoneGATING _HUD001HMicrophoneGATING = new CHUD001HMicrophoneGATING();
    private CHUD001HMicrophoneFILTER_1 _HUD001HMicrophoneFILTER_1 = new CHUD001HMicrophoneFILTER_1();
    private CHUD001HMicrophoneFILTER_2 _HUD001HMicrophoneFILTER_2 = new CHUD001HMicrophoneFILTER_2();
    private CHUD001HMicrophoneFILTER_3 _HUD001HMicrophoneFILTER_3 = new CHUD001HMicrophoneFILTER_3();
    private CHUD001HMicrophoneFILTER_4 _HUD001HMicrophoneFILTER_4 = new CHUD001HMicrophoneFILTER_4();
    private CHUD001HMicrophoneEBUSS _HUD001HMicrophoneEBUSS = new CHUD001HMicrophoneEBUSS();
    private CHUD001HMicrophoneSIG_GEN _HUD001HMicrophoneSIG_GEN = new CHUD001HMicrophoneSIG_GEN();
        
    // Used to store additional XML nodes that aren't recognized
    protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
    protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
    
    // Used to determine if the UI should be notified of property changes
    protected bool _SendNotification = true;
    
    /// <summary>
    /// Default constructor that sets the values to the default.
    /// </summary>
    public CHUD001HMicrophone()
    {
        // The strings are set to empty before SetDefaultValues runs, so the struct never holds
        // null labels even before the property setters are called.
        _HUD001HMicrophone.RmrLabel = String.Empty;
        _HUD001HMicrophone.RmrType = String.Empty;
        SetDefaultValues();
    }
    
    /// <summary>
    /// Constructor that sets the values to the supplied values.
    /// </summary>
    /// <remarks>Recommended if more than one value will be set as this constructor will
    /// not send any subscription notifications.  This way any bound objects won't get
    /// an update notification until every value is set.</remarks>
    public CHUD001HMicrophone(CHUD001HMicrophone hud001hmicrophone) : this()
    {
        // The values are copied through the property setters after the default constructor has
        // already reset everything.
        SetValues(hud001hmicrophone);
    }
    
    ~CHUD001HMicrophone()
    {
    }
    
    /// Unique channel identifier within device.
    public uint ID
    {
        get { return _HUD001HMicrophone.ID; }
        // Values above 0xFFFFFF00 are clamped instead of rejected: 0xFFFFFFFF is stored as
        // 0xFFFFFF00.
        set
        {
            if(value != _HUD001HMicrophone.ID)
            {
                uint validValue = value;
                if(validValue > 0xFFFFFF00)
                    validValue = 0xFFFFFF00;
                if(validValue < 0)
                    validValue = 0;
                
                if(IsValidID(validValue))
                {
                    _HUD001HMicrophone.ID = validValue;
                }
            }
            // The notification is raised even when the value was unchanged or not accepted, so
            // bound screens reread the stored value.
            if(_SendNotification)
            {
                OnPropertyChanged( "ID" );
            }
        }
    }
    /// Microphone channel label
    public string RmrLabel
    {
        get { return _HUD001HMicrophone.RmrLabel; }
        set
        {
            if(value != _HUD001HMicrophone.RmrLabel)
            {
                string validValue = value;
                
                // A null label or one longer than 255 characters is ignored and the previous label
                // stays, but the notification below is still sent.
                if(IsValidRmrLabel(validValue))
                {
                    _HUD001HMicrophone.RmrLabel = validValue;
                }
            }
            if(_SendNotification)
            {
                OnPropertyChanged( "RmrLabel" );
            }
        }
    }
    /// The type of mike selected. e.g. "Internal", "Line-in", etc.
    public string RmrType
    {
        get { return _HUD001HMicrophone.RmrType; }
        set
        {
            if(value != _HUD001HMicrophone.RmrType)
            {
                string validValue = value;
                
                // A null type or one longer than 255 characters is ignored and the previous type
                // stays, but the notification below is still sent.
                if(IsValidRmrType(validValue))
                {
                    _HUD001HMicrophone.RmrType = validValue;
                }
            }
            if(_SendNotification)
            {
                OnPropertyChanged( "RmrType" );
            }
        }
    }
    /// <summary>
    /// This block contains level controls that are common for microphones.
    /// </summary>
    public CHUD001HMicrophoneLEVEL HUD001HMicrophoneLEVEL 
    {
        get {return _HUD001HMicrophoneLEVEL;}
        set {_HUD001HMicrophoneLEVEL = value;}
    }
    /// <summary>
    /// This block contains the device's echo cancel controls.
    /// </summary>
    public CHUD001HMicrophoneAEC HUD001HMicrophoneAEC 
    {
        get {return _HUD001HMicrophoneAEC;}
        set {_HUD001HMicrophoneAEC = value;}
    }
    /// <summary>
    /// Contains the device's noise cancel controls
    /// </summary>
    public CHUD001HMicrophoneNC HUD001HMicrophoneNC 
    {
        get {return _HUD001HMicrophoneNC;}
        set {_HUD001HMicrophoneNC = value;}
    }
    /// <summary>
    /// Contains the device's Auto Gain Control (AGC) Parameters.
    /// </summary>
    public CHUD001HMicrophoneAGC HUD001HMicrophoneAGC 
    {
        get {return _HUD001HMicrophoneAGC;}
        set {_HUD001HMicrophoneAGC = value;}
    }
    /// <summary>
    /// Contains the device's Auto Level Control (ALC) Parameters.
    /// </summary>
    public CHUD001HMicrophoneAGC_ALC HUD001HMicrophoneAGC_ALC 
    {
        get {return _HUD001HMicrophoneAGC_ALC;}
        set {_HUD001HMicrophoneAGC_ALC = value;}
    }
    /// <summary>
    /// Contains the device's Gating Parameters
    /// </summary>
    public CHUD001HMicrophoneGATING HUD001HMicrophoneGATING 
    {
        get {return _HUD001HMicrophoneGATING;}
        set {_HUD001HMicrophoneGATING = value;}
    }
    /// <summary>
    /// This block contains the first set of microphone input filter properties.
    /// </summary>
    public CHUD001HMicrophoneFILTER_1 HUD001HMicrophoneFILTER_1 
    {
        get {return _HUD001HMicrophoneFILTER_1;}
        set {_HUD001HMicrophoneFILTER_1 = value;}
    }
    /// <summary>
    /// This block contains the second set of microphone input filter properties.
    /// </summary>
    public CHUD001HMicrophoneFILTER_2 HUD001HMicrophoneFILTER_2 
    {
        get {return _HUD001HMicrophoneFILTER_2;}
        set {_HUD001HMicrophoneFILTER_2 = value;}
    }
    /// <summary>
    /// This block contains the third set of microphone input filter properties.
    /// </summary>
    public CHUD001HMicrophoneFILTER_3 HUD001HMicrophoneFILTER_3 
    {
        get {return _HUD001HMicrophoneFILTER_3;}
        set {_HUD001HMicrophoneFILTER_3 = value;}
    }
    /// <summary>
    /// This block contains the fourth set of microphone input filter properties.
    /// </summary>
    public CHUD001HMicrophoneFILTER_4 HUD001HMicrophoneFILTER_4 
    {
        get {return _HUD001HMicrophoneFILTER_4;}
        set {_HUD001HMicrophoneFILTER_4 = value;}
    }
    /// <summary>
    /// This block contains the device's EBUSS parameters
    /// </summary>
    public CHUD001HMicrophoneEBUSS HUD001HMicrophoneEBUSS 
    {
        get {return _HUD001HMicrophoneEBUSS;}
        set {_HUD001HMicrophoneEBUSS = value;}
    }
    /// <summary>
    /// This block contains the device's Signal Generator Parameters
    /// </summary>
    public CHUD001HMicrophoneSIG_GEN HUD001HMicrophoneSIG_GEN 
    {
        get {return _HUD001HMicrophoneSIG_GEN;}
        set {_HUD001HMicrophoneSIG_GEN = value;}
    }
        
    /// <summary>
    /// Parameter number used when sending command ID
    /// </summary>
    public static uint ID_ParameterNumber {get {return 0;}}
    /// <summary>
    /// Maximum size (in bytes) allowed for command
    /// </summary>
    public static uint ID_MaxParameterSize {get {return 0;}}
    /// <summary>
    /// Property identifier used register to property change events
    /// </summary>
    public static uint ID_PropertyID { get {return 0x1568;} }
    /// <summary>
    /// Parameter number used when sending command RmrLabel
    /// </summary>
    public static uint RmrLabel_ParameterNumber {get {return 0;}}
    /// <summary>
    /// Maximum size (in bytes) allowed for command
    /// </summary>
    public static uint RmrLabel_MaxParameterSize {get {return 0;}}
    /// <summary>
    /// Property identifier used register to property change events
    /// </summary>
    public static uint RmrLabel_PropertyID { get {return 0x00010002;} }
    /// <summary>
    /// Parameter number used when sending command RmrType
    /// </summary>
    public static uint RmrType_ParameterNumber {get {return 0;}}
    /// <summary>
    /// Maximum size (in bytes) allowed for command
    /// </summary>
    public static uint RmrType_MaxParameterSize {get {return 0;}}
    /// <summary>
    /// Property identifier used register to property change events
    /// </summary>
    public static uint RmrType_PropertyID { get {return 0x00010003;} }
        
    /// <summary>
    /// Sets property values to their default
    /// </summary>
    public virtual void SetDefaultValues()
    {
        // These go through the property setters, so they raise change notifications when
        // _SendNotification is set.
        ID = 0;
        RmrLabel = ""; 
        RmrType = ""; 
        // Each sub-block is reset first and given ID 1 afterward, so the ID that remains is 1
        // whatever its own defaults hold.
        HUD001HMicrophoneLEVEL.SetDefaultValues();
        HUD001HMicrophoneLEVEL.ID = 1;
        HUD001HMicrophoneAEC.SetDefaultValues();
        HUD001HMicrophoneAEC.ID = 1;
        HUD001HMicrophoneNC.SetDefaultValues();
        HUD001HMicrophoneNC.ID = 1;
        HUD001HMicrophoneAGC.SetDefaultValues();
        HUD001HMicrophoneAGC.ID = 1;
        HUD001HMicrophoneAGC_ALC.SetDefaultValues();
        HUD001HMicrophoneAGC_ALC.ID = 1;
        HUD001HMicrophoneGATING.SetDefaultValues();
        HUD001HMicrophoneGATING.ID = 1;
        HUD001HMicrophoneFILTER_1.SetDefaultValues();
        HUD001HMicrophoneFILTER_1.ID = 1;
        HUD001HMicrophoneFILTER_2.SetDefaultValues();
        HUD001HMicrophoneFILTER_2.ID = 1;
        HUD001HMicrophoneFILTER_3.SetDefaultValues();
        HUD001HMicrophoneFILTER_3.ID = 1;
        HUD001HMicrophoneFILTER_4.SetDefaultValues();
        HUD001HMicrophoneFILTER_4.ID = 1;
        HUD001HMicrophoneEBUSS.SetDefaultValues();
        HUD001HMicrophoneEBUSS.ID = 1;
        HUD001HMicrophoneSIG_GEN.SetDefaultValues();
        HUD001HMicrophoneSIG_GEN.ID = 1;
    }
    
    /// <summary>
    /// Changes the values based off the corresponding values in supplied argument
    /// </summary>
    public void SetValues(CHUD001HMicrophone hud001hmicrophone)
    {
        // The source must not be null, because its members are read without a check.
        ID = hud001hmicrophone.ID;
        RmrLabel = hud001hmicrophone.RmrLabel;
        RmrType = hud001hmicrophone.RmrType;
        // Each sub-block is rebuilt through its copy constructor, so this object never holds the
        // same sub-block instances as the source, and references held elsewhere to the old
        // sub-blocks stop reflecting this object.
        HUD001HMicrophoneLEVEL = new CHUD001HMicrophoneLEVEL(hud001hmicrophone.HUD001HMicrophoneLEVEL);
        HUD001HMicrophoneAEC = new CHUD001HMicrophoneAEC(hud001hmicrophone.HUD001HMicrophoneAEC);
        HUD001HMicrophoneNC = new CHUD001HMicrophoneNC(hud001hmicrophone.HUD001HMicrophoneNC);
        HUD001HMicrophoneAGC = new CHUD001HMicrophoneAGC(hud001hmicrophone.HUD001HMicrophoneAGC);
        HUD001HMicrophoneAGC_ALC = new CHUD001HMicrophoneAGC_ALC(hud001hmicrophone.HUD001HMicrophoneAGC_ALC);
        HUD001HMicrophoneGATING = new CHUD001HMicrophoneGATING(hud001hmicrophone.HUD001HMicrophoneGATING);
        HUD001HMicrophoneFILTER_1 = new CHUD001HMicrophoneFILTER_1(hud001hmicrophone.HUD001HMicrophoneFILTER_1);
        HUD001HMicrophoneFILTER_2 = new CHUD001HMicrophoneFILTER_2(hud001hmicrophone.HUD001HMicrophoneFILTER_2);
        HUD001HMicrophoneFILTER_3 = new CHUD001HMicrophoneFILTER_3(hud001hmicrophone.HUD001HMicrophoneFILTER_3);
        HUD001HMicrophoneFILTER_4 = new CHUD001HMicrophoneFILTER_4(hud001hmicrophone.HUD001HMicrophoneFILTER_4);
        HUD001HMicrophoneEBUSS = new CHUD001HMicrophoneEBUSS(hud001hmicrophone.HUD001HMicrophoneEBUSS);
        HUD001HMicrophoneSIG_GEN = new CHUD001HMicrophoneSIG_GEN(hud001hmicrophone.HUD001HMicrophoneSIG_GEN);
    }
    
    /// <summary>
    /// Use to determine if to CHUD001HMicrophone are equal.
    /// </summary>
    /// <param name="other">CHUD001HMicrophone object to compare</param>
    /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
    public override bool Equals(object other)
    {
        // Channels are equal only when ID, label, type and all twelve sub-blocks match, with
        // sub-blocks compared through their own Equals.
        return other is CHUD001HMicrophone &&
               _HUD001HMicrophone.ID == ((CHUD001HMicrophone)other)._HUD001HMicrophone.ID && 
               _HUD001HMicrophone.RmrLabel == ((CHUD001HMicrophone)other)._HUD001HMicrophone.RmrLabel && 
               _HUD001HMicrophone.RmrType == ((CHUD001HMicrophone)other)._HUD001HMicrophone.RmrType && 
                _HUD001HMicrophoneLEVEL.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneLEVEL) &&
                _HUD001HMicrophoneAEC.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneAEC) &&
                _HUD001HMicrophoneNC.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneNC) &&
                _HUD001HMicrophoneAGC.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneAGC) &&
                _HUD001HMicrophoneAGC_ALC.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneAGC_ALC) &&
                _HUD001HMicrophoneGATING.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneGATING) &&
                _HUD001HMicrophoneFILTER_1.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneFILTER_1) &&
                _HUD001HMicrophoneFILTER_2.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneFILTER_2) &&
                _HUD001HMicrophoneFILTER_3.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneFILTER_3) &&
                _HUD001HMicrophoneFILTER_4.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneFILTER_4) &&
                _HUD001HMicrophoneEBUSS.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneEBUSS) &&
                _HUD001HMicrophoneSIG_GEN.Equals(((CHUD001HMicrophone)other)._HUD001HMicrophoneSIG_GEN);


    }
    
    /// <summary>
    /// Used to generate an integer type has code for this object.
    /// </summary>
    /// <returns>Returns an integer type hash code for this object.</returns>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    
    /// <summary>
    /// Checks if the values are in valid range.
    /// </summary>
    /// <returns>Returns true if all values are valid.</returns>
    public virtual bool IsValid()
    {
        return IsValidID(_HUD001HMicrophone.ID)|| IsValidRmrLabel(_HUD001HMicrophone.RmrLabel)|| IsValidRmrType(_HUD001HMicrophone.RmrType);
    }
    
    /// <summary>
    /// Creates a EPA command based off of this object.
    /// </summary>
    /// <remarks>Will create multiple commands depending on what is in the object.
    /// In other words if the object has 20 valid values it will create 20 commands.</remarks>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Every command line for this channel starts with block number 38 and the channel ID, so
        // ID 5 gives the prefix "38,5," and each sub-block appends its own parameters after it.
        string configBeginning = string.Format("{0},{1},", (ushort)38, ID);
        // The channel's own part adds nothing, so the output starts with the LEVEL commands, and
        // the sub-blocks always follow in this fixed order.
        GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneAEC.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneNC.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneEBUSS.GetEPAConfigString(configBeginning, ref configString);
        _HUD001HMicrophoneSIG_GEN.GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Creates EPA commands for only the parameters supplied.
    /// </summary>
    /// <param name="configBeginning">Beginning part of each command, contains the SubBlocks.Id and Id.</param>
    /// <param name="configString">Reference to config string that commands are added to.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // This object has no EPA commands
    }
    /// <summary>
    /// Return command for sending block config
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // This replaces configString instead of appending to it, and it has no trailing comma: ID
        // 5 gives "38,5".
        configString = string.Format("{0},{1}", (ushort)38, ID);
    }
    /// <summary>
    /// Builds Macro string for recalling scene.
    /// </summary>
    /// <param name="prefix">Prepended to beginning of the macro string.</param>
    /// <param name="subBlockNumber">Sub block number.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    /// <param name="macrostring">Reference to macro string being built.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // The result is cleared first, so block number 38 or any number outside 1 to 12 leaves an
        // empty macro string.
        macrostring = String.Empty;
        // For example, prefix "M", sub-block 3 and parameter 2 give "M,3,2,", which is passed to
        // the matching sub-block.
        string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        switch(subBlockNumber)
        {
            // Sub-block numbers 1 to 12 follow the same order in which GetEPAConfigString emits
            // the sub-blocks.
            case 38: // Block
                break;
            case 1:
                _HUD001HMicrophoneLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 2:
                _HUD001HMicrophoneAEC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 3:
                _HUD001HMicrophoneNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 4:
                _HUD001HMicrophoneAGC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 5:
                _HUD001HMicrophoneAGC_ALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 6:
                _HUD001HMicrophoneGATING.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 7:
                _HUD001HMicrophoneFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 8:
                _HUD001HMicrophoneFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 9:
                _HUD001HMicrophoneFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 10:
                _HUD001HMicrophoneFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 11:
                _HUD001HMicrophoneEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 12:
                _HUD001HMicrophoneSIG_GEN.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
        }
    }
    /// <summary>
    /// Gets payload length used when sending a single command.
    /// </summary>
    /// <param name="payloadLength">String used to append length to.</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // ID_MaxParameterSize always returns 0, so the payload length is always "0".
        uint maxParameterSize = ID_MaxParameterSize;
        payloadLength = string.Format("{0}", maxParameterSize);
    }
    /// <summary>
    /// Gets command payload used when sending a single command.
    /// </summary>
    /// <param name="payload">String used to append command payload to.</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }
    /// <summary>
    /// Sets values based on command payload.
    /// </summary>
    /// <param name="payload">Command payload containing values.</param>
    public virtual void SetEPACommandPayload(string payload)
    {
    }
    /// <summary>
    /// Enable property change subscription events.
    /// </summary>
    /// <param name="send">True to enable</param>
    public virtual void SetSendNotification(bool send = true)
    {
        // The flag is pushed down to all twelve sub-blocks, so one call silences or restores
        // notifications for the whole channel.
        _SendNotification = send;
        _HUD001HMicrophoneLEVEL.SetSendNotification(send);
        _HUD001HMicrophoneAEC.SetSendNotification(send);
        _HUD001HMicrophoneNC.SetSendNotification(send);
        _HUD001HMicrophoneAGC.SetSendNotification(send);
        _HUD001HMicrophoneAGC_ALC.SetSendNotification(send);
        _HUD001HMicrophoneGATING.SetSendNotification(send);
        _HUD001HMicrophoneFILTER_1.SetSendNotification(send);
        _HUD001HMicrophoneFILTER_2.SetSendNotification(send);
        _HUD001HMicrophoneFILTER_3.SetSendNotification(send);
        _HUD001HMicrophoneFILTER_4.SetSendNotification(send);
        _HUD001HMicrophoneEBUSS.SetSendNotification(send);
        _HUD001HMicrophoneSIG_GEN.SetSendNotification(send);
    }
    
    /// <summary>
    /// Checks if value is in valid range and follows the step value based on the minimum
    /// </summary>
    /// <param name="id">Value to check if valid.</param>
    /// <returns>Returns true if valid.</returns>
    protected bool IsValidID(uint id)
    {
        bool valid = true;
        // An ID is accepted from 0 up to 0xFFFFFF00 inclusive, the same limit the ID setter clamps
        // to.
        if(id < 0 || id > 0xFFFFFF00)
        {
            valid = false;
        }
        // step ensure valid
        else if(id % 1 != 0 && id != 0xFFFFFF00)
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Checks if value is in valid range and follows the step value based on the minimum
    /// </summary>
    /// <param name="rmrlabel">Value to check if valid.</param>
    /// <returns>Returns true if valid.</returns>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool valid = true;
        // Labels may be empty but are limited to 255 characters, and null is rejected.
        if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Checks if value is in valid range and follows the step value based on the minimum
    /// </summary>
    /// <param name="rmrtype">Value to check if valid.</param>
    /// <returns>Returns true if valid.</returns>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool valid = true;
        // Types may be empty but are limited to 255 characters, and null is rejected.
        if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            valid = false;
        }
        return valid;
    }
    
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneLEVEL are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneLEVELEquals(CHUD001HMicrophoneLEVEL other)
        {
            // These helpers compare the given block with this channel's current sub-block through
            // that block's Equals.
            return _HUD001HMicrophoneLEVEL.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneAEC are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneAECEquals(CHUD001HMicrophoneAEC other)
        {
            return _HUD001HMicrophoneAEC.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneNC are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneNCEquals(CHUD001HMicrophoneNC other)
        {
            return _HUD001HMicrophoneNC.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneAGC are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneAGCEquals(CHUD001HMicrophoneAGC other)
        {
            return _HUD001HMicrophoneAGC.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneAGC_ALC are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneAGC_ALCEquals(CHUD001HMicrophoneAGC_ALC other)
        {
            return _HUD001HMicrophoneAGC_ALC.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneGATING are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneGATINGEquals(CHUD001HMicrophoneGATING other)
        {
            return _HUD001HMicrophoneGATING.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneFILTER_1 are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneFILTER_1Equals(CHUD001HMicrophoneFILTER_1 other)
        {
            return _HUD001HMicrophoneFILTER_1.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneFILTER_2 are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneFILTER_2Equals(CHUD001HMicrophoneFILTER_2 other)
        {
            return _HUD001HMicrophoneFILTER_2.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneFILTER_3 are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneFILTER_3Equals(CHUD001HMicrophoneFILTER_3 other)
        {
            return _HUD001HMicrophoneFILTER_3.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneFILTER_4 are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneFILTER_4Equals(CHUD001HMicrophoneFILTER_4 other)
        {
            return _HUD001HMicrophoneFILTER_4.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneEBUSS are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneEBUSSEquals(CHUD001HMicrophoneEBUSS other)
        {
            return _HUD001HMicrophoneEBUSS.Equals(other);
        }
        /// <summary>
        /// Use to determine if this and other CHUD001HMicrophoneSIG_GEN are equal.
        /// </summary>
        /// <param name="other">CHUD001HMicrophone object to compare</param>
        /// <returns>Returns true if all values are equal otherwise it will return false.</returns>
        public bool HUD001HMicrophoneSIG_GENEquals(CHUD001HMicrophoneSIG_GEN other)
        {
            return _HUD001HMicrophoneSIG_GEN.Equals(other);
        }
    /// Event for notifying anyone that a property changed
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// Method that raises the PropertyChanged event
    protected virtual void OnPropertyChanged(string name)
    {
        // Both checks are needed: no subscribers means nothing to call, and a cleared
        // _SendNotification suppresses the event even if setters call this directly.
        if(PropertyChanged != null && _SendNotification)
        {
            PropertyChanged( this, new PropertyChangedEventArgs(name));
        }
    }
    
}
}
