/*
 * Holds one set of microphone-gating settings in a private struct and exposes each value through a
 * property. Each setter clamps the value into a fixed range, checks it with a matching IsValid
 * method, stores it only if that check passes, and then raises PropertyChanged. The same values
 * are written out as text in several forms: comma-separated config lines tagged with sub-block 14
 * and a parameter number, a single macro value, and a width-driven command payload whose widths
 * come from the static MaxParameterSize properties. SetEPACommandPayload reads such a payload back
 * through the setters, so clamping and validation apply on the way in as well. SetSendNotification
 * lets bulk updates such as SetDefaultValues or SetValues run without change events, and Equals
 * compares every stored field.
 */
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;



// ******************************************************************************************
// * TIMP013Beamforming_MicGATING


namespace EPATimpProtocol_V8
{
public class CTIMP013Beamforming_MicGATING : INotifyPropertyChanged
{
    /// <summary>
    /// Every value the class exposes lives in this one private struct, so copying or comparing
    /// state means reading these fields. The layout attributes only matter if the struct is
    /// marshalled, and nothing in this class marshals it.
    /// </summary>
    [StructLayout( LayoutKind.Sequential , CharSet = CharSet.Auto , Pack = 1 )]
    private struct STIMP013Beamforming_MicGATING
    {
        
        /// <summary>
        /// Byte settings. Their setters clamp each one to its own small range: 0..8 for GROUP, 1..3
        /// for MODE and DECAY_RATE, and 0..2 for the rest.
        /// </summary>
        public byte TIMP013Beamforming_MicGATING_GATING_GROUP;
        public byte TIMP013Beamforming_MicGATING_GATING_NONE;
        public byte TIMP013Beamforming_MicGATING_GATING_MODE;
        public byte TIMP013Beamforming_MicGATING_GATING_CHAIRMAN;
        public byte TIMP013Beamforming_MicGATING_GATING_PA_ADAPT;
        public byte TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB;
        /// <summary>
        /// The four decimal fields keep the scale the caller used, so -30.0m and -30.000m are
        /// stored as given and print differently. Equals still treats them as equal, because
        /// decimal == compares numeric value.
        /// </summary>
        public decimal TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL;
        public decimal TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN;
        public decimal TIMP013Beamforming_MicGATING_GATING_GATE_RATIO;
        public decimal TIMP013Beamforming_MicGATING_GATING_HOLD_TIME;
        public byte TIMP013Beamforming_MicGATING_GATING_DECAY_RATE;
        /// <summary>
        /// Starts as an empty string from the constructor and can only be replaced by a string that
        /// IsValidTIMP013Beamforming_MicGATING_GATING_STATUS accepts, which is only the empty
        /// string, so it stays empty.
        /// </summary>
        public string TIMP013Beamforming_MicGATING_GATING_STATUS;
        /// <summary>
        /// ID is not part of the command payload. It appears in the config and group strings as the
        /// second comma-separated field, and its setter caps it at 4294967040.
        /// </summary>
        public uint ID;
        /// <summary>
        /// RmrLabel and RmrType are copied and compared but never written into any config, macro or
        /// payload string in this class. Their setters allow up to 255 characters.
        /// </summary>
        public string RmrLabel;
        public string RmrType;
    }
    
    /// <summary>
    /// Single backing store for all properties. Getters read straight from it, and only the
    /// property setters and the constructor's string initialisation write to it.
    /// </summary>
    private STIMP013Beamforming_MicGATING _TIMP013Beamforming_MicGATING;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters skip OnPropertyChanged, and OnPropertyChanged also refuses to raise the
    /// event, so either check alone silences notifications. It starts true.
    /// </summary>
    protected bool _SendNotification = true;

        
    // *** TIMP013Beamforming_MicGATING constructors
    public CTIMP013Beamforming_MicGATING()
    {
        // The string fields of a new struct are null; setting them to empty first means the setter
        // comparisons and Equals work on empty strings from the very start.
        _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS = string.Empty;
        _TIMP013Beamforming_MicGATING.RmrLabel = string.Empty;
        _TIMP013Beamforming_MicGATING.RmrType = string.Empty;
        
        // Runs through the public setters, so each default is clamped and validated like any
        // caller input. Notifications fire, but no handler can be attached yet while the
        // constructor runs.
        SetDefaultValues();
    }
    
    /// <summary>
    /// Copy constructor: this() first installs the defaults, then SetValues overwrites each of the
    /// 15 properties from the source through the setters, so the copy is re-clamped and
    /// re-validated. A null argument throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP013Beamforming_MicGATING(CTIMP013Beamforming_MicGATING timp013beamforming_micgating) : this()
    {
        SetValues(timp013beamforming_micgating);
    }


    // *** TIMP013Beamforming_MicGATING destructor
    ~CTIMP013Beamforming_MicGATING()
    {
    }


