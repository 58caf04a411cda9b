/*
 * Holds one record of eighteen values (fifteen FILETX parameters plus ID, RmrLabel and RmrType)
 * and converts it to and from the EPA text forms: config lines, macro strings and a command
 * payload. Apart from the constructor's first string assignments, values are written through
 * property setters. Each setter clamps decimals to a fixed range, runs the matching IsValid check,
 * keeps the old value when that check fails, and then raises PropertyChanged while
 * _SendNotification is true. All values live in the private SFILETX struct, which Equals compares
 * member by member. In the payload each string follows a decimal length field, so
 * SetEPACommandPayload must read fields in the same order GetEPACommandPayload writes them.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;
#endregion
namespace EPATimpProtocol_V8
{
/// <summary>
/// Implements INotifyPropertyChanged so bound views see assignments; every setter raises the event
/// after each assignment, whether or not the stored value changed.
/// </summary>
public class CFILETX : System.ComponentModel.INotifyPropertyChanged
{
    #region Fields
    /// <summary>
    /// Backing store for all eighteen values. Because it is a struct held directly in this field,
    /// setters assign its members in place, and its string members start as null and decimals as 0
    /// until the constructor runs.
    /// </summary>
    private SFILETX _FILETX;
    
    public byte[] BFILETX_PV;
    
    /*A list of XNodes and non-empty text nodes that did not coorespond to any field */
    protected List<XElement> _UnknownNodes = new List<XElement>();
    
    /*A list of XAttributes that did not coorespond to any field */
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    
    /// <summary>If true, then PropertyChanged events will be send when a property is set.</summary>
    /// <remarks>Doing this will slow down parameter population, so it is recommended that this be set to false when copying values.</remarks>
    protected bool _SendNotification = true;
    #endregion Fields
    #region Constructors
    /// <summary>
    /// Clears the record in two steps: string members are set directly on the struct, then
    /// SetDefaultValues runs through the setters. SetDefaultValues is virtual, so a derived
    /// override runs here before the derived constructor body has executed.
    /// </summary>
    public CFILETX() : base()
    {
        // Struct string members default to null; setting them here gives every getter a non-null
        // string even if an override of SetDefaultValues skips the strings.
        _FILETX.FILETX_BXN = string.Empty;
        _FILETX.FILETX_MD5 = string.Empty;
        _FILETX.FILETX_FSIZE = string.Empty;
        _FILETX.FILETX_FN = string.Empty;
        _FILETX.FILETX_PV = string.Empty;
        _FILETX.FILETX_MSG = string.Empty;
        _FILETX.RmrLabel = string.Empty;
        _FILETX.RmrType = string.Empty;
        SetDefaultValues();
    }
    
    /// <summary>
    /// Builds a copy: this() first resets every value, then the source's values are applied on top.
    /// </summary>
    public CFILETX(CFILETX filetx) :
            this()
    {
        // Copies through the setters, so each copied value is clamped and validated again. A null
        // filetx throws NullReferenceException on the first property read in SetValues. No handler
        // can be attached yet, so no PropertyChanged event reaches anyone here.
        SetValues(filetx);
    }
    #endregion Constructors
    #region Destructor
    ~CFILETX()
    {
    }
    #endregion Destructor
    #region Properties
    /// <summary>
    /// Setter pattern shared by every decimal property: clamp into the range, validate, store only
    /// if valid, then notify. This one is the length field for FILETX_BXN; nothing updates it when
    /// FILETX_BXN changes, yet SetEPACommandPayload reads exactly this many characters for that
    /// string, so a caller building a payload must keep the two in step.
    /// </summary>
    public decimal FILETX_BXNL
    {
        get { return _FILETX.FILETX_BXNL; }
        set
        {
            // The comparison is numeric, so assigning 5.000 while 5 is stored skips the store and
            // the stored value keeps its original scale, which shows up when the value is
            // formatted.
            if (value != _FILETX.FILETX_BXNL)
            {
                decimal tempvalue = value;
                // Example: assigning 12000 clamps to 9999.000, which passes IsValidFILETX_BXNL and
                // is stored; assigning -5000 stores -999.000.
                if (tempvalue > 9999.000M)
                    tempvalue = 9999.000M;
                if (tempvalue < -999.000M)
                    tempvalue = -999.000M;
                // A value inside the range can still fail on its fraction: 12.345 is not a
                // multiple of 0.01, so the old value is kept and no error is reported.
                if (IsValidFILETX_BXNL(tempvalue))
                    _FILETX.FILETX_BXNL = tempvalue;
            }
            // Raised even when the value was unchanged or rejected, so a handler cannot assume the
            // property now holds what was assigned.
            if (_SendNotification)
                OnPropertyChanged("FILETX_BXNL");
        }
    }
    
    /// <summary>
    /// ParameterNumber matches the index written by GetEPAConfigString and switched on in
    /// GetEPAMacroString.
    /// </summary>
    public static UInt32 FILETX_BXNL_ParameterNumber { get { return 0; } }
    /// <summary>
    /// The width passed to C1Packet for this numeric payload field, and one of the terms
    /// GetEPAPayloadLength sums.
    /// </summary>
    public static UInt32 FILETX_BXNL_MaxParameterSize { get { return 4; } }
    public static UInt32 FILETX_BXNL_PropertyID { get { return 5278; } }
    
    public string FILETX_BXN
    {
        get { return _FILETX.FILETX_BXN; }
        set
        {
            // String != compares text, so assigning equal text skips validation and storage but
            // still notifies.
            if (value != _FILETX.FILETX_BXN)
            {
                string tempvalue = value;
                // There is no clamping for strings; only the length rule in the matching IsValid
                // method applies. Null is rejected there, so assigning null leaves the previous
                // string in place.
                if (IsValidFILETX_BXN(tempvalue))
                    _FILETX.FILETX_BXN = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_BXN");
        }
    }
    
    public static UInt32 FILETX_BXN_ParameterNumber { get { return 1; } }
    /// <summary>
    /// A width of 0 marks a variable string: in the payload its width comes from FILETX_BXNL, not
    /// from this value.
    /// </summary>
    public static UInt32 FILETX_BXN_MaxParameterSize { get { return 0; } }
    public static UInt32 FILETX_BXN_PropertyID { get { return 5279; } }
    
    /// <summary>
    /// Same clamp, validate and store pattern; range -9 to 99, and the payload field is 2 wide.
    /// </summary>
    public decimal FILETX_FT
    {
        get { return _FILETX.FILETX_FT; }
        set
        {
            if (value != _FILETX.FILETX_FT)
            {
                decimal tempvalue = value;
                if (tempvalue > 99.000M)
                    tempvalue = 99.000M;
                if (tempvalue < -9.000M)
                    tempvalue = -9.000M;
                if (IsValidFILETX_FT(tempvalue))
                    _FILETX.FILETX_FT = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_FT");
        }
    }
    
    public static UInt32 FILETX_FT_ParameterNumber { get { return 2; } }
    public static UInt32 FILETX_FT_MaxParameterSize { get { return 2; } }
    public static UInt32 FILETX_FT_PropertyID { get { return 5280; } }
    
    /// <summary>
    /// Range -9999 to 99999 and 5 wide in the payload; FILETX_SEQ uses the same limits.
    /// </summary>
    public decimal FILETX_MAXSEQ
    {
        get { return _FILETX.FILETX_MAXSEQ; }
        set
        {
            if (value != _FILETX.FILETX_MAXSEQ)
            {
                decimal tempvalue = value;
                if (tempvalue > 99999.000M)
                    tempvalue = 99999.000M;
                if (tempvalue < -9999.000M)
                    tempvalue = -9999.000M;
                if (IsValidFILETX_MAXSEQ(tempvalue))
                    _FILETX.FILETX_MAXSEQ = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_MAXSEQ");
        }
    }
    
    public static UInt32 FILETX_MAXSEQ_ParameterNumber { get { return 3; } }
    public static UInt32 FILETX_MAXSEQ_MaxParameterSize { get { return 5; } }
    public static UInt32 FILETX_MAXSEQ_PropertyID { get { return 5281; } }
    
    /// <summary>
    /// Stored independently of FILETX_MAXSEQ; no check here ties SEQ to MAXSEQ.
    /// </summary>
    public decimal FILETX_SEQ
    {
        get { return _FILETX.FILETX_SEQ; }
        set
        {
            if (value != _FILETX.FILETX_SEQ)
            {
                decimal tempvalue = value;
                if (tempvalue > 99999.000M)
                    tempvalue = 99999.000M;
                if (tempvalue < -9999.000M)
                    tempvalue = -9999.000M;
                if (IsValidFILETX_SEQ(tempvalue))
                    _FILETX.FILETX_SEQ = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_SEQ");
        }
    }
    
    public static UInt32 FILETX_SEQ_ParameterNumber { get { return 4; } }
    public static UInt32 FILETX_SEQ_MaxParameterSize { get { return 5; } }
    public static UInt32 FILETX_SEQ_PropertyID { get { return 5282; } }
    
    /// <summary>
    /// Length field for FILETX_MD5 with the same rule as FILETX_BXNL: it must equal the string's
    /// length for the payload fields after it to line up.
    /// </summary>
    public decimal FILETX_MD5L
    {
        get { return _FILETX.FILETX_MD5L; }
        set
        {
            if (value != _FILETX.FILETX_MD5L)
            {
                decimal tempvalue = value;
                if (tempvalue > 9999.000M)
                    tempvalue = 9999.000M;
                if (tempvalue < -999.000M)
                    tempvalue = -999.000M;
                if (IsValidFILETX_MD5L(tempvalue))
                    _FILETX.FILETX_MD5L = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_MD5L");
        }
    }
    
    public static UInt32 FILETX_MD5L_ParameterNumber { get { return 5; } }
    public static UInt32 FILETX_MD5L_MaxParameterSize { get { return 4; } }
    public static UInt32 FILETX_MD5L_PropertyID { get { return 5283; } }
    
    /// <summary>
    /// Accepted up to 65535 characters. GetEPACommandPayload writes it raw without padding, so its
    /// length must agree with FILETX_MD5L.
    /// </summary>
    public string FILETX_MD5
    {
        get { return _FILETX.FILETX_MD5; }
        set
        {
            if (value != _FILETX.FILETX_MD5)
            {
                string tempvalue = value;
                if (IsValidFILETX_MD5(tempvalue))
                    _FILETX.FILETX_MD5 = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_MD5");
        }
    }
    
    public static UInt32 FILETX_MD5_ParameterNumber { get { return 6; } }
    public static UInt32 FILETX_MD5_MaxParameterSize { get { return 0; } }
    public static UInt32 FILETX_MD5_PropertyID { get { return 5284; } }
    
    /// <summary>
    /// Length field for FILETX_FSIZE; keep it equal to that string's length when building a
    /// payload.
    /// </summary>
    public decimal FILETX_FSIZEL
    {
        get { return _FILETX.FILETX_FSIZEL; }
        set
        {
            if (value != _FILETX.FILETX_FSIZEL)
            {
                decimal tempvalue = value;
                if (tempvalue > 9999.000M)
                    tempvalue = 9999.000M;
                if (tempvalue < -999.000M)
                    tempvalue = -999.000M;
                if (IsValidFILETX_FSIZEL(tempvalue))
                    _FILETX.FILETX_FSIZEL = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_FSIZEL");
        }
    }
    
    public static UInt32 FILETX_FSIZEL_ParameterNumber { get { return 7; } }
    public static UInt32 FILETX_FSIZEL_MaxParameterSize { get { return 4; } }
    public static UInt32 FILETX_FSIZEL_PropertyID { get { return 5285; } }
    
    /// <summary>
    /// Held as text, not a number; the only limit is the 65535-character check.
    /// </summary>
    public string FILETX_FSIZE
    {
        get { return _FILETX.FILETX_FSIZE; }
        set
        {
            if (value != _FILETX.FILETX_FSIZE)
            {
                string tempvalue = value;
                if (IsValidFILETX_FSIZE(tempvalue))
                    _FILETX.FILETX_FSIZE = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_FSIZE");
        }
    }
    
    public static UInt32 FILETX_FSIZE_ParameterNumber { get { return 8; } }
    public static UInt32 FILETX_FSIZE_MaxParameterSize { get { return 0; } }
    public static UInt32 FILETX_FSIZE_PropertyID { get { return 5286; } }
    
    /// <summary>
    /// Length field for FILETX_FN, with the same pairing rule.
    /// </summary>
    public decimal FILETX_FNL
    {
        get { return _FILETX.FILETX_FNL; }
        set
        {
            if (value != _FILETX.FILETX_FNL)
            {
                decimal tempvalue = value;
                if (tempvalue > 9999.000M)
                    tempvalue = 9999.000M;
                if (tempvalue < -999.000M)
                    tempvalue = -999.000M;
                if (IsValidFILETX_FNL(tempvalue))
                    _FILETX.FILETX_FNL = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_FNL");
        }
    }
    
    public static UInt32 FILETX_FNL_ParameterNumber { get { return 9; } }
    public static UInt32 FILETX_FNL_MaxParameterSize { get { return 4; } }
    public static UInt32 FILETX_FNL_PropertyID { get { return 5287; } }
    
    public string FILETX_FN
    {
        get { return _FILETX.FILETX_FN; }
        set
        {
            if (value != _FILETX.FILETX_FN)
            {
                string tempvalue = value;
                if (IsValidFILETX_FN(tempvalue))
                    _FILETX.FILETX_FN = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_FN");
        }
    }
    
    public static UInt32 FILETX_FN_ParameterNumber { get { return 10; } }
    public static UInt32 FILETX_FN_MaxParameterSize { get { return 0; } }
    public static UInt32 FILETX_FN_PropertyID { get { return 5288; } }
    
    /// <summary>
    /// Length field for FILETX_PV, with the same pairing rule.
    /// </summary>
    public decimal FILETX_PVL
    {
        get { return _FILETX.FILETX_PVL; }
        set
        {
            if (value != _FILETX.FILETX_PVL)
            {
                decimal tempvalue = value;
                if (tempvalue > 9999.000M)
                    tempvalue = 9999.000M;
                if (tempvalue < -999.000M)
                    tempvalue = -999.000M;
                if (IsValidFILETX_PVL(tempvalue))
                    _FILETX.FILETX_PVL = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_PVL");
        }
    }
    
    public static UInt32 FILETX_PVL_ParameterNumber { get { return 11; } }
    public static UInt32 FILETX_PVL_MaxParameterSize { get { return 4; } }
    public static UInt32 FILETX_PVL_PropertyID { get { return 5289; } }
    
    public string FILETX_PV
    {
        get { return _FILETX.FILETX_PV; }
        set
        {
            if (value != _FILETX.FILETX_PV)
            {
                string tempvalue = value;
                if (IsValidFILETX_PV(tempvalue))
                    _FILETX.FILETX_PV = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_PV");
        }
    }
    
    public static UInt32 FILETX_PV_ParameterNumber { get { return 12; } }
    public static UInt32 FILETX_PV_MaxParameterSize { get { return 0; } }
    public static UInt32 FILETX_PV_PropertyID { get { return 5290; } }
    
    /// <summary>
    /// Length field for FILETX_MSG, the last string in the payload.
    /// </summary>
    public decimal FILETX_MSGL
    {
        get { return _FILETX.FILETX_MSGL; }
        set
        {
            if (value != _FILETX.FILETX_MSGL)
            {
                decimal tempvalue = value;
                if (tempvalue > 9999.000M)
                    tempvalue = 9999.000M;
                if (tempvalue < -999.000M)
                    tempvalue = -999.000M;
                if (IsValidFILETX_MSGL(tempvalue))
                    _FILETX.FILETX_MSGL = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_MSGL");
        }
    }
    
    public static UInt32 FILETX_MSGL_ParameterNumber { get { return 13; } }
    public static UInt32 FILETX_MSGL_MaxParameterSize { get { return 4; } }
    public static UInt32 FILETX_MSGL_PropertyID { get { return 5291; } }
    
    public string FILETX_MSG
    {
        get { return _FILETX.FILETX_MSG; }
        set
        {
            if (value != _FILETX.FILETX_MSG)
            {
                string tempvalue = value;
                if (IsValidFILETX_MSG(tempvalue))
                    _FILETX.FILETX_MSG = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("FILETX_MSG");
        }
    }
    
    public static UInt32 FILETX_MSG_ParameterNumber { get { return 14; } }
    public static UInt32 FILETX_MSG_MaxParameterSize { get { return 0; } }
    public static UInt32 FILETX_MSG_PropertyID { get { return 5292; } }
    
    /// <summary>
    /// The only integer property. It is not written to the payload or to config value lines; it
    /// appears only in the prefix from GetEPAConfigString(ref) and in GetEPAGroupConfigString, and
    /// it takes part in Equals.
    /// </summary>
    public UInt32 ID
    {
        get { return _FILETX.ID; }
        set
        {
            if (value != _FILETX.ID)
            {
                UInt32 tempvalue = value;
                // Values above 4294967040 are pulled down to it, so assigning UInt32.MaxValue
                // stores 4294967040.
                if (tempvalue > 4294967040)
                    tempvalue = 4294967040;
                if (tempvalue < 0)
                    tempvalue = 0;
                if (IsValidID(tempvalue))
                    _FILETX.ID = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("ID");
        }
    }
    
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    public static UInt32 ID_MaxParameterSize { get { return 0; } }
    public static UInt32 ID_PropertyID { get { return 5480; } }
    
    /// <summary>
    /// Not part of the payload, config lines or macro strings; limited to 255 characters, unlike
    /// the 65535 limit of the FILETX strings.
    /// </summary>
    public string RmrLabel
    {
        get { return _FILETX.RmrLabel; }
        set
        {
            if (value != _FILETX.RmrLabel)
            {
                string tempvalue = value;
                if (IsValidRmrLabel(tempvalue))
                    _FILETX.RmrLabel = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("RmrLabel");
        }
    }
    
    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
    
    /// <summary>
    /// Has the same 255-character limit as RmrLabel and, like it, is absent from every EPA output.
    /// </summary>
    public string RmrType
    {
        get { return _FILETX.RmrType; }
        set
        {
            if (value != _FILETX.RmrType)
            {
                string tempvalue = value;
                if (IsValidRmrType(tempvalue))
                    _FILETX.RmrType = tempvalue;
            }
            if (_SendNotification)
                OnPropertyChanged("RmrType");
        }
    }
    
    public static UInt32 RmrType_ParameterNumber { get { return 0; } }
    public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrType_PropertyID { get { return 65539; } }
    #endregion Properties
    #region Methods
    /// <summary>
    /// Assigns through the setters, so each reset is validated and raises PropertyChanged when
    /// notifications are on. Because the setters skip values numerically equal to the current one,
    /// 0.000M does not replace a stored 0 and its three decimal places are not kept; a fresh
    /// instance formats FILETX_FT as "0".
    /// </summary>
    public virtual void SetDefaultValues()
    {
        FILETX_BXNL = 0.000M;	// Decimal
        FILETX_BXN = "";	// String
        FILETX_FT = 0.000M;	// Decimal
        FILETX_MAXSEQ = 0.000M;	// Decimal
        FILETX_SEQ = 0.000M;	// Decimal
        FILETX_MD5L = 0.000M;	// Decimal
        FILETX_MD5 = "";	// String
        FILETX_FSIZEL = 0.000M;	// Decimal
        FILETX_FSIZE = "";	// String
        FILETX_FNL = 0.000M;	// Decimal
        FILETX_FN = "";	// String
        FILETX_PVL = 0.000M;	// Decimal
        FILETX_PV = "";	// String
        FILETX_MSGL = 0.000M;	// Decimal
        FILETX_MSG = "";	// String
        ID = 0;	// Unsigned integer
        RmrLabel = "";	// String
        RmrType = "";	// String
    }
    
    /// <summary>
    /// Copies all eighteen values from filetx through this object's setters, so clamping,
    /// validation and notification apply as for any assignment. Equal decimals are skipped, so this
    /// object can keep its own scale: 5 stays 5 when the source holds 5.000, and Equals still
    /// reports true.
    /// </summary>
    public void SetValues(CFILETX filetx)
    {
        // FILETX subblock variables.
        FILETX_BXNL = filetx.FILETX_BXNL;	// Decimal
        FILETX_BXN = filetx.FILETX_BXN;	// String
        FILETX_FT = filetx.FILETX_FT;	// Decimal
        FILETX_MAXSEQ = filetx.FILETX_MAXSEQ;	// Decimal
        FILETX_SEQ = filetx.FILETX_SEQ;	// Decimal
        FILETX_MD5L = filetx.FILETX_MD5L;	// Decimal
        FILETX_MD5 = filetx.FILETX_MD5;	// String
        FILETX_FSIZEL = filetx.FILETX_FSIZEL;	// Decimal
        FILETX_FSIZE = filetx.FILETX_FSIZE;	// String
        FILETX_FNL = filetx.FILETX_FNL;	// Decimal
        FILETX_FN = filetx.FILETX_FN;	// String
        FILETX_PVL = filetx.FILETX_PVL;	// Decimal
        FILETX_PV = filetx.FILETX_PV;	// String
        FILETX_MSGL = filetx.FILETX_MSGL;	// Decimal
        FILETX_MSG = filetx.FILETX_MSG;	// String
        ID = filetx.ID;	// Unsigned integer
        RmrLabel = filetx.RmrLabel;	// String
        RmrType = filetx.RmrType;	// String
    }
    
    /// <summary>
    /// Compares struct members directly, bypassing the getters. Decimal == is numeric, so 1.0 and
    /// 1.000 match, and string == compares text ordinally. A null or non-CFILETX argument fails the
    /// is test and returns false.
    /// </summary>
    public override bool Equals(object other)
    {
        return (other is CFILETX) &&
                (_FILETX.FILETX_BXNL == ((CFILETX)other)._FILETX.FILETX_BXNL) &&
                (_FILETX.FILETX_BXN == ((CFILETX)other)._FILETX.FILETX_BXN) &&
                (_FILETX.FILETX_FT == ((CFILETX)other)._FILETX.FILETX_FT) &&
                (_FILETX.FILETX_MAXSEQ == ((CFILETX)other)._FILETX.FILETX_MAXSEQ) &&
                (_FILETX.FILETX_SEQ == ((CFILETX)other)._FILETX.FILETX_SEQ) &&
                (_FILETX.FILETX_MD5L == ((CFILETX)other)._FILETX.FILETX_MD5L) &&
                (_FILETX.FILETX_MD5 == ((CFILETX)other)._FILETX.FILETX_MD5) &&
                (_FILETX.FILETX_FSIZEL == ((CFILETX)other)._FILETX.FILETX_FSIZEL) &&
                (_FILETX.FILETX_FSIZE == ((CFILETX)other)._FILETX.FILETX_FSIZE) &&
                (_FILETX.FILETX_FNL == ((CFILETX)other)._FILETX.FILETX_FNL) &&
                (_FILETX.FILETX_FN == ((CFILETX)other)._FILETX.FILETX_FN) &&
                (_FILETX.FILETX_PVL == ((CFILETX)other)._FILETX.FILETX_PVL) &&
                (_FILETX.FILETX_PV == ((CFILETX)other)._FILETX.FILETX_PV) &&
                (_FILETX.FILETX_MSGL == ((CFILETX)other)._FILETX.FILETX_MSGL) &&
                (_FILETX.FILETX_MSG == ((CFILETX)other)._FILETX.FILETX_MSG) &&
                (_FILETX.ID == ((CFILETX)other)._FILETX.ID) &&
                (_FILETX.RmrLabel == ((CFILETX)other)._FILETX.RmrLabel) &&
                (_FILETX.RmrType == ((CFILETX)other)._FILETX.RmrType);
    }
    
    /// <summary>Used to determine equality of two objects.</summary>
    /// <remarks>This can be enhanced if it is used to distinquish two objects in a collection.</remarks>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    
    /// <summary>Determines if values of this CFILETX are valid.</summary>
    /// <returns>True if values are valid.</returns>
    public virtual bool IsValid()
    {
        return (
IsValidFILETX_BXNL(_FILETX.FILETX_BXNL)
|| IsValidFILETX_BXN(_FILETX.FILETX_BXN)
|| IsValidFILETX_FT(_FILETX.FILETX_FT)
|| IsValidFILETX_MAXSEQ(_FILETX.FILETX_MAXSEQ)
|| IsValidFILETX_SEQ(_FILETX.FILETX_SEQ)
|| IsValidFILETX_MD5L(_FILETX.FILETX_MD5L)
|| IsValidFILETX_MD5(_FILETX.FILETX_MD5)
|| IsValidFILETX_FSIZEL(_FILETX.FILETX_FSIZEL)
|| IsValidFILETX_FSIZE(_FILETX.FILETX_FSIZE)
|| IsValidFILETX_FNL(_FILETX.FILETX_FNL)
|| IsValidFILETX_FN(_FILETX.FILETX_FN)
|| IsValidFILETX_PVL(_FILETX.FILETX_PVL)
|| IsValidFILETX_PV(_FILETX.FILETX_PV)
|| IsValidFILETX_MSGL(_FILETX.FILETX_MSGL)
|| IsValidFILETX_MSG(_FILETX.FILETX_MSG)
|| IsValidID(_FILETX.ID)
|| IsValidRmrLabel(_FILETX.RmrLabel)
|| IsValidRmrType(_FILETX.RmrType)
);
    }
    
    /// <summary>Get the EPA configuration file string for this object.</summary>
    /// <param name="configString">Configuration string to append to.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the prefix "0,<ID>,"; with ID 7 every line starts "0,7,".
        string configBeginning = string.Format("{0},{1},",0, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }
    
    /// <summary>Get the EPA configuration file string for this object.</summary>
    /// <param name="configBeginning">Beginning of configuration string, which can include things like group/block object and ID numbers.</param>
    /// <param name="configString">Configuration string to append to.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Appends one line per parameter in the form prefix, sub-block 0, parameter number, value.
        // Example: prefix "0,7," and FILETX_FT 2.5 give "0,7,0,2,2.5\r\n". ID, RmrLabel and
        // RmrType get no lines. A null configString is treated as empty by the concatenation.
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, FILETX_BXNL);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, FILETX_BXN);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, FILETX_FT);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, FILETX_MAXSEQ);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, FILETX_SEQ);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, FILETX_MD5L);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, FILETX_MD5);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, FILETX_FSIZEL);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, FILETX_FSIZE);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 9, FILETX_FNL);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 10, FILETX_FN);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 11, FILETX_PVL);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 12, FILETX_PV);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 13, FILETX_MSGL);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 14, FILETX_MSG);
    }
    
    /// <summary>Get the EPA configuration file string to group and object together.</summary>
    /// <param name="configString">Configuration string to append to.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Replaces configString instead of appending to it; with ID 7 the result is "0,7".
        configString = string.Format("{0},{1}",0,ID);
    }
    
    /// <summary>Get the EPA macro string for a parameter.</summary>
    /// <param name="prefix">Macro prefix name.</param>
    /// <param name="subBlockNumber">Sub block/object number.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    /// <param name="macrostring">Macro string.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // Starts empty, so an unmatched sub-block or parameter number returns an empty string.
        macrostring = string.Empty;
        // sNumbers is built from the same arguments, but only macrostring is returned to the
        // caller.
        string sNumbers = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Sub-block 0 is the only one handled; any other number leaves the result empty.
        if (subBlockNumber == 0)// FILETX sub table
        {
            // Cases 0 to 14 follow the ParameterNumber values, and each gives "prefix,value".
            // Example: prefix "M1", parameter 2 and FILETX_FT 2.5 give "M1,2.5". ID, RmrLabel and
            // RmrType have no case.
            switch ((int)parameterNumber)
            {
                case 0: // FILETX_BXNL
                    macrostring = string.Format("{0},{1}", prefix, FILETX_BXNL);
                    break;
                case 1: // FILETX_BXN
                    macrostring = string.Format("{0},{1}", prefix, FILETX_BXN);
                    break;
                case 2: // FILETX_FT
                    macrostring = string.Format("{0},{1}", prefix, FILETX_FT);
                    break;
                case 3: // FILETX_MAXSEQ
                    macrostring = string.Format("{0},{1}", prefix, FILETX_MAXSEQ);
                    break;
                case 4: // FILETX_SEQ
                    macrostring = string.Format("{0},{1}", prefix, FILETX_SEQ);
                    break;
                case 5: // FILETX_MD5L
                    macrostring = string.Format("{0},{1}", prefix, FILETX_MD5L);
                    break;
                case 6: // FILETX_MD5
                    macrostring = string.Format("{0},{1}", prefix, FILETX_MD5);
                    break;
                case 7: // FILETX_FSIZEL
                    macrostring = string.Format("{0},{1}", prefix, FILETX_FSIZEL);
                    break;
                case 8: // FILETX_FSIZE
                    macrostring = string.Format("{0},{1}", prefix, FILETX_FSIZE);
                    break;
                case 9: // FILETX_FNL
                    macrostring = string.Format("{0},{1}", prefix, FILETX_FNL);
                    break;
                case 10: // FILETX_FN
                    macrostring = string.Format("{0},{1}", prefix, FILETX_FN);
                    break;
                case 11: // FILETX_PVL
                    macrostring = string.Format("{0},{1}", prefix, FILETX_PVL);
                    break;
                case 12: // FILETX_PV
                    macrostring = string.Format("{0},{1}", prefix, FILETX_PV);
                    break;
                case 13: // FILETX_MSGL
                    macrostring = string.Format("{0},{1}", prefix, FILETX_MSGL);
                    break;
                case 14: // FILETX_MSG
                    macrostring = string.Format("{0},{1}", prefix, FILETX_MSG);
                    break;
            }
        }
    }
    
    /// <summary>Get the EPA maximum command payload length.</summary>
    /// <param name="payloadLength">Command payload length to append to.</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums the fixed widths; strings and ID contribute 0. With the widths above,
        // 4+2+5+5+4+4+4+4+4 = 36, so payloadLength becomes "36", replacing its incoming value.
        UInt32 i = FILETX_BXNL_MaxParameterSize + FILETX_BXN_MaxParameterSize + FILETX_FT_MaxParameterSize + FILETX_MAXSEQ_MaxParameterSize + FILETX_SEQ_MaxParameterSize + FILETX_MD5L_MaxParameterSize + FILETX_MD5_MaxParameterSize + FILETX_FSIZEL_MaxParameterSize + FILETX_FSIZE_MaxParameterSize + FILETX_FNL_MaxParameterSize + FILETX_FN_MaxParameterSize + FILETX_PVL_MaxParameterSize + FILETX_PV_MaxParameterSize + FILETX_MSGL_MaxParameterSize + FILETX_MSG_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = string.Format("{0}", i);
    }
    
    /// <summary>Get the EPA command payload.</summary>
    /// <param name="payload">Command payload to append to.</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends fields in wire order. Each decimal goes through C1Packet.ConvertNumberToString
        // with its width and the length of its ToString text, and each string comes right after
        // its length field. This order must match SetEPACommandPayload exactly.
        payload = payload + C1Packet.ConvertNumberToString(FILETX_BXNL, FILETX_BXNL_MaxParameterSize, FILETX_BXNL.ToString().Length);
        // Written raw. The reader takes FILETX_BXNL characters here, so that length must equal
        // this string's length for every later field to line up.
        payload = payload + FILETX_BXN;
        payload = payload + C1Packet.ConvertNumberToString(FILETX_FT, FILETX_FT_MaxParameterSize, FILETX_FT.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(FILETX_MAXSEQ, FILETX_MAXSEQ_MaxParameterSize, FILETX_MAXSEQ.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(FILETX_SEQ, FILETX_SEQ_MaxParameterSize, FILETX_SEQ.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(FILETX_MD5L, FILETX_MD5L_MaxParameterSize, FILETX_MD5L.ToString().Length);
        // Same pairing: FILETX_MD5L, written just before, tells the reader how many characters
        // this string spans.
        payload = payload + FILETX_MD5;
        payload = payload + C1Packet.ConvertNumberToString(FILETX_FSIZEL, FILETX_FSIZEL_MaxParameterSize, FILETX_FSIZEL.ToString().Length);
        payload = payload + FILETX_FSIZE;
        payload = payload + C1Packet.ConvertNumberToString(FILETX_FNL, FILETX_FNL_MaxParameterSize, FILETX_FNL.ToString().Length);
        payload = payload + FILETX_FN;
        payload = payload + C1Packet.ConvertNumberToString(FILETX_PVL, FILETX_PVL_MaxParameterSize, FILETX_PVL.ToString().Length);
        payload = payload + FILETX_PV;
        payload = payload + C1Packet.ConvertNumberToString(FILETX_MSGL, FILETX_MSGL_MaxParameterSize, FILETX_MSGL.ToString().Length);
        payload = payload + FILETX_MSG;
    }
    
    /// <summary>Set the values in this object.</summary>
    /// <param name="payload">Command payload.</param>
    public virtual void SetEPACommandPayload(string payload)
    {
        // pos walks through payload. Each numeric read gets pos by ref, and the string reads below
        // start at pos without adding any width, so the parse relies on ConvertStringToNumber
        // moving pos past the field it reads.
        int pos = 0;
        // Only the fifteen FILETX fields are read; ID, RmrLabel and RmrType keep their current
        // values.
        FILETX_BXNL = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_BXNL_MaxParameterSize);
        int FILETX_BXNLtot = 0;
        // Uses the property after clamping and validation, not the raw parse. If the setter
        // rejected the parsed number, the previous length is used. Convert.ToInt32 rounds a
        // fractional length to the nearest integer.
        FILETX_BXNLtot = Convert.ToInt32(FILETX_BXNL);
        // Takes exactly that many characters and trims NUL padding from both ends; length 5 over
        // "ab\0\0\0" gives "ab". A payload too short for the length makes Substring throw
        // ArgumentOutOfRangeException, and the fields already read stay set.
        FILETX_BXN = payload.Substring(pos, FILETX_BXNLtot).Trim(new Char[] { '\0' });
        // Advances by the full length, padding included, so the next numeric field starts right
        // after the string.
        pos = pos + FILETX_BXNLtot;
        // FT, MAXSEQ and SEQ have no string part, so they are read back to back.
        FILETX_FT = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_FT_MaxParameterSize);
        FILETX_MAXSEQ = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_MAXSEQ_MaxParameterSize);
        FILETX_SEQ = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_SEQ_MaxParameterSize);
        FILETX_MD5L = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_MD5L_MaxParameterSize);
        int FILETX_MD5Ltot = 0;
        FILETX_MD5Ltot = Convert.ToInt32(FILETX_MD5L);
        // The same length-then-string step repeats here and for FSIZE, FN, PV and MSG.
        FILETX_MD5 = payload.Substring(pos, FILETX_MD5Ltot).Trim(new Char[] { '\0' });
        pos = pos + FILETX_MD5Ltot;
        FILETX_FSIZEL = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_FSIZEL_MaxParameterSize);
        int FILETX_FSIZELtot = 0;
        FILETX_FSIZELtot = Convert.ToInt32(FILETX_FSIZEL);
        FILETX_FSIZE = payload.Substring(pos, FILETX_FSIZELtot).Trim(new Char[] { '\0' });
        pos = pos + FILETX_FSIZELtot;
        FILETX_FNL = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_FNL_MaxParameterSize);
        int FILETX_FNLtot = 0;
        FILETX_FNLtot = Convert.ToInt32(FILETX_FNL);
        FILETX_FN = payload.Substring(pos, FILETX_FNLtot).Trim(new Char[] { '\0' });
        pos = pos + FILETX_FNLtot;
        FILETX_PVL = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_PVL_MaxParameterSize);
        int FILETX_PVLtot = 0;
        FILETX_PVLtot = Convert.ToInt32(FILETX_PVL);
        FILETX_PV = payload.Substring(pos, FILETX_PVLtot).Trim(new Char[] { '\0' });
        pos = pos + FILETX_PVLtot;
        FILETX_MSGL = C1Packet.ConvertStringToNumber(payload, ref pos, FILETX_MSGL_MaxParameterSize);
        int FILETX_MSGLtot = 0;
        FILETX_MSGLtot = Convert.ToInt32(FILETX_MSGL);
        FILETX_MSG = payload.Substring(pos, FILETX_MSGLtot).Trim(new Char[] { '\0' });
        pos = pos + FILETX_MSGLtot;
    }
    
    /// <summary>Set the value of SendNotification.</summary>
    /// <remarks>If true, then PropertyChanged events will be send when a property is set.<para />
    /// Doing this will slow down parameter population, so it is recommended that this be set to false when copying values.</remarks>
    public virtual void SetSendNotification(bool send = true)
    {
        // Affects both the setters and OnPropertyChanged. While it is false, assignments store
        // values silently, and turning it back on does not report them afterwards.
        _SendNotification = send;
    }
    #endregion Methods
    #region IsValid
    /// <summary>
    /// The decimal checks share one scheme: scale by 1000 to an Int64, test the range, then require
    /// a multiple of 10 in that scale, that is, of 0.01. Example: 12.34 gives 12340, remainder 0,
    /// so it is valid; 12.345 gives 12345, remainder 5, so it is invalid.
    /// </summary>
    protected bool IsValidFILETX_BXNL(decimal filetx_bxnl)
    {
        bool bRet = true;
        
        // Range -999 to 9999 expressed in thousandths, matching the setter's clamp.
        if ((Convert.ToInt64(filetx_bxnl * 1000M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(filetx_bxnl * 1000M) > Convert.ToInt64(9999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Convert.ToInt64 rounds to the nearest integer, so digits past the third place are
            // rounded before this test: 1.2346 becomes 1235 and fails.
            if ((Convert.ToInt64(filetx_bxnl * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_bxnl != 9999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Rejects null and strings over 65535 characters; an empty string is accepted and is the
    /// default.
    /// </summary>
    protected bool IsValidFILETX_BXN(string filetx_bxn)
    {
        bool bRet = true;
        
        if ((filetx_bxn == null) ||
            (filetx_bxn.Length < 0) || (filetx_bxn.Length > 65535))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// Same scheme as IsValidFILETX_BXNL with range -9 to 99, matching FILETX_FT's clamp.
    /// </summary>
    protected bool IsValidFILETX_FT(decimal filetx_ft)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_ft * 1000M) < Convert.ToInt64(-9000.000M)) || (Convert.ToInt64(filetx_ft * 1000M) > Convert.ToInt64(99000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_ft * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_ft != 99.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same scheme with range -9999 to 99999; IsValidFILETX_SEQ applies identical limits.
    /// </summary>
    protected bool IsValidFILETX_MAXSEQ(decimal filetx_maxseq)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_maxseq * 1000M) < Convert.ToInt64(-9999000.000M)) || (Convert.ToInt64(filetx_maxseq * 1000M) > Convert.ToInt64(99999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_maxseq * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_maxseq != 99999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    protected bool IsValidFILETX_SEQ(decimal filetx_seq)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_seq * 1000M) < Convert.ToInt64(-9999000.000M)) || (Convert.ToInt64(filetx_seq * 1000M) > Convert.ToInt64(99999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_seq * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_seq != 99999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same -999 to 9999 check as IsValidFILETX_BXNL, used for the MD5 length field.
    /// </summary>
    protected bool IsValidFILETX_MD5L(decimal filetx_md5l)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_md5l * 1000M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(filetx_md5l * 1000M) > Convert.ToInt64(9999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_md5l * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_md5l != 9999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same null and 65535-character rule as IsValidFILETX_BXN.
    /// </summary>
    protected bool IsValidFILETX_MD5(string filetx_md5)
    {
        bool bRet = true;
        
        if ((filetx_md5 == null) ||
            (filetx_md5.Length < 0) || (filetx_md5.Length > 65535))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// Same -999 to 9999 check, used for the FSIZE length field.
    /// </summary>
    protected bool IsValidFILETX_FSIZEL(decimal filetx_fsizel)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_fsizel * 1000M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(filetx_fsizel * 1000M) > Convert.ToInt64(9999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_fsizel * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_fsizel != 9999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same null and 65535-character rule; the content is not checked to be numeric.
    /// </summary>
    protected bool IsValidFILETX_FSIZE(string filetx_fsize)
    {
        bool bRet = true;
        
        if ((filetx_fsize == null) ||
            (filetx_fsize.Length < 0) || (filetx_fsize.Length > 65535))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// Same -999 to 9999 check, used for the FN length field.
    /// </summary>
    protected bool IsValidFILETX_FNL(decimal filetx_fnl)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_fnl * 1000M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(filetx_fnl * 1000M) > Convert.ToInt64(9999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_fnl * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_fnl != 9999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same null and 65535-character rule.
    /// </summary>
    protected bool IsValidFILETX_FN(string filetx_fn)
    {
        bool bRet = true;
        
        if ((filetx_fn == null) ||
            (filetx_fn.Length < 0) || (filetx_fn.Length > 65535))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// Same -999 to 9999 check, used for the PV length field.
    /// </summary>
    protected bool IsValidFILETX_PVL(decimal filetx_pvl)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_pvl * 1000M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(filetx_pvl * 1000M) > Convert.ToInt64(9999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_pvl * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_pvl != 9999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same null and 65535-character rule.
    /// </summary>
    protected bool IsValidFILETX_PV(string filetx_pv)
    {
        bool bRet = true;
        
        if ((filetx_pv == null) ||
            (filetx_pv.Length < 0) || (filetx_pv.Length > 65535))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// Same -999 to 9999 check, used for the MSG length field.
    /// </summary>
    protected bool IsValidFILETX_MSGL(decimal filetx_msgl)
    {
        bool bRet = true;
        
        // Threshold for datatype decimal
        if ((Convert.ToInt64(filetx_msgl * 1000M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(filetx_msgl * 1000M) > Convert.ToInt64(9999000.000M)))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 3
            if ((Convert.ToInt64(filetx_msgl * 1000M) % Convert.ToInt64(10.000M)) != 0)
            {
                if (filetx_msgl != 9999.000M)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Same null and 65535-character rule.
    /// </summary>
    protected bool IsValidFILETX_MSG(string filetx_msg)
    {
        bool bRet = true;
        
        if ((filetx_msg == null) ||
            (filetx_msg.Length < 0) || (filetx_msg.Length > 65535))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// For a UInt32 only the upper bound 4294967040 can reject a value, and the setter's clamp
    /// keeps assigned IDs within it.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool bRet = true;
        
        // Threshold for datatype unsigned integer
        if ((id < 0) || (id > 4294967040))
        {
            bRet = false;
        }
        else
        {
            // Verifying the precision is 0
            if ((id % 1) != 0)
            {
                if (id != 4294967040)
                    bRet = false;
            }
        }
        return bRet;
    }
    
    /// <summary>
    /// Limit of 255 characters; null is rejected and empty is accepted.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool bRet = true;
        
        if ((rmrlabel == null) ||
            (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
        {
            bRet = false;
        }
        return bRet;
    }
    
    /// <summary>
    /// Same 255-character rule as IsValidRmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool bRet = true;
        
        if ((rmrtype == null) ||
            (rmrtype.Length < 0) || (rmrtype.Length > 255))
        {
            bRet = false;
        }
        return bRet;
    }
    #endregion IsValid
    
    #region INotifyProperyChanged Members
    /// <summary>Occurs when a property value changes.</summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>Raises the PropertyChanged event.</summary>
    /// <param name="name">The name of the property that changed.</param>
    protected virtual void OnPropertyChanged(string name)
    {
        // Tests _SendNotification again, so a direct call while notifications are off raises
        // nothing; a null PropertyChanged means no handler is attached.
        if ((PropertyChanged != null) && (_SendNotification == true))
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    }
    
    #endregion INotifyProperyChanged Members
	
    #region Structures
    /// <summary>
    /// Sequential layout, Pack = 1 and CharSet.Auto affect only marshaling; within this class the
    /// struct serves as in-memory storage.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    private struct SFILETX
    {
        public decimal FILETX_BXNL; // Decimal
        public string FILETX_BXN; // String
        public decimal FILETX_FT; // Decimal
        public decimal FILETX_MAXSEQ; // Decimal
        public decimal FILETX_SEQ; // Decimal
        public decimal FILETX_MD5L; // Decimal
        public string FILETX_MD5; // String
        public decimal FILETX_FSIZEL; // Decimal
        public string FILETX_FSIZE; // String
        public decimal FILETX_FNL; // Decimal
        public string FILETX_FN; // String
        public decimal FILETX_PVL; // Decimal
        public string FILETX_PV; // String
        public decimal FILETX_MSGL; // Decimal
        public string FILETX_MSG; // String
        public UInt32 ID; // Unsigned integer
        public string RmrLabel; // String
        public string RmrType; // String
    }
    #endregion
}
}
