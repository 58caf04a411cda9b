using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using DaldaVan;

namespace EPATimpProtocol_V8
{
/// <summary>
/// Holds the settings of one microphone as 21 sub-block objects plus its own ID and RMR strings. It
/// copies and compares them, raises change notifications, and formats them as configuration, group
/// and macro strings.
/// </summary>
public class CTIMP014Bma360_Mic : INotifyPropertyChanged
{
    /// <summary>
    /// structure of class attributes
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct STIMP014Bma360_Mic
    {
        /// <summary>
        /// The ID is kept within 0..4294967040 by the ID property setter.
        /// </summary>
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
    /// <summary>
    /// structure of class attributes
    /// </summary>
    CTIMP014Bma360_Mic.STIMP014Bma360_Mic _TIMP014Bma360_Mic;
    /// <summary>
    /// Every sub-block object is created here, so a new instance never holds a null child. Equals,
    /// GetEPAConfigString and SetSendNotification all call into the children without a null check.
    /// </summary>
    CTIMP014Bma360_MicLEVEL _TIMP014Bma360_MicLEVEL =new CTIMP014Bma360_MicLEVEL();
    CTIMP014Bma360_MicAEC _TIMP014Bma360_MicAEC =new CTIMP014Bma360_MicAEC();
    CTIMP014Bma360_MicNC _TIMP014Bma360_MicNC =new CTIMP014Bma360_MicNC();
    CTIMP014Bma360_MicAGC _TIMP014Bma360_MicAGC =new CTIMP014Bma360_MicAGC();
    CTIMP014Bma360_MicAGC_ALC _TIMP014Bma360_MicAGC_ALC =new CTIMP014Bma360_MicAGC_ALC();
    CTIMP014Bma360_MicNLP _TIMP014Bma360_MicNLP =new CTIMP014Bma360_MicNLP();
    CTIMP014Bma360_MicBEAMS _TIMP014Bma360_MicBEAMS =new CTIMP014Bma360_MicBEAMS();
    CTIMP014Bma360_MicBF _TIMP014Bma360_MicBF =new CTIMP014Bma360_MicBF();
    CTIMP014Bma360_MicLED_CONTROL _TIMP014Bma360_MicLED_CONTROL =new CTIMP014Bma360_MicLED_CONTROL();
    CTIMP014Bma360_MicINPUT_CHANNEL _TIMP014Bma360_MicINPUT_CHANNEL =new CTIMP014Bma360_MicINPUT_CHANNEL();
    CTIMP014Bma360_MicOUTPUT_CHANNEL _TIMP014Bma360_MicOUTPUT_CHANNEL =new CTIMP014Bma360_MicOUTPUT_CHANNEL();
    CTIMP014Bma360_MicFILTER_1 _TIMP014Bma360_MicFILTER_1 =new CTIMP014Bma360_MicFILTER_1();
    CTIMP014Bma360_MicFILTER_2 _TIMP014Bma360_MicFILTER_2 =new CTIMP014Bma360_MicFILTER_2();
    CTIMP014Bma360_MicFILTER_3 _TIMP014Bma360_MicFILTER_3 =new CTIMP014Bma360_MicFILTER_3();
    CTIMP014Bma360_MicFILTER_4 _TIMP014Bma360_MicFILTER_4 =new CTIMP014Bma360_MicFILTER_4();
    CTIMP014Bma360_MicGATING _TIMP014Bma360_MicGATING =new CTIMP014Bma360_MicGATING();
    CTIMP014Bma360_MicEBUSS _TIMP014Bma360_MicEBUSS =new CTIMP014Bma360_MicEBUSS();
    CTIMP014Bma360_MicUNIT _TIMP014Bma360_MicUNIT =new CTIMP014Bma360_MicUNIT();
    CTIMP014Bma360_MicVERSION _TIMP014Bma360_MicVERSION =new CTIMP014Bma360_MicVERSION();
    CTIMP014Bma360_MicLOCATE _TIMP014Bma360_MicLOCATE =new CTIMP014Bma360_MicLOCATE();
    CTIMP014Bma360_MicEXP _TIMP014Bma360_MicEXP =new CTIMP014Bma360_MicEXP();
    /// <summary>
    /// a list of all unknown xml nodes who don't have a representation in Version 5.0.2 
    /// to enable forward compatibility these nodes will be included in a write xml file request.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    /// <summary>
    /// a list of all unknown xml attributes who don't have a representation in Version 5.0.2 
    /// to enable forward compatibility these nodes will be included in a write xml file request.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="CTIMP014Bma360_Mic"/> class.
    /// </summary>
    public CTIMP014Bma360_Mic() 
    {
    // The struct's string fields start as null. Setting them to empty here means the RMR strings
    // never hold null, even before SetDefaultValues runs.
    _TIMP014Bma360_Mic.RmrLabel = string.Empty;
    _TIMP014Bma360_Mic.RmrType = string.Empty;
        // This runs through the property setters. Change notifications are raised for ID, RmrLabel
        // and RmrType, and the child IDs are set to 1.
        SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CTIMP014Bma360_Mic"/> class.
    /// </summary>
    /// <param name="timp014bma360_mic">Source object.</param>
    public CTIMP014Bma360_Mic(CTIMP014Bma360_Mic timp014bma360_mic) : this()
    {
        // this() has already filled every field with defaults. SetValues then overwrites them and
        // replaces each child with a fresh copy, so this copy shares no sub-block instance with
        // the source.
        SetValues(timp014bma360_mic);
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="CTIMP014Bma360_Mic"/> class.
    /// </summary>
    ~CTIMP014Bma360_Mic() {}

    /// <summary>
    /// Message identification. Unique identification number of each configuration message. The unique identification has to follow the naming convention: [module_short_name]_[sub_block_name]_[ID]. 
    /// Data type: uint
    /// Possible values: 
    /// Min: 0<br></br>
    /// Max: 4294967040<br></br>
    /// Step: 1<br></br>
    /// </summary>
    public uint ID
    {
        get { return _TIMP014Bma360_Mic.ID; }
        set 
        {
            // When the value is unchanged, storing is skipped, but a notification is still raised
            // below.
            if (value != _TIMP014Bma360_Mic.ID)
            {
                uint val = value;
                // Values above 4294967040 are clamped rather than rejected. For example,
                // 4294967295 is stored as 4294967040.
                if(val > 4294967040)
                {
                    val = 4294967040;
                }
                if(val < 0)
                {
                    val = 0;
                }
                // A value that fails IsValidID is dropped silently and the old ID stays.
                if ( IsValidID(val) ) _TIMP014Bma360_Mic.ID = val;
            }
            // The notification fires whether or not the value was stored, including for an
            // unchanged or rejected value.
            if (_SendNotification)
            {
                OnPropertyChanged("ID");
            }         
        }
    }
    /// <summary>
    /// RMR Label. It will be shown in RMR list  
    /// Data type: string
    /// </summary>
    public string RmrLabel
    {
        get { return _TIMP014Bma360_Mic.RmrLabel; }
        set 
        {
            // string != compares content, so assigning an equal string does not store it again but
            // still notifies.
            if (value != _TIMP014Bma360_Mic.RmrLabel)
            {
                string val = value;
                // A null value or one longer than 255 characters is rejected and the previous
                // label stays. An empty string is accepted.
                if ( IsValidRmrLabel(val) ) _TIMP014Bma360_Mic.RmrLabel = val;
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }         
        }
    }
    /// <summary>
    /// RMR Type. RMR task (like NSD record and playback) will be grouped according to this type.  
    /// Data type: string
    /// </summary>
    public string RmrType
    {
        get { return _TIMP014Bma360_Mic.RmrType; }
        set 
        {
            // As with RmrLabel, an equal string is not stored again but a notification is still
            // sent.
            if (value != _TIMP014Bma360_Mic.RmrType)
            {
                string val = value;
                // A null value or one longer than 255 characters leaves the previous type
                // unchanged. An empty string is accepted.
                if ( IsValidRmrType(val) ) _TIMP014Bma360_Mic.RmrType = val;
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }         
        }
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicLEVEL
    ///</summary>
    public CTIMP014Bma360_MicLEVEL TIMP014Bma360_MicLEVEL
    {
        get{ return _TIMP014Bma360_MicLEVEL;}
        // The new child is stored without a null check. A null here makes Equals,
        // GetEPAConfigString, GetEPAMacroString and SetSendNotification throw. The same rule holds
        // for every child setter below.
        set{ _TIMP014Bma360_MicLEVEL = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicAEC
    ///</summary>
    public CTIMP014Bma360_MicAEC TIMP014Bma360_MicAEC
    {
        get{ return _TIMP014Bma360_MicAEC;}
        set{ _TIMP014Bma360_MicAEC = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicNC
    ///</summary>
    public CTIMP014Bma360_MicNC TIMP014Bma360_MicNC
    {
        get{ return _TIMP014Bma360_MicNC;}
        set{ _TIMP014Bma360_MicNC = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicAGC
    ///</summary>
    public CTIMP014Bma360_MicAGC TIMP014Bma360_MicAGC
    {
        get{ return _TIMP014Bma360_MicAGC;}
        set{ _TIMP014Bma360_MicAGC = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicAGC_ALC
    ///</summary>
    public CTIMP014Bma360_MicAGC_ALC TIMP014Bma360_MicAGC_ALC
    {
        get{ return _TIMP014Bma360_MicAGC_ALC;}
        set{ _TIMP014Bma360_MicAGC_ALC = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicNLP
    ///</summary>
    public CTIMP014Bma360_MicNLP TIMP014Bma360_MicNLP
    {
        get{ return _TIMP014Bma360_MicNLP;}
        set{ _TIMP014Bma360_MicNLP = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicBEAMS
    ///</summary>
    public CTIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS
    {
        get{ return _TIMP014Bma360_MicBEAMS;}
        set{ _TIMP014Bma360_MicBEAMS = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicBF
    ///</summary>
    public CTIMP014Bma360_MicBF TIMP014Bma360_MicBF
    {
        get{ return _TIMP014Bma360_MicBF;}
        set{ _TIMP014Bma360_MicBF = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicLED_CONTROL
    ///</summary>
    public CTIMP014Bma360_MicLED_CONTROL TIMP014Bma360_MicLED_CONTROL
    {
        get{ return _TIMP014Bma360_MicLED_CONTROL;}
        set{ _TIMP014Bma360_MicLED_CONTROL = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicINPUT_CHANNEL
    ///</summary>
    public CTIMP014Bma360_MicINPUT_CHANNEL TIMP014Bma360_MicINPUT_CHANNEL
    {
        get{ return _TIMP014Bma360_MicINPUT_CHANNEL;}
        set{ _TIMP014Bma360_MicINPUT_CHANNEL = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicOUTPUT_CHANNEL
    ///</summary>
    public CTIMP014Bma360_MicOUTPUT_CHANNEL TIMP014Bma360_MicOUTPUT_CHANNEL
    {
        get{ return _TIMP014Bma360_MicOUTPUT_CHANNEL;}
        set{ _TIMP014Bma360_MicOUTPUT_CHANNEL = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicFILTER_1
    ///</summary>
    public CTIMP014Bma360_MicFILTER_1 TIMP014Bma360_MicFILTER_1
    {
        get{ return _TIMP014Bma360_MicFILTER_1;}
        set{ _TIMP014Bma360_MicFILTER_1 = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicFILTER_2
    ///</summary>
    public CTIMP014Bma360_MicFILTER_2 TIMP014Bma360_MicFILTER_2
    {
        get{ return _TIMP014Bma360_MicFILTER_2;}
        set{ _TIMP014Bma360_MicFILTER_2 = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicFILTER_3
    ///</summary>
    public CTIMP014Bma360_MicFILTER_3 TIMP014Bma360_MicFILTER_3
    {
        get{ return _TIMP014Bma360_MicFILTER_3;}
        set{ _TIMP014Bma360_MicFILTER_3 = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicFILTER_4
    ///</summary>
    public CTIMP014Bma360_MicFILTER_4 TIMP014Bma360_MicFILTER_4
    {
        get{ return _TIMP014Bma360_MicFILTER_4;}
        set{ _TIMP014Bma360_MicFILTER_4 = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicGATING
    ///</summary>
    public CTIMP014Bma360_MicGATING TIMP014Bma360_MicGATING
    {
        get{ return _TIMP014Bma360_MicGATING;}
        set{ _TIMP014Bma360_MicGATING = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicEBUSS
    ///</summary>
    public CTIMP014Bma360_MicEBUSS TIMP014Bma360_MicEBUSS
    {
        get{ return _TIMP014Bma360_MicEBUSS;}
        set{ _TIMP014Bma360_MicEBUSS = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicUNIT
    ///</summary>
    public CTIMP014Bma360_MicUNIT TIMP014Bma360_MicUNIT
    {
        get{ return _TIMP014Bma360_MicUNIT;}
        set{ _TIMP014Bma360_MicUNIT = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicVERSION
    ///</summary>
    public CTIMP014Bma360_MicVERSION TIMP014Bma360_MicVERSION
    {
        get{ return _TIMP014Bma360_MicVERSION;}
        set{ _TIMP014Bma360_MicVERSION = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicLOCATE
    ///</summary>
    public CTIMP014Bma360_MicLOCATE TIMP014Bma360_MicLOCATE
    {
        get{ return _TIMP014Bma360_MicLOCATE;}
        set{ _TIMP014Bma360_MicLOCATE = value;}
    }
    ///<summary>
    /// parameter class of TIMP014Bma360_MicEXP
    ///</summary>
    public CTIMP014Bma360_MicEXP TIMP014Bma360_MicEXP
    {
        get{ return _TIMP014Bma360_MicEXP;}
        set{ _TIMP014Bma360_MicEXP = value;}
    }

    /// <summary>
    /// These static values are fixed per property and take no part in validation.
    /// ID_MaxParameterSize is used by GetEPAPayloadLength.
    /// </summary>
    public static uint ID_ParameterNumber
    {
        get { return 0; }
    }
    public static uint ID_MaxParameterSize
    {
        get { return 0; }
    }
    public static uint ID_PropertyID
    {
        // This is the property identifier for ID, kept as a fixed constant.
        get { return 0x1568; }
    }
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
        // This is the property identifier for RmrLabel.
        get { return 0x10002; }
    }
    public static uint RmrType_ParameterNumber
    {
        get { return 0; }
    }
    public static uint RmrType_MaxParameterSize
    {
        get { return 0; }
    }
    public static uint RmrType_PropertyID
    {
        // This is the property identifier for RmrType.
        get { return 0x10003; }
    }
    /// <summary>
    /// Set class attributes to default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        // These assignments go through the setters, so they raise notifications when
        // _SendNotification is true.
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    ///<summary>
    ///set of TIMP014Bma360_MicLEVEL
    ///<summary>
    TIMP014Bma360_MicLEVEL.SetDefaultValues();
    // Each child first gets its own defaults, then its ID is forced to 1. The same pattern repeats
    // for every sub-block below.
    TIMP014Bma360_MicLEVEL.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicAEC
    ///<summary>
    TIMP014Bma360_MicAEC.SetDefaultValues();
    TIMP014Bma360_MicAEC.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicNC
    ///<summary>
    TIMP014Bma360_MicNC.SetDefaultValues();
    TIMP014Bma360_MicNC.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicAGC
    ///<summary>
    TIMP014Bma360_MicAGC.SetDefaultValues();
    TIMP014Bma360_MicAGC.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicAGC_ALC
    ///<summary>
    TIMP014Bma360_MicAGC_ALC.SetDefaultValues();
    TIMP014Bma360_MicAGC_ALC.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicNLP
    ///<summary>
    TIMP014Bma360_MicNLP.SetDefaultValues();
    TIMP014Bma360_MicNLP.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicBEAMS
    ///<summary>
    TIMP014Bma360_MicBEAMS.SetDefaultValues();
    TIMP014Bma360_MicBEAMS.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicBF
    ///<summary>
    TIMP014Bma360_MicBF.SetDefaultValues();
    TIMP014Bma360_MicBF.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicLED_CONTROL
    ///<summary>
    TIMP014Bma360_MicLED_CONTROL.SetDefaultValues();
    TIMP014Bma360_MicLED_CONTROL.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicINPUT_CHANNEL
    ///<summary>
    TIMP014Bma360_MicINPUT_CHANNEL.SetDefaultValues();
    TIMP014Bma360_MicINPUT_CHANNEL.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicOUTPUT_CHANNEL
    ///<summary>
    TIMP014Bma360_MicOUTPUT_CHANNEL.SetDefaultValues();
    TIMP014Bma360_MicOUTPUT_CHANNEL.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicFILTER_1
    ///<summary>
    TIMP014Bma360_MicFILTER_1.SetDefaultValues();
    TIMP014Bma360_MicFILTER_1.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicFILTER_2
    ///<summary>
    TIMP014Bma360_MicFILTER_2.SetDefaultValues();
    TIMP014Bma360_MicFILTER_2.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicFILTER_3
    ///<summary>
    TIMP014Bma360_MicFILTER_3.SetDefaultValues();
    TIMP014Bma360_MicFILTER_3.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicFILTER_4
    ///<summary>
    TIMP014Bma360_MicFILTER_4.SetDefaultValues();
    TIMP014Bma360_MicFILTER_4.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicGATING
    ///<summary>
    TIMP014Bma360_MicGATING.SetDefaultValues();
    TIMP014Bma360_MicGATING.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicEBUSS
    ///<summary>
    TIMP014Bma360_MicEBUSS.SetDefaultValues();
    TIMP014Bma360_MicEBUSS.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicUNIT
    ///<summary>
    TIMP014Bma360_MicUNIT.SetDefaultValues();
    TIMP014Bma360_MicUNIT.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicVERSION
    ///<summary>
    TIMP014Bma360_MicVERSION.SetDefaultValues();
    TIMP014Bma360_MicVERSION.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicLOCATE
    ///<summary>
    TIMP014Bma360_MicLOCATE.SetDefaultValues();
    TIMP014Bma360_MicLOCATE.ID = 1;
    ///<summary>
    ///set of TIMP014Bma360_MicEXP
    ///<summary>
    TIMP014Bma360_MicEXP.SetDefaultValues();
    TIMP014Bma360_MicEXP.ID = 1;
    }

    /// <summary>
    /// Copies all values from given class to this class.
    /// </summary>
    public void SetValues(CTIMP014Bma360_Mic timp014bma360_mic)
    {
        // A null source throws NullReferenceException on this first access, before any field is
        // changed.
        ID = timp014bma360_mic.ID;
        RmrLabel = timp014bma360_mic.RmrLabel;
        RmrType = timp014bma360_mic.RmrType;
        // Each child is replaced by a new copy rather than updated in place. Handlers attached to
        // the previous child objects stay on those objects and do not receive later changes.
        TIMP014Bma360_MicLEVEL = new CTIMP014Bma360_MicLEVEL(timp014bma360_mic.TIMP014Bma360_MicLEVEL);
        TIMP014Bma360_MicAEC = new CTIMP014Bma360_MicAEC(timp014bma360_mic.TIMP014Bma360_MicAEC);
        TIMP014Bma360_MicNC = new CTIMP014Bma360_MicNC(timp014bma360_mic.TIMP014Bma360_MicNC);
        TIMP014Bma360_MicAGC = new CTIMP014Bma360_MicAGC(timp014bma360_mic.TIMP014Bma360_MicAGC);
        TIMP014Bma360_MicAGC_ALC = new CTIMP014Bma360_MicAGC_ALC(timp014bma360_mic.TIMP014Bma360_MicAGC_ALC);
        TIMP014Bma360_MicNLP = new CTIMP014Bma360_MicNLP(timp014bma360_mic.TIMP014Bma360_MicNLP);
        TIMP014Bma360_MicBEAMS = new CTIMP014Bma360_MicBEAMS(timp014bma360_mic.TIMP014Bma360_MicBEAMS);
        TIMP014Bma360_MicBF = new CTIMP014Bma360_MicBF(timp014bma360_mic.TIMP014Bma360_MicBF);
        TIMP014Bma360_MicLED_CONTROL = new CTIMP014Bma360_MicLED_CONTROL(timp014bma360_mic.TIMP014Bma360_MicLED_CONTROL);
        TIMP014Bma360_MicINPUT_CHANNEL = new CTIMP014Bma360_MicINPUT_CHANNEL(timp014bma360_mic.TIMP014Bma360_MicINPUT_CHANNEL);
        TIMP014Bma360_MicOUTPUT_CHANNEL = new CTIMP014Bma360_MicOUTPUT_CHANNEL(timp014bma360_mic.TIMP014Bma360_MicOUTPUT_CHANNEL);
        TIMP014Bma360_MicFILTER_1 = new CTIMP014Bma360_MicFILTER_1(timp014bma360_mic.TIMP014Bma360_MicFILTER_1);
        TIMP014Bma360_MicFILTER_2 = new CTIMP014Bma360_MicFILTER_2(timp014bma360_mic.TIMP014Bma360_MicFILTER_2);
        TIMP014Bma360_MicFILTER_3 = new CTIMP014Bma360_MicFILTER_3(timp014bma360_mic.TIMP014Bma360_MicFILTER_3);
        TIMP014Bma360_MicFILTER_4 = new CTIMP014Bma360_MicFILTER_4(timp014bma360_mic.TIMP014Bma360_MicFILTER_4);
        TIMP014Bma360_MicGATING = new CTIMP014Bma360_MicGATING(timp014bma360_mic.TIMP014Bma360_MicGATING);
        TIMP014Bma360_MicEBUSS = new CTIMP014Bma360_MicEBUSS(timp014bma360_mic.TIMP014Bma360_MicEBUSS);
        TIMP014Bma360_MicUNIT = new CTIMP014Bma360_MicUNIT(timp014bma360_mic.TIMP014Bma360_MicUNIT);
        TIMP014Bma360_MicVERSION = new CTIMP014Bma360_MicVERSION(timp014bma360_mic.TIMP014Bma360_MicVERSION);
        TIMP014Bma360_MicLOCATE = new CTIMP014Bma360_MicLOCATE(timp014bma360_mic.TIMP014Bma360_MicLOCATE);
        TIMP014Bma360_MicEXP = new CTIMP014Bma360_MicEXP(timp014bma360_mic.TIMP014Bma360_MicEXP);
    }

    /// <summary>
    /// Check if this class and given class contains the same values.
    /// </summary>
    public override bool Equals(object other) 
    {
        // The own fields are compared directly on the struct, which bypasses the getters. The
        // children are compared in declaration order, and the first mismatch stops the check. A
        // non-matching type, or null, returns false.
        return other is CTIMP014Bma360_Mic && 
        (_TIMP014Bma360_Mic.ID == ((CTIMP014Bma360_Mic)other)._TIMP014Bma360_Mic.ID) &&
        (_TIMP014Bma360_Mic.RmrLabel == ((CTIMP014Bma360_Mic)other)._TIMP014Bma360_Mic.RmrLabel) &&
        (_TIMP014Bma360_Mic.RmrType == ((CTIMP014Bma360_Mic)other)._TIMP014Bma360_Mic.RmrType) &&
        _TIMP014Bma360_MicLEVEL.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicLEVEL) &&
        _TIMP014Bma360_MicAEC.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicAEC) &&
        _TIMP014Bma360_MicNC.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicNC) &&
        _TIMP014Bma360_MicAGC.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicAGC) &&
        _TIMP014Bma360_MicAGC_ALC.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicAGC_ALC) &&
        _TIMP014Bma360_MicNLP.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicNLP) &&
        _TIMP014Bma360_MicBEAMS.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicBEAMS) &&
        _TIMP014Bma360_MicBF.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicBF) &&
        _TIMP014Bma360_MicLED_CONTROL.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicLED_CONTROL) &&
        _TIMP014Bma360_MicINPUT_CHANNEL.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicINPUT_CHANNEL) &&
        _TIMP014Bma360_MicOUTPUT_CHANNEL.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicOUTPUT_CHANNEL) &&
        _TIMP014Bma360_MicFILTER_1.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicFILTER_1) &&
        _TIMP014Bma360_MicFILTER_2.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicFILTER_2) &&
        _TIMP014Bma360_MicFILTER_3.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicFILTER_3) &&
        _TIMP014Bma360_MicFILTER_4.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicFILTER_4) &&
        _TIMP014Bma360_MicGATING.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicGATING) &&
        _TIMP014Bma360_MicEBUSS.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicEBUSS) &&
        _TIMP014Bma360_MicUNIT.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicUNIT) &&
        _TIMP014Bma360_MicVERSION.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicVERSION) &&
        _TIMP014Bma360_MicLOCATE.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicLOCATE) &&
        _TIMP014Bma360_MicEXP.Equals(((CTIMP014Bma360_Mic)other)._TIMP014Bma360_MicEXP);
    }

    /// <summary>
    /// This function returns the hash code of this object.
    /// </summary>
    public override int GetHashCode()
    {
        // get base class hashcode
        return base.GetHashCode();
    }

    /// <summary>
    /// Validation function that checks whether any variable holds a valid content.
    /// </summary>
    public virtual bool IsValid()
    {
        //checks if any param is valid.
        return 
        (IsValidID(_TIMP014Bma360_Mic.ID)) ||
        (IsValidRmrLabel(_TIMP014Bma360_Mic.RmrLabel)) ||
        (IsValidRmrType(_TIMP014Bma360_Mic.RmrType));
    }
    /// <summary>
    /// Formats all attributes of this class to EPA config string formar
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Every line starts with the prefix "48,<ID>,". For example, ID 5 gives "48,5,".
        string configBeginning = string.Format("{0},{1},",  48, ID);
        // This calls the overload below, which adds nothing for this class, so all output comes
        // from the sub-blocks.
        GetEPAConfigString(configBeginning, ref configString);
        // The sub-blocks append in this fixed order, LEVEL first and EXP last. Reordering these
        // calls changes the order of the resulting configuration string.
        _TIMP014Bma360_MicLEVEL.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicAEC.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicNC.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicAGC.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicNLP.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicBEAMS.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicBF.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicLED_CONTROL.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicGATING.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicEBUSS.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicUNIT.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicVERSION.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicLOCATE.GetEPAConfigString(configBeginning, ref configString);
        _TIMP014Bma360_MicEXP.GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Formats all attributes of this class to EPA config string formar
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    /// <summary>
    /// Formats all attributes of this class to EPA group config string format
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // This overwrites configString instead of appending to it. For example, ID 5 gives "48,5".
        configString = string.Format("{0},{1}", 48, ID);
    }

    /// <summary>
    /// Formats all attributes of this class to and EPA Macro string format
    /// </summary>
    /// <param name="prefix">prefix to macro string</param>
    /// <param name="subBlockNumber">Sub block number for which macro string will be returned</param>
    /// <param name="parameterNumber">Parameter number within sub block, for which macro string will be returned</param>
    /// <param name="macrostring">a string containing comma seperated macro string</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // The result is cleared first, so a subBlockNumber outside 1..21 returns an empty string.
        macrostring = string.Empty;
        // The prefix is built from the arguments. For example, prefix "M", sub-block 3 and
        // parameter 2 give "M,3,2,".
        string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Sub-block numbers 1 to 21 follow the same order as the children in GetEPAConfigString.
        // Renumbering a case changes which sub-block a macro addresses.
        switch ( subBlockNumber )
        {
        case 1:
            _TIMP014Bma360_MicLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 2:
            _TIMP014Bma360_MicAEC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 3:
            _TIMP014Bma360_MicNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 4:
            _TIMP014Bma360_MicAGC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 5:
            _TIMP014Bma360_MicAGC_ALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 6:
            _TIMP014Bma360_MicNLP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 7:
            _TIMP014Bma360_MicBEAMS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 8:
            _TIMP014Bma360_MicBF.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 9:
            _TIMP014Bma360_MicLED_CONTROL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 10:
            _TIMP014Bma360_MicINPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 11:
            _TIMP014Bma360_MicOUTPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 12:
            _TIMP014Bma360_MicFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 13:
            _TIMP014Bma360_MicFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 14:
            _TIMP014Bma360_MicFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 15:
            _TIMP014Bma360_MicFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 16:
            _TIMP014Bma360_MicGATING.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 17:
            _TIMP014Bma360_MicEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 18:
            _TIMP014Bma360_MicUNIT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 19:
            _TIMP014Bma360_MicVERSION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 20:
            _TIMP014Bma360_MicLOCATE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        case 21:
            _TIMP014Bma360_MicEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            break;
        }
    }
    /// <summary>
    /// Returns the length of the biggest parameter of all attributes of this class to EPA config string formar
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // only the max parameter size is used for command request
        uint parameterSize = ID_MaxParameterSize;
        // ID_MaxParameterSize is 0, so the result is always "0".
        payloadLength = string.Format("{0}", parameterSize);
    }
    /// <summary>
    /// Coverts this class to EPA config string format
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }
    /// <summary>
    /// Parses EPA config string to this class.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
    }
    /// <summary>
    /// Set _SendNotification for this and all child objects. If false then no update notification is send from this object
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
       // The flag is set here and pushed to every child, so one call silences or enables
       // notifications for the whole tree. The children are listed in the same order as elsewhere.
       _SendNotification = send;
        _TIMP014Bma360_MicLEVEL.SetSendNotification(send);
        _TIMP014Bma360_MicAEC.SetSendNotification(send);
        _TIMP014Bma360_MicNC.SetSendNotification(send);
        _TIMP014Bma360_MicAGC.SetSendNotification(send);
        _TIMP014Bma360_MicAGC_ALC.SetSendNotification(send);
        _TIMP014Bma360_MicNLP.SetSendNotification(send);
        _TIMP014Bma360_MicBEAMS.SetSendNotification(send);
        _TIMP014Bma360_MicBF.SetSendNotification(send);
        _TIMP014Bma360_MicLED_CONTROL.SetSendNotification(send);
        _TIMP014Bma360_MicINPUT_CHANNEL.SetSendNotification(send);
        _TIMP014Bma360_MicOUTPUT_CHANNEL.SetSendNotification(send);
        _TIMP014Bma360_MicFILTER_1.SetSendNotification(send);
        _TIMP014Bma360_MicFILTER_2.SetSendNotification(send);
        _TIMP014Bma360_MicFILTER_3.SetSendNotification(send);
        _TIMP014Bma360_MicFILTER_4.SetSendNotification(send);
        _TIMP014Bma360_MicGATING.SetSendNotification(send);
        _TIMP014Bma360_MicEBUSS.SetSendNotification(send);
        _TIMP014Bma360_MicUNIT.SetSendNotification(send);
        _TIMP014Bma360_MicVERSION.SetSendNotification(send);
        _TIMP014Bma360_MicLOCATE.SetSendNotification(send);
        _TIMP014Bma360_MicEXP.SetSendNotification(send);
    }
    /// <summary>
    /// Checks whether ID is valid.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        // The range check matches the clamp in the ID setter, so a clamped value always passes.
        bool valid = true;
        //Check min, max, step.
        if (id < 0 || id > 4294967040)
        {
            valid = false;
        }
        else if (id % 1 != 0 && id != 4294967040)
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Checks if string is undefined or length is bigger than 255.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool valid = true;
        //Check length.
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Checks if string is undefined or length is bigger than 255.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool valid = true;
        //Check length.
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Each of these helpers compares a single sub-block with a given object through that
    /// sub-block's own Equals. The other fields are not compared.
    /// </summary>
    public bool TIMP014Bma360_MicLEVELEquals(CTIMP014Bma360_MicLEVEL other)
    {
        return _TIMP014Bma360_MicLEVEL.Equals(other);
    }
    public bool TIMP014Bma360_MicAECEquals(CTIMP014Bma360_MicAEC other)
    {
        return _TIMP014Bma360_MicAEC.Equals(other);
    }
    public bool TIMP014Bma360_MicNCEquals(CTIMP014Bma360_MicNC other)
    {
        return _TIMP014Bma360_MicNC.Equals(other);
    }
    public bool TIMP014Bma360_MicAGCEquals(CTIMP014Bma360_MicAGC other)
    {
        return _TIMP014Bma360_MicAGC.Equals(other);
    }
    public bool TIMP014Bma360_MicAGC_ALCEquals(CTIMP014Bma360_MicAGC_ALC other)
    {
        return _TIMP014Bma360_MicAGC_ALC.Equals(other);
    }
    public bool TIMP014Bma360_MicNLPEquals(CTIMP014Bma360_MicNLP other)
    {
        return _TIMP014Bma360_MicNLP.Equals(other);
    }
    public bool TIMP014Bma360_MicBEAMSEquals(CTIMP014Bma360_MicBEAMS other)
    {
        return _TIMP014Bma360_MicBEAMS.Equals(other);
    }
    public bool TIMP014Bma360_MicBFEquals(CTIMP014Bma360_MicBF other)
    {
        return _TIMP014Bma360_MicBF.Equals(other);
    }
    public bool TIMP014Bma360_MicLED_CONTROLEquals(CTIMP014Bma360_MicLED_CONTROL other)
    {
        return _TIMP014Bma360_MicLED_CONTROL.Equals(other);
    }
    public bool TIMP014Bma360_MicINPUT_CHANNELEquals(CTIMP014Bma360_MicINPUT_CHANNEL other)
    {
        return _TIMP014Bma360_MicINPUT_CHANNEL.Equals(other);
    }
    public bool TIMP014Bma360_MicOUTPUT_CHANNELEquals(CTIMP014Bma360_MicOUTPUT_CHANNEL other)
    {
        return _TIMP014Bma360_MicOUTPUT_CHANNEL.Equals(other);
    }
    public bool TIMP014Bma360_MicFILTER_1Equals(CTIMP014Bma360_MicFILTER_1 other)
    {
        return _TIMP014Bma360_MicFILTER_1.Equals(other);
    }
    public bool TIMP014Bma360_MicFILTER_2Equals(CTIMP014Bma360_MicFILTER_2 other)
    {
        return _TIMP014Bma360_MicFILTER_2.Equals(other);
    }
    public bool TIMP014Bma360_MicFILTER_3Equals(CTIMP014Bma360_MicFILTER_3 other)
    {
        return _TIMP014Bma360_MicFILTER_3.Equals(other);
    }
    public bool TIMP014Bma360_MicFILTER_4Equals(CTIMP014Bma360_MicFILTER_4 other)
    {
        return _TIMP014Bma360_MicFILTER_4.Equals(other);
    }
    public bool TIMP014Bma360_MicGATINGEquals(CTIMP014Bma360_MicGATING other)
    {
        return _TIMP014Bma360_MicGATING.Equals(other);
    }
    public bool TIMP014Bma360_MicEBUSSEquals(CTIMP014Bma360_MicEBUSS other)
    {
        return _TIMP014Bma360_MicEBUSS.Equals(other);
    }
    public bool TIMP014Bma360_MicUNITEquals(CTIMP014Bma360_MicUNIT other)
    {
        return _TIMP014Bma360_MicUNIT.Equals(other);
    }
    public bool TIMP014Bma360_MicVERSIONEquals(CTIMP014Bma360_MicVERSION other)
    {
        return _TIMP014Bma360_MicVERSION.Equals(other);
    }
    public bool TIMP014Bma360_MicLOCATEEquals(CTIMP014Bma360_MicLOCATE other)
    {
        return _TIMP014Bma360_MicLOCATE.Equals(other);
    }
    public bool TIMP014Bma360_MicEXPEquals(CTIMP014Bma360_MicEXP other)
    {
        return _TIMP014Bma360_MicEXP.Equals(other);
    }

    /// <summary>
    /// Property notification event that notifies others when a value of a class attribute 
    /// has changed.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Property notification message that notifies others when a value of a class attribute 
    /// has changed.
    /// </summary>
    /// <param name="name">Name of the changed class attribute</param>
    protected virtual void OnPropertyChanged(string name)
    {
        // Both the event subscription and _SendNotification are checked. Disabling notifications
        // therefore suppresses them even when the setters' own checks are bypassed.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
}
