/*
 * Holds one filter's settings (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE) plus an ID and two display
 * strings in a private struct, and moves them to and from several text formats. Every write goes
 * through a property setter, which clamps numeric values, drops strings that fail their length
 * check, and raises PropertyChanged while _SendNotification is true. SetDefaultValues, SetValues
 * and SetEPACommandPayload all assign through those setters, so they share the same checks and
 * notifications. SetEPACommandPayload reads fields in the same order and widths that
 * GetEPACommandPayload writes them.
 */
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;
namespace EPATimpProtocol_V8{

/// <summary>CTIMP017CT_Beamforming_MicFILTER_4 Notes: </summary>
public class CTIMP017CT_Beamforming_MicFILTER_4
	: INotifyPropertyChanged
{

	/// <summary>
	/// Backing store for every property value; the properties read and write these fields directly,
	/// and Equals compares them field by field. In a default instance the string fields start out
	/// null, so the constructor sets them before anything else runs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack= 1)]
	private struct STIMP017CT_Beamforming_MicFILTER_4 
	{ 
	public byte TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW;
	public byte TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
	public uint ID;
	public string RmrLabel;
	public string RmrType;
	}

	/// <summary>
	/// The single instance of the struct above; because it is a value-type field, its members are
	/// changed in place through this field.
	/// </summary>
	private STIMP017CT_Beamforming_MicFILTER_4 _TIMP017CT_Beamforming_MicFILTER_4;

	/// <summary>
	///UnknownNodes holds the list of XML nodes under this structure 
	///that are not known to the software structure.
	///UnknownNodes are stored during an ImportXmlNode operation
	///and written during an ExportXmlNode operation.
	///</summary>
	protected List<XElement> _UnknownNodes = new List<XElement>();
	
	/// <summary>
	///UnknownAttributes holds the list of XML attributes of this structure
	///that are not known to the software structure.
	///UnknownAttributes are stored during an ImportXmlNode operation
	///and written during an ExportXmlNode operation.
	///</summary>
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Gates PropertyChanged for all setters and is checked again inside OnPropertyChanged; it is
	/// changed through SetSendNotification. When false, setters still store values but raise
	/// nothing.
	/// </summary>
	protected bool _SendNotification= true;


	/// <summary>
	/// Builds an instance with non-null strings, then applies the values from SetDefaultValues.
	/// </summary>
	public CTIMP017CT_Beamforming_MicFILTER_4()
	{
     // The struct's string fields default to null; giving them empty strings first means every
     // string property reads as non-null even before SetDefaultValues assigns through the setters.
     _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY = string.Empty;
	 _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = string.Empty;
	 _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
	 _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT = string.Empty;
	 _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW = string.Empty;
     _TIMP017CT_Beamforming_MicFILTER_4.RmrLabel = string.Empty;
     _TIMP017CT_Beamforming_MicFILTER_4.RmrType = string.Empty;
     // Assigns defaults through the setters, so they pass the same clamping and length checks as
     // any later write.
     SetDefaultValues();
	}
    /// <summary>
    /// Copy constructor: this() fills the defaults first, then SetValues overwrites each property
    /// from the source. A null source throws NullReferenceException at the first property read.
    /// </summary>
    public CTIMP017CT_Beamforming_MicFILTER_4(CTIMP017CT_Beamforming_MicFILTER_4 timp017ct_beamforming_micfilter_4 ) : this()
	{
		SetValues(timp017ct_beamforming_micfilter_4);
	}

	~CTIMP017CT_Beamforming_MicFILTER_4 ()
	{
	}

	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE (Get and Set) Notes: Filter type for MicFILTER 4</summary>
	public byte TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
		}
		set {
			// An equal value skips the clamp and the store entirely, but the notification below
			// still fires. A different value is first clamped to at most 11, so 200 becomes 11,
			// before it is validated.
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE) 
			{
				byte timp017ct_beamforming_micfilter_4_filter_4_type = value;
				
				
				//Cap value if too large
				if (timp017ct_beamforming_micfilter_4_filter_4_type > 11 )
				{
					timp017ct_beamforming_micfilter_4_filter_4_type = 11 ;
				}
				//Cap value if too small	
				if (timp017ct_beamforming_micfilter_4_filter_4_type < 0)
				{
					timp017ct_beamforming_micfilter_4_filter_4_type = 0;
				}
				// After clamping, the value is a byte from 0 to 11, so this check always passes
				// for input that came through the setter.
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE( timp017ct_beamforming_micfilter_4_filter_4_type )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = timp017ct_beamforming_micfilter_4_filter_4_type;
				}
			}
			// Raised whenever the setter runs with notifications on, including when the value was
			// unchanged or was rejected.
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE");
		}
	}
	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY (Get and Set) Notes: Filter Cut Off Frequency for MICFILTER 4</summary>
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
		}
		set {
			// String != compares by ordinal value, so assigning an equal string leaves the field
			// untouched.
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY) 
			{
				string timp017ct_beamforming_micfilter_4_filter_4_fcy = value;
				// A null value or one longer than 10 characters is dropped without an error and
				// the old value stays. For example, an 11-character string leaves FCY as it was,
				// yet the PropertyChanged below is still sent.
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY( timp017ct_beamforming_micfilter_4_filter_4_fcy )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY = timp017ct_beamforming_micfilter_4_filter_4_fcy;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY");
		}
	}
	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN (Get and Set) Notes: Filter Gain for MicFILTER 4</summary>
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN) 
			{
				string timp017ct_beamforming_micfilter_4_filter_4_gain = value;
				// GAIN accepts non-null strings of at most 7 characters, which matches its
				// 7-character slot in the command payload; longer input is ignored.
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN( timp017ct_beamforming_micfilter_4_filter_4_gain )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = timp017ct_beamforming_micfilter_4_filter_4_gain;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN");
		}
	}
	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE (Get and Set) Notes: Filter Slope for MicFILTER 4</summary>
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE) 
			{
				string timp017ct_beamforming_micfilter_4_filter_4_slope = value;
				// SLOPE follows the same rule as GAIN: a non-null string of at most 7 characters,
				// otherwise the old value is kept.
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE( timp017ct_beamforming_micfilter_4_filter_4_slope )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp017ct_beamforming_micfilter_4_filter_4_slope;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE");
		}
	}
	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT (Get and Set) Notes: Filter Sampling factor for MicFILTER 4</summary>
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT) 
			{
				string timp017ct_beamforming_micfilter_4_filter_4_sft = value;
				// SFT has the narrowest string limit, 3 characters, matching its 3-character
				// payload slot.
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT( timp017ct_beamforming_micfilter_4_filter_4_sft )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT = timp017ct_beamforming_micfilter_4_filter_4_sft;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT");
		}
	}
	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW (Get and Set) Notes: Filter Bandwidth for MicFILTER 4</summary>
	public string TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW) 
			{
				string timp017ct_beamforming_micfilter_4_filter_4_bw = value;
				// BW allows at most 7 characters; rejected input leaves the stored value
				// unchanged.
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW( timp017ct_beamforming_micfilter_4_filter_4_bw )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW = timp017ct_beamforming_micfilter_4_filter_4_bw;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW");
		}
	}
	/// <summary>TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE (Get and Set) Notes: Filter Status Enable for MicFILTER 4</summary>
	public byte TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
		}
		set {
			// ENABLE is clamped to at most 2, so 5 is stored as 2. Equal values are not stored
			// again but still notify.
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE) 
			{
				byte timp017ct_beamforming_micfilter_4_filter_4_enable = value;
				
				
				//Cap value if too large
				if (timp017ct_beamforming_micfilter_4_filter_4_enable > 2 )
				{
					timp017ct_beamforming_micfilter_4_filter_4_enable = 2 ;
				}
				//Cap value if too small	
				if (timp017ct_beamforming_micfilter_4_filter_4_enable < 0)
				{
					timp017ct_beamforming_micfilter_4_filter_4_enable = 0;
				}
				if (IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE( timp017ct_beamforming_micfilter_4_filter_4_enable )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp017ct_beamforming_micfilter_4_filter_4_enable;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE");
		}
	}
	/// <summary>ID (Get and Set) Notes: Filter index value for Beamforming MicFILTER</summary>
	public uint ID
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.ID;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.ID) 
			{
				uint id = value;
				
				
				//Cap value if too large
				if (id > 4294967040 )
				{
					// ID is clamped to 4294967040, so uint.MaxValue (4294967295) is stored as
					// 4294967040.
					id = 4294967040 ;
				}
				//Cap value if too small	
				if (id < 0)
				{
					id = 0;
				}
				if (IsValidID( id )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.ID = id;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("ID");
		}
	}
	/// <summary>RmrLabel (Get and Set) Notes:  Describes the display label of the RMR.</summary>
	public string RmrLabel
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.RmrLabel;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.RmrLabel) 
			{
				string rmrlabel = value;
				// RmrLabel and RmrType accept non-null strings of up to 255 characters. Neither is
				// written to any config line, macro string or payload built in this class.
				if (IsValidRmrLabel( rmrlabel )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.RmrLabel = rmrlabel;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("RmrLabel");
		}
	}
	/// <summary>RmrType (Get and Set) Notes:  Describes the RMR type (Number, Unicode, CheckBox, ComboBox, UserFile, FontCombo,..).</summary>
	public string RmrType
	{ 
		get{
			return _TIMP017CT_Beamforming_MicFILTER_4.RmrType;
		}
		set {
			if (value != _TIMP017CT_Beamforming_MicFILTER_4.RmrType) 
			{
				string rmrtype = value;
				if (IsValidRmrType( rmrtype )) 
				{
					_TIMP017CT_Beamforming_MicFILTER_4.RmrType = rmrtype;
				}
			}
			if (_SendNotification)
				OnPropertyChanged("RmrType");
		}
	}
	/// <summary>
	/// Resets all ten properties through their setters, so each assignment is validated and may
	/// raise PropertyChanged. It leaves the unknown XML node and attribute lists as they are.
	/// </summary>
	virtual public void SetDefaultValues()
	{
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY = "";
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT = "";
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW = "";
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}	
	//----------------------------------------------
	/// <summary>
	/// SetValues() is a faster alternative to copying. 
	/// It does not include the unsupported attribute handling of a true copy operator. (deep or shallow)
	/// </summary>
	public void SetValues(CTIMP017CT_Beamforming_MicFILTER_4 timp017ct_beamforming_micfilter_4 	)
	{
		// Copies through the setters rather than the struct, so the source's values are clamped
		// and validated again, and each assignment can notify listeners of this instance.
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW;
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp017ct_beamforming_micfilter_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
		ID = timp017ct_beamforming_micfilter_4.ID;
		RmrLabel = timp017ct_beamforming_micfilter_4.RmrLabel;
		RmrType = timp017ct_beamforming_micfilter_4.RmrType;
	}

	// Compare to other CTIMP017CT_Beamforming_MicFILTER_4
	public override bool Equals(object other)
	{
		// Any other type, and null, compare as unequal, because the is check returns false for
		// null.
		if (other is CTIMP017CT_Beamforming_MicFILTER_4 == false)
		{
			return false;
		}
		
		// Compares only the struct's ten fields, with strings compared by ordinal value; the
		// unknown XML node and attribute lists take no part.
		return ( 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE && 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY && 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN && 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE && 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT && 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW && 
				_TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE && 
				_TIMP017CT_Beamforming_MicFILTER_4.ID == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.ID && 
				_TIMP017CT_Beamforming_MicFILTER_4.RmrLabel == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.RmrLabel && 
				_TIMP017CT_Beamforming_MicFILTER_4.RmrType == ((CTIMP017CT_Beamforming_MicFILTER_4) other)._TIMP017CT_Beamforming_MicFILTER_4.RmrType );
	}
	
	//----------------------------------------------
	// This function is not supported for this object
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
	
	virtual public bool IsValid()
	{
		return (
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE ) || 
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY ) || 
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN ) || 
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE ) || 
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT ) || 
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW ) || 
				IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE( _TIMP017CT_Beamforming_MicFILTER_4.TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE ) || 
				IsValidID( _TIMP017CT_Beamforming_MicFILTER_4.ID ) || 
				IsValidRmrLabel( _TIMP017CT_Beamforming_MicFILTER_4.RmrLabel ) || 
				IsValidRmrType( _TIMP017CT_Beamforming_MicFILTER_4.RmrType ) );
	}

	//-----
	// Get the values in the structure and place them in an EPA Config String
	virtual public void GetEPAConfigString(ref string configString)
	{ 
		// The prefix is the fixed value 14 followed by the ID; for example, ID 3 gives "14,3,".
		string ConfigBeginning = string.Format("{0},{1},",(ushort) 14, ID);	

		// Delegates to the overload below, which appends to configString rather than replacing it,
		// so any text already in configString is kept ahead of the new lines.
		GetEPAConfigString(ConfigBeginning, ref configString);
	}
	/// <summary>
	/// Appends seven CRLF-terminated lines, one for each parameter 1 to 7, each made of the prefix,
	/// 14, the parameter number and the value. With the prefix "14,3," and TYPE 5, the first line
	/// is "14,3,14,1,5"; an empty FCY gives "14,3,14,2," with nothing after the last comma.
	/// </summary>
	virtual public void GetEPAConfigString(string configBeginning,ref string configString)
	{	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 1, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE )+ "\r\n" ;	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 2, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY )+ "\r\n" ;	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 3, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN )+ "\r\n" ;	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 4, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE )+ "\r\n" ;	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 5, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT )+ "\r\n" ;	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 6, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW )+ "\r\n" ;	
		configString += string.Format("{0}{1},{2},{3}", configBeginning,(ushort)14,(ushort) 7, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE )+ "\r\n" ;	
				
		return;
	}
	
	virtual public void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike GetEPAConfigString, this replaces configString instead of appending to it; ID 3
		// gives "14,3".
		configString = string.Format("{0},{1}",(ushort) 14, ID);	
		return;
	}
	
	// Get the string responsible for a EPA macro
	virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{ 
		// Cleared first, so an unmatched sub-block or parameter number returns an empty string
		// rather than the caller's old text.
		macrostring = "";
		
		// Only sub-block 14 is handled, and within it the parameter numbers 1 to 7, the same
		// numbers used by the _ParameterNumber properties and the config lines. For example,
		// prefix "P", parameter 3 and GAIN "6" give "P,6".
		switch (subBlockNumber)
		{		
			case 14:
			{
				switch (parameterNumber)
				{
					// Numbers are formatted as plain decimals and strings as they are, with no
					// padding, unlike the fixed-width command payload.
					case 1:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE );	
					break;
					case 2:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY );	
					break;
					case 3:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN );	
					break;
					case 4:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE );	
					break;
					case 5:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT );	
					break;
					case 6:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW );	
					break;
					case 7:	macrostring = string.Format ("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE );	
					break;
				}
			}
			break;
		}

		return;
	}
	
	// Returns the packet payload length
	virtual public void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sums the fixed maximum widths, not the current value lengths: 3 + 10 + 7 + 7 + 3 + 7 +
		// 6, plus 0 for ID, gives 43. RmrLabel and RmrType are not counted.
		uint totalLength = 0;
		
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize;
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize;
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize;
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize;
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize;
		totalLength += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
		totalLength += ID_MaxParameterSize;
		payloadLength = string.Format("{0}",totalLength);

		return;
	}
	
	//Get the strings to send the command
	virtual public void GetEPACommandPayload(ref string payload)
	{		
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE
		payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize,TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY
		payload += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN
		payload += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE
		payload += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT
		payload += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW
		payload += TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW.PadRight((int)TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
		//Get TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE
		payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE, TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize,TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
	}
	
	// Set the values from the Command Payload
	virtual public void SetEPACommandPayload(string payload)
	{
		// Running character offset into the payload. The numeric reads advance it through the ref
		// argument, and the string reads advance it by hand after each Substring. Fields must be
		// read in the order GetEPACommandPayload writes them: TYPE, FCY, GAIN, SLOPE, SFT, BW,
		// ENABLE. Every value passes through its setter, so a TYPE of 20 is stored as 11.
		int FieldIndex =0 ;
		
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref FieldIndex,TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(FieldIndex,10).Trim('\0');
		// The literal widths 10, 7, 7, 3 and 7 equal the FCY, GAIN, SLOPE, SFT and BW
		// MaxParameterSize values. Trimming the null character strips the padding added on the way
		// out. If the payload is too short for any of these Substring calls,
		// ArgumentOutOfRangeException is thrown, and the fields already read stay assigned.
		FieldIndex+= 10;
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(FieldIndex,7).Trim('\0');
		FieldIndex+= 7;
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(FieldIndex,7).Trim('\0');
		FieldIndex+= 7;
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(FieldIndex,3).Trim('\0');
		// Measured from the offset left after TYPE, the string fields occupy 0-9 (FCY), 10-16
		// (GAIN), 17-23 (SLOPE), 24-26 (SFT) and 27-33 (BW).
		FieldIndex+= 3;
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(FieldIndex,7).Trim('\0');
		// ENABLE comes next and is read with its 6-character width. Convert.ToByte throws if the
		// parsed value lies outside 0..255; otherwise the setter clamps it to at most 2.
		FieldIndex+= 7;
		//Set TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE
		TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref FieldIndex,TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
	}	
	
	//Set notification property to true or false
	virtual public  void SetSendNotification(bool send = true)
	{
		// Affects every setter and OnPropertyChanged. Values keep being stored while it is false,
		// and turning it back on does not replay the skipped notifications.
		_SendNotification = send;
	}


	///PROPERTY NUMBERS

	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber {get {return 1;}}
	/// <summary>
	/// Parameter numbers 1 to 7 are the ones used by the config lines and by the inner switch of
	/// GetEPAMacroString.
	/// </summary>
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber {get {return 2;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber {get {return 3;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber {get {return 4;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber {get {return 5;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber {get {return 6;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber {get {return 7;}}
	/// <summary>
	/// ID, RmrLabel and RmrType share parameter number 0, which no case in GetEPAMacroString
	/// matches, so they never produce a macro string.
	/// </summary>
	static public uint ID_ParameterNumber {get {return 0;}}
	static public uint RmrLabel_ParameterNumber {get {return 0;}}
	static public uint RmrType_ParameterNumber {get {return 0;}}

	///PROPERTY LENGTHS
	
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize {get {return 3;}}
	/// <summary>
	/// Widths in characters of each field in the command payload. SetEPACommandPayload repeats the
	/// string widths as literals, so any change here must be made there as well.
	/// </summary>
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize {get {return 10;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize {get {return 7;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize {get {return 7;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize {get {return 3;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize {get {return 7;}}
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize {get {return 6;}}
	/// <summary>
	/// Zero widths keep ID, RmrLabel and RmrType out of the payload; ID's zero is still added in
	/// GetEPAPayloadLength.
	/// </summary>
	static public uint ID_MaxParameterSize {get {return 0;}}
	static public uint RmrLabel_MaxParameterSize {get {return 0;}}
	static public uint RmrType_MaxParameterSize {get {return 0;}}

	///PROPERTY IDS

	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID {get {return 3274;}} /// 0x0CCA
	/// <summary>
	/// Fixed identifiers for each property; no member of this class reads them.
	/// </summary>
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID {get {return 3275;}} /// 0x0CCB
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID {get {return 3276;}} /// 0x0CCC
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID {get {return 3277;}} /// 0x0CCD
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID {get {return 3278;}} /// 0x0CCE
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID {get {return 3279;}} /// 0x0CCF
	static public uint TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID {get {return 3280;}} /// 0x0CD0
	static public uint ID_PropertyID {get {return 5480;}} /// 0x1568
	static public uint RmrLabel_PropertyID {get {return 65538;}} /// 0x010002
	static public uint RmrType_PropertyID {get {return 65539;}} /// 0x010003



	///PRIVATE VALIDATION  FUNCTIONS

	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(byte timp017ct_beamforming_micfilter_4_filter_4_type )
	{
		// A byte cannot be negative, so only values above 11 are rejected; every byte from 0 to 11
		// passes.
		bool IsValid = true;
		if (timp017ct_beamforming_micfilter_4_filter_4_type < 0 || timp017ct_beamforming_micfilter_4_filter_4_type>11 )
		{
			IsValid = false;
		}
		else if ( ((timp017ct_beamforming_micfilter_4_filter_4_type-(0)) % 1 != 0 )  
		&& timp017ct_beamforming_micfilter_4_filter_4_type != 11 )
		{
			IsValid = false;
		}
		
		return IsValid;
	}
	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_FCY(string timp017ct_beamforming_micfilter_4_filter_4_fcy )
	{
		bool IsValid = true;
		// Rejects null and strings over 10 characters. The empty string passes, which is the value
		// SetDefaultValues assigns.
		if (timp017ct_beamforming_micfilter_4_filter_4_fcy is null || timp017ct_beamforming_micfilter_4_filter_4_fcy.Length < 0 || timp017ct_beamforming_micfilter_4_filter_4_fcy.Length > 10 )
		{
			IsValid = false;
		}

		return IsValid;
	}
	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(string timp017ct_beamforming_micfilter_4_filter_4_gain )
	{
		bool IsValid = true;
		if (timp017ct_beamforming_micfilter_4_filter_4_gain is null || timp017ct_beamforming_micfilter_4_filter_4_gain.Length < 0 || timp017ct_beamforming_micfilter_4_filter_4_gain.Length > 7 )
		{
			IsValid = false;
		}

		return IsValid;
	}
	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(string timp017ct_beamforming_micfilter_4_filter_4_slope )
	{
		bool IsValid = true;
		if (timp017ct_beamforming_micfilter_4_filter_4_slope is null || timp017ct_beamforming_micfilter_4_filter_4_slope.Length < 0 || timp017ct_beamforming_micfilter_4_filter_4_slope.Length > 7 )
		{
			IsValid = false;
		}

		return IsValid;
	}
	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_SFT(string timp017ct_beamforming_micfilter_4_filter_4_sft )
	{
		bool IsValid = true;
		// SFT allows at most 3 characters; null is rejected like every other string field.
		if (timp017ct_beamforming_micfilter_4_filter_4_sft is null || timp017ct_beamforming_micfilter_4_filter_4_sft.Length < 0 || timp017ct_beamforming_micfilter_4_filter_4_sft.Length > 3 )
		{
			IsValid = false;
		}

		return IsValid;
	}
	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_BW(string timp017ct_beamforming_micfilter_4_filter_4_bw )
	{
		bool IsValid = true;
		if (timp017ct_beamforming_micfilter_4_filter_4_bw is null || timp017ct_beamforming_micfilter_4_filter_4_bw.Length < 0 || timp017ct_beamforming_micfilter_4_filter_4_bw.Length > 7 )
		{
			IsValid = false;
		}

		return IsValid;
	}
	//Function to validate TIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE
	protected bool IsValidTIMP017CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte timp017ct_beamforming_micfilter_4_filter_4_enable )
	{
		// Accepts only 0, 1 and 2.
		bool IsValid = true;
		if (timp017ct_beamforming_micfilter_4_filter_4_enable < 0 || timp017ct_beamforming_micfilter_4_filter_4_enable>2 )
		{
			IsValid = false;
		}
		else if ( ((timp017ct_beamforming_micfilter_4_filter_4_enable-(0)) % 1 != 0 )  
		&& timp017ct_beamforming_micfilter_4_filter_4_enable != 2 )
		{
			IsValid = false;
		}
		
		return IsValid;
	}
	//Function to validate ID
	protected bool IsValidID(uint id )
	{
		bool IsValid = true;
		// Accepts every uint from 0 through 4294967040. The 255 values above it are rejected here,
		// and the setter clamps them before they reach this check.
		if (id < 0 || id>4294967040 )
		{
			IsValid = false;
		}
		else if ( ((id-(0)) % 1 != 0 )  
		&& id != 4294967040 )
		{
			IsValid = false;
		}
		
		return IsValid;
	}
	//Function to validate RmrLabel
	protected bool IsValidRmrLabel(string rmrlabel )
	{
		bool IsValid = true;
		// Both display strings share the same rules: null is rejected and the limit is 255
		// characters.
		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
		{
			IsValid = false;
		}

		return IsValid;
	}
	//Function to validate RmrType
	protected bool IsValidRmrType(string rmrtype )
	{
		bool IsValid = true;
		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
		{
			IsValid = false;
		}

		return IsValid;
	}

	/// <summary>
	/// Declared virtual, so a derived class may replace how handlers are stored.
	/// </summary>
	public virtual event PropertyChangedEventHandler? PropertyChanged;
	/// <summary>
	/// Raises PropertyChanged with the given name. Setters pass their property name as a string
	/// literal, so renaming a property means changing that literal too.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		// The null test covers the case with no subscribers. _SendNotification is tested again
		// here, so calls from derived classes are gated as well.
		if (PropertyChanged != null && _SendNotification)
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}

}
}
