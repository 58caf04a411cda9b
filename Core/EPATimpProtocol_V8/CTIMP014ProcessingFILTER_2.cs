/*
 * Holds one filter parameter set and turns it into the text forms built by the EPA methods. The
 * set has seven values: a type code, five text fields and an enable code. It also carries an ID
 * and two label strings. Each property write goes through a setter that clamps byte values, drops
 * null or over-long strings, and raises PropertyChanged unless notifications are switched off.
 * GetEPAConfigString and GetEPAMacroString render fields as comma-separated text under sub-block 5
 * with parameter numbers 1 to 7, while GetEPACommandPayload and SetEPACommandPayload write and
 * read a fixed-width payload in that same order. The static MaxParameterSize values set the widths
 * for the payload writer and for GetEPAPayloadLength, and the reader repeats them as literals, so
 * all three must change together.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System;
using System.Collections.Generic;
using PelreTix;
namespace EPATimpProtocol_V8
{
/// <summary>
/// Observable data object: subscribers to PropertyChanged hear about each property assignment, and
/// callers can call SetSendNotification(false) to quiet bulk updates such as SetValues or
/// SetEPACommandPayload.
/// </summary>
public class CTIMP014ProcessingFILTER_2 : INotifyPropertyChanged
{
    // Internal struct used to hold our instance data.
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014ProcessingFILTER_2
    {
        /// <summary>
        /// Each public property reads and writes this struct; only the setters clamp and validate,
        /// while the constructor, Equals and IsValid touch the fields directly.
        /// </summary>
        public byte TIMP014ProcessingFILTER_2_FILTER_2_TYPE;
        public string TIMP014ProcessingFILTER_2_FILTER_2_FCY;
        public string TIMP014ProcessingFILTER_2_FILTER_2_GAIN;
        public string TIMP014ProcessingFILTER_2_FILTER_2_SLOPE;
        public string TIMP014ProcessingFILTER_2_FILTER_2_SFT;
        public string TIMP014ProcessingFILTER_2_FILTER_2_BW;
        public byte TIMP014ProcessingFILTER_2_FILTER_2_ENABLE;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
    // Internal member variable to hold our data internally.
    private STIMP014ProcessingFILTER_2 _TIMP014ProcessingFILTER_2;
    protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
    protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
    /// <summary>
    /// Starts true, so a new object raises events as soon as a handler subscribes; both the setters
    /// and OnPropertyChanged test it.
    /// </summary>
    protected bool _SendNotification = true;

    // Class constructor.
    public CTIMP014ProcessingFILTER_2()
    {
        // Initial values for TIMP014ProcessingFILTER_2.

        this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY =  string.Empty;
        // The strings are written straight into the struct so that SetDefaultValues, which assigns
        // the same empty strings, finds them equal and skips the store; no handler can be attached
        // yet, so any notifications it triggers reach nobody.
        this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN =  string.Empty;
        this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE =  string.Empty;
        this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT =  string.Empty;
        this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW =  string.Empty;
        this._TIMP014ProcessingFILTER_2.RmrLabel =  string.Empty;
        this._TIMP014ProcessingFILTER_2.RmrType =  string.Empty;
        // SetDefaultValues is virtual, so a derived override runs here before the derived
        // constructor's own body has run.
        this.SetDefaultValues();
    }
    public CTIMP014ProcessingFILTER_2(CTIMP014ProcessingFILTER_2 timp014processingfilter_2)
        : this()
    {
        // Starts from defaults via this(), then copies every field through the setters; a null
        // source throws NullReferenceException at the first property read.
        this.SetValues(timp014processingfilter_2);
    }
    ~CTIMP014ProcessingFILTER_2()
    {
    }
    /// <summary>
    /// Virtual, so derived classes may replace the event; OnPropertyChanged raises it only when a
    /// handler is attached and notifications are on.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    // DomainModel Type
    public byte TIMP014ProcessingFILTER_2_FILTER_2_TYPE
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE;}
        set
        {
            // An unchanged value skips clamping and storing, but the notification below still
            // fires, so assigning the current value also raises PropertyChanged; every setter in
            // this class works this way.
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE)
            {
                byte timp014processingfilter_2_filter_2_type = value;
                // Bytes above 11 are clamped rather than rejected: assigning 20 stores 11. Since
                // the clamp leaves only 0 to 11, the validity check that follows accepts every
                // result.
                if (timp014processingfilter_2_filter_2_type > 11) {timp014processingfilter_2_filter_2_type = 11;}
                if( timp014processingfilter_2_filter_2_type < 0) {timp014processingfilter_2_filter_2_type = 0;}
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_TYPE(timp014processingfilter_2_filter_2_type))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE = timp014processingfilter_2_filter_2_type;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_TYPE");}
        }
    }
    /// <summary>
    /// ParameterNumber matches the parameter number GetEPAConfigString writes and the case
    /// GetEPAMacroString selects for this field; MaxParameterSize is its width in the command
    /// payload.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber { get { return 1; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_TYPE_PropertyID { get { return 824; } }
    // DomainModel Type
    public string TIMP014ProcessingFILTER_2_FILTER_2_FCY
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY)
            {
                string timp014processingfilter_2_filter_2_fcy = value;
                // A null string or one longer than 10 characters fails the check and is dropped
                // without error, leaving the old value; an empty string passes. Example:
                // "12345678901", 11 characters, keeps the previous value.
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_FCY(timp014processingfilter_2_filter_2_fcy))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY = timp014processingfilter_2_filter_2_fcy;}
            }
            // Raised even when the new value was rejected, so a listener that re-reads the
            // property sees the unchanged old value.
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_FCY");}
        }
    }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_FCY_ParameterNumber { get { return 2; } }
    /// <summary>
    /// Must stay equal to the literal 10 that SetEPACommandPayload cuts for this field and to the
    /// length limit in IsValidTIMP014ProcessingFILTER_2_FILTER_2_FCY.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return 10; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_FCY_PropertyID { get { return 825; } }
    // DomainModel Type
    public string TIMP014ProcessingFILTER_2_FILTER_2_GAIN
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN)
            {
                string timp014processingfilter_2_filter_2_gain = value;
                // Same rule as FCY, with a limit of 7 characters.
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_GAIN(timp014processingfilter_2_filter_2_gain))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN = timp014processingfilter_2_filter_2_gain;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_GAIN");}
        }
    }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return 3; } }
    /// <summary>
    /// Paired with the literal 7 that SetEPACommandPayload cuts for GAIN.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_GAIN_PropertyID { get { return 826; } }
    // DomainModel Type
    public string TIMP014ProcessingFILTER_2_FILTER_2_SLOPE
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE)
            {
                string timp014processingfilter_2_filter_2_slope = value;
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_SLOPE(timp014processingfilter_2_filter_2_slope))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE = timp014processingfilter_2_filter_2_slope;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_SLOPE");}
        }
    }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber { get { return 4; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_SLOPE_PropertyID { get { return 827; } }
    // DomainModel Type
    public string TIMP014ProcessingFILTER_2_FILTER_2_SFT
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT)
            {
                string timp014processingfilter_2_filter_2_sft = value;
                // The limit here is 3 characters, the shortest of the text fields: "1234" is
                // dropped.
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_SFT(timp014processingfilter_2_filter_2_sft))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT = timp014processingfilter_2_filter_2_sft;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_SFT");}
        }
    }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_SFT_ParameterNumber { get { return 5; } }
    /// <summary>
    /// Paired with the literal 3 that SetEPACommandPayload cuts for SFT.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize { get { return 3; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_SFT_PropertyID { get { return 828; } }
    // DomainModel Type
    public string TIMP014ProcessingFILTER_2_FILTER_2_BW
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW)
            {
                string timp014processingfilter_2_filter_2_bw = value;
                // Limit of 7 characters, matching the literal 7 used for BW in
                // SetEPACommandPayload.
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_BW(timp014processingfilter_2_filter_2_bw))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW = timp014processingfilter_2_filter_2_bw;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_BW");}
        }
    }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_BW_ParameterNumber { get { return 6; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize { get { return 7; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_BW_PropertyID { get { return 829; } }
    // DomainModel Type
    public byte TIMP014ProcessingFILTER_2_FILTER_2_ENABLE
    {
        get { return this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE)
            {
                byte timp014processingfilter_2_filter_2_enable = value;
                // Values above 2 are clamped: assigning 5 stores 2, so every byte ends up accepted
                // by the check below.
                if (timp014processingfilter_2_filter_2_enable > 2) {timp014processingfilter_2_filter_2_enable = 2;}
                if( timp014processingfilter_2_filter_2_enable < 0) {timp014processingfilter_2_filter_2_enable = 0;}
                if(this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_ENABLE(timp014processingfilter_2_filter_2_enable))
                {this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE = timp014processingfilter_2_filter_2_enable;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("TIMP014ProcessingFILTER_2_FILTER_2_ENABLE");}
        }
    }
    /// <summary>
    /// ENABLE is parameter 7, the last line in the config output and the last field in the payload.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber { get { return 7; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
    public static uint TIMP014ProcessingFILTER_2_FILTER_2_ENABLE_PropertyID { get { return 830; } }

    // DomainModel Type
    public uint ID
    {
        get { return this._TIMP014ProcessingFILTER_2.ID;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.ID)
            {
                uint id = value;
                // Values above 4294967040 are clamped down to it: 4294967295 stores 4294967040,
                // and smaller values pass unchanged.
                if (id > 4294967040) {id = 4294967040;}
                if( id < 0) {id = 0;}
                if(this.IsValidID(id))
                {this._TIMP014ProcessingFILTER_2.ID = id;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("ID");}
        }
    }
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and maximum size 0; none is written to the
    /// payload, and only ID appears in any EPA string, as the config prefix and group string.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480; } }
    // DomainModel Type
    public string RmrLabel
    {
        get { return this._TIMP014ProcessingFILTER_2.RmrLabel;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.RmrLabel)
            {
                string rmrlabel = value;
                // Accepts any non-null string up to 255 characters; RmrType below follows the same
                // rule.
                if(this.IsValidRmrLabel(rmrlabel))
                {this._TIMP014ProcessingFILTER_2.RmrLabel = rmrlabel;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("RmrLabel");}
        }
    }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }
    // DomainModel Type
    public string RmrType
    {
        get { return this._TIMP014ProcessingFILTER_2.RmrType;}
        set
        {
            if(value != this._TIMP014ProcessingFILTER_2.RmrType)
            {
                string rmrtype = value;
                if(this.IsValidRmrType(rmrtype))
                {this._TIMP014ProcessingFILTER_2.RmrType = rmrtype;}
            }
            if (this._SendNotification)
               {this.OnPropertyChanged("RmrType");}
        }
    }
    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539; } }
    // Defaults: Set all values to their default.
    public virtual void SetDefaultValues()
    {
        // Being public and virtual, it can also reset a live object later; then each of the ten
        // assignments raises PropertyChanged if a handler is attached and notifications are on.
        this.TIMP014ProcessingFILTER_2_FILTER_2_TYPE = 0;
        this.TIMP014ProcessingFILTER_2_FILTER_2_FCY = "";
        this.TIMP014ProcessingFILTER_2_FILTER_2_GAIN = "";
        this.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE = "";
        this.TIMP014ProcessingFILTER_2_FILTER_2_SFT = "";
        this.TIMP014ProcessingFILTER_2_FILTER_2_BW = "";
        this.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE = 0;
        this.ID = 0;
        this.RmrLabel = "";
        this.RmrType = "";
    }
    //CopyFrom
    public void SetValues(CTIMP014ProcessingFILTER_2 timp014processingfilter_2)
    {
        // Copies field by field through this object's setters, so the values pass the same clamps
        // and checks, which the source's setters already enforced. Afterwards Equals between the
        // two returns true. Listeners see up to ten separate notifications, each after one field
        // has changed, not a single update.
        this.TIMP014ProcessingFILTER_2_FILTER_2_TYPE = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE;
        this.TIMP014ProcessingFILTER_2_FILTER_2_FCY = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY;
        this.TIMP014ProcessingFILTER_2_FILTER_2_GAIN = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN;
        this.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE;
        this.TIMP014ProcessingFILTER_2_FILTER_2_SFT = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT;
        this.TIMP014ProcessingFILTER_2_FILTER_2_BW = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_BW;
        this.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE = timp014processingfilter_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE;
        this.ID = timp014processingfilter_2.ID;
        this.RmrLabel = timp014processingfilter_2.RmrLabel;
        this.RmrType = timp014processingfilter_2.RmrType;
    }
    //Equals
    public override bool Equals(object other)
    {
        bool bEqual = false;
        // Null or any object that is not a CTIMP014ProcessingFILTER_2 or subclass gives false;
        // members a subclass adds are not compared.
        if (other is CTIMP014ProcessingFILTER_2) {
            // Reads the private struct of the other instance directly, bypassing its getters;
            // strings compare by value.
            bEqual= this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE
                && this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY
                && this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN
                && this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE
                && this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT
                && this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW
                && this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE
                && this._TIMP014ProcessingFILTER_2.ID == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.ID
                && this._TIMP014ProcessingFILTER_2.RmrLabel == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.RmrLabel
                && this._TIMP014ProcessingFILTER_2.RmrType == ((CTIMP014ProcessingFILTER_2)other)._TIMP014ProcessingFILTER_2.RmrType;
        }

        return bEqual;
    }
    //GetHashCode
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    // Check Validity
    // A convenience method which checks the validity of the values.
    // Returns 'true' if any value is within its defined range.
    public virtual bool IsValid()
    {
        return this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_TYPE(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_TYPE)
            || this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_FCY(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_FCY)
            || this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_GAIN(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_GAIN)
            || this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_SLOPE(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SLOPE)
            || this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_SFT(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_SFT)
            || this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_BW(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_BW)
            || this.IsValidTIMP014ProcessingFILTER_2_FILTER_2_ENABLE(this._TIMP014ProcessingFILTER_2.TIMP014ProcessingFILTER_2_FILTER_2_ENABLE)
            || this.IsValidID(this._TIMP014ProcessingFILTER_2.ID)
            || this.IsValidRmrLabel(this._TIMP014ProcessingFILTER_2.RmrLabel)
            || this.IsValidRmrType(this._TIMP014ProcessingFILTER_2.RmrType);
    }

    // Operations
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the line prefix "5,<ID>,"; for ID 12 it is "5,12,", and each parameter line then
        // starts with it.
        string beginningString =  string.Format("{0},{1},", (ushort)5, ID); 
        GetEPAConfigString(beginningString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Appends rather than replaces, so the caller can gather several objects into one string.
        // With prefix "5,12," and TYPE 3 this first line is "5,12,5,1,3" followed by CR LF; seven
        // lines follow in parameter order 1 to 7.
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, TIMP014ProcessingFILTER_2_FILTER_2_TYPE);
        // Strings are written as stored, so an empty FCY yields a line ending in a comma, e.g.
        // "5,12,5,2,".
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, TIMP014ProcessingFILTER_2_FILTER_2_FCY);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, TIMP014ProcessingFILTER_2_FILTER_2_GAIN);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, TIMP014ProcessingFILTER_2_FILTER_2_SLOPE);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, TIMP014ProcessingFILTER_2_FILTER_2_SFT);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, TIMP014ProcessingFILTER_2_FILTER_2_BW);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, TIMP014ProcessingFILTER_2_FILTER_2_ENABLE);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Replaces configString entirely with "5,<ID>", e.g. "5,12", with no trailing comma,
        // unlike the prefix GetEPAConfigString builds.
        configString =  string.Format("{0},{1}", (ushort)5, ID); 
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // Cleared first, so a sub-block other than 5 or a parameter number outside 1 to 7 returns
        // an empty string.
        macrostring = string.Empty;
        string paramString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // If it's ours, set our variables.
        if (subBlockNumber == 5)
        {
            switch (parameterNumber)
            {
                case 1:
                    // Only the prefix and the value are written: prefix "M" with TYPE 4 gives
                    // "M,4", without the sub-block or parameter number.
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_2_FILTER_2_ENABLE);
                    break;
            }
        }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // The total is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds nothing because its maximum
        // size is 0.
        uint length = TIMP014ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP014ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP014ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP014ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP014ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP014ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP014ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize ;
        // Returned as decimal text, and it depends only on the declared widths, not on the current
        // values.
        payloadLength = string.Format("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // TYPE goes through C1Packet.ConvertNumberToString with its width 3 and the digit count of
        // its decimal text, e.g. 2 for the value 11; like all the payload writes, this appends to
        // payload rather than replacing it.
        payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_2_FILTER_2_TYPE, TIMP014ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_2_FILTER_2_TYPE.ToString().Length);
        // The string fields are padded with NUL characters up to their maximum size, so a reader
        // that cuts fixed widths, as SetEPACommandPayload does, lines up with each field.
        payload = payload + TIMP014ProcessingFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
        // Each string field comes out at exactly its width, since the setters refuse anything
        // longer and PadRight only lengthens: a GAIN of "3.5" becomes "3.5" plus four NULs.
        payload = payload + TIMP014ProcessingFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
        payload = payload + TIMP014ProcessingFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
        payload = payload + TIMP014ProcessingFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
        payload = payload + TIMP014ProcessingFILTER_2_FILTER_2_BW.PadRight((int)TIMP014ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
        // ENABLE closes the payload with the same call as TYPE at width 6; ID, RmrLabel and
        // RmrType are not written.
        payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_2_FILTER_2_ENABLE, TIMP014ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_2_FILTER_2_ENABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // Fields are read in the order GetEPACommandPayload writes them, with currentIndex as the
        // running read position.
        int currentIndex = 0;
        // currentIndex is passed by ref, and the string reads below start wherever
        // ConvertStringToNumber leaves it. The setter then clamps, so a parsed 15 is stored as 11,
        // while Convert.ToByte throws OverflowException for a number above 255.
        TIMP014ProcessingFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP014ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize));
        // The widths 10, 7, 7, 3 and 7 are literals equal to the MaxParameterSize values. If
        // currentIndex stands at 3 after TYPE, FCY spans 3 to 12, GAIN 13 to 19, SLOPE 20 to 26,
        // SFT 27 to 29 and BW 30 to 36. A payload too short for a read makes Substring throw
        // ArgumentOutOfRangeException.
        TIMP014ProcessingFILTER_2_FILTER_2_FCY = payload.Substring(currentIndex, 10).Trim('\0'); currentIndex += 10;
        TIMP014ProcessingFILTER_2_FILTER_2_GAIN = payload.Substring(currentIndex, 7).Trim('\0'); currentIndex += 7;
        TIMP014ProcessingFILTER_2_FILTER_2_SLOPE = payload.Substring(currentIndex, 7).Trim('\0'); currentIndex += 7;
        TIMP014ProcessingFILTER_2_FILTER_2_SFT = payload.Substring(currentIndex, 3).Trim('\0'); currentIndex += 3;
        TIMP014ProcessingFILTER_2_FILTER_2_BW = payload.Substring(currentIndex, 7).Trim('\0'); currentIndex += 7;
        // ENABLE is read from the index BW leaves, and the setter clamps anything above 2 to 2.
        // Each assignment in this method raises PropertyChanged unless SetSendNotification(false)
        // was called first.
        TIMP014ProcessingFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP014ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Sets whether or not we should send notifications of any change to the object.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        // The flag keeps its value until set again; while it is false the setters skip
        // OnPropertyChanged, which also tests it.
        this._SendNotification = send;
    }


    // Validity Check member functions.
    // Validity checking is performed against the 'xs:Facet' defined.

    // Returns 'true' if value 'timp014processingfilter_2_filter_2_type' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_TYPE(byte timp014processingfilter_2_filter_2_type)
    {
        bool bValid = true;
        // Accepts 0 through 11 inclusive; the setter clamps first, so values here are already in
        // range.
        if( timp014processingfilter_2_filter_2_type < 0 || timp014processingfilter_2_filter_2_type > 11 ) { bValid = false;}
        else if(timp014processingfilter_2_filter_2_type % 1 != 0 && timp014processingfilter_2_filter_2_type != 11){bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'timp014processingfilter_2_filter_2_fcy' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_FCY(string timp014processingfilter_2_filter_2_fcy)
    {
        bool bValid = true;
        // Null fails before Length is read, so no exception is thrown; the limit is inclusive, so
        // 10 characters pass and 11 fail.
        if( timp014processingfilter_2_filter_2_fcy == null
         || timp014processingfilter_2_filter_2_fcy.Length < 0
         || timp014processingfilter_2_filter_2_fcy.Length > 10 ) { bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'timp014processingfilter_2_filter_2_gain' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_GAIN(string timp014processingfilter_2_filter_2_gain)
    {
        bool bValid = true;
        if( timp014processingfilter_2_filter_2_gain == null
         || timp014processingfilter_2_filter_2_gain.Length < 0
         || timp014processingfilter_2_filter_2_gain.Length > 7 ) { bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'timp014processingfilter_2_filter_2_slope' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_SLOPE(string timp014processingfilter_2_filter_2_slope)
    {
        bool bValid = true;
        if( timp014processingfilter_2_filter_2_slope == null
         || timp014processingfilter_2_filter_2_slope.Length < 0
         || timp014processingfilter_2_filter_2_slope.Length > 7 ) { bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'timp014processingfilter_2_filter_2_sft' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_SFT(string timp014processingfilter_2_filter_2_sft)
    {
        bool bValid = true;
        // The inclusive limit is 3 characters, so "abc" passes.
        if( timp014processingfilter_2_filter_2_sft == null
         || timp014processingfilter_2_filter_2_sft.Length < 0
         || timp014processingfilter_2_filter_2_sft.Length > 3 ) { bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'timp014processingfilter_2_filter_2_bw' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_BW(string timp014processingfilter_2_filter_2_bw)
    {
        bool bValid = true;
        if( timp014processingfilter_2_filter_2_bw == null
         || timp014processingfilter_2_filter_2_bw.Length < 0
         || timp014processingfilter_2_filter_2_bw.Length > 7 ) { bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'timp014processingfilter_2_filter_2_enable' is valid, else 'false.'
    protected bool IsValidTIMP014ProcessingFILTER_2_FILTER_2_ENABLE(byte timp014processingfilter_2_filter_2_enable)
    {
        bool bValid = true;
        // Accepts 0, 1 and 2.
        if( timp014processingfilter_2_filter_2_enable < 0 || timp014processingfilter_2_filter_2_enable > 2 ) { bValid = false;}
        else if(timp014processingfilter_2_filter_2_enable % 1 != 0 && timp014processingfilter_2_filter_2_enable != 2){bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'id' is valid, else 'false.'
    protected bool IsValidID(uint id)
    {
        bool bValid = true;
        // The upper bound 4294967040 is inclusive; after the setter's clamp any uint arrives here
        // in range.
        if( id < 0 || id > 4294967040 ) { bValid = false;}
        else if(id % 1 != 0 && id != 4294967040){bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'rmrlabel' is valid, else 'false.'
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool bValid = true;
        // The limit of 255 is inclusive, and an empty string is valid.
        if( rmrlabel == null
         || rmrlabel.Length < 0
         || rmrlabel.Length > 255 ) { bValid = false;}
        return bValid;
    }
    // Returns 'true' if value 'rmrtype' is valid, else 'false.'
    protected bool IsValidRmrType(string rmrtype)
    {
        bool bValid = true;
        if( rmrtype == null
         || rmrtype.Length < 0
         || rmrtype.Length > 255 ) { bValid = false;}
        return bValid;
    }

    // Property Changed notification helpers

    protected virtual void OnPropertyChanged(string name)
    {
        // Testing the flag here as well means a derived class that calls this method directly is
        // still silenced while notifications are off; with no subscriber nothing happens.
        if(PropertyChanged != null && this._SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
}
