/*
 * Holds one filter record's settings as an object that raises change notifications, and turns them
 * into comma-separated text and packed payload strings through the C1Packet helpers. Every public
 * property writes through to one private SFILTER struct: numbers are first clamped to a fixed
 * range, then stored only if the matching IsValid check accepts them, so a rejected value silently
 * keeps the old one. Each decimal with a trailing L sits just before a string field, and
 * SetEPACommandPayload reads it as that string's character count, so both payload methods must
 * keep the same field order. _SendNotification gates every PropertyChanged event.
 */
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using PelreTix;
namespace EPATimpProtocol_V8
{
/// <summary>
/// Public properties are thin wrappers over the private _FILTER struct. Every setter routes through
/// a clamp and an IsValid check, so the struct never receives a value its validator rejects.
/// Reading a property always returns the stored struct value, never the value last assigned.
/// </summary>
public class CFILTER : System.ComponentModel.INotifyPropertyChanged 
{


	/// <summary>
	/// Builds an instance with every decimal at 0.000 (scale 3), every string empty and ID zero.
	/// _SendNotification is already true here because field initializers run before this body. No
	/// handler can be attached yet, so the default assignments raise nothing.
	/// </summary>
	public CFILTER() {
	  	// A new SFILTER holds null strings. These writes go straight to the struct rather than
	  	// through the setters, so the strings are empty even if a derived class overrides the
	  	// virtual SetDefaultValues and skips some of them.
	  	_FILTER.FILTER_GN = "";
		_FILTER.FILTER_FE = "";
		_FILTER.FILTER_FT = "";
		_FILTER.FILTER_FCY = "";
		_FILTER.FILTER_GAIN = "";
		_FILTER.FILTER_SLOPE = "";
		_FILTER.FILTER_SFT = "";
		_FILTER.FILTER_BW = "";
		_FILTER.FILTER_P1 = "";
		_FILTER.FILTER_P2 = "";
		_FILTER.FILTER_P3 = "";
		_FILTER.FILTER_MSG = "";
		_FILTER.RmrLabel = "";
		_FILTER.RmrType = "";		
		// Runs after the direct struct writes, so its string assignments compare "" with "" and
		// store nothing new. Its decimal assignments do go through the clamp and validators.
		SetDefaultValues();
	}
	
	/// <summary>
	/// Copies through the public setters after the default constructor has run, so every copied
	/// value is clamped and validated again. A null argument throws a NullReferenceException when
	/// SetValues reads the first property.
	/// </summary>
	public CFILTER(CFILTER filter) : this()
	{
		SetValues(filter);
	}

	~CFILTER() {
	}
	
