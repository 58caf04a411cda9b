/*
 * Holds one speaker level block's settings (gain, mute, polarity, max and min gain, a label, an ID
 * and two Rmr strings) as a bindable object, and turns them into text for several uses. Every
 * write goes through a property setter that clamps the value to its range, checks it with the
 * matching IsValid method, stores it in one private struct and then raises PropertyChanged unless
 * notifications are switched off. The constructors fill defaults through those same setters, and
 * SetValues copies another instance through them. GetEPAConfigString, GetEPAGroupConfigString and
 * GetEPAMacroString produce comma-separated text. GetEPACommandPayload and SetEPACommandPayload
 * write and read a fixed-width payload whose field order and sizes come from the static
 * MaxParameterSize properties.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    public class CTIMP017CT_Beamforming_SpeakerLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Read both in every setter and inside OnPropertyChanged. SetSendNotification is the only
        /// method that changes it after construction.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Every property value lives in this single struct. Because it is a field and not a
        /// property, assignments such as _TIMP017CT_Beamforming_SpeakerLEVEL.ID = newvalue change
        /// the stored struct in place instead of a copy.
        /// </summary>
        private STIMP017CT_Beamforming_SpeakerLEVEL _TIMP017CT_Beamforming_SpeakerLEVEL;

        /// <summary>
        /// The three string members are set to empty strings before SetDefaultValues runs, so the
        /// getters never return the struct's null default. No handler can be attached yet, so the
        /// setters called from SetDefaultValues raise no visible events. A derived override of
        /// SetDefaultValues runs here, before the derived constructor body.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerLEVEL() 
        {
            _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_SpeakerLEVEL.RmrType = String.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Fills defaults first and then copies each value through the setters. A null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerLEVEL(CTIMP017CT_Beamforming_SpeakerLEVEL timp017ct_beamforming_speakerlevel) :
            this()
        {
            this.SetValues(timp017ct_beamforming_speakerlevel);
        }

        ~CTIMP017CT_Beamforming_SpeakerLEVEL()
        {
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gain setter pipeline: skip if equal, clamp to -65..20, validate, store, notify. For
        /// example 25 is clamped to 20 and stored, and -70 becomes -65.
        /// </summary>
        public decimal TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN; }
            set
            {
                // An equal value skips the clamp and the store but still reaches the notification
                // below, so assigning the current value also raises PropertyChanged.
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN)
                {
                    decimal newvalue = value;
                    if (newvalue > (decimal)(20.0))
                    {
                        newvalue = (decimal)(20.0);
                    }
                    if (newvalue < (decimal)(-65.0))
                    {
                        newvalue = (decimal)(-65.0);
                    }
                    // Clamping fixes only the range and not the 0.5 step. For example 3.25 stays
                    // 3.25, fails validation and is silently dropped, leaving the old gain in
                    // place while PropertyChanged is still raised.
                    if(this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Mute is clamped to 0..2, so an assignment of 5 stores 2.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE)
                {
                    byte newvalue = value;
                    if (newvalue > 2)
                    {
                        newvalue = 2;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Same clamp as mute: any byte above 2 is stored as 2.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY)
                {
                    byte newvalue = value;
                    if (newvalue > 2)
                    {
                        newvalue = 2;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY");
                }
            }
        }

        /// <summary>
        /// Same range and step as gain. Neither this setter nor the MIN_GAIN setter compares the
        /// two limits, so min gain may end up above max gain.
        /// </summary>
        public decimal TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newvalue = value;
                    if (newvalue > (decimal)(20.0))
                    {
                        newvalue = (decimal)(20.0);
                    }
                    if (newvalue < (decimal)(-65.0))
                    {
                        newvalue = (decimal)(-65.0);
                    }
                    if(this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Range -65..20 in 0.5 steps, checked on its own without reference to max gain.
        /// </summary>
        public decimal TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newvalue = value;
                    if (newvalue > (decimal)(20.0))
                    {
                        newvalue = (decimal)(20.0);
                    }
                    if (newvalue < (decimal)(-65.0))
                    {
                        newvalue = (decimal)(-65.0);
                    }
                    if(this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// No clamp or truncation for the label. A null value or one longer than 129 characters is
        /// rejected as a whole and the previous label stays.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL)
                {
                    string newvalue = value;
                    if(this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it. Every other uint passes IsValidID
        /// unchanged.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.ID; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.ID)
                {
                    uint newvalue = value;
                    if (newvalue > 4294967040)
                    {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(this.IsValidID(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.ID = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Limited to 255 characters, and null is rejected. This value is not written into any of
        /// the config, macro or payload strings built below.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel)
                {
                    string newvalue = value;
                    if(this.IsValidRmrLabel(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character limit and null rejection as RmrLabel, and likewise absent from every
        /// generated string.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017CT_Beamforming_SpeakerLEVEL.RmrType; }
            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerLEVEL.RmrType)
                {
                    string newvalue = value;
                    if(this.IsValidRmrType(newvalue)){
                        _TIMP017CT_Beamforming_SpeakerLEVEL.RmrType = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

    	/// <summary>
    	/// Each field has a parameter number, a maximum size and a property ID. The sizes drive
    	/// GetEPAPayloadLength and the payload reads and writes, so changing one shifts every
    	/// later field in the payload.
    	/// </summary>
    	public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 3387; }
        }
    	public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 3388; }
        }
    	public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_PropertyID
        {
            get { return 3389; }
        }
    	public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 3390; }
        }
    	public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 3391; }
        }
    	public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 3392; }
        }
    	/// <summary>
    	/// ID, RmrLabel and RmrType have parameter number 0 and size 0. No config line or macro
    	/// case uses 0, and their sizes add nothing to the payload length.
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
        /// Each assignment goes through its setter. The max and min gain defaults are exactly the
        /// clamp bounds 20 and -65, so they store unchanged. Once handlers are attached, calling
        /// this raises PropertyChanged for each property while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = 0.0M;
                    TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = 0;
                    TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = 0;
                    TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0M;
                    TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0M;
                    TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = "";
                ID = 0;
                    RmrLabel = "";
                    RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the setters. The validators are non-virtual and identical
        /// on both sides, so every value accepted by the source is accepted here. A null source
        /// throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_SpeakerLEVEL timp017ct_beamforming_speakerlevel)
        {
            TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = timp017ct_beamforming_speakerlevel.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
        TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = timp017ct_beamforming_speakerlevel.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
        TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = timp017ct_beamforming_speakerlevel.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
        TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = timp017ct_beamforming_speakerlevel.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
        TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = timp017ct_beamforming_speakerlevel.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
        TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = timp017ct_beamforming_speakerlevel.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
            ID = timp017ct_beamforming_speakerlevel.ID;
            RmrLabel = timp017ct_beamforming_speakerlevel.RmrLabel;
            RmrType = timp017ct_beamforming_speakerlevel.RmrType;
        }

        /// <summary>
        /// Compares all nine stored members directly. Strings are compared by value, and decimals
        /// by numeric value, so a gain of 20.0M equals one of 20M.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP017CT_Beamforming_SpeakerLEVEL &&
                _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN &&
    _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE &&
    _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY &&
    _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN &&
    _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN &&
    _TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL
            && _TIMP017CT_Beamforming_SpeakerLEVEL.ID == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.ID
                && _TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel
                && _TIMP017CT_Beamforming_SpeakerLEVEL.RmrType == ((CTIMP017CT_Beamforming_SpeakerLEVEL)other)._TIMP017CT_Beamforming_SpeakerLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(_TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN) ||             this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(_TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE) ||             this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(_TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY) ||             this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN) ||             this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN) ||             this.IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(_TIMP017CT_Beamforming_SpeakerLEVEL.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL) || 
                this.IsValidID(_TIMP017CT_Beamforming_SpeakerLEVEL.ID) ||
                this.IsValidRmrLabel(_TIMP017CT_Beamforming_SpeakerLEVEL.RmrLabel) ||
                this.IsValidRmrType(_TIMP017CT_Beamforming_SpeakerLEVEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix "1,{ID}," (ID 7 gives "1,7,") and hands it to the overload, which
        /// appends the six parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
    				string configBeginning = String.Format("{0},{1},", 1, ID); 
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 1, the parameter number and the value, ending in
            // CR LF. With ID 7 and mute 1 the second line is "1,7,1,2,1". Parameter numbers 1..6
            // must stay in step with the ParameterNumber properties and the switch in
            // GetEPAMacroString. Output is appended, so the caller's string keeps its earlier
            // content.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
        // Decimals print with their stored scale, so the default max gain 20.0M appears as 20.0
        // and the default min gain as -65.0.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
        // The label is written as is, without the '\0' padding the command payload adds.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Replaces configString instead of appending to it. ID 7 gives "1,7" with no trailing
        /// comma, unlike the prefix built in GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 1, or a parameter number outside 1..6,
            // returns an empty string.
            macrostring = string.Empty;
            string fullPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                    // Only the prefix, a comma and the value are written, and the sub-block and
                    // parameter numbers just select the field. For example prefix "P" with
                    // parameter 4 and the default max gain gives "P,20.0".
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
                            break;
                }
            }
        }

        /// <summary>
        /// The result depends only on the fixed sizes, not on current values: 7+3+3+6+6+129+0 gives
        /// "154".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            length += TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload instead of replacing it. Each number goes to
        /// C1Packet.ConvertNumberToString with its field size and the length of its current text;
        /// for example a gain of -3.5 passes size 7 and text length 4.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Order here is gain, mute, polarity, max gain, min gain, label, and must match
            // SetEPACommandPayload. ID, RmrLabel and RmrType are not written.
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
            // Mute and polarity are at most 2 after clamping, so their text length is always 1.
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with '\0' to its 129-character size.
            payload += this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL.PadRight((int)TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at offset 0, so the payload must begin with the gain field and carry
            // no header.
            int index = 0;
            // Fields are read in the same order and with the same sizes that
            // GetEPACommandPayload writes them, sharing one index by ref. Reordering either
            // method alone misaligns every later field. Each value goes through its setter, so it
            // is clamped and validated again, and a rejected value leaves the previous one in
            // place.
            this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException when the decoded number is outside 0..255,
            // before the setter's clamp to 2 can apply.
            this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
            this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // The payload needs at least 129 characters left at this point, or Substring throws
            // ArgumentOutOfRangeException. Trim removes '\0' from both ends, and a label of
            // exactly 129 characters carries no padding.
            this.TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
            index += 129;
        }

        /// <summary>
        /// While false, no setter raises PropertyChanged. Turning it back on does not replay
        /// changes made in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scales by 1000 and tests range and 0.5 step on whole numbers. For example 12.5 gives
        /// 12500, and 12500 % 500 is 0, so it is valid; 12.3 gives 12300 with remainder 300, so it
        /// is invalid; -65.5 falls below -65000.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(decimal timp017ct_beamforming_speakerlevel_level_gain)
        {
            bool isValid = true;
        // Convert.ToInt64 rounds before the test, so 12.5002 becomes 12500, passes, and is then
        // stored as given.
        if(System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_gain * 1000) < System.Convert.ToInt64((decimal)(-65.0) * 1000) || System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_gain * 1000) > System.Convert.ToInt64((decimal)(20.0) * 1000)){
            isValid = false;
        }else if(System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_gain * 1000) % System.Convert.ToInt64((decimal)(0.5) * 1000) != 0 && timp017ct_beamforming_speakerlevel_level_gain != (decimal)(20.0)){
            isValid = false;
        }
            return isValid;
        }
        
			/// <summary>
			/// For a byte only values above 2 fail here. Values coming from the setter have already
			/// been clamped to at most 2.
			/// </summary>
			protected bool IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(byte timp017ct_beamforming_speakerlevel_level_mute) {
				bool isValid = true;

				if (timp017ct_beamforming_speakerlevel_level_mute < 0 || timp017ct_beamforming_speakerlevel_level_mute > 2) {
                    isValid = false;
                } else if (timp017ct_beamforming_speakerlevel_level_mute % 1 != 0 && timp017ct_beamforming_speakerlevel_level_mute != 2) {
                    isValid = false;
				}
				return isValid;
			}
			
			/// <summary>
			/// Same rule as mute: only values above 2 fail.
			/// </summary>
			protected bool IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(byte timp017ct_beamforming_speakerlevel_level_polarity) {
				bool isValid = true;

				if (timp017ct_beamforming_speakerlevel_level_polarity < 0 || timp017ct_beamforming_speakerlevel_level_polarity > 2) {
                    isValid = false;
                } else if (timp017ct_beamforming_speakerlevel_level_polarity % 1 != 0 && timp017ct_beamforming_speakerlevel_level_polarity != 2) {
                    isValid = false;
				}
				return isValid;
			}
			
		/// <summary>
		/// Same range and 0.5 step as gain, judged without reference to min gain.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(decimal timp017ct_beamforming_speakerlevel_level_max_gain)
        {
            bool isValid = true;
        if(System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_max_gain * 1000) < System.Convert.ToInt64((decimal)(-65.0) * 1000) || System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_max_gain * 1000) > System.Convert.ToInt64((decimal)(20.0) * 1000)){
            isValid = false;
        }else if(System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_max_gain * 1000) % System.Convert.ToInt64((decimal)(0.5) * 1000) != 0 && timp017ct_beamforming_speakerlevel_level_max_gain != (decimal)(20.0)){
            isValid = false;
        }
            return isValid;
        }
        
		/// <summary>
		/// Same range and step as max gain. For example -64.5 is valid and -64.7 is not.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(decimal timp017ct_beamforming_speakerlevel_level_min_gain)
        {
            bool isValid = true;
        if(System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_min_gain * 1000) < System.Convert.ToInt64((decimal)(-65.0) * 1000) || System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_min_gain * 1000) > System.Convert.ToInt64((decimal)(20.0) * 1000)){
            isValid = false;
        }else if(System.Convert.ToInt64(timp017ct_beamforming_speakerlevel_level_min_gain * 1000) % System.Convert.ToInt64((decimal)(0.5) * 1000) != 0 && timp017ct_beamforming_speakerlevel_level_min_gain != (decimal)(20.0)){
            isValid = false;
        }
            return isValid;
        }
        
		/// <summary>
		/// Rejects null and anything over 129 characters. The 129 matches LABEL_MaxParameterSize
		/// and the fixed Substring length used in SetEPACommandPayload, so the three must change
		/// together.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(string timp017ct_beamforming_speakerlevel_level_label)
        {
        bool isValid = true;

        if (timp017ct_beamforming_speakerlevel_level_label == null || timp017ct_beamforming_speakerlevel_level_label.Length < 0 || timp017ct_beamforming_speakerlevel_level_label.Length > 129)
            isValid = false;
        
        return isValid;
        }
        
        /// <summary>
        /// Rejects only values above 4294967040, which the ID setter has already clamped away, so a
        /// value coming from the setter always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if(id < 0 || id > 4294967040){
                isValid = false;
            }else if(id % 1 != 0 && id != 4294967040){
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and anything over 255 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
        bool isValid = true;

        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            isValid = false;
        
        return isValid;
        }
        
        
        /// <summary>
        /// Rejects null and anything over 255 characters, the same limit as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
        bool isValid = true;

        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            isValid = false;
        
        return isValid;
        }
        
        
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is raised synchronously on the calling thread with this instance as sender.
        /// The name strings passed by the setters are literals, so renaming a property also
        /// requires changing its string.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The struct is private and only read and written field by field within this class, so the
        /// layout and CharSet attributes do not change how the class behaves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    	private struct STIMP017CT_Beamforming_SpeakerLEVEL
        {
            public Decimal TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
                    public byte TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
                    public byte TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
                    public Decimal TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
                    public Decimal TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
                    public string TIMP017CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
                    public UInt32 ID;
                    public string RmrLabel;
                    public string RmrType;
        }
    }
}
