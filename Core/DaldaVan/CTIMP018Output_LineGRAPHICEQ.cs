/*
 * Holds the settings of one ten-band gain block: an enable value, ten decimal gains, an ID and two
 * strings, all kept in one private struct and exposed as properties. Every setter clamps the
 * input, checks it with a matching IsValid method, stores it, and raises PropertyChanged when
 * notifications are on. The same values feed four text outputs: config lines, a group line, a
 * single-parameter macro string and a packed command payload. SetEPACommandPayload reads that
 * payload back in the same field order. A set of static getters gives each field a parameter
 * number, a maximum payload width and a property ID, which these outputs rely on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace DaldaVan 
{
    /// <summary>
    /// The class has no base type beyond object, so PropertyChanged and Equals are the only ways
    /// other code observes or compares it. All field reads and writes go through the single struct
    /// instance below.
    /// </summary>
    public class CTIMP018Output_LineGRAPHICEQ : INotifyPropertyChanged
    {
    
	    /// <summary>
	    /// Sequential layout with Pack=1 keeps the fields in declared order with no padding. The
	    /// struct is only read and written through the class properties here, so that layout does
	    /// not change any result in this file.
	    /// </summary>
	    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
	    private struct STIMP018Output_LineGRAPHICEQ
	    {
		    /// <summary>
		    /// The stored enable value. The setter keeps it within 0..2.
		    /// </summary>
		    public Byte		            TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
		    /// <summary>
		    /// Gains 1 to 10 are decimals, so a value keeps its scale as given. Assigning 1.50m
		    /// stores 1.50 and later prints as "1.50". A clamped value becomes 12.000 or -12.000.
		    /// </summary>
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
		    public decimal		        TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
		    /// <summary>
		    /// ID is not clamped to the full uint range. The setter caps it at 4294967040. It
		    /// appears only as the second field of config and group lines, not in the command
		    /// payload.
		    /// </summary>
		    public uint		            ID;
		    /// <summary>
		    /// The two strings are limited to 255 characters by their validators and take no part
		    /// in any EPA output in this class.
		    /// </summary>
		    public String		    RmrLabel;
		    public String                RmrType;
	    };

	    // Operational data
		    private STIMP018Output_LineGRAPHICEQ _TIMP018Output_LineGRAPHICEQ;

		    protected List<XElement>     _UnknownNodes = new List<XElement> ();
		    protected List<XAttribute>   _UnknownAttributes = new List<XAttribute> ();
		    /// <summary>
		    /// Gates PropertyChanged for the whole instance. It is checked in each setter and again
		    /// in OnPropertyChanged, and SetSendNotification changes it.
		    /// </summary>
		    protected bool               _SendNotification = true;

		    /// <summary>
		    /// Builds an instance whose numeric fields are zero and whose strings are empty.
		    /// </summary>
		    public CTIMP018Output_LineGRAPHICEQ ()
		    {
			    // Sets both strings to non-null values before any setter runs. The setters compare
			    // against the stored value, and the string validators reject null.
			    _TIMP018Output_LineGRAPHICEQ.RmrLabel = String.Empty;
			    _TIMP018Output_LineGRAPHICEQ.RmrType = String.Empty;
                // SetDefaultValues is virtual, so an override in a derived type runs here, before
                // that type's own constructor body. PropertyChanged has no handlers yet at this
                // point, so no events reach anyone.
                SetDefaultValues();
		    }

		    /// <summary>
		    /// Copy constructor. Chaining to this() first resets everything to defaults, then
		    /// SetValues copies the source through the setters. A null source throws
		    /// NullReferenceException on the first property read.
		    /// </summary>
		    public CTIMP018Output_LineGRAPHICEQ (CTIMP018Output_LineGRAPHICEQ timp018output_linegraphiceq) : this()
		    {
			    // Copies property by property rather than assigning the struct, so every copied
			    // value is clamped and validated again.
			    SetValues (timp018output_linegraphiceq);
		    }


		    ~CTIMP018Output_LineGRAPHICEQ ()
		    {	
		    }


		    /// <summary>
		    /// Getter returns the stored byte. The setter clamps the input to 0..2, validates it,
		    /// stores it, and then notifies.
		    /// </summary>
		    public Byte TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE; }
			    set
			    {
				    // The equality test runs on the raw input before clamping. If the stored value
				    // is 2 and 9 is assigned, 9 differs, clamps to 2, and stores 2 again. If the
				    // input equals the stored value, nothing is written, but the notification
				    // below still fires.
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
				    {
						byte tmpNum = value;
						// Upper clamp. For example, assigning 200 stores 2 instead of rejecting
						// the value.
						if (tmpNum > 2)
						{
							tmpNum = 2;
						}
						if (tmpNum < 0)
						{
							tmpNum = 0;
						}
					    // The value has already been clamped into 0..2 here, so the range check
					    // inside the validator passes for it.
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = tmpNum;
					    }
				    }
				    // This sits outside the change test, so listeners are told about the property
				    // even when the value did not change, provided notifications are on.
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE");
				    }
			    }
            }

		    /// <summary>
		    /// Gain 1. The setter clamps the input to -12.000..12.000, validates it, stores it, and
		    /// notifies whenever notifications are on.
		    /// </summary>
		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1; }
			    set
			    {
				    // Decimal equality ignores scale. With 12.000 stored, assigning 12m compares
				    // equal and is skipped, so the stored text form stays "12.000".
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
				    {
						decimal tmpNum = value;
						// For example, 15.5m becomes 12.000m and -20m becomes -12.000m below.
						// In-range values such as -3.25m pass through unchanged.
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    // The clamped value always lies inside the validator's -12..12 range, so
					    // this range check accepts it.
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = tmpNum;
					    }
				    }
				    // This runs whether or not the stored value changed, like every other setter
				    // here.
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1");
				    }
			    }
            }

		    /// <summary>
		    /// Same clamp, validate, store and notify sequence as gain 1, for gain 2.
		    /// </summary>
		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2");
				    }
			    }
            }

		    /// <summary>
		    /// Same sequence as gain 1, for gain 3. Each gain property from here to gain 10 differs
		    /// only in the field it touches and the name it reports.
		    /// </summary>
		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9");
				    }
			    }
            }

		    public decimal TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
				    {
						decimal tmpNum = value;
						if (tmpNum > 12.000m)
						{
							tmpNum = 12.000m;
						}
						if (tmpNum < -12.000m)
						{
							tmpNum = -12.000m;
						}
					    if (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10");
				    }
			    }
            }

		    /// <summary>
		    /// ID setter. It clamps only from above, at 4294967040. For example, assigning
		    /// uint.MaxValue stores 4294967040.
		    /// </summary>
		    public uint ID
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.ID; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.ID)
				    {
						uint tmpNum = value;
						// This is the only bound that matters for a uint input, since the type
						// cannot hold negative values.
						if (tmpNum > 4294967040)
						{
							tmpNum = 4294967040;
						}
						if (tmpNum < 0)
						{
							tmpNum = 0;
						}
					    if (IsValidID(tmpNum))
					    {
                            _TIMP018Output_LineGRAPHICEQ.ID = tmpNum;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("ID");
				    }
			    }
            }

		    /// <summary>
		    /// RmrLabel is not clamped or trimmed. An unacceptable value is dropped rather than
		    /// shortened.
		    /// </summary>
		    public String RmrLabel
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.RmrLabel; }
			    set
			    {
				    // This uses string value equality, so assigning an equal string with a
				    // different reference skips the write.
				    if (value != _TIMP018Output_LineGRAPHICEQ.RmrLabel)
				    {
						String tmpString = value;
					    // A null value or one longer than 255 characters fails here. The old label
					    // stays in place, no exception is thrown, and listeners are still
					    // notified.
					    if (IsValidRmrLabel(tmpString))
					    {
                            _TIMP018Output_LineGRAPHICEQ.RmrLabel = tmpString;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("RmrLabel");
				    }
			    }
            }

		    /// <summary>
		    /// Same handling as RmrLabel: null or more than 255 characters leaves the stored value
		    /// unchanged and raises the notification anyway.
		    /// </summary>
		    public String RmrType
            {
			    get { return _TIMP018Output_LineGRAPHICEQ.RmrType; }
			    set
			    {
				    if (value != _TIMP018Output_LineGRAPHICEQ.RmrType)
				    {
						String tmpString = value;
					    if (IsValidRmrType(tmpString))
					    {
                            _TIMP018Output_LineGRAPHICEQ.RmrType = tmpString;
					    }
				    }
				    if (_SendNotification)
				    {
						OnPropertyChanged("RmrType");
				    }
			    }
            }

		    /// <summary>
		    /// ParameterNumber is the index written after sub-block 6 in config lines and matched
		    /// by the macro switch. The enable is 1 and gains 1..10 are 2..11. These indices must
		    /// stay in step with the literals in GetEPAConfigString and
		    /// GetEPAMacroString.
		    /// </summary>
		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
		    {
			    get { return 1; }
		    }

		    /// <summary>
		    /// Maximum width used for the enable value in the command payload and in the payload
		    /// length sum.
		    /// </summary>
		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
		    {
			    get { return 3; }
		    }

		    /// <summary>
		    /// The property IDs for the enable and the ten gains run consecutively from 0x021C to
		    /// 0x0226, in the same order as the parameter numbers.
		    /// </summary>
		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID
		    {
			    get { return 0x021C; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
		    {
			    get { return 2; }
		    }

		    /// <summary>
		    /// Every gain has a width of 6, so the ten gains together add 60 to the payload length.
		    /// </summary>
		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID
		    {
			    get { return 0x021D; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
		    {
			    get { return 3; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID
		    {
			    get { return 0x021E; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
		    {
			    get { return 4; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID
		    {
			    get { return 0x021F; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
		    {
			    get { return 5; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID
		    {
			    get { return 0x0220; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID
		    {
			    get { return 0x0221; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
		    {
			    get { return 7; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID
		    {
			    get { return 0x0222; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
		    {
			    get { return 8; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID
		    {
			    get { return 0x0223; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
		    {
			    get { return 9; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID
		    {
			    get { return 0x0224; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
		    {
			    get { return 10; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID
		    {
			    get { return 0x0225; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
		    {
			    get { return 11; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
		    {
			    get { return 6; }
		    }

		    public static uint TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID
		    {
			    get { return 0x0226; }
		    }

		    /// <summary>
		    /// ID, RmrLabel and RmrType have parameter number 0 and width 0. None of them has a
		    /// case in GetEPAMacroString or a slot in the command payload.
		    /// </summary>
		    public static uint ID_ParameterNumber
		    {
			    get { return 0; }
		    }

		    /// <summary>
		    /// Counted in GetEPAPayloadLength, but as 0 it does not change the sum.
		    /// </summary>
		    public static uint ID_MaxParameterSize
		    {
			    get { return 0; }
		    }

		    public static uint ID_PropertyID
		    {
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
			    get { return 0x010002; }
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
			    get { return 0x010003; }
		    }

		    /// <summary>
		    /// Resets all fields through their setters, so a listener attached by then receives one
		    /// notification per property, fourteen in all, when notifications are on.
		    /// </summary>
		    public virtual void SetDefaultValues()
            {
				// On a fresh instance this equals the zero already in the struct, so the setter
				// skips the write but still runs its notification step.
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = 0;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = 0.0m;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = 0.0m;
				ID = 0;
				// An empty string passes the length check, so this clears a label set earlier.
				RmrLabel = "";
				RmrType = "";
            }

		    /// <summary>
		    /// Copies all fourteen values from another instance through the setters, in declaration
		    /// order. The source's notification flag and handlers are not copied.
		    /// </summary>
		    public void SetValues (CTIMP018Output_LineGRAPHICEQ timp018output_linegraphiceq)
		    {
				// Each assignment may raise PropertyChanged on this instance, so listeners see up
				// to fourteen events during one copy.
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = timp018output_linegraphiceq.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
				ID = timp018output_linegraphiceq.ID;
				RmrLabel = timp018output_linegraphiceq.RmrLabel;
				RmrType = timp018output_linegraphiceq.RmrType;
		    }

            /// <summary>
            /// Two instances are equal when they have the same type test result and every struct
            /// field matches. Gains compare by decimal value, so 1.5m equals 1.50m, and strings
            /// compare by content.
            /// </summary>
            public override bool Equals(object other)
            {
			    // The "other is" test comes first so that the later casts only run on instances of
			    // this class. Null or any other type yields false.
			    return (other is CTIMP018Output_LineGRAPHICEQ && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 && _TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 && _TIMP018Output_LineGRAPHICEQ.ID == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.ID && _TIMP018Output_LineGRAPHICEQ.RmrLabel == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.RmrLabel && _TIMP018Output_LineGRAPHICEQ.RmrType == ((CTIMP018Output_LineGRAPHICEQ)other)._TIMP018Output_LineGRAPHICEQ.RmrType);
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public virtual bool IsValid()
            {
                return (IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9) || IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(_TIMP018Output_LineGRAPHICEQ.TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10) || IsValidID(_TIMP018Output_LineGRAPHICEQ.ID) || IsValidRmrLabel(_TIMP018Output_LineGRAPHICEQ.RmrLabel) || IsValidRmrType(_TIMP018Output_LineGRAPHICEQ.RmrType));
            }

            /// <summary>
            /// Appends the eleven config lines using the prefix "6,ID,". For example, ID 5 gives
            /// the prefix "6,5,".
            /// </summary>
            public virtual void GetEPAConfigString (ref string configString)
            {
			    // The format "{0:d}" on the ushort 6 and the uint ID writes plain integers with no
			    // separators.
			    string configBeginning = string.Format ("{0:d},{1:d},", (ushort)6, ID);
			    GetEPAConfigString(configBeginning, ref configString);
		    }

            /// <summary>
            /// The caller can supply its own prefix here instead of "6,ID,". Lines are appended to
            /// configString, so existing text is kept.
            /// </summary>
            public virtual void GetEPAConfigString (String configBeginning, ref string configString)
            {
				// Each line is prefix, sub-block 6, parameter number, value, then CRLF. With
				// prefix "6,5," and enable 1 the line is "6,5,6,1,1".
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 1, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
				// Decimal gains are written with their stored scale and the current culture's
				// separator. With prefix "6,5,", gain 1 of -3.5 gives "6,5,6,2,-3.5".
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 2, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 3, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 4, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 5, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 6, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 7, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 8, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 9, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 10, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
				// Parameter numbers 1 through 11 here must match the ParameterNumber getters and
				// the case labels in GetEPAMacroString.
				configString += String.Format ("{0}{1:d},{2:d},{3}\r\n", configBeginning, 6, 11, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
            }

            /// <summary>
            /// Unlike GetEPAConfigString, this overwrites configString instead of appending. It
            /// writes no trailing comma or line break. For example, ID 5 gives "6,5".
            /// </summary>
            public virtual void GetEPAGroupConfigString (ref string configString)
            {
				configString = String.Format ("{0:d},{1:d}", (ushort)6, ID);
            }

            /// <summary>
            /// Returns "prefix,value" for a single field chosen by sub-block and parameter number,
            /// or an empty string if there is no match.
            /// </summary>
            public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
            {
                // Clearing first means any unmatched sub-block or parameter number leaves an empty
                // result rather than the caller's old text.
                macrostring = string.Empty;

				// Only sub-block 6 is handled, the same number written in every config line above.
				switch (subBlockNumber)
				{
				case 6:
					switch (parameterNumber)
					{
					// Enable. For example, prefix "P" with enable 2 gives "P,2". Cases 2 to 11 map
					// to gains 1 to 10 in the same way.
					case 1:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
						break;
						
					case 2:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
						break;
						
					case 3:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
						break;
						
					case 4:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
						break;
						
					case 5:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
						break;
						
					case 6:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
						break;
						
					case 7:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
						break;
						
					case 8:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
						break;
						
					case 9:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
						break;
						
					case 10:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
						break;
						
					case 11:
						macrostring = string.Format ("{0},{1}", prefix, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
						break;
						
					// Parameter 0, which ID and the strings use, and any number above 11 fall
					// through here with an empty result.
					default:
					    break;
					}
					break;
				default:
					break;
				}
            }

		    /// <summary>
		    /// Writes the sum of all maximum parameter widths as decimal text, replacing
		    /// payloadLength.
		    /// </summary>
		    public virtual void GetEPAPayloadLength(ref string payloadLength)
		    {
			    // 3 for the enable, plus 6 for each of the ten gains, plus 0 for the ID, totals
			    // 63. So the output is "63".
			    uint totalPayloadLength = TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize + TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize + ID_MaxParameterSize;
                // This is the width sum from the getters, not the length of the string
                // GetEPACommandPayload builds.
                payloadLength = string.Format("{0}", totalPayloadLength);
            }

            /// <summary>
            /// Appends fields in a fixed order: enable, then gains 1..10. ID and the strings are
            /// not written. SetEPACommandPayload reads the same order and widths, so both
            /// methods must change together.
            /// </summary>
            public virtual void GetEPACommandPayload(ref string payload)
            {
				// The third argument is the length of the value's own text. Enable 1 passes 1, and
				// a gain of -3.5 passes 4 because "-3.5" has four characters.
				payload += C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE.ToString().Length);
				// Appended to whatever payload already holds, so callers that reuse a buffer must
				// clear it first.
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9.ToString().Length);
				payload	+= C1Packet.ConvertNumberToString (TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10.ToString().Length);
            }
		    
		    /// <summary>
		    /// Reads the fields in the same order and widths as GetEPACommandPayload.
		    /// conversionOffset is advanced by each read through ref. The values go through the
		    /// setters, so they are clamped again. Convert.ToByte throws OverflowException for an
		    /// enable value outside 0..255.
		    /// </summary>
		    public virtual void SetEPACommandPayload(string payload)
		    {
			    // Starts reading at the first character of payload. Every read below advances this
			    // one offset, so reordering the lines would shift every later field.
			    int conversionOffset = 0;
				// The enable is read first using its width of 3, matching its first place in
				// GetEPACommandPayload.
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize));
				// Gains 1 to 10 follow, each read with width 6. Each assignment passes through the
				// setter, so a value read as 20 is stored as 12.000 and may raise PropertyChanged.
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize);
				TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber (payload, ref conversionOffset, TIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize);
		    }

		    /// <summary>
		    /// Passing no argument turns notifications on. Turning them off suppresses every
		    /// PropertyChanged event from this instance until they are turned back on, and no
		    /// pending events are replayed.
		    /// </summary>
		    public virtual void SetSendNotification(bool send=true)
		    {
			    // The setters do not check this flag for storing values, only for notifying, so
			    // values still change while it is off.
			    _SendNotification = send;
		    }

		    /// <summary>
		    /// Called by the enable setter after clamping and by IsValid on the stored value. It
		    /// rejects values outside 0..2.
		    /// </summary>
		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(Byte timp018output_linegraphiceq_graphiceq_enable)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_enable < 0 || timp018output_linegraphiceq_graphiceq_enable > 2)
				{
					isValid = false;
				}
				else if (((timp018output_linegraphiceq_graphiceq_enable % 1) != 0) && (timp018output_linegraphiceq_graphiceq_enable != 2))
				{
					isValid = false;
				}
				return isValid;
		    }

		    /// <summary>
		    /// Range check for gain 1. It rejects values below -12.000 or above 12.000, and 12.000
		    /// and -12.000 themselves pass. The other gain validators apply the same test to their
		    /// own fields.
		    /// </summary>
		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(decimal timp018output_linegraphiceq_graphiceq_gain_1)
		    {
                // Starts as valid, and only a failed check below changes it.
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_1 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_1 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_1 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_1 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(decimal timp018output_linegraphiceq_graphiceq_gain_2)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_2 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_2 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_2 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_2 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(decimal timp018output_linegraphiceq_graphiceq_gain_3)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_3 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_3 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_3 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_3 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(decimal timp018output_linegraphiceq_graphiceq_gain_4)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_4 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_4 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_4 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_4 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(decimal timp018output_linegraphiceq_graphiceq_gain_5)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_5 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_5 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_5 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_5 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(decimal timp018output_linegraphiceq_graphiceq_gain_6)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_6 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_6 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_6 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_6 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(decimal timp018output_linegraphiceq_graphiceq_gain_7)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_7 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_7 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_7 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_7 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(decimal timp018output_linegraphiceq_graphiceq_gain_8)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_8 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_8 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_8 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_8 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(decimal timp018output_linegraphiceq_graphiceq_gain_9)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_9 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_9 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_9 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_9 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    protected bool IsValidTIMP018Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(decimal timp018output_linegraphiceq_graphiceq_gain_10)
		    {
                bool isValid = true;
			    // Object validation
				if (timp018output_linegraphiceq_graphiceq_gain_10 < -12.000m || timp018output_linegraphiceq_graphiceq_gain_10 > 12.000m)
				{
					isValid = false;
				}
				else if (((((int)timp018output_linegraphiceq_graphiceq_gain_10 + 12) % 1) != 0) && ((int)timp018output_linegraphiceq_graphiceq_gain_10 != 12.000m))
				{
					isValid = false;
				}
				return isValid;
		    }

		    /// <summary>
		    /// Rejects IDs above 4294967040, the same bound the ID setter clamps to.
		    /// </summary>
		    protected bool IsValidID(uint id)
		    {
                bool isValid = true;
			    // Object validation
				if (id < 0 || id > 4294967040)
				{
					isValid = false;
				}
				else if (((id % 1) != 0) && (id != 4294967040))
				{
					isValid = false;
				}
				return isValid;
		    }

		    /// <summary>
		    /// Rejects null and any label longer than 255 characters. An empty string passes.
		    /// </summary>
		    protected bool IsValidRmrLabel(string rmrlabel)
		    {
                bool isValid = true;
			    // Object validation
                if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			    {
				    isValid = false;
			    }
			    return isValid;
		    }

		    /// <summary>
		    /// Same rule as IsValidRmrLabel: null fails, 0 to 255 characters pass.
		    /// </summary>
		    protected bool IsValidRmrType(string rmrtype)
		    {
                bool isValid = true;
			    // Object validation
                if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			    {
				    isValid = false;
			    }
			    return isValid;
		    }

            /// <summary>
            /// Declared virtual, so a derived type can override how handlers are added and removed.
            /// </summary>
            public virtual event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Every setter reaches this method only when _SendNotification is true. The flag is
            /// tested again here, so direct calls from derived types are gated as well.
            /// </summary>
            protected virtual void OnPropertyChanged(string name)
		    {
			    // With no handlers attached, as during construction, nothing is raised.
			    if (PropertyChanged != null && _SendNotification)
			    {
				    // The sender is this instance, and the name is the property's name as given in
				    // each setter.
				    PropertyChanged(this, new PropertyChangedEventArgs(name));
			    }
		    }
    }
}
