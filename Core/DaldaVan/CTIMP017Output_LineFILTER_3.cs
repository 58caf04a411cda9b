/*
 * Holds one set of seven filter parameters (a type code, five short text values and an enable
 * code), plus an ID, a label and a type string. It converts them to and from several
 * comma-separated and fixed-width text formats. After construction every value is written only
 * through the property setters, which clamp numbers, reject null or over-long strings and raise
 * PropertyChanged while notifications are on. GetEPAConfigString, GetEPAGroupConfigString and
 * GetEPAMacroString build text keyed by sub-block 4 and the static parameter numbers 1 to 7.
 * GetEPACommandPayload and SetEPACommandPayload write and read one fixed-width payload whose block
 * widths come from the static MaxParameterSize properties, the same widths GetEPAPayloadLength
 * adds up.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;


namespace DaldaVan
{
/// <summary>
/// Implements INotifyPropertyChanged so bound views see each setter call; the event names are the
/// property names exactly as spelled in this class.
/// </summary>
public class CTIMP017Output_LineFILTER_3 : INotifyPropertyChanged
{
	/// <summary>
	/// Backing store for every property value; Equals and IsValid read its fields directly instead
	/// of going through the getters.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]        
	private struct STIMP017Output_LineFILTER_3
    {                                          
      /// <summary>
      /// Type code, kept by the setter in the range 0 to 11 and written to the payload as a number
      /// in a 3-character block.
      /// </summary>
      public Byte TIMP017Output_LineFILTER_3_FILTER_3_TYPE;	 
      /// <summary>
      /// Text value of at most 10 characters; never null after construction, because the
      /// constructor sets it to empty and the setter rejects null.
      /// </summary>
      public string TIMP017Output_LineFILTER_3_FILTER_3_FCY;	 
      /// <summary>
      /// Text value of at most 7 characters, written to the payload as a 7-character block.
      /// </summary>
      public string TIMP017Output_LineFILTER_3_FILTER_3_GAIN;	 
      /// <summary>
      /// Text value of at most 7 characters, written to the payload as a 7-character block right
      /// after GAIN.
      /// </summary>
      public string TIMP017Output_LineFILTER_3_FILTER_3_SLOPE;	 
      /// <summary>
      /// Text value of at most 3 characters, the shortest text block in the payload.
      /// </summary>
      public string TIMP017Output_LineFILTER_3_FILTER_3_SFT;	 
      /// <summary>
      /// Text value of at most 7 characters, the last text block before ENABLE in the payload.
      /// </summary>
      public string TIMP017Output_LineFILTER_3_FILTER_3_BW;	 
      /// <summary>
      /// Enable code, kept by the setter in the range 0 to 2 and written to the payload as a number
      /// in a 6-character block.
      /// </summary>
      public Byte TIMP017Output_LineFILTER_3_FILTER_3_ENABLE;	 
      /// <summary>
      /// Identifier capped at 4294967040 by the setter; it appears in the config and group strings
      /// but not in the command payload.
      /// </summary>
      public UInt32 ID;	 
      /// <summary>
      /// Label text of at most 255 characters; it takes part in Equals but in none of the generated
      /// strings or payloads.
      /// </summary>
      public string RmrLabel;	 
      /// <summary>
      /// Type text of at most 255 characters, handled exactly like RmrLabel.
      /// </summary>
      public string RmrType;	 
	}                                       

	/// <summary>
	/// The one instance of the backing struct. Its string fields start as null until the
	/// constructor fills them.
	/// </summary>
	STIMP017Output_LineFILTER_3 _TIMP017Output_LineFILTER_3;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gates PropertyChanged. Setters check it before calling OnPropertyChanged, and
    /// OnPropertyChanged checks it again, so setting it false through SetSendNotification silences
    /// every change event until it is set back.
    /// </summary>
    protected bool _SendNotification = true;
		
	/// <summary>
	/// Class Constructor
	/// </summary>
	public CTIMP017Output_LineFILTER_3()
	{
	    // The string fields are filled with empty strings directly, before any setter runs, so
	    // they are never null even if a derived class overrides SetDefaultValues and leaves some
	    // of them unset.
	    _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY = string.Empty;
	    _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN = string.Empty;
	    _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE = string.Empty;
	    _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT = string.Empty;
	    _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW = string.Empty;
	    _TIMP017Output_LineFILTER_3.RmrLabel = string.Empty;
	    _TIMP017Output_LineFILTER_3.RmrType = string.Empty;

        // SetDefaultValues is virtual, so an override in a derived class runs here, before that
        // derived class's own constructor body. No handler can be attached yet, so the setters it
        // calls reach no subscriber.
        SetDefaultValues();
	}

	/// <summary>
	/// Class copy constructor
	/// </summary>
	public CTIMP017Output_LineFILTER_3(CTIMP017Output_LineFILTER_3 timp017output_linefilter_3) : this()
	{
	    // this() first builds a default instance, then SetValues copies the source through the
	    // setters, so the copy gets the same clamping and validation. A null source throws
	    // NullReferenceException on the first property read.
	    SetValues(timp017output_linefilter_3);
	}

	/// <summary>
	/// Class destructor
	/// </summary>
	~CTIMP017Output_LineFILTER_3()
	{
	}
	
	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_TYPE
	/// </summary>
    	public Byte TIMP017Output_LineFILTER_3_FILTER_3_TYPE
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE;
        	}
        	set
        	{
            		// Only a differing value is processed. It is clamped to 11 and then validated,
            		// so setting 200 stores 11 instead of leaving the old value.
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE)
            		{
                		byte newValue = value;
                		if (newValue > 11) 
                		{
                    			newValue = 11;
                		}
                		if (newValue < 0) 
                		{
                    			newValue = 0;
                		}
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_TYPE(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE = newValue;
            			}
            		}
            		// Raised whenever the setter runs with notifications on, even when the value
            		// equalled the current one and nothing was stored.
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_TYPE");
            	}
    	}

	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_FCY
	/// </summary>
    	public string TIMP017Output_LineFILTER_3_FILTER_3_FCY
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY;
        	}
        	set
        	{
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY)
            		{
                		// A null value or one longer than 10 characters fails the validator and is
                		// dropped silently, leaving the old text in place. For example, an
                		// 11-character string is neither stored nor truncated.
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_FCY(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY = newValue;
            			}
            		}
            		// As in every setter, the notification is raised even when the value was
            		// rejected or unchanged.
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_FCY");
            	}
    	}

	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_GAIN
	/// </summary>
    	public string TIMP017Output_LineFILTER_3_FILTER_3_GAIN
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN;
        	}
        	set
        	{
            		// GAIN accepts up to 7 characters; an 8-character value such as 12345678 is
            		// ignored and the previous text stays.
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN)
            		{
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_GAIN(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_GAIN");
            	}
    	}

	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_SLOPE
	/// </summary>
    	public string TIMP017Output_LineFILTER_3_FILTER_3_SLOPE
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE;
        	}
        	set
        	{
            		// SLOPE follows the same rule as GAIN: non-null and at most 7 characters,
            		// otherwise the current value is kept.
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE)
            		{
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_SLOPE(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_SLOPE");
            	}
    	}

	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_SFT
	/// </summary>
    	public string TIMP017Output_LineFILTER_3_FILTER_3_SFT
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT;
        	}
        	set
        	{
            		// SFT allows at most 3 characters, so a value such as 1234 is rejected and the
            		// previous one stays.
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT)
            		{
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_SFT(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_SFT");
            	}
    	}

	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_BW
	/// </summary>
    	public string TIMP017Output_LineFILTER_3_FILTER_3_BW
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW;
        	}
        	set
        	{
            		// BW is limited to 7 characters, matching its 7-character payload block.
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW)
            		{
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_BW(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_BW");
            	}
    	}

	/// <summary>
	/// Property for TIMP017Output_LineFILTER_3_FILTER_3_ENABLE
	/// </summary>
    	public Byte TIMP017Output_LineFILTER_3_FILTER_3_ENABLE
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE;
        	}
        	set
        	{
            		if (value != _TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE)
            		{
                		byte newValue = value;
                		// Clamped before validation: setting 5 stores 2, while 0, 1 and 2 pass
                		// through unchanged.
                		if (newValue > 2) 
                		{
                    			newValue = 2;
                		}
                		if (newValue < 0) 
                		{
                    			newValue = 0;
                		}
                		// test if new value is valid
                		if(IsValidTIMP017Output_LineFILTER_3_FILTER_3_ENABLE(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("TIMP017Output_LineFILTER_3_FILTER_3_ENABLE");
            	}
    	}

	/// <summary>
	/// Property for ID
	/// </summary>
    	public UInt32 ID
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.ID;
        	}
        	set
        	{
            		if (value != _TIMP017Output_LineFILTER_3.ID)
            		{
                		uint newValue = value;
                		// Clamped before validation: setting 4294967295, the largest UInt32,
                		// stores 4294967040.
                		if (newValue > 4294967040) 
                		{
                    			newValue = 4294967040;
                		}
                		if (newValue < 0) 
                		{
                    			newValue = 0;
                		}
                		// test if new value is valid
                		if(IsValidID(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.ID = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("ID");
            	}
    	}

	/// <summary>
	/// Property for RmrLabel
	/// </summary>
    	public string RmrLabel
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.RmrLabel;
        	}
        	set
        	{
            		// RmrLabel allows up to 255 characters and rejects null; it has no payload
            		// block, so this is the only length rule it meets.
            		if (value != _TIMP017Output_LineFILTER_3.RmrLabel)
            		{
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidRmrLabel(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.RmrLabel = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("RmrLabel");
            	}
    	}

	/// <summary>
	/// Property for RmrType
	/// </summary>
    	public string RmrType
    	{
        	get
        	{
            		return _TIMP017Output_LineFILTER_3.RmrType;
        	}
        	set
        	{
            		// Same rule as RmrLabel: non-null and at most 255 characters, otherwise the
            		// current value is kept.
            		if (value != _TIMP017Output_LineFILTER_3.RmrType)
            		{
                		string newValue = value;
                		// test if new value is valid
                		if(IsValidRmrType(newValue))
                		{
                    			_TIMP017Output_LineFILTER_3.RmrType = newValue;
            			}
            		}
            		if (_SendNotification) OnPropertyChanged("RmrType");
            	}
    	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_TYPE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_TYPE_ParameterNumber
	{
        get
        {
            // Parameter numbers 1 to 7 set the order of the filter fields. GetEPAConfigString
            // writes the lines in this order, and GetEPAMacroString maps the same numbers back to
            // the fields.
            return 1;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_TYPE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize
	{
        get
        {
            // Block width for TYPE in the command payload. GetEPACommandPayload and
            // SetEPACommandPayload both use it, and it is the first term of the
            // GetEPAPayloadLength sum.
            return 3;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_TYPE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_TYPE_PropertyID
	{
        get
        {
            // The seven filter fields carry the consecutive property IDs 465 to 471, in the same
            // order as their parameter numbers.
            return 465;
        }
	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_FCY
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_FCY_ParameterNumber
	{
        get
        {
            return 2;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_FCY
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize
	{
        get
        {
            // Equal to the setter's length limit for FCY, so the padded block written to the
            // payload is always exactly 10 characters.
            return 10;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_FCY
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_FCY_PropertyID
	{
        get
        {
            return 466;
        }
	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_GAIN
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_GAIN_ParameterNumber
	{
        get
        {
            return 3;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_GAIN
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize
	{
        get
        {
            // Width of the GAIN block, and also its setter limit of 7 characters.
            return 7;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_GAIN
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_GAIN_PropertyID
	{
        get
        {
            return 467;
        }
	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_SLOPE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_ParameterNumber
	{
        get
        {
            return 4;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_SLOPE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize
	{
        get
        {
            // Width of the SLOPE block, equal to its setter limit of 7 characters.
            return 7;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_SLOPE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_PropertyID
	{
        get
        {
            return 468;
        }
	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_SFT
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_SFT_ParameterNumber
	{
        get
        {
            return 5;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_SFT
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize
	{
        get
        {
            // Width of the SFT block, equal to its setter limit of 3 characters.
            return 3;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_SFT
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_SFT_PropertyID
	{
        get
        {
            return 469;
        }
	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_BW
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_BW_ParameterNumber
	{
        get
        {
            return 6;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_BW
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize
	{
        get
        {
            // Width of the BW block, equal to its setter limit of 7 characters.
            return 7;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_BW
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_BW_PropertyID
	{
        get
        {
            return 470;
        }
	}

	/// <summary>
	/// parameter number property for TIMP017Output_LineFILTER_3_FILTER_3_ENABLE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_ParameterNumber
	{
        get
        {
            return 7;
        }
	}

	/// <summary>
	/// maximum parameter size property for TIMP017Output_LineFILTER_3_FILTER_3_ENABLE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize
	{
        get
        {
            // Width of the numeric ENABLE block, the last block in the payload; the writer and the
            // reader must both use 6 to stay aligned.
            return 6;
        }
	}

	/// <summary>
	/// Property ID property for TIMP017Output_LineFILTER_3_FILTER_3_ENABLE
	/// </summary>
	public static UInt32 TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_PropertyID
	{
        get
        {
            return 471;
        }
	}

	/// <summary>
	/// parameter number property for ID
	/// </summary>
	public static UInt32 ID_ParameterNumber
	{
        get
        {
            // ID has parameter number 0, which matches no case in GetEPAMacroString and is not
            // written by GetEPAConfigString.
            return 0;
        }
	}

	/// <summary>
	/// maximum parameter size property for ID
	/// </summary>
	public static UInt32 ID_MaxParameterSize
	{
        get
        {
            // Size 0 means ID adds nothing to the GetEPAPayloadLength sum, in line with ID having
            // no block in the command payload.
            return 0;
        }
	}

	/// <summary>
	/// Property ID property for ID
	/// </summary>
	public static UInt32 ID_PropertyID
	{
        get
        {
            return 5480;
        }
	}

	/// <summary>
	/// parameter number property for RmrLabel
	/// </summary>
	public static UInt32 RmrLabel_ParameterNumber
	{
        get
        {
            // RmrLabel and RmrType also have parameter number 0 and size 0, so they take no part
            // in the config, macro or payload formats.
            return 0;
        }
	}

	/// <summary>
	/// maximum parameter size property for RmrLabel
	/// </summary>
	public static UInt32 RmrLabel_MaxParameterSize
	{
        get
        {
            return 0;
        }
	}

	/// <summary>
	/// Property ID property for RmrLabel
	/// </summary>
	public static UInt32 RmrLabel_PropertyID
	{
        get
        {
            // Property IDs 65538 and 65539 for RmrLabel and RmrType lie outside the 465 to 471
            // range of the filter fields.
            return 65538;
        }
	}

	/// <summary>
	/// parameter number property for RmrType
	/// </summary>
	public static UInt32 RmrType_ParameterNumber
	{
        get
        {
            return 0;
        }
	}

	/// <summary>
	/// maximum parameter size property for RmrType
	/// </summary>
	public static UInt32 RmrType_MaxParameterSize
	{
        get
        {
            return 0;
        }
	}

	/// <summary>
	/// Property ID property for RmrType
	/// </summary>
	public static UInt32 RmrType_PropertyID
	{
        get
        {
            return 65539;
        }
	}

	/// <summary>
	/// Set all member variables to their default value
	/// </summary>
	public virtual void SetDefaultValues()
	{
	    	// Defaults are applied through the setters, so each assignment raises PropertyChanged
	    	// when notifications are on and a handler is attached. All ten values pass their
	    	// validators: 0 is in range and empty strings have length 0.
	    	TIMP017Output_LineFILTER_3_FILTER_3_TYPE = 0;
	    	TIMP017Output_LineFILTER_3_FILTER_3_FCY = "";
	    	TIMP017Output_LineFILTER_3_FILTER_3_GAIN = "";
	    	TIMP017Output_LineFILTER_3_FILTER_3_SLOPE = "";
	    	TIMP017Output_LineFILTER_3_FILTER_3_SFT = "";
	    	TIMP017Output_LineFILTER_3_FILTER_3_BW = "";
	    	TIMP017Output_LineFILTER_3_FILTER_3_ENABLE = 0;
	    	ID = 0;
	    	RmrLabel = "";
	    	RmrType = "";
	}

	/// <summary>
	/// Set all member variables to given object property values
	/// </summary>
	public void SetValues(CTIMP017Output_LineFILTER_3 timp017output_linefilter_3)
	{
	    	// Copies through the setters, so the source's values are clamped and validated again
	    	// and each assignment can raise PropertyChanged. The source must not be null.
	    	TIMP017Output_LineFILTER_3_FILTER_3_TYPE = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE;
	    	TIMP017Output_LineFILTER_3_FILTER_3_FCY = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY;
	    	TIMP017Output_LineFILTER_3_FILTER_3_GAIN = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN;
	    	TIMP017Output_LineFILTER_3_FILTER_3_SLOPE = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE;
	    	TIMP017Output_LineFILTER_3_FILTER_3_SFT = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT;
	    	TIMP017Output_LineFILTER_3_FILTER_3_BW = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_BW;
	    	TIMP017Output_LineFILTER_3_FILTER_3_ENABLE = timp017output_linefilter_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE;
	    	ID = timp017output_linefilter_3.ID;
	    	RmrLabel = timp017output_linefilter_3.RmrLabel;
	    	RmrType = timp017output_linefilter_3.RmrType;
	}

	/// <summary>
	/// Check equality of values with given object instance
	/// </summary>
	public override bool Equals(object other)
	{        
		if (!(other is CTIMP017Output_LineFILTER_3))
			{return false;}
		// Compares the backing fields directly. Strings compare by value with ==, so two instances
		// holding the same text are equal. A null or unrelated object gives false because the is
		// check fails.
		return (this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE && 
               this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY && 
               this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN && 
               this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE && 
               this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT && 
               this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW && 
               this._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE && 
               this._TIMP017Output_LineFILTER_3.ID == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.ID && 
               this._TIMP017Output_LineFILTER_3.RmrLabel == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.RmrLabel && 
               this._TIMP017Output_LineFILTER_3.RmrType == ((CTIMP017Output_LineFILTER_3)other)._TIMP017Output_LineFILTER_3.RmrType);
	}

	/// <summary>
	/// Dummy GetHashCode() implementation
	/// </summary>
	public override int GetHashCode()
	{
	    return base.GetHashCode();
	}

	/// <summary>
	/// Check validity of property values
	/// </summary>
	public virtual bool IsValid()
	{
	    return  IsValidTIMP017Output_LineFILTER_3_FILTER_3_TYPE(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_TYPE) || 
                IsValidTIMP017Output_LineFILTER_3_FILTER_3_FCY(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_FCY) || 
                IsValidTIMP017Output_LineFILTER_3_FILTER_3_GAIN(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_GAIN) || 
                IsValidTIMP017Output_LineFILTER_3_FILTER_3_SLOPE(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE) || 
                IsValidTIMP017Output_LineFILTER_3_FILTER_3_SFT(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_SFT) || 
                IsValidTIMP017Output_LineFILTER_3_FILTER_3_BW(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_BW) || 
                IsValidTIMP017Output_LineFILTER_3_FILTER_3_ENABLE(_TIMP017Output_LineFILTER_3.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE) || 
                IsValidID(_TIMP017Output_LineFILTER_3.ID) || 
                IsValidRmrLabel(_TIMP017Output_LineFILTER_3.RmrLabel) || 
                IsValidRmrType(_TIMP017Output_LineFILTER_3.RmrType);
	}

	/// <summary>
	/// Generates config string for given instance member variables
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
        // The leading 4 is the same sub-block number that GetEPAMacroString accepts. The line
        // prefix has the form "4,<ID>,".
        string configBeginning = string.Format("{0},{1},", (ushort)4, this.ID);
        // All generated lines share this prefix; with ID 12 it is 4,12, which the overload below
        // puts at the start of each line.
        GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Generates config string for given instance member variables
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
        // Each line is the prefix, sub-block 4, the parameter number and the value, ending in CR
        // LF. With ID 12 and TYPE 3 the first line is 4,12,4,1,3. Lines are appended to
        // configString, so the caller decides what it starts with.
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_TYPE_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_TYPE);
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_FCY_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_FCY);
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_GAIN_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_GAIN);
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_SLOPE);
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_SFT_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_SFT);
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_BW_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_BW);
        configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)4, (ushort)TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_ParameterNumber, TIMP017Output_LineFILTER_3_FILTER_3_ENABLE);
	}

	/// <summary>
	/// Generates Config Message class instance string for given instance member variables
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
        // Unlike the config overloads, this replaces configString instead of appending to it, and
        // has no trailing comma: ID 12 gives 4,12.
        configString = string.Format("{0},{1}", (ushort)4, this.ID);	
	}

	/// <summary>
	/// Generates macro string
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
	{
        // The output is cleared first, so any call that matches no case leaves macrostring empty
        // instead of holding an earlier result.
        macrostring = string.Empty;
        string parameterNumberString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Only sub-block 4 belongs to this class; any other number returns the empty string.
        if (subBlockNumber != 4)
		{
			return;
		}
		// Parameter numbers 1 to 7 select one filter field. The result is the prefix, a comma and
		// the value, without the sub-block or parameter number; with prefix P, parameter 3 and
		// GAIN 1.5 it is P,1.5. Any other number leaves the empty string.
		switch (parameterNumber)
		{
		    case 1://TIMP017Output_LineFILTER_3_FILTER_3_TYPE
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_TYPE);
			break; 
		    case 2://TIMP017Output_LineFILTER_3_FILTER_3_FCY
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_FCY);
			break; 
		    case 3://TIMP017Output_LineFILTER_3_FILTER_3_GAIN
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_GAIN);
			break; 
		    case 4://TIMP017Output_LineFILTER_3_FILTER_3_SLOPE
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_SLOPE);
			break; 
		    case 5://TIMP017Output_LineFILTER_3_FILTER_3_SFT
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_SFT);
			break; 
		    case 6://TIMP017Output_LineFILTER_3_FILTER_3_BW
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_BW);
			break; 
		    case 7://TIMP017Output_LineFILTER_3_FILTER_3_ENABLE
			    macrostring =  string.Format("{0},{1}", prefix, TIMP017Output_LineFILTER_3_FILTER_3_ENABLE);
			break; 
		}
	}

	/// <summary>
	/// Calculate payload length for command message class
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sums the block widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, the same widths
		// GetEPACommandPayload writes.
		UInt32 length = TIMP017Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize + 
		                TIMP017Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize + 
		                TIMP017Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize + 
		                TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize + 
		                TIMP017Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize + 
		                TIMP017Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize + 
		                TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize + 
		                ID_MaxParameterSize + 
                        0;
        // The length is returned as decimal text, here 43.
        payloadLength = string.Format("{0}", length);
	}

	/// <summary>
	/// Generates command message payload
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
        // Writes TYPE as a number padded to 3 characters so the fixed-width layout parsed by
        // SetEPACommandPayload lines up. The last argument passes the current digit count, so
        // a TYPE of 7 passes length 1.
        payload += C1Packet.ConvertNumberToString(TIMP017Output_LineFILTER_3_FILTER_3_TYPE, TIMP017Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017Output_LineFILTER_3_FILTER_3_TYPE.ToString().Length);
        // The string fields are padded with NULs to the fixed blocks of 10, 7, 7, 3 and 7
        // characters that SetEPACommandPayload reads them back from.
        payload += TIMP017Output_LineFILTER_3_FILTER_3_FCY.PadRight((int)TIMP017Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
        // PadRight never shortens a string, so each block has its exact width only because the
        // setters refuse longer values. The fields are never null, since only the constructor and
        // the null-rejecting setters write them.
        payload += TIMP017Output_LineFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP017Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
        payload += TIMP017Output_LineFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
        payload += TIMP017Output_LineFILTER_3_FILTER_3_SFT.PadRight((int)TIMP017Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
        payload += TIMP017Output_LineFILTER_3_FILTER_3_BW.PadRight((int)TIMP017Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
        // ENABLE uses the 6-character width, the last term of the GetEPAPayloadLength sum.
        payload += C1Packet.ConvertNumberToString(TIMP017Output_LineFILTER_3_FILTER_3_ENABLE, TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017Output_LineFILTER_3_FILTER_3_ENABLE.ToString().Length);
	}

	/// <summary>
	/// Parse command message payload
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
        // Parsing walks the payload from position 0 in the same block order that
        // GetEPACommandPayload writes.
        int startPosition = 0;
        // startPosition is passed by reference and is not advanced here afterwards, so the FCY
        // read starts wherever C1Packet.ConvertStringToNumber leaves it. The result goes through
        // the TYPE setter, so a parsed 15 is stored as 11.
        TIMP017Output_LineFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize));
        // Substring throws ArgumentOutOfRangeException when the payload is too short for a block.
        // Trim('\0') strips padding from both ends, so a 10-character block holding 100 and seven
        // NULs yields 100.
        TIMP017Output_LineFILTER_3_FILTER_3_FCY = payload.Substring(startPosition, (int)TIMP017Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
        // Advances past the fixed 10-character block by hand; each text block below is read and
        // then skipped in the same way.
        startPosition += (int)TIMP017Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize;
        TIMP017Output_LineFILTER_3_FILTER_3_GAIN = payload.Substring(startPosition, (int)TIMP017Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
        startPosition += (int)TIMP017Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize;
        TIMP017Output_LineFILTER_3_FILTER_3_SLOPE = payload.Substring(startPosition, (int)TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
        startPosition += (int)TIMP017Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
        TIMP017Output_LineFILTER_3_FILTER_3_SFT = payload.Substring(startPosition, (int)TIMP017Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
        startPosition += (int)TIMP017Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize;
        TIMP017Output_LineFILTER_3_FILTER_3_BW = payload.Substring(startPosition, (int)TIMP017Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
        startPosition += (int)TIMP017Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize;
        // Read through the ENABLE setter, so a parsed value above 2 is stored as 2. Parsing leaves
        // ID, RmrLabel and RmrType untouched.
        TIMP017Output_LineFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
	}

	/// <summary>
	/// Property send event notification; default value is true
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
        // A call with no argument sets true; while the flag is false no setter raises
        // PropertyChanged.
        _SendNotification = send;
	}
		
	#region TIMP017Output_LineFILTER_3 Property validator
	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_TYPE value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_TYPE(Byte timp017output_linefilter_3_filter_3_type)
	{
		// Accepts 0 to 11, the range the setter clamps to, so any value the setter passes here
		// succeeds.
		bool retVal = true;
	    if (timp017output_linefilter_3_filter_3_type < 0 || timp017output_linefilter_3_filter_3_type > 11)
	    {
	        retVal = false;
	    }
	    else
	    {
	        // step support
	        if (timp017output_linefilter_3_filter_3_type % 1 != 0 && timp017output_linefilter_3_filter_3_type != 11)
	        {
	            retVal = false;
	        }
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_FCY value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_FCY(string timp017output_linefilter_3_filter_3_fcy)
	{
		bool retVal = true;
	    // Rejects null and strings over 10 characters. The empty string is accepted, which lets
	    // the constructor and SetDefaultValues store it.
	    if (timp017output_linefilter_3_filter_3_fcy == null || timp017output_linefilter_3_filter_3_fcy.Length < 0 || timp017output_linefilter_3_filter_3_fcy.Length > 10)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_GAIN value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_GAIN(string timp017output_linefilter_3_filter_3_gain)
	{
		bool retVal = true;
	    // Same shape as the FCY check, with the 7-character limit that matches the GAIN payload
	    // block.
	    if (timp017output_linefilter_3_filter_3_gain == null || timp017output_linefilter_3_filter_3_gain.Length < 0 || timp017output_linefilter_3_filter_3_gain.Length > 7)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_SLOPE value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_SLOPE(string timp017output_linefilter_3_filter_3_slope)
	{
		bool retVal = true;
	    // Non-null and at most 7 characters, the width of the SLOPE payload block.
	    if (timp017output_linefilter_3_filter_3_slope == null || timp017output_linefilter_3_filter_3_slope.Length < 0 || timp017output_linefilter_3_filter_3_slope.Length > 7)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_SFT value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_SFT(string timp017output_linefilter_3_filter_3_sft)
	{
		bool retVal = true;
	    // Non-null and at most 3 characters, the width of the SFT payload block.
	    if (timp017output_linefilter_3_filter_3_sft == null || timp017output_linefilter_3_filter_3_sft.Length < 0 || timp017output_linefilter_3_filter_3_sft.Length > 3)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_BW value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_BW(string timp017output_linefilter_3_filter_3_bw)
	{
		bool retVal = true;
	    // Non-null and at most 7 characters, the width of the BW payload block.
	    if (timp017output_linefilter_3_filter_3_bw == null || timp017output_linefilter_3_filter_3_bw.Length < 0 || timp017output_linefilter_3_filter_3_bw.Length > 7)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new TIMP017Output_LineFILTER_3_FILTER_3_ENABLE value
	/// </summary>
	protected bool IsValidTIMP017Output_LineFILTER_3_FILTER_3_ENABLE(Byte timp017output_linefilter_3_filter_3_enable)
	{
		bool retVal = true;
	    // Accepts 0 to 2, the range the setter clamps to, so clamped values always pass.
	    if (timp017output_linefilter_3_filter_3_enable < 0 || timp017output_linefilter_3_filter_3_enable > 2)
	    {
	        retVal = false;
	    }
	    else
	    {
	        // step support
	        if (timp017output_linefilter_3_filter_3_enable % 1 != 0 && timp017output_linefilter_3_filter_3_enable != 2)
	        {
	            retVal = false;
	        }
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new ID value
	/// </summary>
	protected bool IsValidID(UInt32 id)
	{
		bool retVal = true;
	    // Accepts values up to 4294967040, the cap the setter applies, so a clamped ID always
	    // passes.
	    if (id < 0 || id > 4294967040)
	    {
	        retVal = false;
	    }
	    else
	    {
	        // step support
	        if (id % 1 != 0 && id != 4294967040)
	        {
	            retVal = false;
	        }
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new RmrLabel value
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool retVal = true;
	    // Rejects null and anything over 255 characters; empty is valid.
	    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	/// <summary>
	/// Check validity of new RmrType value
	/// </summary>
	protected bool IsValidRmrType(string rmrtype)
	{
		bool retVal = true;
	    // Same 255-character, non-null rule as RmrLabel.
	    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
	    {
	        retVal = false;
	    }
		return retVal;
	}

	#endregion

    /// <summary>
    /// The Property Changed event handler
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called to check if property has been changed;
    /// raises PropertyChanged event if property (name) value changed and send notifications active
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        // Needs both a subscriber and the flag. The event carries only the property name, so
        // handlers read the new value from the getter.
        if (null != PropertyChanged && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

}
}
