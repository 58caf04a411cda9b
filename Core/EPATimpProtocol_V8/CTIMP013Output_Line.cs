/*
 * Holds the settings of one output line: an ID and two text fields kept in a packed struct, plus
 * ten child sub-block objects (level, four filters, graphic EQ, limiter, delay, compressor,
 * EBUSS). Property setters validate new values before storing them and raise PropertyChanged,
 * gated by a flag that SetSendNotification also pushes down to every child. GetEPAConfigString
 * builds a "7,<ID>," prefix and hands it to each child in a fixed order, while GetEPAMacroString
 * sends a request to the one child chosen by its sub-block number. SetValues copies another
 * instance field by field and gives this object new child instances built from the source's
 * children.
 */
using DaldaVan;
namespace EPATimpProtocol_V8;

using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class CTIMP013Output_Line : INotifyPropertyChanged
{
    /// <summary>
    /// Has the same value as the literal 7 that begins the config and group strings built below.
    /// </summary>
    public const ushort k_IPID = 7;
    /// <summary>
    /// Sequential layout with Pack = 1 puts the three fields one after another with no padding;
    /// each string is marshaled as an inline buffer of 255 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP013Output_Line
    {
        public UInt32 ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string RmrLabel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string RmrType;
    }

    /// <summary>
    /// A struct, so the three scalar fields live inline in this object and are reached only through
    /// the ID, RmrLabel and RmrType properties.
    /// </summary>
    private CTIMP013Output_Line.STIMP013Output_Line _TIMP013Output_Line;
    /// <summary>
    /// The children are created by field initializers, which run before any constructor body, so
    /// SetDefaultValues can call into them from the constructor.
    /// </summary>
    private CTIMP013Output_LineLEVEL _TIMP013Output_LineLEVEL = new CTIMP013Output_LineLEVEL() ;
    private CTIMP013Output_LineFILTER_1 _TIMP013Output_LineFILTER_1 = new CTIMP013Output_LineFILTER_1() ;
    private CTIMP013Output_LineFILTER_2 _TIMP013Output_LineFILTER_2 = new CTIMP013Output_LineFILTER_2() ;
    private CTIMP013Output_LineFILTER_3 _TIMP013Output_LineFILTER_3 = new CTIMP013Output_LineFILTER_3() ;
    private CTIMP013Output_LineFILTER_4 _TIMP013Output_LineFILTER_4 = new CTIMP013Output_LineFILTER_4() ;
    private CTIMP013Output_LineGRAPHICEQ _TIMP013Output_LineGRAPHICEQ = new CTIMP013Output_LineGRAPHICEQ() ;
    private CTIMP013Output_LineLIMITER _TIMP013Output_LineLIMITER = new CTIMP013Output_LineLIMITER() ;
    private CTIMP013Output_LineDELAY _TIMP013Output_LineDELAY = new CTIMP013Output_LineDELAY() ;
    private CTIMP013Output_LineCOMPRESSOR _TIMP013Output_LineCOMPRESSOR = new CTIMP013Output_LineCOMPRESSOR() ;
    private CTIMP013Output_LineEBUSS _TIMP013Output_LineEBUSS = new CTIMP013Output_LineEBUSS() ;
    protected List<XElement> _UnknownNodes = new();
    protected List<XAttribute> _UnknownAttributes = new();
    /// <summary>
    /// Starts true; it gates both the property setters and OnPropertyChanged.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The struct's strings start as null, so they are set to empty first and are non-null before
    /// SetDefaultValues runs.
    /// </summary>
    public CTIMP013Output_Line()
    {
        _TIMP013Output_Line.RmrLabel = string.Empty;
        _TIMP013Output_Line.RmrType = string.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// this() first builds a fully defaulted object, then SetValues overwrites it; a null argument
    /// throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP013Output_Line(CTIMP013Output_Line timp013output_line) : this()
    {
        SetValues(timp013output_line);
    }

    ~CTIMP013Output_Line()
    {
    }

    /// <summary>
    /// Writes are clamped to the range 0 to 0xFFFFFF00 before being stored.
    /// </summary>
    public UInt32 ID
    {
        get
        {
            return _TIMP013Output_Line.ID;
        }
        set
        {
            if (value != _TIMP013Output_Line.ID)
            {
                // Values above 0xFFFFFF00 are pulled down to it: assigning 0xFFFFFFFF stores
                // 0xFFFFFF00.
                UInt32 newValue = value;
                if (newValue < 0)
                {
                    newValue = 0;
                }
                else if (newValue > 0XFFFFFF00)
                {
                    newValue = 0XFFFFFF00;
                }
                // After the clamp the value is at most 0xFFFFFF00, which IsValidID accepts, so a
                // clamped value always gets stored here.
                if (IsValidID(newValue))
                {
                    _TIMP013Output_Line.ID = newValue;
                }
            }
            // This runs even when the value was equal to the stored one, so listeners are told
            // about every assignment while notifications are on.
            if (_SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
    }
    public string RmrLabel
    {
        get
        {
            return _TIMP013Output_Line.RmrLabel;
        }
        set
        {
            // String != compares contents, so assigning an equal string does not store anything
            // but still notifies below.
            if (value != _TIMP013Output_Line.RmrLabel)
            {
                string  newValue = value;
                // Null or strings longer than 255 characters are rejected and the previous label
                // is kept.
                if (IsValidRmrLabel(newValue))
                {
                    _TIMP013Output_Line.RmrLabel = newValue;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }
    public string RmrType
    {
        get
        {
            return _TIMP013Output_Line.RmrType;
        }
        set
        {
            if (value != _TIMP013Output_Line.RmrType)
            {
                string  newValue = value;
                // Same rule as RmrLabel: null or more than 255 characters leaves the old value in
                // place.
                if (IsValidRmrType(newValue))
                {
                    _TIMP013Output_Line.RmrType = newValue;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }
    /// <summary>
    /// Child accessors replace the reference directly, with no validation and no PropertyChanged
    /// event.
    /// </summary>
    public CTIMP013Output_LineLEVEL TIMP013Output_LineLEVEL {
        get { return  _TIMP013Output_LineLEVEL;}
        set { _TIMP013Output_LineLEVEL = value; }
    }
    public CTIMP013Output_LineFILTER_1 TIMP013Output_LineFILTER_1 {
        get { return  _TIMP013Output_LineFILTER_1;}
        set { _TIMP013Output_LineFILTER_1 = value; }
    }
    public CTIMP013Output_LineFILTER_2 TIMP013Output_LineFILTER_2 {
        get { return  _TIMP013Output_LineFILTER_2;}
        set { _TIMP013Output_LineFILTER_2 = value; }
    }
    public CTIMP013Output_LineFILTER_3 TIMP013Output_LineFILTER_3 {
        get { return  _TIMP013Output_LineFILTER_3;}
        set { _TIMP013Output_LineFILTER_3 = value; }
    }
    public CTIMP013Output_LineFILTER_4 TIMP013Output_LineFILTER_4 {
        get { return  _TIMP013Output_LineFILTER_4;}
        set { _TIMP013Output_LineFILTER_4 = value; }
    }
    public CTIMP013Output_LineGRAPHICEQ TIMP013Output_LineGRAPHICEQ {
        get { return  _TIMP013Output_LineGRAPHICEQ;}
        set { _TIMP013Output_LineGRAPHICEQ = value; }
    }
    public CTIMP013Output_LineLIMITER TIMP013Output_LineLIMITER {
        get { return  _TIMP013Output_LineLIMITER;}
        set { _TIMP013Output_LineLIMITER = value; }
    }
    public CTIMP013Output_LineDELAY TIMP013Output_LineDELAY {
        get { return  _TIMP013Output_LineDELAY;}
        set { _TIMP013Output_LineDELAY = value; }
    }
    public CTIMP013Output_LineCOMPRESSOR TIMP013Output_LineCOMPRESSOR {
        get { return  _TIMP013Output_LineCOMPRESSOR;}
        set { _TIMP013Output_LineCOMPRESSOR = value; }
    }
    public CTIMP013Output_LineEBUSS TIMP013Output_LineEBUSS {
        get { return  _TIMP013Output_LineEBUSS;}
        set { _TIMP013Output_LineEBUSS = value; }
    }
    /// <summary>
    /// Fixed per-field constants: parameter numbers and maximum sizes are 0, and each field has its
    /// own property ID.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0 ; } } 
    public static uint ID_MaxParameterSize { get { return 0 ; } } 
    public static uint ID_PropertyID { get { return 5480 ; } } 
    public static uint RmrLabel_ParameterNumber { get { return 0 ; } } 
    public static uint RmrLabel_MaxParameterSize { get { return 0 ; } } 
    public static uint RmrLabel_PropertyID { get { return 0x00010002 ; } } 
    public static uint RmrType_ParameterNumber { get { return 0 ; } } 
    public static uint RmrType_MaxParameterSize { get { return 0 ; } } 
    public static uint RmrType_PropertyID { get { return 0x00010003 ; } }

    /// <summary>
    /// Virtual and called from the constructor, so an override runs before a derived class's
    /// constructor body has run.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        ID = 0;
        RmrLabel = "";
        RmrType = "";
        // Each child is reset by its own SetDefaultValues and then given ID 1, so all ten children
        // default to ID 1 while this object defaults to ID 0.
        TIMP013Output_LineLEVEL.SetDefaultValues();
        TIMP013Output_LineLEVEL.ID = 1;
        TIMP013Output_LineFILTER_1.SetDefaultValues();
        TIMP013Output_LineFILTER_1.ID = 1;
        TIMP013Output_LineFILTER_2.SetDefaultValues();
        TIMP013Output_LineFILTER_2.ID = 1;
        TIMP013Output_LineFILTER_3.SetDefaultValues();
        TIMP013Output_LineFILTER_3.ID = 1;
        TIMP013Output_LineFILTER_4.SetDefaultValues();
        TIMP013Output_LineFILTER_4.ID = 1;
        TIMP013Output_LineGRAPHICEQ.SetDefaultValues();
        TIMP013Output_LineGRAPHICEQ.ID = 1;
        TIMP013Output_LineLIMITER.SetDefaultValues();
        TIMP013Output_LineLIMITER.ID = 1;
        TIMP013Output_LineDELAY.SetDefaultValues();
        TIMP013Output_LineDELAY.ID = 1;
        TIMP013Output_LineCOMPRESSOR.SetDefaultValues();
        TIMP013Output_LineCOMPRESSOR.ID = 1;
        TIMP013Output_LineEBUSS.SetDefaultValues();
        TIMP013Output_LineEBUSS.ID = 1;
    }

    /// <summary>
    /// The scalar fields go through their setters, so the same clamping, validation and
    /// notification rules apply to the copied values.
    /// </summary>
    public void SetValues(CTIMP013Output_Line timp013output_line)
    {
        ID = timp013output_line.ID;
        RmrLabel = timp013output_line.RmrLabel;
        RmrType = timp013output_line.RmrType;
        // Each child is replaced by a new instance built from the source's child, so this object
        // and the source never hold the same child instance afterwards.
        TIMP013Output_LineLEVEL = new CTIMP013Output_LineLEVEL(timp013output_line.TIMP013Output_LineLEVEL);
        TIMP013Output_LineFILTER_1 = new CTIMP013Output_LineFILTER_1(timp013output_line.TIMP013Output_LineFILTER_1);
        TIMP013Output_LineFILTER_2 = new CTIMP013Output_LineFILTER_2(timp013output_line.TIMP013Output_LineFILTER_2);
        TIMP013Output_LineFILTER_3 = new CTIMP013Output_LineFILTER_3(timp013output_line.TIMP013Output_LineFILTER_3);
        TIMP013Output_LineFILTER_4 = new CTIMP013Output_LineFILTER_4(timp013output_line.TIMP013Output_LineFILTER_4);
        TIMP013Output_LineGRAPHICEQ = new CTIMP013Output_LineGRAPHICEQ(timp013output_line.TIMP013Output_LineGRAPHICEQ);
        TIMP013Output_LineLIMITER = new CTIMP013Output_LineLIMITER(timp013output_line.TIMP013Output_LineLIMITER);
        TIMP013Output_LineDELAY = new CTIMP013Output_LineDELAY(timp013output_line.TIMP013Output_LineDELAY);
        TIMP013Output_LineCOMPRESSOR = new CTIMP013Output_LineCOMPRESSOR(timp013output_line.TIMP013Output_LineCOMPRESSOR);
        TIMP013Output_LineEBUSS = new CTIMP013Output_LineEBUSS(timp013output_line.TIMP013Output_LineEBUSS);
    }

    public override bool Equals(System.Object other)
    {
        bool result = false;
        // The type test makes Equals return false for null and for other types before any cast
        // happens.
        if (other is CTIMP013Output_Line)
        {
            // Compares the three struct fields directly and then asks each child to compare itself
            // with its counterpart; the first mismatch ends the check.
            result = (_TIMP013Output_Line.ID == ((CTIMP013Output_Line)other)._TIMP013Output_Line.ID)
                  && (_TIMP013Output_Line.RmrLabel == ((CTIMP013Output_Line)other)._TIMP013Output_Line.RmrLabel)
                  && (_TIMP013Output_Line.RmrType == ((CTIMP013Output_Line)other)._TIMP013Output_Line.RmrType)
                  && (_TIMP013Output_LineLEVEL.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineLEVEL))
                  && (_TIMP013Output_LineFILTER_1.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineFILTER_1))
                  && (_TIMP013Output_LineFILTER_2.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineFILTER_2))
                  && (_TIMP013Output_LineFILTER_3.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineFILTER_3))
                  && (_TIMP013Output_LineFILTER_4.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineFILTER_4))
                  && (_TIMP013Output_LineGRAPHICEQ.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineGRAPHICEQ))
                  && (_TIMP013Output_LineLIMITER.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineLIMITER))
                  && (_TIMP013Output_LineDELAY.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineDELAY))
                  && (_TIMP013Output_LineCOMPRESSOR.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineCOMPRESSOR))
                  && (_TIMP013Output_LineEBUSS.Equals(((CTIMP013Output_Line)other)._TIMP013Output_LineEBUSS))
                  ;
        }
        return result;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return IsValidID(_TIMP013Output_Line.ID)
            || IsValidRmrLabel(_TIMP013Output_Line.RmrLabel)
            || IsValidRmrType(_TIMP013Output_Line.RmrType)
            ;
    }

    /// <summary>
    /// Builds the shared prefix and passes it to this object's own overload and then to each child
    /// in a fixed order, so that order sets the order of anything the children add to configString.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // With ID 3 the prefix is "7,3,".
        string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
        GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineLEVEL.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineFILTER_1.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineFILTER_2.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineFILTER_3.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineFILTER_4.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineLIMITER.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineDELAY.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013Output_LineEBUSS.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// This class adds nothing of its own; overrides can append their own fields here, using the
    /// prefix.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // When it gets to here just leave the config string as it is
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString rather than appending to it: ID 3 gives "7,3", with no trailing
        // comma.
        configString = string.Format("{0},{1}", (ushort)7, ID);
    }

    public virtual void GetEPAMacroString(string prefix,
                                          uint subBlockNumber, uint parameterNumber, 
                                          ref string macrostring)
    {
        // The output is cleared first, so an unmatched sub-block number returns an empty string.
        macrostring = string.Empty;
        // macroString (capital S) is the prefix passed down, while macrostring is the ref output;
        // with prefix "P", sub-block 2 and parameter 5 the prefix is "P,2,5,".
        string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Sub-blocks 1 to 10 map to the children in the same order used for config strings; 0 and
        // anything above 10 match no case.
        switch(subBlockNumber)
        {
            case 1:
            {
                _TIMP013Output_LineLEVEL.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 2:
            {
                _TIMP013Output_LineFILTER_1.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 3:
            {
                _TIMP013Output_LineFILTER_2.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 4:
            {
                _TIMP013Output_LineFILTER_3.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 5:
            {
                _TIMP013Output_LineFILTER_4.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 6:
            {
                _TIMP013Output_LineGRAPHICEQ.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 7:
            {
                _TIMP013Output_LineLIMITER.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 8:
            {
                _TIMP013Output_LineDELAY.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 9:
            {
                _TIMP013Output_LineCOMPRESSOR.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
            case 10:
            {
                _TIMP013Output_LineEBUSS.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
            }
            break;
        }

    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // ID_MaxParameterSize is fixed at 0, so the result is always "0".
        uint maxPayloadLength = ID_MaxParameterSize;
        payloadLength = string.Format("{0}", maxPayloadLength);
    }

    /// <summary>
    /// Like SetEPACommandPayload below, this is a no-op at this level, and overrides supply the
    /// payload handling.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // When it gets to here just leave the payload as it is
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // When it gets to here just leave the payload as it is
    }

    /// <summary>
    /// Applies to the ten children held at the moment of the call, so a child assigned later
    /// through a property setter or SetValues keeps its own flag.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
        _TIMP013Output_LineLEVEL.SetSendNotification(send);
        _TIMP013Output_LineFILTER_1.SetSendNotification(send);
        _TIMP013Output_LineFILTER_2.SetSendNotification(send);
        _TIMP013Output_LineFILTER_3.SetSendNotification(send);
        _TIMP013Output_LineFILTER_4.SetSendNotification(send);
        _TIMP013Output_LineGRAPHICEQ.SetSendNotification(send);
        _TIMP013Output_LineLIMITER.SetSendNotification(send);
        _TIMP013Output_LineDELAY.SetSendNotification(send);
        _TIMP013Output_LineCOMPRESSOR.SetSendNotification(send);
        _TIMP013Output_LineEBUSS.SetSendNotification(send);
    }

    /// <summary>
    /// For a UInt32 this accepts 0 through 0xFFFFFF00 and rejects anything larger.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
        bool result = true;
        if (id < 0 || id > 0XFFFFFF00)
        {
            result = false;
        }
        else if ((id % 1) != 0 && (id != 0XFFFFFF00))
        {
            result = false;
        }
        return result;
    }
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool result = true;
        // A length of 255 is accepted and 256 is rejected; an empty string is valid.
        if (rmrlabel is null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            result = false;
        }
        return result;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
        bool result = true;
        if (rmrtype is null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// These helpers delegate to the child's own Equals, so each one compares a single sub-block
    /// without comparing the whole line.
    /// </summary>
    public bool TIMP013Output_LineLEVELEquals(CTIMP013Output_LineLEVEL other)
    {
        return _TIMP013Output_LineLEVEL.Equals(other);
    }
    public bool TIMP013Output_LineFILTER_1Equals(CTIMP013Output_LineFILTER_1 other)
    {
        return _TIMP013Output_LineFILTER_1.Equals(other);
    }
    public bool TIMP013Output_LineFILTER_2Equals(CTIMP013Output_LineFILTER_2 other)
    {
        return _TIMP013Output_LineFILTER_2.Equals(other);
    }
    public bool TIMP013Output_LineFILTER_3Equals(CTIMP013Output_LineFILTER_3 other)
    {
        return _TIMP013Output_LineFILTER_3.Equals(other);
    }
    public bool TIMP013Output_LineFILTER_4Equals(CTIMP013Output_LineFILTER_4 other)
    {
        return _TIMP013Output_LineFILTER_4.Equals(other);
    }
    public bool TIMP013Output_LineGRAPHICEQEquals(CTIMP013Output_LineGRAPHICEQ other)
    {
        return _TIMP013Output_LineGRAPHICEQ.Equals(other);
    }
    public bool TIMP013Output_LineLIMITEREquals(CTIMP013Output_LineLIMITER other)
    {
        return _TIMP013Output_LineLIMITER.Equals(other);
    }
    public bool TIMP013Output_LineDELAYEquals(CTIMP013Output_LineDELAY other)
    {
        return _TIMP013Output_LineDELAY.Equals(other);
    }
    public bool TIMP013Output_LineCOMPRESSOREquals(CTIMP013Output_LineCOMPRESSOR other)
    {
        return _TIMP013Output_LineCOMPRESSOR.Equals(other);
    }
    public bool TIMP013Output_LineEBUSSEquals(CTIMP013Output_LineEBUSS other)
    {
        return _TIMP013Output_LineEBUSS.Equals(other);
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when there is a subscriber and notifications are on; the setters check
    /// the flag too, so turning it off silences both paths.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
