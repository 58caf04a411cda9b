/*
 * Models one line output block as a bindable object that holds an ID, two text fields and ten
 * parameter sub-blocks, and turns them into comma-separated configuration, group and macro
 * strings. Scalar values live in a packed private struct and are changed through property setters
 * that check ranges or lengths and raise PropertyChanged. The constructor fills defaults through
 * SetDefaultValues, and the copy constructor then overwrites them with SetValues. Most operations,
 * such as default reset, config string building and notification switching, are passed on to all
 * ten sub-blocks in a fixed order, while macro building picks one sub-block by number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8;

public class CTIMP017Output_Line : INotifyPropertyChanged
{
	/// <summary>
	/// Structure that encapsulates the fields with PACK = 1 to ensure Hashing and Checksum accuracy
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct STIMP017Output_Line
	{
		public uint               ID;
		public string             RmrLabel;
		public string             RmrType;
	}
	
	/// <summary>
	/// Holds the ID and both text fields; the property getters read from it and the setters write
	/// to it, and Equals compares its members directly.
	/// </summary>
	private STIMP017Output_Line _TIMP017Output_Line;
	/// <summary>
	/// Each sub-block is created when it is declared, so its getter returns a live object unless a
	/// setter later assigns null.
	/// </summary>
	private CTIMP017Output_LineLEVEL _TIMP017Output_LineLEVEL = new CTIMP017Output_LineLEVEL();
	private CTIMP017Output_LineFILTER_1 _TIMP017Output_LineFILTER_1 = new CTIMP017Output_LineFILTER_1();
	private CTIMP017Output_LineFILTER_2 _TIMP017Output_LineFILTER_2 = new CTIMP017Output_LineFILTER_2();
	private CTIMP017Output_LineFILTER_3 _TIMP017Output_LineFILTER_3 = new CTIMP017Output_LineFILTER_3();
	private CTIMP017Output_LineFILTER_4 _TIMP017Output_LineFILTER_4 = new CTIMP017Output_LineFILTER_4();
	private CTIMP017Output_LineGRAPHICEQ _TIMP017Output_LineGRAPHICEQ = new CTIMP017Output_LineGRAPHICEQ();
	private CTIMP017Output_LineLIMITER _TIMP017Output_LineLIMITER = new CTIMP017Output_LineLIMITER();
	private CTIMP017Output_LineDELAY _TIMP017Output_LineDELAY = new CTIMP017Output_LineDELAY();
	private CTIMP017Output_LineCOMPRESSOR _TIMP017Output_LineCOMPRESSOR = new CTIMP017Output_LineCOMPRESSOR();
	private CTIMP017Output_LineEBUSS _TIMP017Output_LineEBUSS = new CTIMP017Output_LineEBUSS();
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	/// <summary>
	/// Shared switch read by every property setter and by OnPropertyChanged; SetSendNotification
	/// changes it for this object and for all sub-blocks together.
	/// </summary>
	protected bool _SendNotification = true;
	
   	#region Constructors
	public CTIMP017Output_Line() : base()
	{
		// A default struct leaves both strings null, so they are set to empty before the defaults
		// are applied.
		_TIMP017Output_Line.RmrLabel = string.Empty;
		_TIMP017Output_Line.RmrType = string.Empty;
		
	
		// Resets the scalars and every sub-block, then sets each sub-block ID to 1. No
		// PropertyChanged handler can be attached yet at this point, so the notifications it
		// raises reach nobody.
		SetDefaultValues();
	}
	
	public CTIMP017Output_Line(CTIMP017Output_Line timp017output_line)
		: this()
   	{
       // this() runs first and builds a fully defaulted object, then every value is overwritten
       // from the source. A null argument throws NullReferenceException on its first member
       // access.
       SetValues(timp017output_line);
   	}
  	#endregion
  	
  	/// <summary>
  	/// DTOR
  	/// </summary>
  	~CTIMP017Output_Line()
  	{
  	}
    
    #region Public Properties

    public UInt32 ID
    {
    	get 
    	{
	    	return _TIMP017Output_Line.ID;
    	}
    	set
    	{
    		// Unchanged values skip validation and storage, but the notification below is still
    		// raised. The same applies to a value that fails validation.
    		if (value != _TIMP017Output_Line.ID)
    		{
    			UInt32 newValue = value;
				// Values above the ceiling are clamped rather than rejected, e.g. 0xFFFFFFFF is
				// stored as 0xffffff00.
				if (newValue > 0xffffff00)
				{
					newValue = 0xffffff00;  
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
    			if (IsValidID(newValue) == true)
    			{
					_TIMP017Output_Line.ID = newValue;
    			}
    		}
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
	    	return _TIMP017Output_Line.RmrLabel;
    	}
    	set
    	{
    		// A null or over-long value fails IsValidRmrLabel and leaves the old text in place,
    		// with no exception.
    		if (value != _TIMP017Output_Line.RmrLabel)
    		{
    			string newValue = value;
    			if (IsValidRmrLabel(newValue) == true)
    			{
					_TIMP017Output_Line.RmrLabel = newValue;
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
	    	return _TIMP017Output_Line.RmrType;
    	}
    	set
    	{
    		// Same rule as RmrLabel: only strings of length 0 through 255 are stored; anything
    		// else is ignored.
    		if (value != _TIMP017Output_Line.RmrType)
    		{
    			string newValue = value;
    			if (IsValidRmrType(newValue) == true)
    			{
					_TIMP017Output_Line.RmrType = newValue;
    			}
    		}
      		if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
    	}
    }

    /// <summary>
    /// The sub-block setters here and below store any reference, null included, and raise no
    /// PropertyChanged.
    /// </summary>
    public CTIMP017Output_LineLEVEL TIMP017Output_LineLEVEL
    {
    	get    
    	{

    		return _TIMP017Output_LineLEVEL;
    	}
    	set
    	{
	    	_TIMP017Output_LineLEVEL = value;
    	}
    }
    
    public CTIMP017Output_LineFILTER_1 TIMP017Output_LineFILTER_1
    {
    	get    
    	{

    		return _TIMP017Output_LineFILTER_1;
    	}
    	set
    	{
	    	_TIMP017Output_LineFILTER_1 = value;
    	}
    }
    
    public CTIMP017Output_LineFILTER_2 TIMP017Output_LineFILTER_2
    {
    	get    
    	{

    		return _TIMP017Output_LineFILTER_2;
    	}
    	set
    	{
	    	_TIMP017Output_LineFILTER_2 = value;
    	}
    }
    
    public CTIMP017Output_LineFILTER_3 TIMP017Output_LineFILTER_3
    {
    	get    
    	{

    		return _TIMP017Output_LineFILTER_3;
    	}
    	set
    	{
	    	_TIMP017Output_LineFILTER_3 = value;
    	}
    }
    
    public CTIMP017Output_LineFILTER_4 TIMP017Output_LineFILTER_4
    {
    	get    
    	{

    		return _TIMP017Output_LineFILTER_4;
    	}
    	set
    	{
	    	_TIMP017Output_LineFILTER_4 = value;
    	}
    }
    
    public CTIMP017Output_LineGRAPHICEQ TIMP017Output_LineGRAPHICEQ
    {
    	get    
    	{

    		return _TIMP017Output_LineGRAPHICEQ;
    	}
    	set
    	{
	    	_TIMP017Output_LineGRAPHICEQ = value;
    	}
    }
    
    public CTIMP017Output_LineLIMITER TIMP017Output_LineLIMITER
    {
    	get    
    	{

    		return _TIMP017Output_LineLIMITER;
    	}
    	set
    	{
	    	_TIMP017Output_LineLIMITER = value;
    	}
    }
    
    public CTIMP017Output_LineDELAY TIMP017Output_LineDELAY
    {
    	get    
    	{

    		return _TIMP017Output_LineDELAY;
    	}
    	set
    	{
	    	_TIMP017Output_LineDELAY = value;
    	}
    }
    
    public CTIMP017Output_LineCOMPRESSOR TIMP017Output_LineCOMPRESSOR
    {
    	get    
    	{

    		return _TIMP017Output_LineCOMPRESSOR;
    	}
    	set
    	{
	    	_TIMP017Output_LineCOMPRESSOR = value;
    	}
    }
    
    public CTIMP017Output_LineEBUSS TIMP017Output_LineEBUSS
    {
    	get    
    	{

    		return _TIMP017Output_LineEBUSS;
    	}
    	set
    	{
	    	_TIMP017Output_LineEBUSS = value;
    	}
    }
    
    #region Class-level parameters
    /// <summary>
    /// Static descriptors for each scalar field: a parameter number, a maximum size and a property
    /// ID. Every parameter number and size is 0, and GetEPAPayloadLength reports
    /// ID_MaxParameterSize.
    /// </summary>
    public static UInt32 ID_ParameterNumber
    {
    	get 
    	{
	    	return 0;
    	}
    }
    public static UInt32 ID_MaxParameterSize
    {
    	get 
    	{
	    	return 0;
    	}
    }
    public static UInt32 ID_PropertyID
    {
    	get 
    	{
	    	return 0x00001568;
    	}
    }
    public static UInt32 RmrLabel_ParameterNumber
    {
    	get 
    	{
	    	return 0;
    	}
    }
    public static UInt32 RmrLabel_MaxParameterSize
    {
    	get 
    	{
	    	return 0;
    	}
    }
    public static UInt32 RmrLabel_PropertyID
    {
    	get 
    	{
	    	return 0x00010002;
    	}
    }
    public static UInt32 RmrType_ParameterNumber
    {
    	get 
    	{
	    	return 0;
    	}
    }
    public static UInt32 RmrType_MaxParameterSize
    {
    	get 
    	{
	    	return 0;
    	}
    }
    public static UInt32 RmrType_PropertyID
    {
    	get 
    	{
	    	return 0x00010003;
    	}
    }
    #endregion
    #endregion
    
   	#region Public Methods
    	
	public virtual void SetDefaultValues()
	{
		// Assigning through the properties runs validation and raises a notification for each
		// field, even when the value is already the default.
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	
		// The sub-block resets come before the ID overrides below, so the ID of 1 is what each
		// sub-block holds once this method returns.
		TIMP017Output_LineLEVEL.SetDefaultValues();
		TIMP017Output_LineFILTER_1.SetDefaultValues();
		TIMP017Output_LineFILTER_2.SetDefaultValues();
		TIMP017Output_LineFILTER_3.SetDefaultValues();
		TIMP017Output_LineFILTER_4.SetDefaultValues();
		TIMP017Output_LineGRAPHICEQ.SetDefaultValues();
		TIMP017Output_LineLIMITER.SetDefaultValues();
		TIMP017Output_LineDELAY.SetDefaultValues();
		TIMP017Output_LineCOMPRESSOR.SetDefaultValues();
		TIMP017Output_LineEBUSS.SetDefaultValues();
	
		//whenever a default value has to be overriden for Line structure
		TIMP017Output_LineLEVEL.ID = 0x1;
		TIMP017Output_LineFILTER_1.ID = 0x1;
		TIMP017Output_LineFILTER_2.ID = 0x1;
		TIMP017Output_LineFILTER_3.ID = 0x1;
		TIMP017Output_LineFILTER_4.ID = 0x1;
		TIMP017Output_LineGRAPHICEQ.ID = 0x1;
		TIMP017Output_LineLIMITER.ID = 0x1;
		TIMP017Output_LineDELAY.ID = 0x1;
		TIMP017Output_LineCOMPRESSOR.ID = 0x1;
		TIMP017Output_LineEBUSS.ID = 0x1;
	}

	
	public void SetValues(CTIMP017Output_Line timp017output_line)
	{
		// Scalars are copied through the setters, so clamping and length checks apply again to the
		// source's values.
		ID = timp017output_line.ID;
		RmrLabel = timp017output_line.RmrLabel;
		RmrType = timp017output_line.RmrType;
	
		// Each sub-block is replaced by a new instance built from the source's block, so after
		// this call this object and the source hold different sub-block references.
		TIMP017Output_LineLEVEL = new CTIMP017Output_LineLEVEL(timp017output_line.TIMP017Output_LineLEVEL);
		TIMP017Output_LineFILTER_1 = new CTIMP017Output_LineFILTER_1(timp017output_line.TIMP017Output_LineFILTER_1);
		TIMP017Output_LineFILTER_2 = new CTIMP017Output_LineFILTER_2(timp017output_line.TIMP017Output_LineFILTER_2);
		TIMP017Output_LineFILTER_3 = new CTIMP017Output_LineFILTER_3(timp017output_line.TIMP017Output_LineFILTER_3);
		TIMP017Output_LineFILTER_4 = new CTIMP017Output_LineFILTER_4(timp017output_line.TIMP017Output_LineFILTER_4);
		TIMP017Output_LineGRAPHICEQ = new CTIMP017Output_LineGRAPHICEQ(timp017output_line.TIMP017Output_LineGRAPHICEQ);
		TIMP017Output_LineLIMITER = new CTIMP017Output_LineLIMITER(timp017output_line.TIMP017Output_LineLIMITER);
		TIMP017Output_LineDELAY = new CTIMP017Output_LineDELAY(timp017output_line.TIMP017Output_LineDELAY);
		TIMP017Output_LineCOMPRESSOR = new CTIMP017Output_LineCOMPRESSOR(timp017output_line.TIMP017Output_LineCOMPRESSOR);
		TIMP017Output_LineEBUSS = new CTIMP017Output_LineEBUSS(timp017output_line.TIMP017Output_LineEBUSS);
	}
    
    public override bool Equals(object other)
   	{
       	bool valueEquals = true;
       	// Also returns false for null, because the is test fails on null.
       	if (!(other is CTIMP017Output_Line))
       	{
       		return false;
       	}
   		// Reads the private struct of the other instance directly; string == compares text, so two
   		// separately built equal labels match.
   		valueEquals &= _TIMP017Output_Line.ID == ((CTIMP017Output_Line)other)._TIMP017Output_Line.ID;
		valueEquals &= _TIMP017Output_Line.RmrLabel == ((CTIMP017Output_Line)other)._TIMP017Output_Line.RmrLabel;
		valueEquals &= _TIMP017Output_Line.RmrType == ((CTIMP017Output_Line)other)._TIMP017Output_Line.RmrType;
	
       	// The unknown node and attribute lists and the notification flag take no part in equality;
       	// only the three scalars and the ten sub-blocks count.
       	valueEquals &= _TIMP017Output_LineLEVEL.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineLEVEL);
		valueEquals &= _TIMP017Output_LineFILTER_1.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineFILTER_1);
		valueEquals &= _TIMP017Output_LineFILTER_2.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineFILTER_2);
		valueEquals &= _TIMP017Output_LineFILTER_3.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineFILTER_3);
		valueEquals &= _TIMP017Output_LineFILTER_4.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineFILTER_4);
		valueEquals &= _TIMP017Output_LineGRAPHICEQ.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineGRAPHICEQ);
		valueEquals &= _TIMP017Output_LineLIMITER.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineLIMITER);
		valueEquals &= _TIMP017Output_LineDELAY.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineDELAY);
		valueEquals &= _TIMP017Output_LineCOMPRESSOR.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineCOMPRESSOR);
		valueEquals &= _TIMP017Output_LineEBUSS.Equals(((CTIMP017Output_Line)other)._TIMP017Output_LineEBUSS);
		return (valueEquals);
   	}
   	
   	public override int GetHashCode()
   	{
       	return (base.GetHashCode());
   	}
   	    
    /// <summary>
    /// Starts from false and ORs in each field check, so the result is true as soon as at least one
    /// of ID, RmrLabel or RmrType passes; e.g. a valid ID with a null label gives true.
    /// </summary>
    public virtual bool IsValid()
  	{
        bool valid = false;
       	valid |= IsValidID(_TIMP017Output_Line.ID);
		valid |= IsValidRmrLabel(_TIMP017Output_Line.RmrLabel);
		valid |= IsValidRmrType(_TIMP017Output_Line.RmrType);
		return valid ;
   	}
	
	public virtual void GetEPAConfigString(ref string configString)
	{
		// Builds the shared prefix of block number 7, the ID and a trailing comma, e.g. ID 3 gives
		// "7,3,".
		string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
		// Calls the overload below, which adds nothing at this level. After that, each sub-block
		// gets the same prefix and the same ref string in the fixed order LEVEL, FILTER_1 to
		// FILTER_4, GRAPHICEQ, LIMITER, DELAY, COMPRESSOR, EBUSS.
		GetEPAConfigString(configBeginning, ref configString);

		TIMP017Output_LineLEVEL.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineFILTER_1.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineFILTER_2.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineFILTER_3.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineFILTER_4.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineLIMITER.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineDELAY.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
		TIMP017Output_LineEBUSS.GetEPAConfigString(configBeginning, ref configString);

	}

	/// <summary>
	/// Empty at this level; being virtual, a derived class can override it to add its own fields to
	/// configString.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
	}

	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Overwrites configString rather than appending, and has no trailing comma, e.g. ID 3
		// gives "7,3".
		configString = string.Format("{0},{1}", (ushort)7 , ID);
	}

	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Cleared first, so any case that does not reach a sub-block returns an empty string.
		macrostring = "";
		// Appends the numbers to the caller's prefix, e.g. prefix "P", sub-block 2, parameter 5
		// gives "P,2,5,", which is then handed to the chosen sub-block.
		string workingPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		if (subBlockNumber != 7)
		{
			// Numbers 1 to 10 select the sub-blocks in the same order they are declared; any other
			// number falls to default and leaves macrostring empty.
			switch (subBlockNumber)
			{
				//construct macro for ParamBlock LEVEL
				case 1:
					TIMP017Output_LineLEVEL.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock FILTER_1
				case 2:
					TIMP017Output_LineFILTER_1.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock FILTER_2
				case 3:
					TIMP017Output_LineFILTER_2.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock FILTER_3
				case 4:
					TIMP017Output_LineFILTER_3.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock FILTER_4
				case 5:
					TIMP017Output_LineFILTER_4.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock GRAPHICEQ
				case 6:
					TIMP017Output_LineGRAPHICEQ.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock LIMITER
				case 7:
					TIMP017Output_LineLIMITER.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock DELAY
				case 8:
					TIMP017Output_LineDELAY.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock COMPRESSOR
				case 9:
					TIMP017Output_LineCOMPRESSOR.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				//construct macro for ParamBlock EBUSS
				case 10:
					TIMP017Output_LineEBUSS.GetEPAMacroString(workingPrefix, subBlockNumber, parameterNumber, ref macrostring);
					return;

				default:
					return;
			}
		}
	}
	
 	public virtual void GetEPAPayloadLength(ref String payloadLength)
	{
		// ID_MaxParameterSize is always 0, so the result is "0".
		uint payloadSize = ID_MaxParameterSize;
		payloadLength = string.Format("{0}", payloadSize);
	}

	/// <summary>
	/// Empty virtual hooks with no payload handling at this level; derived classes may override
	/// them.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
	}

	public virtual void SetEPACommandPayload(string payload)
	{
	}

	public virtual void SetSendNotification(bool send=true)
	{
		// Stored here first and then passed to all ten sub-blocks, so one call silences or
		// restores notifications for the whole tree. It is usually switched off around bulk
		// updates.
		_SendNotification = send;
		TIMP017Output_LineLEVEL.SetSendNotification(send);
		TIMP017Output_LineFILTER_1.SetSendNotification(send);
		TIMP017Output_LineFILTER_2.SetSendNotification(send);
		TIMP017Output_LineFILTER_3.SetSendNotification(send);
		TIMP017Output_LineFILTER_4.SetSendNotification(send);
		TIMP017Output_LineGRAPHICEQ.SetSendNotification(send);
		TIMP017Output_LineLIMITER.SetSendNotification(send);
		TIMP017Output_LineDELAY.SetSendNotification(send);
		TIMP017Output_LineCOMPRESSOR.SetSendNotification(send);
		TIMP017Output_LineEBUSS.SetSendNotification(send);

	}	
   	
	#endregion
	
	#region Protected Methods
    protected bool IsValidID(UInt32 id)
   	{
       	bool valid = true;
       	
		{
			// Accepts the inclusive range 0 through 0xffffff00, which is the same ceiling the ID
			// setter clamps to.
			if (id < 0 || id > 0xffffff00)
			{
				valid = false;
			}
			else if (id % 0x1 != 0 && id != 0xffffff00)
			{
				valid = false;
			}
		}
       	return (valid);
   	}
    protected bool IsValidRmrLabel(string rmrlabel)
   	{
       	bool valid = true;
       	
		{
			// Null is rejected before Length is read, which avoids a NullReferenceException;
			// strings of 0 to 255 characters pass.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
		}
       	return (valid);
   	}
    protected bool IsValidRmrType(string rmrtype)
   	{
       	bool valid = true;
       	
		{
			// Same length rule as RmrLabel, limited to 255 characters.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
		}
       	return (valid);
   	}
 	#endregion
	
	#region StructureValues Equals Methods
	/// <summary>
	/// Each of these helpers compares one held sub-block with a given instance using that
	/// sub-block's own Equals, without comparing the rest of the line.
	/// </summary>
	public bool TIMP017Output_LineLEVELEquals(CTIMP017Output_LineLEVEL other)
	{
		return _TIMP017Output_LineLEVEL.Equals(other);
	}
	public bool TIMP017Output_LineFILTER_1Equals(CTIMP017Output_LineFILTER_1 other)
	{
		return _TIMP017Output_LineFILTER_1.Equals(other);
	}
	public bool TIMP017Output_LineFILTER_2Equals(CTIMP017Output_LineFILTER_2 other)
	{
		return _TIMP017Output_LineFILTER_2.Equals(other);
	}
	public bool TIMP017Output_LineFILTER_3Equals(CTIMP017Output_LineFILTER_3 other)
	{
		return _TIMP017Output_LineFILTER_3.Equals(other);
	}
	public bool TIMP017Output_LineFILTER_4Equals(CTIMP017Output_LineFILTER_4 other)
	{
		return _TIMP017Output_LineFILTER_4.Equals(other);
	}
	public bool TIMP017Output_LineGRAPHICEQEquals(CTIMP017Output_LineGRAPHICEQ other)
	{
		return _TIMP017Output_LineGRAPHICEQ.Equals(other);
	}
	public bool TIMP017Output_LineLIMITEREquals(CTIMP017Output_LineLIMITER other)
	{
		return _TIMP017Output_LineLIMITER.Equals(other);
	}
	public bool TIMP017Output_LineDELAYEquals(CTIMP017Output_LineDELAY other)
	{
		return _TIMP017Output_LineDELAY.Equals(other);
	}
	public bool TIMP017Output_LineCOMPRESSOREquals(CTIMP017Output_LineCOMPRESSOR other)
	{
		return _TIMP017Output_LineCOMPRESSOR.Equals(other);
	}
	public bool TIMP017Output_LineEBUSSEquals(CTIMP017Output_LineEBUSS other)
	{
		return _TIMP017Output_LineEBUSS.Equals(other);
	}
	#endregion
	//Events
    public virtual event PropertyChangedEventHandler PropertyChanged;
    


    protected virtual void OnPropertyChanged(string name)
    {
        // Checks _SendNotification a second time, so callers other than the setters are also
        // silenced. The event is raised only when at least one handler is attached.
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