    // *** TIMP013Beamforming_MicGATING properties
    
    
    public byte TIMP013Beamforming_MicGATING_GATING_GROUP
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP;
        }
        // Each setter follows the same steps: skip the work when the value equals what is stored,
        // clamp to the property's range, store only if the matching validator accepts the clamped
        // value, then raise PropertyChanged whenever notifications are on. The event fires even
        // when nothing changed or the value was rejected.
        set
        {
            // The comparison uses the raw incoming value. For example, with 8 stored, setting 200
            // passes this test, clamps 200 to 8 and rewrites the same 8.
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP != value )
            {
                byte timp013beamforming_micgating_gating_group = value;
                // The range is 0 to 8; anything larger is stored as 8, e.g. 12 becomes 8.
                if ( timp013beamforming_micgating_gating_group > 8 )
                {
                    timp013beamforming_micgating_gating_group = 8;
                }
                if ( timp013beamforming_micgating_gating_group < 0 )
                {
                    timp013beamforming_micgating_gating_group = 0;
                }
                    
                // After the clamp the value lies within the same 0..8 bounds that
                // IsValidTIMP013Beamforming_MicGATING_GATING_GROUP tests, so the store here goes
                // ahead.
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_GROUP( timp013beamforming_micgating_gating_group ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP = timp013beamforming_micgating_gating_group;
                }
            }
            // This sits outside the change test, so listeners hear about every assignment,
            // including ones that left the stored value untouched.
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_GROUP" );
            }
        }
    }
    
    /// <summary>
    /// Clamped to 0..2 and stored after validation; SetDefaultValues starts it at 1.
    /// </summary>
    public byte TIMP013Beamforming_MicGATING_GATING_NONE
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE != value )
            {
                byte timp013beamforming_micgating_gating_none = value;
                // Example: setting 5 stores 2.
                if ( timp013beamforming_micgating_gating_none > 2 )
                {
                    timp013beamforming_micgating_gating_none = 2;
                }
                if ( timp013beamforming_micgating_gating_none < 0 )
                {
                    timp013beamforming_micgating_gating_none = 0;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_NONE( timp013beamforming_micgating_gating_none ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE = timp013beamforming_micgating_gating_none;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_NONE" );
            }
        }
    }
    
    /// <summary>
    /// Unlike most byte settings this one has a floor of 1: 0 is raised to 1 and anything above 3
    /// becomes 3.
    /// </summary>
    public byte TIMP013Beamforming_MicGATING_GATING_MODE
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE != value )
            {
                byte timp013beamforming_micgating_gating_mode = value;
                // Example: setting 9 stores 3; setting 0 reaches the lower clamp below and stores
                // 1.
                if ( timp013beamforming_micgating_gating_mode > 3 )
                {
                    timp013beamforming_micgating_gating_mode = 3;
                }
                if ( timp013beamforming_micgating_gating_mode < 1 )
                {
                    timp013beamforming_micgating_gating_mode = 1;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_MODE( timp013beamforming_micgating_gating_mode ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE = timp013beamforming_micgating_gating_mode;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_MODE" );
            }
        }
    }
    
    /// <summary>
    /// Clamped to 0..2 with the same validate-then-store steps; the default is 0.
    /// </summary>
    public byte TIMP013Beamforming_MicGATING_GATING_CHAIRMAN
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN != value )
            {
                byte timp013beamforming_micgating_gating_chairman = value;
                if ( timp013beamforming_micgating_gating_chairman > 2 )
                {
                    timp013beamforming_micgating_gating_chairman = 2;
                }
                if ( timp013beamforming_micgating_gating_chairman < 0 )
                {
                    timp013beamforming_micgating_gating_chairman = 0;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_CHAIRMAN( timp013beamforming_micgating_gating_chairman ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN = timp013beamforming_micgating_gating_chairman;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_CHAIRMAN" );
            }
        }
    }
    
    /// <summary>
    /// Clamped to 0..2; the default is 0.
    /// </summary>
    public byte TIMP013Beamforming_MicGATING_GATING_PA_ADAPT
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT != value )
            {
                byte timp013beamforming_micgating_gating_pa_adapt = value;
                if ( timp013beamforming_micgating_gating_pa_adapt > 2 )
                {
                    timp013beamforming_micgating_gating_pa_adapt = 2;
                }
                if ( timp013beamforming_micgating_gating_pa_adapt < 0 )
                {
                    timp013beamforming_micgating_gating_pa_adapt = 0;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_PA_ADAPT( timp013beamforming_micgating_gating_pa_adapt ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT = timp013beamforming_micgating_gating_pa_adapt;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_PA_ADAPT" );
            }
        }
    }
    
    /// <summary>
    /// Clamped to 0..2; the default is 1.
    /// </summary>
    public byte TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB != value )
            {
                byte timp013beamforming_micgating_gating_adapt_amb = value;
                if ( timp013beamforming_micgating_gating_adapt_amb > 2 )
                {
                    timp013beamforming_micgating_gating_adapt_amb = 2;
                }
                if ( timp013beamforming_micgating_gating_adapt_amb < 0 )
                {
                    timp013beamforming_micgating_gating_adapt_amb = 0;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_ADAPT_AMB( timp013beamforming_micgating_gating_adapt_amb ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB = timp013beamforming_micgating_gating_adapt_amb;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB" );
            }
        }
    }
    
    /// <summary>
    /// The decimal range is -80 to 0, but the validator also demands a 0.5 step, so a value that
    /// survives the clamp can still be refused, leaving the old value in place.
    /// </summary>
    public decimal TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL != value )
            {
                decimal timp013beamforming_micgating_gating_amb_level = value;
                // Example: -95 clamps to -80 and is stored; 5 clamps to 0 and is stored.
                if ( timp013beamforming_micgating_gating_amb_level > 0.000m )
                {
                    timp013beamforming_micgating_gating_amb_level = 0.000m;
                }
                if ( timp013beamforming_micgating_gating_amb_level < -80.000m )
                {
                    timp013beamforming_micgating_gating_amb_level = -80.000m;
                }
                    
                // Example: -30.25 is within range, but -30250 is not a multiple of 500, so the
                // validator returns false. The previous level stays, while PropertyChanged still
                // fires below.
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_AMB_LEVEL( timp013beamforming_micgating_gating_amb_level ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL = timp013beamforming_micgating_gating_amb_level;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL" );
            }
        }
    }
    
    /// <summary>
    /// Range 0 to 60 in 0.5 steps. The validator exempts 60 itself from the step test.
    /// </summary>
    public decimal TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN != value )
            {
                decimal timp013beamforming_micgating_gating_off_atten = value;
                if ( timp013beamforming_micgating_gating_off_atten > 60.000m )
                {
                    timp013beamforming_micgating_gating_off_atten = 60.000m;
                }
                if ( timp013beamforming_micgating_gating_off_atten < 0.000m )
                {
                    timp013beamforming_micgating_gating_off_atten = 0.000m;
                }
                    
                // Example: 6.3 is unchanged by the clamp but scales to 6300, which is not a
                // multiple of 500, so it is dropped.
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_OFF_ATTEN( timp013beamforming_micgating_gating_off_atten ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN = timp013beamforming_micgating_gating_off_atten;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN" );
            }
        }
    }
    
    /// <summary>
    /// Range 0 to 50 in 0.5 steps; the default is 9.0.
    /// </summary>
    public decimal TIMP013Beamforming_MicGATING_GATING_GATE_RATIO
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO != value )
            {
                decimal timp013beamforming_micgating_gating_gate_ratio = value;
                if ( timp013beamforming_micgating_gating_gate_ratio > 50.000m )
                {
                    timp013beamforming_micgating_gating_gate_ratio = 50.000m;
                }
                if ( timp013beamforming_micgating_gating_gate_ratio < 0.000m )
                {
                    timp013beamforming_micgating_gating_gate_ratio = 0.000m;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_GATE_RATIO( timp013beamforming_micgating_gating_gate_ratio ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO = timp013beamforming_micgating_gating_gate_ratio;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_GATE_RATIO" );
            }
        }
    }
    
    /// <summary>
    /// Range 0.1 to 8 with a finer 0.1 step, checked as multiples of 100 after scaling by 1000.
    /// </summary>
    public decimal TIMP013Beamforming_MicGATING_GATING_HOLD_TIME
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME != value )
            {
                decimal timp013beamforming_micgating_gating_hold_time = value;
                if ( timp013beamforming_micgating_gating_hold_time > 8.000m )
                {
                    timp013beamforming_micgating_gating_hold_time = 8.000m;
                }
                // Zero or negative input is raised to 0.100, so a hold time is never stored below
                // that floor.
                if ( timp013beamforming_micgating_gating_hold_time < 0.100m )
                {
                    timp013beamforming_micgating_gating_hold_time = 0.100m;
                }
                    
                // Example: 0.35 scales to 350, and 350 % 100 = 50, so it is rejected. The default
                // 0.3 scales to 300 and is kept.
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_HOLD_TIME( timp013beamforming_micgating_gating_hold_time ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME = timp013beamforming_micgating_gating_hold_time;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_HOLD_TIME" );
            }
        }
    }
    
    /// <summary>
    /// Same 1..3 range and floor as GATING_MODE; the default is 2.
    /// </summary>
    public byte TIMP013Beamforming_MicGATING_GATING_DECAY_RATE
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE != value )
            {
                byte timp013beamforming_micgating_gating_decay_rate = value;
                // Example: 7 is stored as 3, and 0 is stored as 1.
                if ( timp013beamforming_micgating_gating_decay_rate > 3 )
                {
                    timp013beamforming_micgating_gating_decay_rate = 3;
                }
                if ( timp013beamforming_micgating_gating_decay_rate < 1 )
                {
                    timp013beamforming_micgating_gating_decay_rate = 1;
                }
                    
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_DECAY_RATE( timp013beamforming_micgating_gating_decay_rate ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE = timp013beamforming_micgating_gating_decay_rate;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_DECAY_RATE" );
            }
        }
    }
    
    /// <summary>
    /// Strings get no clamp. The validator rejects null and any non-empty text, so only an empty
    /// string can be stored.
    /// </summary>
    public string TIMP013Beamforming_MicGATING_GATING_STATUS
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS != value )
            {
                string timp013beamforming_micgating_gating_status = value;
                    
                // Setting "abc" therefore leaves the stored empty string in place, yet
                // PropertyChanged is still raised below.
                if ( IsValidTIMP013Beamforming_MicGATING_GATING_STATUS( timp013beamforming_micgating_gating_status ) == true )
                {
                    _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS = timp013beamforming_micgating_gating_status;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "TIMP013Beamforming_MicGATING_GATING_STATUS" );
            }
        }
    }
    /// <summary>
    /// Takes any uint input but caps it at 4294967040.
    /// </summary>
    public uint ID
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.ID;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.ID != value )
            {
                uint timp013beamforming_micgating_id = value;
                // Example: 4294967295 is stored as 4294967040.
                if ( timp013beamforming_micgating_id > 4294967040 )
                {
                    timp013beamforming_micgating_id = 4294967040;
                }
                if ( timp013beamforming_micgating_id < 0 )
                {
                    timp013beamforming_micgating_id = 0;
                }
                    
                if ( IsValidID( timp013beamforming_micgating_id ) == true )
                {
                    _TIMP013Beamforming_MicGATING.ID = timp013beamforming_micgating_id;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "ID" );
            }
        }
    }
    /// <summary>
    /// Accepts 0 to 255 characters. Null or longer text is refused and the old label kept; nothing
    /// is truncated.
    /// </summary>
    public string RmrLabel
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.RmrLabel;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.RmrLabel != value )
            {
                string rmrlabel = value;
                    
                // A 300-character label fails here and is discarded whole rather than shortened to
                // 255.
                if ( IsValidRmrLabel( rmrlabel ) == true )
                {
                    _TIMP013Beamforming_MicGATING.RmrLabel = rmrlabel;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "RmrLabel" );
            }
        }
    }
    /// <summary>
    /// Same 255-character limit and null rejection as RmrLabel.
    /// </summary>
    public string RmrType
    {
        get
        {
            return _TIMP013Beamforming_MicGATING.RmrType;
        }
        set
        {
            if ( _TIMP013Beamforming_MicGATING.RmrType != value )
            {
                string rmrtype = value;
                    
                if ( IsValidRmrType( rmrtype ) == true )
                {
                    _TIMP013Beamforming_MicGATING.RmrType = rmrtype;
                }
            }
            if ( _SendNotification == true )
            {
                OnPropertyChanged( "RmrType" );
            }
        }
    }
    
    /// <summary>
    /// Each setting has three static constants. ParameterNumber is the index used in the config
    /// lines and the macro switch. MaxParameterSize is the width passed to the payload encoder and
    /// summed by GetEPAPayloadLength. PropertyID is a fixed identifier that nothing else in this
    /// class reads.
    /// </summary>
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_GROUP_ParameterNumber
    {
        get
        {
            return 1;
        }
    }
    
    /// <summary>
    /// GROUP gets width 2, while the other byte settings get 5 and the decimals 7.
    /// </summary>
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_GROUP_MaxParameterSize
    {
        get
        {
            return 2;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_GROUP_PropertyID
    {
        get
        {
            return 1407;
        }
    }
    
    /// <summary>
    /// Parameter numbers run 1 to 12 in struct order. They must stay equal to the literal numbers
    /// in GetEPAConfigString and GetEPAMacroString, which do not read these properties.
    /// </summary>
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_NONE_ParameterNumber
    {
        get
        {
            return 2;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_NONE_MaxParameterSize
    {
        get
        {
            return 5;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_NONE_PropertyID
    {
        get
        {
            return 1408;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_MODE_ParameterNumber
    {
        get
        {
            return 3;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_MODE_MaxParameterSize
    {
        get
        {
            return 5;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_MODE_PropertyID
    {
        get
        {
            return 1409;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber
    {
        get
        {
            return 4;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize
    {
        get
        {
            return 5;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID
    {
        get
        {
            return 1410;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber
    {
        get
        {
            return 5;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize
    {
        get
        {
            return 5;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID
    {
        get
        {
            return 1411;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber
    {
        get
        {
            return 6;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize
    {
        get
        {
            return 5;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID
    {
        get
        {
            return 1412;
        }
    }
    
    /// <summary>
    /// Width 7 matches the seven characters of text such as -80.000.
    /// </summary>
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber
    {
        get
        {
            return 7;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID
    {
        get
        {
            return 1413;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber
    {
        get
        {
            return 8;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID
    {
        get
        {
            return 1414;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber
    {
        get
        {
            return 9;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID
    {
        get
        {
            return 1415;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber
    {
        get
        {
            return 10;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID
    {
        get
        {
            return 1416;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber
    {
        get
        {
            return 11;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize
    {
        get
        {
            return 5;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID
    {
        get
        {
            return 1417;
        }
    }
    
    /// <summary>
    /// Status has width 0 and never goes through the number encoder; GetEPACommandPayload appends
    /// the raw string instead.
    /// </summary>
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_STATUS_ParameterNumber
    {
        get
        {
            return 12;
        }
    }
    
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_STATUS_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }
    public static UInt32 TIMP013Beamforming_MicGATING_GATING_STATUS_PropertyID
    {
        get
        {
            return 1418;
        }
    }
    /// <summary>
    /// ID and the two Rmr strings have parameter number 0 and width 0. ID's zero width is still
    /// added into GetEPAPayloadLength's sum, where it changes nothing.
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
            return 5480;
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
            return 65538;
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
            return 65539;
        }
    }


    // *** TIMP013Beamforming_MicGATING methods
    public virtual void SetDefaultValues()
    {
        // Assigns all 15 properties through the setters in declaration order, so each default
        // passes through clamp and validation. Callers that do not want 15 change events should
        // call SetSendNotification(false) first.
        TIMP013Beamforming_MicGATING_GATING_GROUP = 0;
        TIMP013Beamforming_MicGATING_GATING_NONE = 1;
        TIMP013Beamforming_MicGATING_GATING_MODE = 1;
        TIMP013Beamforming_MicGATING_GATING_CHAIRMAN = 0;
        TIMP013Beamforming_MicGATING_GATING_PA_ADAPT = 0;
        TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
        // The decimal defaults are written with one decimal place, and that scale is what later
        // appears in config text, e.g. -30.0 rather than -30 or -30.000.
        TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL = -30.0m;
        TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN = 6.0m;
        TIMP013Beamforming_MicGATING_GATING_GATE_RATIO = 9.0m;
        TIMP013Beamforming_MicGATING_GATING_HOLD_TIME = 0.3m;
        TIMP013Beamforming_MicGATING_GATING_DECAY_RATE = 2;
        TIMP013Beamforming_MicGATING_GATING_STATUS = @"";
        ID = 0;
        RmrLabel = @"";
        RmrType = @"";
    }

    /// <summary>
    /// Copies all 15 values through this object's setters rather than copying the struct, so this
    /// object's clamps and validators apply to the source values. Each assignment raises its own
    /// event if notifications are on.
    /// </summary>
    public void SetValues( CTIMP013Beamforming_MicGATING timp013beamforming_micgating )
    {
        TIMP013Beamforming_MicGATING_GATING_GROUP = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_GROUP;
        TIMP013Beamforming_MicGATING_GATING_NONE = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_NONE;
        TIMP013Beamforming_MicGATING_GATING_MODE = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_MODE;
        TIMP013Beamforming_MicGATING_GATING_CHAIRMAN = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN;
        TIMP013Beamforming_MicGATING_GATING_PA_ADAPT = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT;
        TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB;
        TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL;
        TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN;
        TIMP013Beamforming_MicGATING_GATING_GATE_RATIO = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO;
        TIMP013Beamforming_MicGATING_GATING_HOLD_TIME = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME;
        TIMP013Beamforming_MicGATING_GATING_DECAY_RATE = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE;
        TIMP013Beamforming_MicGATING_GATING_STATUS = timp013beamforming_micgating.TIMP013Beamforming_MicGATING_GATING_STATUS;
        ID = timp013beamforming_micgating.ID;
        RmrLabel = timp013beamforming_micgating.RmrLabel;
        RmrType = timp013beamforming_micgating.RmrType;
    }


    /// <summary>
    /// Compares the 15 struct fields directly, so two objects with the same settings are equal
    /// regardless of notification state or attached handlers. A null or other-type argument fails
    /// the type test and returns false.
    /// </summary>
    public override bool Equals( object other )
    {
        bool b1 = other is CTIMP013Beamforming_MicGATING;
        if ( b1 == false )
        {
            return false;
        }
        // Each following line ANDs into b2 without short-circuiting, so every field is compared
        // even after a mismatch; the final answer is the same either way.
        bool b2 = _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE;
        b2 &= _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS;
        b2 &= _TIMP013Beamforming_MicGATING.ID == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.ID;
        b2 &= _TIMP013Beamforming_MicGATING.RmrLabel == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.RmrLabel;
        b2 &= _TIMP013Beamforming_MicGATING.RmrType == ((CTIMP013Beamforming_MicGATING)other)._TIMP013Beamforming_MicGATING.RmrType;
        // b1 is already known to be true here, so the result is b2.
        return b1 && b2;
    }
    
    
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return  IsValidTIMP013Beamforming_MicGATING_GATING_GROUP( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_NONE( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_MODE( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_CHAIRMAN( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_PA_ADAPT( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_PA_ADAPT ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_ADAPT_AMB( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_AMB_LEVEL( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_OFF_ATTEN( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_GATE_RATIO( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_HOLD_TIME( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_DECAY_RATE( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE ) ||
                IsValidTIMP013Beamforming_MicGATING_GATING_STATUS( _TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_STATUS ) ||
                IsValidID( _TIMP013Beamforming_MicGATING.ID ) ||
                IsValidRmrLabel( _TIMP013Beamforming_MicGATING.RmrLabel ) ||
                IsValidRmrType( _TIMP013Beamforming_MicGATING.RmrType )
                ;
    }

    /// <summary>
    /// Builds the line prefix "14,&lt;ID&gt;," and hands it to the overload; with ID 7 the prefix
    /// is "14,7,".
    /// </summary>
    public virtual void GetEPAConfigString( ref string configString )
    {
        string configBeginning = string.Format( "{0},{1},", 14, ID );
        GetEPAConfigString( configBeginning, ref configString );
    }

    /// <summary>
    /// Appends to configString and never clears it, adding twelve lines, one per gating setting.
    /// Each line is the prefix, sub-block 14, the parameter number and the value, followed by CRLF.
    /// With the defaults, ID 0 and a dot decimal separator, the first lines read "14,0,14,1,0" and
    /// "14,0,14,2,1", and the seventh reads "14,0,14,7,-30.0". ID, RmrLabel and RmrType get no line
    /// of their own.
    /// </summary>
    public virtual void GetEPAConfigString( string configBeginning, ref string configString )
    {
        // The (UInt16) casts only fix the type of the formatted numbers; the printed digits match
        // the plain literals.
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)1 , TIMP013Beamforming_MicGATING_GATING_GROUP );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)2 , TIMP013Beamforming_MicGATING_GATING_NONE );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)3 , TIMP013Beamforming_MicGATING_GATING_MODE );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)4 , TIMP013Beamforming_MicGATING_GATING_CHAIRMAN );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)5 , TIMP013Beamforming_MicGATING_GATING_PA_ADAPT );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)6 , TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)7 , TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)8 , TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)9 , TIMP013Beamforming_MicGATING_GATING_GATE_RATIO );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)10 , TIMP013Beamforming_MicGATING_GATING_HOLD_TIME );
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)11 , TIMP013Beamforming_MicGATING_GATING_DECAY_RATE );
        // STATUS goes out as text, so this line ends with the stored string, which is empty under
        // this class's validator, giving "...,14,12," followed by CRLF.
        configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (UInt16)14 , (UInt16)12 , TIMP013Beamforming_MicGATING_GATING_STATUS );
    }

    /// <summary>
    /// Overwrites configString instead of appending, producing only the two-field header, e.g.
    /// "14,7" for ID 7, with no trailing comma unlike the config-line prefix.
    /// </summary>
    public virtual void GetEPAGroupConfigString( ref string configString )
    {
        configString = string.Format( "{0},{1}" , 14 , ID );
    }

    /// <summary>
    /// Clears macrostring, then fills it only when subBlockNumber is 14 and parameterNumber is 1 to
    /// 12; any other pair leaves it empty. The result is the prefix, a comma and that setting's
    /// current value. For example, prefix "M" with parameter 10 and the default hold time gives
    /// "M,0.3".
    /// </summary>
    public virtual void GetEPAMacroString( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring )
    {
        macrostring = string.Empty;
        string macroMidstring = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
        if (subBlockNumber == 14)
        {
            switch (parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_GROUP);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_NONE);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_MODE);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_CHAIRMAN);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_PA_ADAPT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL);
                    break;
                case 8:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN);
                    break;
                case 9:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_GATE_RATIO);
                    break;
                case 10:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_HOLD_TIME);
                    break;
                case 11:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_DECAY_RATE);
                    break;
                case 12:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicGATING_GATING_STATUS);
                    break;
            } 
        }
    }

    /// <summary>
    /// Sums the MaxParameterSize of the twelve gating settings and ID: 2 for GROUP, 5 for each of
    /// the other six byte settings, and 7 for each of the four decimals, giving 2 + 30 + 28 = 60.
    /// The result does not depend on current values, and the RmrLabel and RmrType widths are left
    /// out.
    /// </summary>
    public virtual void GetEPAPayloadLength( ref string payloadLength )
    {
        uint parameterLengthSum = TIMP013Beamforming_MicGATING_GATING_GROUP_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_NONE_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_MODE_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize + TIMP013Beamforming_MicGATING_GATING_STATUS_MaxParameterSize + ID_MaxParameterSize;

        payloadLength = string.Format( "{0}" , parameterLengthSum );
    }


    /// <summary>
    /// Appends each numeric setting in parameter order through C1Packet.ConvertNumberToString. Each
    /// call passes the value, its MaxParameterSize and the length of the value's own text; for
    /// example, AMB_LEVEL -30.0 goes in with width 7 and length 5, and GROUP 0 with width 2 and
    /// length 1. SetEPACommandPayload must read the fields back in this same order.
    /// </summary>
    public virtual void GetEPACommandPayload( ref string payload )
    {
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_GROUP , TIMP013Beamforming_MicGATING_GATING_GROUP_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_GROUP.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_NONE , TIMP013Beamforming_MicGATING_GATING_NONE_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_NONE.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_MODE , TIMP013Beamforming_MicGATING_GATING_MODE_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_MODE.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_CHAIRMAN , TIMP013Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_PA_ADAPT , TIMP013Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB , TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL , TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN , TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_GATE_RATIO , TIMP013Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_HOLD_TIME , TIMP013Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length );
        payload += C1Packet.ConvertNumberToString( TIMP013Beamforming_MicGATING_GATING_DECAY_RATE , TIMP013Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize , TIMP013Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length );
        // The status text is appended raw with no width or length marker. It is always empty here,
        // so the payload ends with the DECAY_RATE field.
        payload += TIMP013Beamforming_MicGATING_GATING_STATUS;
    }

    /// <summary>
    /// Parses a payload in the order GetEPACommandPayload writes it. One index is shared, passed by
    /// ref to every read together with the same per-field widths, so reordering either method
    /// breaks the other. Each result goes through the public setter, so clamping, validation and
    /// change events apply. Status, ID and the Rmr strings are left as they were.
    /// </summary>
    public virtual void SetEPACommandPayload( string payload )
    {
        int index = 0;
        // Convert.ToByte throws OverflowException for a parsed value outside 0 to 255 before the
        // setter's clamp ever sees it. The fields already assigned keep their new values, and the
        // remaining reads do not happen.
        TIMP013Beamforming_MicGATING_GATING_GROUP = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_GROUP_MaxParameterSize ) );
        TIMP013Beamforming_MicGATING_GATING_NONE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_NONE_MaxParameterSize ) );
        TIMP013Beamforming_MicGATING_GATING_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_MODE_MaxParameterSize ) );
        TIMP013Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize ) );
        TIMP013Beamforming_MicGATING_GATING_PA_ADAPT = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize ) );
        TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize ) );
        // Decimal fields are assigned straight from the parsed number, so a value off the 0.5 grid
        // is dropped by the setter's validator and the previous value kept.
        TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize );
        TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize );
        TIMP013Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize );
        TIMP013Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize );
        // DECAY_RATE is the last field read; this method parses nothing after it.
        TIMP013Beamforming_MicGATING_GATING_DECAY_RATE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref index , TIMP013Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize ) );
    }

    /// <summary>
    /// Defaults to true when called without an argument. Both the setters and OnPropertyChanged
    /// read this flag, so turning it off silences every property.
    /// </summary>
    public virtual void SetSendNotification( bool send = true )
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 to 8 inclusive; the setter passes values it has already clamped to that range.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_GROUP( byte timp013beamforming_micgating_gating_group )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_group < 0 || timp013beamforming_micgating_gating_group > 8)
        {
            valid = false;
        }
        else if( timp013beamforming_micgating_gating_group % 1 != 0 && timp013beamforming_micgating_gating_group != 8 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts 0 to 2 inclusive.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_NONE( byte timp013beamforming_micgating_gating_none )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_none < 0 || timp013beamforming_micgating_gating_none > 2)
        {
            valid = false;
        }
        else if( timp013beamforming_micgating_gating_none % 1 != 0 && timp013beamforming_micgating_gating_none != 2 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts 1 to 3, so 0 fails the first test.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_MODE( byte timp013beamforming_micgating_gating_mode )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_mode < 1 || timp013beamforming_micgating_gating_mode > 3)
        {
            valid = false;
        }
        else if( (timp013beamforming_micgating_gating_mode - 1) % 1 != 0 && timp013beamforming_micgating_gating_mode != 3 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts 0 to 2 inclusive, the same bounds as GATING_NONE.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_CHAIRMAN( byte timp013beamforming_micgating_gating_chairman )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_chairman < 0 || timp013beamforming_micgating_gating_chairman > 2)
        {
            valid = false;
        }
        else if( timp013beamforming_micgating_gating_chairman % 1 != 0 && timp013beamforming_micgating_gating_chairman != 2 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts 0 to 2 inclusive.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_PA_ADAPT( byte timp013beamforming_micgating_gating_pa_adapt )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_pa_adapt < 0 || timp013beamforming_micgating_gating_pa_adapt > 2)
        {
            valid = false;
        }
        else if( timp013beamforming_micgating_gating_pa_adapt % 1 != 0 && timp013beamforming_micgating_gating_pa_adapt != 2 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts 0 to 2 inclusive.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_ADAPT_AMB( byte timp013beamforming_micgating_gating_adapt_amb )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_adapt_amb < 0 || timp013beamforming_micgating_gating_adapt_amb > 2)
        {
            valid = false;
        }
        else if( timp013beamforming_micgating_gating_adapt_amb % 1 != 0 && timp013beamforming_micgating_gating_adapt_amb != 2 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Scales the value and the limits by 1000 and converts to Int64, so range and step can be
    /// tested on whole numbers. A value must be -80000 to 0 and a multiple of 500 (0.5 steps), and
    /// 0 itself is exempt from the step test. Example: -79.5 gives -79500, a multiple of 500, so it
    /// is valid.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_AMB_LEVEL( decimal timp013beamforming_micgating_gating_amb_level )
    {
        bool valid = true;
        // Convert.ToInt64 rounds to the nearest whole number, so digits past the third decimal
        // place are rounded away before the tests. For example, -30.0004 becomes -30000 and
        // passes, and the setter then stores -30.0004 unchanged.
        if (Convert.ToInt64( timp013beamforming_micgating_gating_amb_level * 1000 ) < Convert.ToInt64( -80.000m * 1000 ) || Convert.ToInt64( timp013beamforming_micgating_gating_amb_level * 1000 ) > Convert.ToInt64( 0.000m * 1000 ))
        {
            valid = false;
        }
        else if( Convert.ToInt64( timp013beamforming_micgating_gating_amb_level * 1000 ) % Convert.ToInt64( 0.500m * 1000 ) != 0 && timp013beamforming_micgating_gating_amb_level != 0.000m )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Same scaled check for 0 to 60 in 0.5 steps. Example: 59.5 gives 59500 and passes; 59.7 gives
    /// 59700 and fails.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_OFF_ATTEN( decimal timp013beamforming_micgating_gating_off_atten )
    {
        bool valid = true;
        if (Convert.ToInt64( timp013beamforming_micgating_gating_off_atten * 1000 ) < Convert.ToInt64( 0.000m * 1000 ) || Convert.ToInt64( timp013beamforming_micgating_gating_off_atten * 1000 ) > Convert.ToInt64( 60.000m * 1000 ))
        {
            valid = false;
        }
        else if( Convert.ToInt64( timp013beamforming_micgating_gating_off_atten * 1000 ) % Convert.ToInt64( 0.500m * 1000 ) != 0 && timp013beamforming_micgating_gating_off_atten != 60.000m )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Same scaled check for 0 to 50 in 0.5 steps; the default 9.0 gives 9000, a multiple of 500.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_GATE_RATIO( decimal timp013beamforming_micgating_gating_gate_ratio )
    {
        bool valid = true;
        if (Convert.ToInt64( timp013beamforming_micgating_gating_gate_ratio * 1000 ) < Convert.ToInt64( 0.000m * 1000 ) || Convert.ToInt64( timp013beamforming_micgating_gating_gate_ratio * 1000 ) > Convert.ToInt64( 50.000m * 1000 ))
        {
            valid = false;
        }
        else if( Convert.ToInt64( timp013beamforming_micgating_gating_gate_ratio * 1000 ) % Convert.ToInt64( 0.500m * 1000 ) != 0 && timp013beamforming_micgating_gating_gate_ratio != 50.000m )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Same scaled check for 0.1 to 8, but with a 0.1 step, meaning a multiple of 100 after
    /// scaling. Example: 7.9 gives 7900 and passes; 0.05 gives 50, below 100, and fails the range
    /// test.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_HOLD_TIME( decimal timp013beamforming_micgating_gating_hold_time )
    {
        bool valid = true;
        if (Convert.ToInt64( timp013beamforming_micgating_gating_hold_time * 1000 ) < Convert.ToInt64( 0.100m * 1000 ) || Convert.ToInt64( timp013beamforming_micgating_gating_hold_time * 1000 ) > Convert.ToInt64( 8.000m * 1000 ))
        {
            valid = false;
        }
        else if( Convert.ToInt64( timp013beamforming_micgating_gating_hold_time * 1000 ) % Convert.ToInt64( 0.100m * 1000 ) != 0 && timp013beamforming_micgating_gating_hold_time != 8.000m )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts 1 to 3, the same bounds as GATING_MODE.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_DECAY_RATE( byte timp013beamforming_micgating_gating_decay_rate )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_decay_rate < 1 || timp013beamforming_micgating_gating_decay_rate > 3)
        {
            valid = false;
        }
        else if( (timp013beamforming_micgating_gating_decay_rate - 1) % 1 != 0 && timp013beamforming_micgating_gating_decay_rate != 3 )
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Fails on null and on any string longer than zero characters, so the empty string is the only
    /// accepted status.
    /// </summary>
    protected bool IsValidTIMP013Beamforming_MicGATING_GATING_STATUS( string timp013beamforming_micgating_gating_status )
    {
        bool valid = true;
        if (timp013beamforming_micgating_gating_status == null || timp013beamforming_micgating_gating_status.Length < 0 || timp013beamforming_micgating_gating_status.Length > 0)
        {
            valid = false;
        }
        return valid;
    }


    /// <summary>
    /// Accepts any uint up to 4294967040; 4294967041 and above fail.
    /// </summary>
    protected bool IsValidID( uint id )
    {
        bool valid = true;
        if (id < 0 || id > 4294967040)
        {
            valid = false;
        }
        else if( id % 1 != 0 && id != 4294967040 )
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Accepts any non-null string of at most 255 characters, including the empty string.
    /// </summary>
    protected bool IsValidRmrLabel( string rmrlabel )
    {
        bool valid = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Same rule as IsValidRmrLabel: non-null and no more than 255 characters.
    /// </summary>
    protected bool IsValidRmrType( string rmrtype )
    {
        bool valid = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            valid = false;
        }
        return valid;
    }

    /// <summary>
    /// Declared virtual, so a derived class may override how handlers are stored. OnPropertyChanged
    /// raises this event with the property name as a plain string.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the event only when a handler is attached and notifications are on, passing this
    /// object as sender. The property names arrive as literal strings, so renaming a property needs
    /// its matching string changed too.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
        if( PropertyChanged != null && _SendNotification == true )
        {
            PropertyChanged( this , new PropertyChangedEventArgs( name ) );
        }
    }

}
}