	/// <summary>
	/// Numeric setter pattern shared by every decimal property except FILTER_FN. Any input
	/// different from the stored value is clamped to the range -999.000 to 9999.000. It is then
	/// stored only if IsValidFILTER_EPT accepts it.
	/// </summary>
	public decimal FILTER_EPT
	{
		get { return _FILTER.FILTER_EPT; }
		set
		{
			// Compares the raw input before clamping. With 9999.000 stored, assigning 20000 still
			// enters this branch, is clamped back to 9999.000 and stores the same number.
			if (value != _FILTER.FILTER_EPT)
			{
				decimal val = value;
				// The constants are 9999.000 and -999.000, each with scale 3. For example, 12000
				// becomes 9999.000 and -1500 becomes -999.000. Because of this clamp, the
				// validator's range test never fails for values that arrive through this setter.
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				// Only the step rule can reject a clamped value. For example, 1.234 gives 1234
				// thousandths, which is not a multiple of 10, so the stored value is left
				// unchanged and no exception is raised.
				if (IsValidFILTER_EPT(val))
				{
					_FILTER.FILTER_EPT = val;
				}
			}
			// Runs outside the change check. The event is therefore raised when the value was
			// equal, when it was clamped and when it was rejected, provided notifications are
			// switched on.
			if (_SendNotification) OnPropertyChanged("FILTER_EPT");
		}
	}
	/// <summary>
	/// Same clamp to -999.000 to 9999.000 and the same 0.01-step rule as FILTER_EPT. It is written
	/// as parameter 1 in the config and payload strings.
	/// </summary>
	public decimal FILTER_EPN
	{
		get { return _FILTER.FILTER_EPN; }
		set
		{
			if (value != _FILTER.FILTER_EPN)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_EPN(val))
				{
					_FILTER.FILTER_EPN = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_EPN");
		}
	}
	/// <summary>
	/// Holds the character count that SetEPACommandPayload uses to read FILTER_GN. The same clamp
	/// means a count above 9999 is stored as 9999.000, and a negative count is kept down to
	/// -999.000.
	/// </summary>
	public decimal FILTER_GNL
	{
		get { return _FILTER.FILTER_GNL; }
		set
		{
			if (value != _FILTER.FILTER_GNL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_GNL(val))
				{
					_FILTER.FILTER_GNL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_GNL");
		}
	}
	/// <summary>
	/// String setter pattern. There is no clamp, and IsValidFILTER_GN rejects null or any string
	/// longer than 65535 characters. For example, assigning null over "" passes the inequality
	/// test, fails validation and leaves "" stored.
	/// </summary>
	public string FILTER_GN
	{
		get { return _FILTER.FILTER_GN; }
		set
		{
			if (value != _FILTER.FILTER_GN)
			{
				string val = value;
				if (IsValidFILTER_GN(val))
				{
					_FILTER.FILTER_GN = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_GN");
		}
	}
	/// <summary>
	/// Uses a narrower clamp than the other decimals, -9.000 to 99.000. Its MaxParameterSize of 2
	/// also makes it the narrowest packed number in the payload.
	/// </summary>
	public decimal FILTER_FN
	{
		get { return _FILTER.FILTER_FN; }
		set
		{
			if (value != _FILTER.FILTER_FN)
			{
				decimal val = value;
				// The constants are 99.000 and -9.000. For example, 150 is stored as 99.000, and
				// -20 as -9.000 if the validator accepts it; 12.345 is rejected by the 0.01 step.
				if (val > new decimal(99000,0,0,false,3)) {
				    val = new decimal(99000,0,0,false,3);
				} else if (val < new decimal(9000,0,0,true,3)) {
				    val = new decimal(9000,0,0,true,3);
				}
				if (IsValidFILTER_FN(val))
				{
					_FILTER.FILTER_FN = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FN");
		}
	}
	/// <summary>
	/// Length field for FILTER_FE, read back as that string's character count. It uses the common
	/// decimal clamp and 0.01 step.
	/// </summary>
	public decimal FILTER_FEL
	{
		get { return _FILTER.FILTER_FEL; }
		set
		{
			if (value != _FILTER.FILTER_FEL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_FEL(val))
				{
					_FILTER.FILTER_FEL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FEL");
		}
	}
	/// <summary>
	/// Rejects null and strings over 65535 characters. Its payload length is carried separately in
	/// FILTER_FEL and is not derived from this string.
	/// </summary>
	public string FILTER_FE
	{
		get { return _FILTER.FILTER_FE; }
		set
		{
			if (value != _FILTER.FILTER_FE)
			{
				string val = value;
				if (IsValidFILTER_FE(val))
				{
					_FILTER.FILTER_FE = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FE");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_FT in both payload methods.
	/// </summary>
	public decimal FILTER_FTL
	{
		get { return _FILTER.FILTER_FTL; }
		set
		{
			if (value != _FILTER.FILTER_FTL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_FTL(val))
				{
					_FILTER.FILTER_FTL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FTL");
		}
	}
	/// <summary>
	/// Validated only for null and a 65535-character ceiling.
	/// </summary>
	public string FILTER_FT
	{
		get { return _FILTER.FILTER_FT; }
		set
		{
			if (value != _FILTER.FILTER_FT)
			{
				string val = value;
				if (IsValidFILTER_FT(val))
				{
					_FILTER.FILTER_FT = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FT");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_FCY in both payload methods.
	/// </summary>
	public decimal FILTER_FCYL
	{
		get { return _FILTER.FILTER_FCYL; }
		set
		{
			if (value != _FILTER.FILTER_FCYL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_FCYL(val))
				{
					_FILTER.FILTER_FCYL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FCYL");
		}
	}
	public string FILTER_FCY
	{
		get { return _FILTER.FILTER_FCY; }
		set
		{
			if (value != _FILTER.FILTER_FCY)
			{
				string val = value;
				if (IsValidFILTER_FCY(val))
				{
					_FILTER.FILTER_FCY = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_FCY");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_GAIN. It uses the same clamp and step rule as the other L
	/// decimals.
	/// </summary>
	public decimal FILTER_GAINL
	{
		get { return _FILTER.FILTER_GAINL; }
		set
		{
			if (value != _FILTER.FILTER_GAINL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_GAINL(val))
				{
					_FILTER.FILTER_GAINL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_GAINL");
		}
	}
	public string FILTER_GAIN
	{
		get { return _FILTER.FILTER_GAIN; }
		set
		{
			if (value != _FILTER.FILTER_GAIN)
			{
				string val = value;
				if (IsValidFILTER_GAIN(val))
				{
					_FILTER.FILTER_GAIN = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_GAIN");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_SLOPE.
	/// </summary>
	public decimal FILTER_SLOPEL
	{
		get { return _FILTER.FILTER_SLOPEL; }
		set
		{
			if (value != _FILTER.FILTER_SLOPEL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_SLOPEL(val))
				{
					_FILTER.FILTER_SLOPEL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_SLOPEL");
		}
	}
	public string FILTER_SLOPE
	{
		get { return _FILTER.FILTER_SLOPE; }
		set
		{
			if (value != _FILTER.FILTER_SLOPE)
			{
				string val = value;
				if (IsValidFILTER_SLOPE(val))
				{
					_FILTER.FILTER_SLOPE = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_SLOPE");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_SFT.
	/// </summary>
	public decimal FILTER_SFTL
	{
		get { return _FILTER.FILTER_SFTL; }
		set
		{
			if (value != _FILTER.FILTER_SFTL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_SFTL(val))
				{
					_FILTER.FILTER_SFTL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_SFTL");
		}
	}
	public string FILTER_SFT
	{
		get { return _FILTER.FILTER_SFT; }
		set
		{
			if (value != _FILTER.FILTER_SFT)
			{
				string val = value;
				if (IsValidFILTER_SFT(val))
				{
					_FILTER.FILTER_SFT = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_SFT");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_BW.
	/// </summary>
	public decimal FILTER_BWL
	{
		get { return _FILTER.FILTER_BWL; }
		set
		{
			if (value != _FILTER.FILTER_BWL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_BWL(val))
				{
					_FILTER.FILTER_BWL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_BWL");
		}
	}
	public string FILTER_BW
	{
		get { return _FILTER.FILTER_BW; }
		set
		{
			if (value != _FILTER.FILTER_BW)
			{
				string val = value;
				if (IsValidFILTER_BW(val))
				{
					_FILTER.FILTER_BW = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_BW");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_P1.
	/// </summary>
	public decimal FILTER_P1L
	{
		get { return _FILTER.FILTER_P1L; }
		set
		{
			if (value != _FILTER.FILTER_P1L)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_P1L(val))
				{
					_FILTER.FILTER_P1L = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_P1L");
		}
	}
	public string FILTER_P1
	{
		get { return _FILTER.FILTER_P1; }
		set
		{
			if (value != _FILTER.FILTER_P1)
			{
				string val = value;
				if (IsValidFILTER_P1(val))
				{
					_FILTER.FILTER_P1 = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_P1");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_P2.
	/// </summary>
	public decimal FILTER_P2L
	{
		get { return _FILTER.FILTER_P2L; }
		set
		{
			if (value != _FILTER.FILTER_P2L)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_P2L(val))
				{
					_FILTER.FILTER_P2L = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_P2L");
		}
	}
	public string FILTER_P2
	{
		get { return _FILTER.FILTER_P2; }
		set
		{
			if (value != _FILTER.FILTER_P2)
			{
				string val = value;
				if (IsValidFILTER_P2(val))
				{
					_FILTER.FILTER_P2 = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_P2");
		}
	}
	/// <summary>
	/// Length field that precedes FILTER_P3.
	/// </summary>
	public decimal FILTER_P3L
	{
		get { return _FILTER.FILTER_P3L; }
		set
		{
			if (value != _FILTER.FILTER_P3L)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_P3L(val))
				{
					_FILTER.FILTER_P3L = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_P3L");
		}
	}
	public string FILTER_P3
	{
		get { return _FILTER.FILTER_P3; }
		set
		{
			if (value != _FILTER.FILTER_P3)
			{
				string val = value;
				if (IsValidFILTER_P3(val))
				{
					_FILTER.FILTER_P3 = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_P3");
		}
	}
	/// <summary>
	/// Length field for FILTER_MSG, the last field read from the payload. Its value is also the
	/// final amount the read cursor advances.
	/// </summary>
	public decimal FILTER_MSGL
	{
		get { return _FILTER.FILTER_MSGL; }
		set
		{
			if (value != _FILTER.FILTER_MSGL)
			{
				decimal val = value;
				if (val > new decimal(9999000,0,0,false,3)) {
				    val = new decimal(9999000,0,0,false,3);
				} else if (val < new decimal(999000,0,0,true,3)) {
				    val = new decimal(999000,0,0,true,3);
				}
				if (IsValidFILTER_MSGL(val))
				{
					_FILTER.FILTER_MSGL = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_MSGL");
		}
	}
	public string FILTER_MSG
	{
		get { return _FILTER.FILTER_MSG; }
		set
		{
			if (value != _FILTER.FILTER_MSG)
			{
				string val = value;
				if (IsValidFILTER_MSG(val))
				{
					_FILTER.FILTER_MSG = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("FILTER_MSG");
		}
	}
	/// <summary>
	/// Values above 4294967040 are capped to it before validation, so an assignment never fails
	/// silently. ID is not packed into the payload and appears only in the config prefixes.
	/// </summary>
	public uint ID
	{
		get { return _FILTER.ID; }
		set
		{
			if (value != _FILTER.ID)
			{
				uint val = value;
				if (val > 4294967040) {
				    val = 4294967040;
				} else if (val < 0) {
				    val = 0;
				}
				if (IsValidID(val))
				{
					_FILTER.ID = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("ID");
		}
	}
	/// <summary>
	/// String with a 255-character limit rather than 65535. It is kept in the struct and compared
	/// by Equals, but none of the config, macro or payload methods write it.
	/// </summary>
	public string RmrLabel
	{
		get { return _FILTER.RmrLabel; }
		set
		{
			if (value != _FILTER.RmrLabel)
			{
				string val = value;
				if (IsValidRmrLabel(val))
				{
					_FILTER.RmrLabel = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("RmrLabel");
		}
	}
	/// <summary>
	/// Same 255-character limit as RmrLabel, and likewise absent from every generated string.
	/// </summary>
	public string RmrType
	{
		get { return _FILTER.RmrType; }
		set
		{
			if (value != _FILTER.RmrType)
			{
				string val = value;
				if (IsValidRmrType(val))
				{
					_FILTER.RmrType = val;
				}
			}
			if (_SendNotification) OnPropertyChanged("RmrType");
		}
	}
	/// <summary>
	/// Per-field metadata, three getters per property. ParameterNumber matches the index written by
	/// GetEPAConfigString and the case label in GetEPAMacroString. PropertyID values run in
	/// sequence from 4791 to 4817 for the 27 FILTER fields.
	/// </summary>
	public static uint FILTER_EPT_ParameterNumber
	{
	    get { return 0; }
	}
	/// <summary>
	/// Packed width passed to C1Packet for this field in both payload methods. Changing it shifts
	/// every later field in the packed string.
	/// </summary>
	public static uint FILTER_EPT_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_EPT_PropertyID
	{
	    get { return 4791; }
	}
	public static uint FILTER_EPN_ParameterNumber
	{
	    get { return 1; }
	}
	public static uint FILTER_EPN_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_EPN_PropertyID
	{
	    get { return 4792; }
	}
	public static uint FILTER_GNL_ParameterNumber
	{
	    get { return 2; }
	}
	public static uint FILTER_GNL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_GNL_PropertyID
	{
	    get { return 4793; }
	}
	public static uint FILTER_GN_ParameterNumber
	{
	    get { return 3; }
	}
	/// <summary>
	/// String fields report 0 because their width comes from the paired length field at run time.
	/// This keeps them out of the GetEPAPayloadLength total.
	/// </summary>
	public static uint FILTER_GN_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_GN_PropertyID
	{
	    get { return 4794; }
	}
	public static uint FILTER_FN_ParameterNumber
	{
	    get { return 4; }
	}
	/// <summary>
	/// The only decimal width smaller than 4. GetEPAPayloadLength and both payload methods depend
	/// on this value.
	/// </summary>
	public static uint FILTER_FN_MaxParameterSize
	{
	    get { return 2; }
	}
	public static uint FILTER_FN_PropertyID
	{
	    get { return 4795; }
	}
	public static uint FILTER_FEL_ParameterNumber
	{
	    get { return 5; }
	}
	public static uint FILTER_FEL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_FEL_PropertyID
	{
	    get { return 4796; }
	}
	public static uint FILTER_FE_ParameterNumber
	{
	    get { return 6; }
	}
	public static uint FILTER_FE_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_FE_PropertyID
	{
	    get { return 4797; }
	}
	public static uint FILTER_FTL_ParameterNumber
	{
	    get { return 7; }
	}
	public static uint FILTER_FTL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_FTL_PropertyID
	{
	    get { return 4798; }
	}
	public static uint FILTER_FT_ParameterNumber
	{
	    get { return 8; }
	}
	public static uint FILTER_FT_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_FT_PropertyID
	{
	    get { return 4799; }
	}
	public static uint FILTER_FCYL_ParameterNumber
	{
	    get { return 9; }
	}
	public static uint FILTER_FCYL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_FCYL_PropertyID
	{
	    get { return 4800; }
	}
	public static uint FILTER_FCY_ParameterNumber
	{
	    get { return 10; }
	}
	public static uint FILTER_FCY_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_FCY_PropertyID
	{
	    get { return 4801; }
	}
	public static uint FILTER_GAINL_ParameterNumber
	{
	    get { return 11; }
	}
	public static uint FILTER_GAINL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_GAINL_PropertyID
	{
	    get { return 4802; }
	}
	public static uint FILTER_GAIN_ParameterNumber
	{
	    get { return 12; }
	}
	public static uint FILTER_GAIN_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_GAIN_PropertyID
	{
	    get { return 4803; }
	}
	public static uint FILTER_SLOPEL_ParameterNumber
	{
	    get { return 13; }
	}
	public static uint FILTER_SLOPEL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_SLOPEL_PropertyID
	{
	    get { return 4804; }
	}
	public static uint FILTER_SLOPE_ParameterNumber
	{
	    get { return 14; }
	}
	public static uint FILTER_SLOPE_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_SLOPE_PropertyID
	{
	    get { return 4805; }
	}
	public static uint FILTER_SFTL_ParameterNumber
	{
	    get { return 15; }
	}
	public static uint FILTER_SFTL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_SFTL_PropertyID
	{
	    get { return 4806; }
	}
	public static uint FILTER_SFT_ParameterNumber
	{
	    get { return 16; }
	}
	public static uint FILTER_SFT_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_SFT_PropertyID
	{
	    get { return 4807; }
	}
	public static uint FILTER_BWL_ParameterNumber
	{
	    get { return 17; }
	}
	public static uint FILTER_BWL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_BWL_PropertyID
	{
	    get { return 4808; }
	}
	public static uint FILTER_BW_ParameterNumber
	{
	    get { return 18; }
	}
	public static uint FILTER_BW_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_BW_PropertyID
	{
	    get { return 4809; }
	}
	public static uint FILTER_P1L_ParameterNumber
	{
	    get { return 19; }
	}
	public static uint FILTER_P1L_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_P1L_PropertyID
	{
	    get { return 4810; }
	}
	public static uint FILTER_P1_ParameterNumber
	{
	    get { return 20; }
	}
	public static uint FILTER_P1_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_P1_PropertyID
	{
	    get { return 4811; }
	}
	public static uint FILTER_P2L_ParameterNumber
	{
	    get { return 21; }
	}
	public static uint FILTER_P2L_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_P2L_PropertyID
	{
	    get { return 4812; }
	}
	public static uint FILTER_P2_ParameterNumber
	{
	    get { return 22; }
	}
	public static uint FILTER_P2_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_P2_PropertyID
	{
	    get { return 4813; }
	}
	public static uint FILTER_P3L_ParameterNumber
	{
	    get { return 23; }
	}
	public static uint FILTER_P3L_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_P3L_PropertyID
	{
	    get { return 4814; }
	}
	public static uint FILTER_P3_ParameterNumber
	{
	    get { return 24; }
	}
	public static uint FILTER_P3_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_P3_PropertyID
	{
	    get { return 4815; }
	}
	public static uint FILTER_MSGL_ParameterNumber
	{
	    get { return 25; }
	}
	public static uint FILTER_MSGL_MaxParameterSize
	{
	    get { return 4; }
	}
	public static uint FILTER_MSGL_PropertyID
	{
	    get { return 4816; }
	}
	public static uint FILTER_MSG_ParameterNumber
	{
	    get { return 26; }
	}
	public static uint FILTER_MSG_MaxParameterSize
	{
	    get { return 0; }
	}
	public static uint FILTER_MSG_PropertyID
	{
	    get { return 4817; }
	}
	/// <summary>
	/// ID, RmrLabel and RmrType all report parameter number 0 and size 0; they are not among the
	/// indexed parameters 0 to 26.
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
	    get { return 5480; }
	}
	public static uint RmrLabel_ParameterNumber
	{
	    get { return 0; }
	}
	public static uint RmrLabel_MaxParameterSize
	{
	    get { return 0; }
	}
	/// <summary>
	/// PropertyIDs for RmrLabel and RmrType sit in a separate range from the FILTER fields and from
	/// ID.
	/// </summary>
	public static uint RmrLabel_PropertyID
	{
	    get { return 65538; }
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
	    get { return 65539; }
	}

	/// <summary>
	/// Resets through the public setters, so each assignment raises PropertyChanged while
	/// notifications are on. Being virtual, a derived class can replace these defaults.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		// decimal(0,0,0,false,3) is zero with scale 3. It is numerically equal to 0 but formats as
		// "0.000" in the config and macro strings.
		FILTER_EPT=new decimal(0, 0, 0, false, 3);
		FILTER_EPN=new decimal(0, 0, 0, false, 3);
		FILTER_GNL=new decimal(0, 0, 0, false, 3);
		FILTER_GN = "";
		FILTER_FN=new decimal(0, 0, 0, false, 3);
		FILTER_FEL=new decimal(0, 0, 0, false, 3);
		FILTER_FE = "";
		FILTER_FTL=new decimal(0, 0, 0, false, 3);
		FILTER_FT = "";
		FILTER_FCYL=new decimal(0, 0, 0, false, 3);
		FILTER_FCY = "";
		FILTER_GAINL=new decimal(0, 0, 0, false, 3);
		FILTER_GAIN = "";
		FILTER_SLOPEL=new decimal(0, 0, 0, false, 3);
		FILTER_SLOPE = "";
		FILTER_SFTL=new decimal(0, 0, 0, false, 3);
		FILTER_SFT = "";
		FILTER_BWL=new decimal(0, 0, 0, false, 3);
		FILTER_BW = "";
		FILTER_P1L=new decimal(0, 0, 0, false, 3);
		FILTER_P1 = "";
		FILTER_P2L=new decimal(0, 0, 0, false, 3);
		FILTER_P2 = "";
		FILTER_P3L=new decimal(0, 0, 0, false, 3);
		FILTER_P3 = "";
		FILTER_MSGL=new decimal(0, 0, 0, false, 3);
		FILTER_MSG = "";
		// Zero is inside the 0 to 4294967040 range, so it is always accepted.
		ID=0;
		RmrLabel = "";
		RmrType = "";
	}

	/// <summary>
	/// Copies through the public setters, so one call can raise up to 30 PropertyChanged events.
	/// Call SetSendNotification(false) first to suppress them. The _UnknownNodes and
	/// _UnknownAttributes lists are not copied.
	/// </summary>
	public void SetValues(CFILTER filter)
	{
		// The source's values already passed its own setters, so they normally pass here too.
		FILTER_EPT = filter.FILTER_EPT;
		FILTER_EPN = filter.FILTER_EPN;
		FILTER_GNL = filter.FILTER_GNL;
		FILTER_GN = filter.FILTER_GN;
		FILTER_FN = filter.FILTER_FN;
		FILTER_FEL = filter.FILTER_FEL;
		FILTER_FE = filter.FILTER_FE;
		FILTER_FTL = filter.FILTER_FTL;
		FILTER_FT = filter.FILTER_FT;
		FILTER_FCYL = filter.FILTER_FCYL;
		FILTER_FCY = filter.FILTER_FCY;
		FILTER_GAINL = filter.FILTER_GAINL;
		FILTER_GAIN = filter.FILTER_GAIN;
		FILTER_SLOPEL = filter.FILTER_SLOPEL;
		FILTER_SLOPE = filter.FILTER_SLOPE;
		FILTER_SFTL = filter.FILTER_SFTL;
		FILTER_SFT = filter.FILTER_SFT;
		FILTER_BWL = filter.FILTER_BWL;
		FILTER_BW = filter.FILTER_BW;
		FILTER_P1L = filter.FILTER_P1L;
		FILTER_P1 = filter.FILTER_P1;
		FILTER_P2L = filter.FILTER_P2L;
		FILTER_P2 = filter.FILTER_P2;
		FILTER_P3L = filter.FILTER_P3L;
		FILTER_P3 = filter.FILTER_P3;
		FILTER_MSGL = filter.FILTER_MSGL;
		FILTER_MSG = filter.FILTER_MSG;
		ID = filter.ID;
		RmrLabel = filter.RmrLabel;
		RmrType = filter.RmrType;
	}
	
	/// <summary>
	/// Compares every struct field. Decimal == compares numeric value, so 1.0 and 1.000 count as
	/// equal, and string == is ordinal and content-based. Any object that is not a CFILTER,
	/// including null, makes the first test false before any cast runs.
	/// </summary>
	public override bool Equals(object other)
	{
		return
			(other is CFILTER) &&
			(_FILTER.FILTER_EPT == ((CFILTER)other)._FILTER.FILTER_EPT) &&
			(_FILTER.FILTER_EPN == ((CFILTER)other)._FILTER.FILTER_EPN) &&
			(_FILTER.FILTER_GNL == ((CFILTER)other)._FILTER.FILTER_GNL) &&
			(_FILTER.FILTER_GN == ((CFILTER)other)._FILTER.FILTER_GN) &&
			(_FILTER.FILTER_FN == ((CFILTER)other)._FILTER.FILTER_FN) &&
			(_FILTER.FILTER_FEL == ((CFILTER)other)._FILTER.FILTER_FEL) &&
			(_FILTER.FILTER_FE == ((CFILTER)other)._FILTER.FILTER_FE) &&
			(_FILTER.FILTER_FTL == ((CFILTER)other)._FILTER.FILTER_FTL) &&
			(_FILTER.FILTER_FT == ((CFILTER)other)._FILTER.FILTER_FT) &&
			(_FILTER.FILTER_FCYL == ((CFILTER)other)._FILTER.FILTER_FCYL) &&
			(_FILTER.FILTER_FCY == ((CFILTER)other)._FILTER.FILTER_FCY) &&
			(_FILTER.FILTER_GAINL == ((CFILTER)other)._FILTER.FILTER_GAINL) &&
			(_FILTER.FILTER_GAIN == ((CFILTER)other)._FILTER.FILTER_GAIN) &&
			(_FILTER.FILTER_SLOPEL == ((CFILTER)other)._FILTER.FILTER_SLOPEL) &&
			(_FILTER.FILTER_SLOPE == ((CFILTER)other)._FILTER.FILTER_SLOPE) &&
			(_FILTER.FILTER_SFTL == ((CFILTER)other)._FILTER.FILTER_SFTL) &&
			(_FILTER.FILTER_SFT == ((CFILTER)other)._FILTER.FILTER_SFT) &&
			(_FILTER.FILTER_BWL == ((CFILTER)other)._FILTER.FILTER_BWL) &&
			(_FILTER.FILTER_BW == ((CFILTER)other)._FILTER.FILTER_BW) &&
			(_FILTER.FILTER_P1L == ((CFILTER)other)._FILTER.FILTER_P1L) &&
			(_FILTER.FILTER_P1 == ((CFILTER)other)._FILTER.FILTER_P1) &&
			(_FILTER.FILTER_P2L == ((CFILTER)other)._FILTER.FILTER_P2L) &&
			(_FILTER.FILTER_P2 == ((CFILTER)other)._FILTER.FILTER_P2) &&
			(_FILTER.FILTER_P3L == ((CFILTER)other)._FILTER.FILTER_P3L) &&
			(_FILTER.FILTER_P3 == ((CFILTER)other)._FILTER.FILTER_P3) &&
			(_FILTER.FILTER_MSGL == ((CFILTER)other)._FILTER.FILTER_MSGL) &&
			(_FILTER.FILTER_MSG == ((CFILTER)other)._FILTER.FILTER_MSG) &&
			(_FILTER.ID == ((CFILTER)other)._FILTER.ID) &&
			(_FILTER.RmrLabel == ((CFILTER)other)._FILTER.RmrLabel) &&
			(_FILTER.RmrType == ((CFILTER)other)._FILTER.RmrType);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Calls the per-field validators on the stored struct values, joined with ||, so evaluation
	/// stops at the first check that returns true.
	/// </summary>
	public virtual bool IsValid()
	{
	    return
	        IsValidFILTER_EPT(_FILTER.FILTER_EPT) ||
	        IsValidFILTER_EPN(_FILTER.FILTER_EPN) ||
	        IsValidFILTER_GNL(_FILTER.FILTER_GNL) ||
	        IsValidFILTER_GN(_FILTER.FILTER_GN) ||
	        IsValidFILTER_FN(_FILTER.FILTER_FN) ||
	        IsValidFILTER_FEL(_FILTER.FILTER_FEL) ||
	        IsValidFILTER_FE(_FILTER.FILTER_FE) ||
	        IsValidFILTER_FTL(_FILTER.FILTER_FTL) ||
	        IsValidFILTER_FT(_FILTER.FILTER_FT) ||
	        IsValidFILTER_FCYL(_FILTER.FILTER_FCYL) ||
	        IsValidFILTER_FCY(_FILTER.FILTER_FCY) ||
	        IsValidFILTER_GAINL(_FILTER.FILTER_GAINL) ||
	        IsValidFILTER_GAIN(_FILTER.FILTER_GAIN) ||
	        IsValidFILTER_SLOPEL(_FILTER.FILTER_SLOPEL) ||
	        IsValidFILTER_SLOPE(_FILTER.FILTER_SLOPE) ||
	        IsValidFILTER_SFTL(_FILTER.FILTER_SFTL) ||
	        IsValidFILTER_SFT(_FILTER.FILTER_SFT) ||
	        IsValidFILTER_BWL(_FILTER.FILTER_BWL) ||
	        IsValidFILTER_BW(_FILTER.FILTER_BW) ||
	        IsValidFILTER_P1L(_FILTER.FILTER_P1L) ||
	        IsValidFILTER_P1(_FILTER.FILTER_P1) ||
	        IsValidFILTER_P2L(_FILTER.FILTER_P2L) ||
	        IsValidFILTER_P2(_FILTER.FILTER_P2) ||
	        IsValidFILTER_P3L(_FILTER.FILTER_P3L) ||
	        IsValidFILTER_P3(_FILTER.FILTER_P3) ||
	        IsValidFILTER_MSGL(_FILTER.FILTER_MSGL) ||
	        IsValidFILTER_MSG(_FILTER.FILTER_MSG) ||
	        IsValidID(_FILTER.ID) ||
	        IsValidRmrLabel(_FILTER.RmrLabel) ||
	        IsValidRmrType(_FILTER.RmrType);
	}

	/// <summary>
	/// Builds the prefix "0,{ID}," and hands it to the overload below. With ID 5 and defaults, the
	/// first appended line is "0,5,0,0,0.000" followed by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},", 0, ID);
	    GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Appends 27 CRLF-terminated lines to configString without clearing it. Each line is the
	/// prefix, a literal 0, the field's parameter number and its value. Decimals are formatted with
	/// the current culture and keep their scale, so 1.500 prints as "1.500". ID, RmrLabel and
	/// RmrType are not written.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// The index 0 to 26 must equal the matching _ParameterNumber getter. Reordering these
		// lines changes the meaning of each emitted row.
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, FILTER_EPT);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, FILTER_EPN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, FILTER_GNL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, FILTER_GN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, FILTER_FN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, FILTER_FEL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, FILTER_FE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, FILTER_FTL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, FILTER_FT);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 9, FILTER_FCYL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 10, FILTER_FCY);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 11, FILTER_GAINL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 12, FILTER_GAIN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 13, FILTER_SLOPEL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 14, FILTER_SLOPE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 15, FILTER_SFTL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 16, FILTER_SFT);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 17, FILTER_BWL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 18, FILTER_BW);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 19, FILTER_P1L);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 20, FILTER_P1);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 21, FILTER_P2L);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 22, FILTER_P2);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 23, FILTER_P3L);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 24, FILTER_P3);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 25, FILTER_MSGL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 26, FILTER_MSG);
	}

	/// <summary>
	/// Replaces configString entirely rather than appending. With ID 12 the result is "0,12".
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}", 0, ID);
	}

	/// <summary>
	/// Resolves one parameter to "prefix,value". Only sub-block 0 is handled; any other sub-block,
	/// or a parameter number above 26, leaves macrostring empty.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Cleared first so every path that matches no case still returns a defined empty string.
		macrostring = string.Empty;
		string currentMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber == 0)
		{
			switch (parameterNumber)
			{
				case 0:
					// For example, prefix "M" with FILTER_EPT at 2.50 yields "M,2.50". The
					// sub-block and parameter number are not included in the result.
					macrostring = string.Format("{0},{1}", prefix, FILTER_EPT);
					break;
				case 1:
					macrostring = string.Format("{0},{1}", prefix, FILTER_EPN);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, FILTER_GNL);
					break;
				case 3:
					// String fields are inserted as-is, so a value containing commas adds extra
					// separators to the result.
					macrostring = string.Format("{0},{1}", prefix, FILTER_GN);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FN);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FEL);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FE);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FTL);
					break;
				case 8:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FT);
					break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FCYL);
					break;
				case 10:
					macrostring = string.Format("{0},{1}", prefix, FILTER_FCY);
					break;
				case 11:
					macrostring = string.Format("{0},{1}", prefix, FILTER_GAINL);
					break;
				case 12:
					macrostring = string.Format("{0},{1}", prefix, FILTER_GAIN);
					break;
				case 13:
					macrostring = string.Format("{0},{1}", prefix, FILTER_SLOPEL);
					break;
				case 14:
					macrostring = string.Format("{0},{1}", prefix, FILTER_SLOPE);
					break;
				case 15:
					macrostring = string.Format("{0},{1}", prefix, FILTER_SFTL);
					break;
				case 16:
					macrostring = string.Format("{0},{1}", prefix, FILTER_SFT);
					break;
				case 17:
					macrostring = string.Format("{0},{1}", prefix, FILTER_BWL);
					break;
				case 18:
					macrostring = string.Format("{0},{1}", prefix, FILTER_BW);
					break;
				case 19:
					macrostring = string.Format("{0},{1}", prefix, FILTER_P1L);
					break;
				case 20:
					macrostring = string.Format("{0},{1}", prefix, FILTER_P1);
					break;
				case 21:
					macrostring = string.Format("{0},{1}", prefix, FILTER_P2L);
					break;
				case 22:
					macrostring = string.Format("{0},{1}", prefix, FILTER_P2);
					break;
				case 23:
					macrostring = string.Format("{0},{1}", prefix, FILTER_P3L);
					break;
				case 24:
					macrostring = string.Format("{0},{1}", prefix, FILTER_P3);
					break;
				case 25:
					macrostring = string.Format("{0},{1}", prefix, FILTER_MSGL);
					break;
				case 26:
					macrostring = string.Format("{0},{1}", prefix, FILTER_MSG);
					break;
			}
		}
	}

	/// <summary>
	/// Returns, as text, the fixed packed width of the numeric fields only. Fourteen 4-wide
	/// decimals plus the 2-wide FILTER_FN give 58; string and ID sizes add 0, so the result is
	/// always "58".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
	    // The variable-length strings are not counted, so the real payload from
	    // GetEPACommandPayload is 58 characters plus the sum of the string lengths, given that
	    // C1Packet packs each number to exactly its width.
	    uint val = FILTER_EPT_MaxParameterSize + FILTER_EPN_MaxParameterSize + FILTER_GNL_MaxParameterSize + FILTER_GN_MaxParameterSize + FILTER_FN_MaxParameterSize + FILTER_FEL_MaxParameterSize + FILTER_FE_MaxParameterSize + FILTER_FTL_MaxParameterSize + FILTER_FT_MaxParameterSize + FILTER_FCYL_MaxParameterSize + FILTER_FCY_MaxParameterSize + FILTER_GAINL_MaxParameterSize + FILTER_GAIN_MaxParameterSize + FILTER_SLOPEL_MaxParameterSize + FILTER_SLOPE_MaxParameterSize + FILTER_SFTL_MaxParameterSize + FILTER_SFT_MaxParameterSize + FILTER_BWL_MaxParameterSize + FILTER_BW_MaxParameterSize + FILTER_P1L_MaxParameterSize + FILTER_P1_MaxParameterSize + FILTER_P2L_MaxParameterSize + FILTER_P2_MaxParameterSize + FILTER_P3L_MaxParameterSize + FILTER_P3_MaxParameterSize + FILTER_MSGL_MaxParameterSize + FILTER_MSG_MaxParameterSize + ID_MaxParameterSize;
	    payloadLength = string.Format("{0}", val);
	}

	/// <summary>
	/// Appends to payload rather than replacing it, so the caller must pass an empty string, or a
	/// prefix it wants kept. Each numeric field is packed to its MaxParameterSize width, and each
	/// string follows its length field with no separator. The layout has to stay in step with
	/// SetEPACommandPayload.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// The third argument is the length of the decimal's own default text, for example 5 for
		// "0.000".
		payload += C1Packet.ConvertNumberToString(FILTER_EPT, FILTER_EPT_MaxParameterSize, FILTER_EPT.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FILTER_EPN, FILTER_EPN_MaxParameterSize, FILTER_EPN.ToString().Length);
		// Writes the stored FILTER_GNL, not FILTER_GN.Length. A caller that changes FILTER_GN must
		// also set FILTER_GNL to its length, or SetEPACommandPayload reads the wrong number of
		// characters back.
		payload += C1Packet.ConvertNumberToString(FILTER_GNL, FILTER_GNL_MaxParameterSize, FILTER_GNL.ToString().Length);
		// Raw string content with no terminator. Only the preceding length field marks where it
		// ends.
		payload += FILTER_GN;
		payload += C1Packet.ConvertNumberToString(FILTER_FN, FILTER_FN_MaxParameterSize, FILTER_FN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FILTER_FEL, FILTER_FEL_MaxParameterSize, FILTER_FEL.ToString().Length);
		payload += FILTER_FE;
		payload += C1Packet.ConvertNumberToString(FILTER_FTL, FILTER_FTL_MaxParameterSize, FILTER_FTL.ToString().Length);
		payload += FILTER_FT;
		payload += C1Packet.ConvertNumberToString(FILTER_FCYL, FILTER_FCYL_MaxParameterSize, FILTER_FCYL.ToString().Length);
		payload += FILTER_FCY;
		payload += C1Packet.ConvertNumberToString(FILTER_GAINL, FILTER_GAINL_MaxParameterSize, FILTER_GAINL.ToString().Length);
		payload += FILTER_GAIN;
		payload += C1Packet.ConvertNumberToString(FILTER_SLOPEL, FILTER_SLOPEL_MaxParameterSize, FILTER_SLOPEL.ToString().Length);
		payload += FILTER_SLOPE;
		payload += C1Packet.ConvertNumberToString(FILTER_SFTL, FILTER_SFTL_MaxParameterSize, FILTER_SFTL.ToString().Length);
		payload += FILTER_SFT;
		payload += C1Packet.ConvertNumberToString(FILTER_BWL, FILTER_BWL_MaxParameterSize, FILTER_BWL.ToString().Length);
		payload += FILTER_BW;
		payload += C1Packet.ConvertNumberToString(FILTER_P1L, FILTER_P1L_MaxParameterSize, FILTER_P1L.ToString().Length);
		payload += FILTER_P1;
		payload += C1Packet.ConvertNumberToString(FILTER_P2L, FILTER_P2L_MaxParameterSize, FILTER_P2L.ToString().Length);
		payload += FILTER_P2;
		payload += C1Packet.ConvertNumberToString(FILTER_P3L, FILTER_P3L_MaxParameterSize, FILTER_P3L.ToString().Length);
		payload += FILTER_P3;
		payload += C1Packet.ConvertNumberToString(FILTER_MSGL, FILTER_MSGL_MaxParameterSize, FILTER_MSGL.ToString().Length);
		payload += FILTER_MSG;
	}
	
	/// <summary>
	/// Reads the payload in the same order GetEPACommandPayload writes it: each string field
	/// is preceded by its length field, which is read first and then used as the character count of
	/// the string that follows. The length must be read before the string, or the cursor drifts and
	/// every later field is misread.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		// Character cursor into payload. Each ConvertStringToNumber call advances it through the
		// ref parameter, and each string read advances it by hand.
		int index = 0;
		 // Assigned through the setter, so a decoded number is clamped and validated like any
		 // other input.
		 FILTER_EPT=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_EPT_MaxParameterSize);
		 FILTER_EPN=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_EPN_MaxParameterSize);
		 FILTER_GNL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_GNL_MaxParameterSize);
		 int FILTER_GN_Length = 0;

		 // Reads the property after the setter has run, so the count is the stored value.
		 // Convert.ToInt32 rounds to the nearest integer, halves to even, so 12.000 gives 12.
		 FILTER_GN_Length=Convert.ToInt32(FILTER_GNL);
		 // Substring throws ArgumentOutOfRangeException if the count is negative or runs past the
		 // end of payload. Trim('\0') removes NUL padding from both ends of the extracted text.
		 FILTER_GN=payload.Substring(index, FILTER_GN_Length).Trim('\0');
		 // Moves past the full counted width, including any NUL characters trimmed above.
		 index += FILTER_GN_Length;
		 // Read only after the GN string has been consumed, because its start position depends on
		 // FILTER_GN_Length.
		 FILTER_FN=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_FN_MaxParameterSize);
		 FILTER_FEL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_FEL_MaxParameterSize);
		 int FILTER_FE_Length = 0;

		 FILTER_FE_Length=Convert.ToInt32(FILTER_FEL);
		 FILTER_FE=payload.Substring(index, FILTER_FE_Length).Trim('\0');
		 index += FILTER_FE_Length;
		 FILTER_FTL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_FTL_MaxParameterSize);
		 int FILTER_FT_Length = 0;

		 FILTER_FT_Length=Convert.ToInt32(FILTER_FTL);
		 FILTER_FT=payload.Substring(index, FILTER_FT_Length).Trim('\0');
		 index += FILTER_FT_Length;
		 FILTER_FCYL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_FCYL_MaxParameterSize);
		 int FILTER_FCY_Length = 0;

		 FILTER_FCY_Length=Convert.ToInt32(FILTER_FCYL);
		 FILTER_FCY=payload.Substring(index, FILTER_FCY_Length).Trim('\0');
		 index += FILTER_FCY_Length;
		 FILTER_GAINL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_GAINL_MaxParameterSize);
		 int FILTER_GAIN_Length = 0;

		 FILTER_GAIN_Length=Convert.ToInt32(FILTER_GAINL);
		 FILTER_GAIN=payload.Substring(index, FILTER_GAIN_Length).Trim('\0');
		 index += FILTER_GAIN_Length;
		 FILTER_SLOPEL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_SLOPEL_MaxParameterSize);
		 int FILTER_SLOPE_Length = 0;

		 FILTER_SLOPE_Length=Convert.ToInt32(FILTER_SLOPEL);
		 FILTER_SLOPE=payload.Substring(index, FILTER_SLOPE_Length).Trim('\0');
		 index += FILTER_SLOPE_Length;
		 FILTER_SFTL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_SFTL_MaxParameterSize);
		 int FILTER_SFT_Length = 0;

		 FILTER_SFT_Length=Convert.ToInt32(FILTER_SFTL);
		 FILTER_SFT=payload.Substring(index, FILTER_SFT_Length).Trim('\0');
		 index += FILTER_SFT_Length;
		 FILTER_BWL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_BWL_MaxParameterSize);
		 int FILTER_BW_Length = 0;

		 FILTER_BW_Length=Convert.ToInt32(FILTER_BWL);
		 FILTER_BW=payload.Substring(index, FILTER_BW_Length).Trim('\0');
		 index += FILTER_BW_Length;
		 FILTER_P1L=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_P1L_MaxParameterSize);
		 int FILTER_P1_Length = 0;

		 FILTER_P1_Length=Convert.ToInt32(FILTER_P1L);
		 FILTER_P1=payload.Substring(index, FILTER_P1_Length).Trim('\0');
		 index += FILTER_P1_Length;
		 FILTER_P2L=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_P2L_MaxParameterSize);
		 int FILTER_P2_Length = 0;

		 FILTER_P2_Length=Convert.ToInt32(FILTER_P2L);
		 FILTER_P2=payload.Substring(index, FILTER_P2_Length).Trim('\0');
		 index += FILTER_P2_Length;
		 FILTER_P3L=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_P3L_MaxParameterSize);
		 int FILTER_P3_Length = 0;

		 FILTER_P3_Length=Convert.ToInt32(FILTER_P3L);
		 FILTER_P3=payload.Substring(index, FILTER_P3_Length).Trim('\0');
		 index += FILTER_P3_Length;
		 FILTER_MSGL=C1Packet.ConvertStringToNumber(payload, ref index, FILTER_MSGL_MaxParameterSize);
		 int FILTER_MSG_Length = 0;

		 FILTER_MSG_Length=Convert.ToInt32(FILTER_MSGL);
		 // Last field. Any characters left in payload after this point are ignored.
		 FILTER_MSG=payload.Substring(index, FILTER_MSG_Length).Trim('\0');
		 index += FILTER_MSG_Length;
	}
	
	/// <summary>
	/// Sets the flag checked both in every setter and in OnPropertyChanged. Calling it with no
	/// argument turns notifications back on.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

	/// <summary>
	/// Sequential layout with Pack=1 and CharSet.Auto affects only how the struct would be
	/// marshaled. Within this class it is simply the single backing store.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    struct SFILTER {
		/// <summary>
		/// One field per public property, in the same order the payload uses, with each length
		/// decimal directly before its string.
		/// </summary>
		public decimal FILTER_EPT;
		public decimal FILTER_EPN;
		public decimal FILTER_GNL;
		public string FILTER_GN;
		public decimal FILTER_FN;
		public decimal FILTER_FEL;
		public string FILTER_FE;
		public decimal FILTER_FTL;
		public string FILTER_FT;
		public decimal FILTER_FCYL;
		public string FILTER_FCY;
		public decimal FILTER_GAINL;
		public string FILTER_GAIN;
		public decimal FILTER_SLOPEL;
		public string FILTER_SLOPE;
		public decimal FILTER_SFTL;
		public string FILTER_SFT;
		public decimal FILTER_BWL;
		public string FILTER_BW;
		public decimal FILTER_P1L;
		public string FILTER_P1;
		public decimal FILTER_P2L;
		public string FILTER_P2;
		public decimal FILTER_P3L;
		public string FILTER_P3;
		public decimal FILTER_MSGL;
		public string FILTER_MSG;
		/// <summary>
		/// The only unsigned field. It has no payload slot, only config-prefix and equality use.
		/// </summary>
		public uint ID;
		public string RmrLabel;
		public string RmrType;
    }
	
	/// <summary>
	/// Works in whole thousandths. The value is scaled by 1000 and rounded by Convert.ToInt64, with
	/// halves going to the even neighbor.
	/// </summary>
	protected bool IsValidFILTER_EPT(decimal filter_ept)
	{
		bool isValid = true;
		// The bounds are -999000 and 9999000 thousandths, that is -999 to 9999. For example, 12.34
		// gives 12340, which is inside the range.
		if(Convert.ToInt64(filter_ept * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_ept * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_ept * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_ept != new decimal(9999000,0,0,false,3)))
			{
				// Reached when the scaled value is not a multiple of 10, that is, when it is not
				// on a 0.01 step. For example, 12.345 gives 12345, which leaves 5 and is rejected;
				// -5.675 gives -5675, which leaves -5 and is also rejected.
				isValid = false;
			}
		return isValid;
	}
	
	/// <summary>
	/// Same thousandths range and 0.01 step as IsValidFILTER_EPT.
	/// </summary>
	protected bool IsValidFILTER_EPN(decimal filter_epn)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_epn * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_epn * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_epn * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_epn != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	/// <summary>
	/// Also governs the FILTER_GN character count, so counts like 3.5 are refused and keep the
	/// previous count.
	/// </summary>
	protected bool IsValidFILTER_GNL(decimal filter_gnl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_gnl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_gnl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_gnl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_gnl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	/// <summary>
	/// Shared rule for all FILTER string fields: non-null and at most 65535 characters. An empty
	/// string is accepted.
	/// </summary>
	protected bool IsValidFILTER_GN(string filter_gn)
	{
		bool isValid = true;
		if((filter_gn == null) || (filter_gn.Length < 0) || (filter_gn.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// The same thousandths and step logic as the wider validators, with bounds of -9000 and 99000
	/// thousandths, that is -9 to 99.
	/// </summary>
	protected bool IsValidFILTER_FN(decimal filter_fn)
	{
		bool isValid = true;
		// For example, 98.76 gives 98760, which is in range and on a 0.01 step; 98.765 gives 98765
		// and fails the step test.
		if(Convert.ToInt64(filter_fn * 1000) < Convert.ToInt64(new decimal(9000000,0,0,true,3)) ||
			Convert.ToInt64(filter_fn * 1000) > Convert.ToInt64(new decimal(99000000,0,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_fn * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_fn != new decimal(99000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	/// <summary>
	/// Validates the FILTER_FE length field with the wide range and 0.01 step.
	/// </summary>
	protected bool IsValidFILTER_FEL(decimal filter_fel)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_fel * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_fel * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_fel * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_fel != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	/// <summary>
	/// Null or over-length strings fail, and empty passes.
	/// </summary>
	protected bool IsValidFILTER_FE(string filter_fe)
	{
		bool isValid = true;
		if((filter_fe == null) || (filter_fe.Length < 0) || (filter_fe.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	protected bool IsValidFILTER_FTL(decimal filter_ftl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_ftl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_ftl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_ftl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_ftl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_FT(string filter_ft)
	{
		bool isValid = true;
		if((filter_ft == null) || (filter_ft.Length < 0) || (filter_ft.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Same rules as the other length-field validators.
	/// </summary>
	protected bool IsValidFILTER_FCYL(decimal filter_fcyl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_fcyl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_fcyl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_fcyl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_fcyl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_FCY(string filter_fcy)
	{
		bool isValid = true;
		if((filter_fcy == null) || (filter_fcy.Length < 0) || (filter_fcy.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Same rules as the other length-field validators.
	/// </summary>
	protected bool IsValidFILTER_GAINL(decimal filter_gainl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_gainl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_gainl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_gainl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_gainl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_GAIN(string filter_gain)
	{
		bool isValid = true;
		if((filter_gain == null) || (filter_gain.Length < 0) || (filter_gain.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	protected bool IsValidFILTER_SLOPEL(decimal filter_slopel)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_slopel * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_slopel * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_slopel * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_slopel != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_SLOPE(string filter_slope)
	{
		bool isValid = true;
		if((filter_slope == null) || (filter_slope.Length < 0) || (filter_slope.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Same rules as the other length-field validators.
	/// </summary>
	protected bool IsValidFILTER_SFTL(decimal filter_sftl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_sftl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_sftl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_sftl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_sftl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_SFT(string filter_sft)
	{
		bool isValid = true;
		if((filter_sft == null) || (filter_sft.Length < 0) || (filter_sft.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	protected bool IsValidFILTER_BWL(decimal filter_bwl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_bwl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_bwl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_bwl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_bwl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_BW(string filter_bw)
	{
		bool isValid = true;
		if((filter_bw == null) || (filter_bw.Length < 0) || (filter_bw.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Same rules as the other length-field validators.
	/// </summary>
	protected bool IsValidFILTER_P1L(decimal filter_p1l)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_p1l * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_p1l * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_p1l * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_p1l != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_P1(string filter_p1)
	{
		bool isValid = true;
		if((filter_p1 == null) || (filter_p1.Length < 0) || (filter_p1.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	protected bool IsValidFILTER_P2L(decimal filter_p2l)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_p2l * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_p2l * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_p2l * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_p2l != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_P2(string filter_p2)
	{
		bool isValid = true;
		if((filter_p2 == null) || (filter_p2.Length < 0) || (filter_p2.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Same rules as the other length-field validators.
	/// </summary>
	protected bool IsValidFILTER_P3L(decimal filter_p3l)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_p3l * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_p3l * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_p3l * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_p3l != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_P3(string filter_p3)
	{
		bool isValid = true;
		if((filter_p3 == null) || (filter_p3.Length < 0) || (filter_p3.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Same rules as the other length-field validators.
	/// </summary>
	protected bool IsValidFILTER_MSGL(decimal filter_msgl)
	{
		bool isValid = true;
		if(Convert.ToInt64(filter_msgl * 1000) < Convert.ToInt64(new decimal(999000000,0,0,true,3)) ||
			Convert.ToInt64(filter_msgl * 1000) > Convert.ToInt64(new decimal(1409065408,2,0,false,3)))
			{
				isValid = false;
			}
		else if((Convert.ToInt64(filter_msgl * 1000) % Convert.ToInt64(new decimal(10000,0,0,false,3)))!= 0
				&& (filter_msgl != new decimal(9999000,0,0,false,3)))
			{
				isValid = false;
			}
		return isValid;
	}
	
	protected bool IsValidFILTER_MSG(string filter_msg)
	{
		bool isValid = true;
		if((filter_msg == null) || (filter_msg.Length < 0) || (filter_msg.Length > 65535))
		{
			isValid = false;
		}
		return isValid;
	}
	
	/// <summary>
	/// Accepts every uint from 0 to 4294967040. The ID setter caps larger inputs before calling
	/// this, so every value assigned through it passes.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool isValid = true;
		if(id < 0 || id > 4294967040)
		{
			isValid = false;
		}
		else if(id % 1 != 0
				&& id != 4294967040)
		{
			isValid = false;
		}
		return isValid;
	}

    /// <summary>
    /// Tighter 255-character limit. A null label is refused and the previous label stays.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;
	    if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
        {
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Same 255-character and non-null rule as IsValidRmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;
	    if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
        {
            isValid = false;
        }
        return isValid;
    }
    

    /// <summary>
    /// The field: target applies NonSerialized to the compiler-generated delegate field, so
    /// subscribers are left out of binary serialization.
    /// </summary>
    [field: NonSerialized()]
	public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Checks the flag a second time so that a derived class calling this directly still honours
	/// SetSendNotification(false). With no subscribers it does nothing.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
			PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
	}
	
	/// <summary>
	/// Single backing store for every property. Because it is a struct field, setters update it in
	/// place rather than through a copy.
	/// </summary>
	private SFILTER _FILTER;
	/// <summary>
	/// Starts empty. SetValues and Equals neither copy nor compare this list or _UnknownAttributes.
	/// </summary>
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Defaults to true before any constructor body runs. Toggle it with SetSendNotification around
	/// bulk updates such as SetValues or SetEPACommandPayload.
	/// </summary>
	protected bool _SendNotification = true;
}
}
