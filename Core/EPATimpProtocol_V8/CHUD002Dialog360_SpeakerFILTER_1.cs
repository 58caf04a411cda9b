/*
 * Holds one filter record (a type code, five short text fields and an enable code) plus ID,
 * RmrLabel and RmrType, and converts it to and from several comma-separated and fixed-width text
 * formats. All state lives in one private struct. Each public setter clamps numeric input, checks
 * it with a matching IsValid method, keeps the old value when the check fails, and then raises
 * PropertyChanged unless notifications are paused. Per-field static constants give each filter
 * field a parameter number (1–7) and a width, and the config, macro and payload methods are built
 * on those numbers and widths. SetEPACommandPayload, SetValues and the copy constructor all assign
 * through the setters, so incoming data gets the same clamping and validation as a direct edit.
 */
using System.ComponentModel;
using System;
using PelreTix;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners hear about each property assignment;
    /// SetSendNotification can silence that for bulk updates.
    /// </summary>
    public class CHUD002Dialog360_SpeakerFILTER_1: INotifyPropertyChanged
    { // CHUD002Dialog360_SpeakerFILTER_1 class

/// <summary>
/// Backing storage for every public property; each property getter and setter reads or writes
/// exactly one member of this struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
private struct SHUD002Dialog360_SpeakerFILTER_1
{
    /// <summary>
    /// Kept in the range 0 to 11 by the property setter, which clamps larger input down to 11
    /// before validating.
    /// </summary>
    public byte HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE;
    /// <summary>
    /// Like the other four filter strings, kept no longer than its MaxParameterSize (FCY 10, GAIN
    /// 7, SLOPE 7, SFT 3, BW 7) because the setter rejects longer values; the struct default would
    /// be null, which the constructor replaces.
    /// </summary>
    public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY;
    public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN;
    public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE;
    public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT;
    public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW;
    /// <summary>
    /// Kept in the range 0 to 2 by the property setter, which clamps larger input down to 2.
    /// </summary>
    public byte HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE;
    /// <summary>
    /// Kept at or below 4294967040 by the property setter; it also supplies the second number of
    /// every config line.
    /// </summary>
    public uint ID;
    /// <summary>
    /// RmrLabel and RmrType accept up to 255 characters and are left out of the config, macro and
    /// payload strings.
    /// </summary>
    public string RmrLabel;
    public string RmrType;
}

        /// <summary>
        /// Held as a field rather than a property, so assignments like
        /// _HUD002Dialog360_SpeakerFILTER_1.ID = id change the stored struct in place instead of a
        /// temporary copy.
        /// </summary>
        private SHUD002Dialog360_SpeakerFILTER_1 _HUD002Dialog360_SpeakerFILTER_1;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged; SetSendNotification is the
        /// only shown method that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance whose strings are empty, TYPE, ENABLE and ID are 0, and
        /// PropertyChanged has no subscribers yet, so the setter notifications raised here reach no
        /// one.
        /// </summary>
        public CHUD002Dialog360_SpeakerFILTER_1()
        {
         // The string members start out null in a new struct; setting them to empty here means
         // they are non-null even if an override of the virtual SetDefaultValues skips some of
         // them.
         _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY = string.Empty;
         _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty;
         _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty;
         _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT = string.Empty;
         _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW = string.Empty;
         _HUD002Dialog360_SpeakerFILTER_1.RmrLabel = string.Empty;
         _HUD002Dialog360_SpeakerFILTER_1.RmrType = string.Empty;

            // Runs after the empty strings are in place; SetDefaultValues is virtual, so a
            // subclass override runs here before the subclass constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, then copies every field from the given instance
        /// through the setters; a null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CHUD002Dialog360_SpeakerFILTER_1(CHUD002Dialog360_SpeakerFILTER_1 hud002dialog360_speakerfilter_1) : this()
        {
            SetValues(hud002dialog360_speakerfilter_1);
        }
        
        ~CHUD002Dialog360_SpeakerFILTER_1()
        {

        }

        /// <summary>
        /// Byte property for the filter type code; see the setter for clamping.
        /// </summary>
        public byte HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE;
            }
            set
            {
                // Equal input skips the clamp and store entirely, but the notification below still
                // fires.
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE)
		{
                    byte hud002dialog360_speakerfilter_1_filter_1_type = value;

                    // Clamps rather than rejects: assigning 200 stores 11, and assigning 7 stores
                    // 7.
                    if (hud002dialog360_speakerfilter_1_filter_1_type > 11)
                    {
                        hud002dialog360_speakerfilter_1_filter_1_type = 11;
                    }
                    if (hud002dialog360_speakerfilter_1_filter_1_type < 0)
                    {
                        hud002dialog360_speakerfilter_1_filter_1_type = 0;
                    }

                    // After clamping the value is always in range, so this check passes for every
                    // byte that reaches it.
                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE(hud002dialog360_speakerfilter_1_filter_1_type))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE = hud002dialog360_speakerfilter_1_filter_1_type;
                    }
                }
                // Raised after every assignment, whether the stored value changed, stayed the same
                // or was rejected, as long as _SendNotification is true.
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE");}
            }
        }

        public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY;
            }
            set
            {
                // A null value differs from any stored string and so reaches the validator, which
                // rejects it and leaves the old value in place.
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY)
		{
                    string hud002dialog360_speakerfilter_1_filter_1_fcy = value;

                    // An over-long value is rejected, not truncated: assigning an 11-character
                    // string keeps the previous FCY unchanged.
                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY(hud002dialog360_speakerfilter_1_filter_1_fcy))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY = hud002dialog360_speakerfilter_1_filter_1_fcy;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY");}
            }
        }

        public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN)
		{
                    string hud002dialog360_speakerfilter_1_filter_1_gain = value;

                    // Rejects null or strings over 7 characters, leaving the previous GAIN in
                    // place.
                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN(hud002dialog360_speakerfilter_1_filter_1_gain))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN = hud002dialog360_speakerfilter_1_filter_1_gain;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN");}
            }
        }

        public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE)
		{
                    string hud002dialog360_speakerfilter_1_filter_1_slope = value;

                    // Rejects null or strings over 7 characters, leaving the previous SLOPE in
                    // place.
                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE(hud002dialog360_speakerfilter_1_filter_1_slope))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE = hud002dialog360_speakerfilter_1_filter_1_slope;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE");}
            }
        }

        public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT)
		{
                    string hud002dialog360_speakerfilter_1_filter_1_sft = value;

                    // Rejects null or strings over 3 characters, leaving the previous SFT in
                    // place.
                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT(hud002dialog360_speakerfilter_1_filter_1_sft))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT = hud002dialog360_speakerfilter_1_filter_1_sft;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT");}
            }
        }

        public string HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW)
		{
                    string hud002dialog360_speakerfilter_1_filter_1_bw = value;

                    // Rejects null or strings over 7 characters, leaving the previous BW in place.
                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW(hud002dialog360_speakerfilter_1_filter_1_bw))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW = hud002dialog360_speakerfilter_1_filter_1_bw;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW");}
            }
        }

        public byte HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE)
		{
                    byte hud002dialog360_speakerfilter_1_filter_1_enable = value;

                    // Clamps rather than rejects: assigning 9 stores 2.
                    if (hud002dialog360_speakerfilter_1_filter_1_enable > 2)
                    {
                        hud002dialog360_speakerfilter_1_filter_1_enable = 2;
                    }
                    if (hud002dialog360_speakerfilter_1_filter_1_enable < 0)
                    {
                        hud002dialog360_speakerfilter_1_filter_1_enable = 0;
                    }

                    if (IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE(hud002dialog360_speakerfilter_1_filter_1_enable))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE = hud002dialog360_speakerfilter_1_filter_1_enable;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE");}
            }
        }

        public uint ID
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.ID;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.ID)
		{
                    uint id = value;

                    // Any value above 4294967040 is stored as 4294967040; smaller values are
                    // stored unchanged.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.ID = id;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("ID");}
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.RmrLabel;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.RmrLabel)
		{
                    string rmrlabel = value;

                    // A null or 256-character label is rejected and the old RmrLabel kept; the
                    // empty string is accepted.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("RmrLabel");}
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1.RmrType;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerFILTER_1.RmrType)
		{
                    string rmrtype = value;

                    // Same rule as RmrLabel: null or longer than 255 characters keeps the old
                    // value.
                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD002Dialog360_SpeakerFILTER_1.RmrType = rmrtype;
                    }
                }
                if (_SendNotification) {OnPropertyChanged("RmrType");}
            }
        }

        /// <summary>
        /// Each filter field has three constants. ParameterNumber matches the third number of its
        /// config line and its case in GetEPAMacroString. MaxParameterSize is the width summed by
        /// GetEPAPayloadLength and used as the slice length in SetEPACommandPayload.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }
            
        /// <summary>
        /// Width of the type field in the command payload, passed to C1Packet for both writing and
        /// reading it.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// The seven filter fields use consecutive property IDs 4418 to 4424 in parameter order.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get { return 4418; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
            
        /// <summary>
        /// Matches the 10-character limit in IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY;
        /// changing one without the other lets values be stored that do not fit the payload slice.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY_PropertyID
        {
            get { return 4419; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
            
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            // GAIN, SLOPE and BW all share width 7, which is also each one's validator length
            // limit.
            get { return 7; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get { return 4420; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
            
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get { return 4421; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }
            
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            // SFT is the narrowest string field at 3 characters, matching its validator.
            get { return 3; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT_PropertyID
        {
            get { return 4422; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }
            
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW_PropertyID
        {
            get { return 4423; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
            
        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            // ENABLE takes 6 characters in the payload even though its value is at most 2.
            get { return 6; }
        }

        public static uint HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get { return 4424; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0; ID's width is still added
        /// in GetEPAPayloadLength but contributes nothing to the total.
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
        /// RmrLabel and RmrType use 65538 and 65539, outside the 4418–4424 block of the filter
        /// fields.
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
        /// Declared virtual so subclasses can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so even a direct call from a subclass is suppressed
        /// while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification){
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises a notification if
        /// anyone is subscribed; string defaults equal to the current value leave storage
        /// untouched.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE = 0;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY = "";
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN = "";
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE = "";
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT = "";
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW = "";
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the setters, so a source value that fails validation here
        /// leaves this instance's old value, and up to ten PropertyChanged events fire.
        /// </summary>
        public void SetValues(CHUD002Dialog360_SpeakerFILTER_1 hud002dialog360_speakerfilter_1)
        {
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE = hud002dialog360_speakerfilter_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE;
            ID = hud002dialog360_speakerfilter_1.ID;
            RmrLabel = hud002dialog360_speakerfilter_1.RmrLabel;
            RmrType = hud002dialog360_speakerfilter_1.RmrType;
        }
        
        /// <summary>
        /// Value equality over all ten struct members; strings compare ordinally with ==, and the
        /// is check makes a null or other-typed argument return false before any cast.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD002Dialog360_SpeakerFILTER_1 && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW && _HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE && _HUD002Dialog360_SpeakerFILTER_1.ID == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.ID && _HUD002Dialog360_SpeakerFILTER_1.RmrLabel == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.RmrLabel && _HUD002Dialog360_SpeakerFILTER_1.RmrType == ((CHUD002Dialog360_SpeakerFILTER_1)other)._HUD002Dialog360_SpeakerFILTER_1.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Joins the ten checks with ||, so it returns true as soon as any one stored value passes
        /// its check, evaluating left to right and stopping at the first success.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE) || IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY) || IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN) || IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE) || IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT) || IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW) || IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE(_HUD002Dialog360_SpeakerFILTER_1.HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE) || IsValidID(_HUD002Dialog360_SpeakerFILTER_1.ID) || IsValidRmrLabel(_HUD002Dialog360_SpeakerFILTER_1.RmrLabel) || IsValidRmrType(_HUD002Dialog360_SpeakerFILTER_1.RmrType);
        }

        /// <summary>
        /// Builds the "2,ID," prefix and hands it to the overload, which appends seven lines to
        /// configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 17 the prefix is "2,17,".
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString (configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so callers can build one string from
        /// several objects; the caller supplies the prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 2, parameter number, value; with prefix "2,17," and
            // TYPE 3 this gives "2,17,2,1,3" followed by CRLF, and the seven lines use parameter
            // numbers 1 through 7 in field order.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)1	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)2	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)3	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)4	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)5	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)6	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2	, (ushort)7	, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString; with ID 17 it becomes "2,17" with
        /// no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// Looks up one field by sub-block and parameter number and writes "prefix,value" to
        /// macrostring.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 2 or a parameter outside 1–7 leaves
            // macrostring empty.
            macrostring = string.Empty;
            string tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                // Only sub-block 2 holds fields; the parameter cases follow the ParameterNumber
                // constants.
                case 2:
                {
                    switch (parameterNumber)
                    {
                        case 1:
                        {
                            // With prefix "M" and TYPE 5 this yields "M,5"; the sub-block and
                            // parameter number are not part of the result.
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE);
                            break;
                        }

                        case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY);
                            break;
                        }

                        case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN);
                            break;
                        }

                        case 4:
                        {
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE);
                            break;
                        }

                        case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT);
                            break;
                        }

                        case 6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW);
                            break;
                        }

                        case 7:
                        {
                            macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE);
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                    break;
                }

                default:
                {
                    break;
                }
            }
        }
        
        /// <summary>
        /// Sums the fixed widths of the seven filter fields plus ID: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0
        /// gives "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
             uint tempLength = HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
             payloadLength = string.Format("{0}", tempLength);
        }
        
        /// <summary>
        /// Appends to payload in the fixed order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE, the same
        /// order SetEPACommandPayload reads back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its field width 3 and its digit count; TYPE 11 gives a digit count
            // of 2, TYPE 4 gives 1.
            payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
            // String fields are appended as stored, so each one's share of the payload is its
            // current length.
            payload = payload + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY;
            payload = payload + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN;
            payload = payload + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE;
            payload = payload + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT;
            payload = payload + HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW;
            // ENABLE goes through C1Packet with width 6 and its digit count, which is always 1
            // since the value is 0 to 2.
            payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Reads fields back in the order GetEPACommandPayload writes them and assigns each through
        /// its setter, so clamping, validation and notifications apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // startIndex is passed by ref so the call can move it; the FCY slice below starts
            // wherever it leaves startIndex.
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Each string field is a fixed-width slice with NUL characters trimmed from both ends;
            // if startIndex is 3 after the type, FCY reads 3–12, GAIN 13–19, SLOPE 20–26, SFT
            // 27–29 and BW 30–36, and a shorter payload makes Substring throw
            // ArgumentOutOfRangeException.
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(startIndex, (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
            // Advancing by the field width keeps every later slice aligned; removing one of these
            // steps shifts all following fields.
            startIndex = startIndex + (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(startIndex, (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            startIndex = startIndex + (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(startIndex, (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            startIndex = startIndex + (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(startIndex, (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
            startIndex = startIndex + (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(startIndex, (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
            startIndex = startIndex + (int)HUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            // The enable field is read from the position after BW, again through C1Packet with ref
            // startIndex.
            HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Called with no argument it turns notifications back on; values assigned while off raise
        /// nothing afterwards.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11; used by the TYPE setter and IsValid.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_TYPE(byte hud002dialog360_speakerfilter_1_filter_1_type)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_type < 0 || hud002dialog360_speakerfilter_1_filter_1_type > 11)
            {
                isValid = false;
            }
            else if (hud002dialog360_speakerfilter_1_filter_1_type % 1 != 0 && hud002dialog360_speakerfilter_1_filter_1_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any non-null string of at most 10 characters, including the empty string.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_FCY(string hud002dialog360_speakerfilter_1_filter_1_fcy)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_fcy == null || hud002dialog360_speakerfilter_1_filter_1_fcy.Length < 0 || hud002dialog360_speakerfilter_1_filter_1_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any non-null string of at most 7 characters, including the empty string.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_GAIN(string hud002dialog360_speakerfilter_1_filter_1_gain)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_gain == null || hud002dialog360_speakerfilter_1_filter_1_gain.Length < 0 || hud002dialog360_speakerfilter_1_filter_1_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any non-null string of at most 7 characters, including the empty string.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_SLOPE(string hud002dialog360_speakerfilter_1_filter_1_slope)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_slope == null || hud002dialog360_speakerfilter_1_filter_1_slope.Length < 0 || hud002dialog360_speakerfilter_1_filter_1_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any non-null string of at most 3 characters, including the empty string.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_SFT(string hud002dialog360_speakerfilter_1_filter_1_sft)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_sft == null || hud002dialog360_speakerfilter_1_filter_1_sft.Length < 0 || hud002dialog360_speakerfilter_1_filter_1_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any non-null string of at most 7 characters, including the empty string.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_BW(string hud002dialog360_speakerfilter_1_filter_1_bw)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_bw == null || hud002dialog360_speakerfilter_1_filter_1_bw.Length < 0 || hud002dialog360_speakerfilter_1_filter_1_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 through 2; used by the ENABLE setter and IsValid.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_1_FILTER_1_ENABLE(byte hud002dialog360_speakerfilter_1_filter_1_enable)
        {
            bool isValid = true;
            if (hud002dialog360_speakerfilter_1_filter_1_enable < 0 || hud002dialog360_speakerfilter_1_filter_1_enable > 2)
            {
                isValid = false;
            }
            else if (hud002dialog360_speakerfilter_1_filter_1_enable % 1 != 0 && hud002dialog360_speakerfilter_1_filter_1_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any value up to 4294967040, so the clamped value from the ID setter always
        /// passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any non-null string of at most 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Same 255-character, non-null rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
    } // End of class CHUD002Dialog360_SpeakerFILTER_1
}
