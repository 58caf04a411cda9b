/*
 * Holds one level block's settings: a fine and a coarse gain, mute and PHAN_PWR states, maximum
 * and minimum gain, a label, an ID and two free-text fields. It converts them between object form,
 * comma-separated config lines, macro strings and a fixed-width command payload. Every write goes
 * through a property setter that clamps numbers into range and keeps the value only if the
 * matching IsValid check passes. Each setter then raises PropertyChanged unless notifications are
 * off. The payload writer and reader must walk the fields in the same order, with widths from the
 * static MaxParameterSize properties.
 */
using System;
using System.Collections.Generic;
using PelreTix;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Globalization;

namespace EPADravetroProtocol_V8
{
#region Class CHUD001HMicrophoneLEVEL
/// <summary>
/// Implements INotifyPropertyChanged so bound views see each setter call through OnPropertyChanged;
/// the ten values live in one private struct instance that every property reads and writes.
/// </summary>
public class CHUD001HMicrophoneLEVEL : INotifyPropertyChanged
{
    /// <summary>
    /// The layout attribute only affects how the runtime marshals this struct; inside the class it
    /// is used as a plain value holder, so each instance owns its own copy of the fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SHUD001HMicrophoneLEVEL
    {
        public decimal HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE; // fine level gain between -65.000 and +20.000 in steps of 0.500 dB
        public byte    HUD001HMicrophoneLEVEL_LEVEL_MUTE; // start-up state for select matix inputs: UNMUTED=0;MUTED=1;LAST STORED=2
        public byte    HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR; // start-up state for select matix inputs: OFF=0;ON=1;LAST STORED=2
        public byte    HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE; // coarse level gain in steps of 1 dB
        public decimal HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN; // maximum level gain for a merge or range limit between -65.000 and +20.000 in steps of 0.500 dB
        public decimal HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN; // minimum level gain for a merge or range limit between -65.000 and +20.000 in steps of 0.500 dB
        public string  HUD001HMicrophoneLEVEL_LEVEL_LABEL; // user-specified name for matrix input level
        public uint    ID;
        public string  RmrLabel;
        public string  RmrType;
    };
    /// <summary>
    /// Backing store for every public instance property; nothing else in the class writes these
    /// fields except the setters, apart from the constructor's string initialisation.
    /// </summary>
    private SHUD001HMicrophoneLEVEL _HUD001HMicrophoneLEVEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Defaults to true; when false, setters and OnPropertyChanged both skip raising
    /// PropertyChanged, but values are still clamped, validated and stored.
    /// </summary>
    protected bool           _SendNotification = true;
    /// <summary>
    /// No handler can be attached yet while the constructor runs, so the setter calls made by
    /// SetDefaultValues raise no events here.
    /// </summary>
    public    CHUD001HMicrophoneLEVEL()
    {
        // The struct's string fields start as null; they are set to empty strings before
        // SetDefaultValues so that the strings are never null, even for a moment.
        _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL = string.Empty;
        _HUD001HMicrophoneLEVEL.RmrLabel = string.Empty;
        _HUD001HMicrophoneLEVEL.RmrType = string.Empty;
        // Goes through the public setters, so each default is checked by the same clamp and
        // IsValid rules as any later write.
        SetDefaultValues();
    }
    /// <summary>
    /// this() applies the defaults first, then SetValues copies each value through the setters, so
    /// every copied value is clamped and validated again; a null argument makes SetValues throw a
    /// NullReferenceException.
    /// </summary>
    public CHUD001HMicrophoneLEVEL(CHUD001HMicrophoneLEVEL hud001hmicrophonelevel) : this()
    {
        SetValues(hud001hmicrophonelevel);
    }
    ~CHUD001HMicrophoneLEVEL()
    {
    }
    public decimal HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE;
        }
        set
        {
            // Only a different value is clamped and stored; an equal value skips straight to the
            // notification, so PropertyChanged is raised even when nothing changed.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE)
            {
                // Clamps to -65..20 before validating; for example, 25 becomes 20, which passes
                // because 20000 is a multiple of 500, while 3.2 stays in range but fails the 0.5
                // step check, so the old value is kept silently.
                decimal v = value;
                { if(v > (decimal)20.000) v = (decimal)20.000; }
                { if(v < (decimal)-65.000) v = (decimal)-65.000; }
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE = v;
            }
            // Raised whether the value was stored, rejected by the validator or equal to the old
            // one.
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE");
        }
    }
    public byte HUD001HMicrophoneLEVEL_LEVEL_MUTE
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE;
        }
        set
        {
            // Bytes above 2 are clamped to 2, so writing 5 stores 2; the lower clamp can never
            // change a byte.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE)
            {
                byte v = value;
                { if(v > 2) v = 2; }
                { if(v < 0) v = 0; }
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_MUTE(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE = v;
            }
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_MUTE");
        }
    }
    public byte HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR;
        }
        set
        {
            // Same 0..2 clamp as the mute setter; writing 200 stores 2.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR)
            {
                byte v = value;
                { if(v > 2) v = 2; }
                { if(v < 0) v = 0; }
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR = v;
            }
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR");
        }
    }
    public byte HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE;
        }
        set
        {
            // Clamps to 0..56, so writing 60 stores 56, which then passes
            // IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE)
            {
                byte v = value;
                { if(v > 56) v = 56; }
                { if(v < 0) v = 0; }
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE = v;
            }
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE");
        }
    }
    public decimal HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN;
        }
        set
        {
            // Same clamp and 0.5 step check as the fine gain; for example, -70 becomes -65 and is
            // stored, -64.5 is stored as given, and 1.25 is rejected.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN)
            {
                decimal v = value;
                { if(v > (decimal)20.000) v = (decimal)20.000; }
                { if(v < (decimal)-65.000) v = (decimal)-65.000; }
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN = v;
            }
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN");
        }
    }
    public decimal HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN;
        }
        set
        {
            // Clamped and validated exactly like the maximum gain; no check relates the two values
            // to each other.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN)
            {
                decimal v = value;
                { if(v > (decimal)20.000) v = (decimal)20.000; }
                { if(v < (decimal)-65.000) v = (decimal)-65.000; }
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN = v;
            }
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN");
        }
    }
    public string HUD001HMicrophoneLEVEL_LEVEL_LABEL
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL;
        }
        set
        {
            // No truncation happens: a null label or one longer than 129 characters fails
            // IsValidHUD001HMicrophoneLEVEL_LEVEL_LABEL and the previous label stays.
            if(value != _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL)
            {
                string v = value;
                if(IsValidHUD001HMicrophoneLEVEL_LEVEL_LABEL(v)) _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL = v;
            }
            if(_SendNotification) OnPropertyChanged("HUD001HMicrophoneLEVEL_LEVEL_LABEL");
        }
    }
    public uint ID
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.ID;
        }
        set
        {
            // Values above 4294967040 are clamped to it, so writing uint.MaxValue stores
            // 4294967040.
            if(value != _HUD001HMicrophoneLEVEL.ID)
            {
                uint v = value;
                { if(v > 4294967040) v = 4294967040; }
                { if(v < 0) v = 0; }
                if(IsValidID(v)) _HUD001HMicrophoneLEVEL.ID = v;
            }
            if(_SendNotification) OnPropertyChanged("ID");
        }
    }
    public string RmrLabel
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.RmrLabel;
        }
        set
        {
            // Accepts any non-null string up to 255 characters; longer or null values are dropped,
            // keeping the previous text.
            if(value != _HUD001HMicrophoneLEVEL.RmrLabel)
            {
                string v = value;
                if(IsValidRmrLabel(v)) _HUD001HMicrophoneLEVEL.RmrLabel = v;
            }
            if(_SendNotification) OnPropertyChanged("RmrLabel");
        }
    }
    public string RmrType
    {
        get
        {
            return _HUD001HMicrophoneLEVEL.RmrType;
        }
        set
        {
            // Same 255-character, non-null rule as RmrLabel.
            if(value != _HUD001HMicrophoneLEVEL.RmrType)
            {
                string v = value;
                if(IsValidRmrType(v)) _HUD001HMicrophoneLEVEL.RmrType = v;
            }
            if(_SendNotification) OnPropertyChanged("RmrType");
        }
    }
    /// <summary>
    /// Each field has a ParameterNumber, a MaxParameterSize and a PropertyID; the parameter numbers
    /// match the second number written in each config line and the case labels in
    /// GetEPAMacroString.
    /// </summary>
    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_ParameterNumber
    {
        get
        {
            return 1;
        }
    }

    /// <summary>
    /// The MaxParameterSize values set each field's width in the command payload and are summed by
    /// GetEPAPayloadLength.
    /// </summary>
    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize
    {
        get
        {
            return 8;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_PropertyID
    {
        get
        {
            return 2638;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MUTE_ParameterNumber
    {
        get
        {
            return 2;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MUTE_PropertyID
    {
        get
        {
            return 2639;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR_ParameterNumber
    {
        get
        {
            return 3;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR_PropertyID
    {
        get
        {
            return 2640;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE_ParameterNumber
    {
        get
        {
            return 4;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE_PropertyID
    {
        get
        {
            return 2641;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber
    {
        get
        {
            return 7;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID
    {
        get
        {
            return 2642;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber
    {
        get
        {
            return 8;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID
    {
        get
        {
            return 2643;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_LABEL_ParameterNumber
    {
        get
        {
            return 10;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize
    {
        get
        {
            return 129;
        }
    }

    public static UInt32 HUD001HMicrophoneLEVEL_LEVEL_LABEL_PropertyID
    {
        get
        {
            return 2644;
        }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType report parameter number 0 and size 0; none of them is written to
    /// the config lines, macro strings or command payload.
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

    /// <summary>
    /// Each assignment goes through a setter, so values equal to the current ones only raise a
    /// notification, and different ones are clamped and validated.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE = (decimal)0.0;
        HUD001HMicrophoneLEVEL_LEVEL_MUTE = 0;
        HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR = 0;
        HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE = 0;
        // Starts the maximum at the top of the allowed range, and the next line starts the minimum
        // at the bottom, so the defaults span the whole -65..20 range.
        HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN = (decimal)20.0;
        HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN = (decimal)-65.0;
        HUD001HMicrophoneLEVEL_LEVEL_LABEL = "";
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }
    /// <summary>
    /// Copies field by field through the setters rather than copying the struct, so each value is
    /// re-checked and, while notifications are on, raises PropertyChanged ten times.
    /// </summary>
    public void SetValues(CHUD001HMicrophoneLEVEL hud001hmicrophonelevel)
    {
        HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE;
        HUD001HMicrophoneLEVEL_LEVEL_MUTE = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_MUTE;
        HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR;
        HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE;
        HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN;
        HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN;
        HUD001HMicrophoneLEVEL_LEVEL_LABEL = hud001hmicrophonelevel.HUD001HMicrophoneLEVEL_LEVEL_LABEL;
        ID = hud001hmicrophonelevel.ID;
        RmrLabel = hud001hmicrophonelevel.RmrLabel;
        RmrType = hud001hmicrophonelevel.RmrType;
    }
    /// <summary>
    /// Compares the ten struct fields by value, with strings compared by content; the is check lets
    /// an instance of a derived class compare equal, and the unknown node and attribute lists are
    /// not compared.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CHUD001HMicrophoneLEVEL &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN &&
               _HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL &&
               _HUD001HMicrophoneLEVEL.ID == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.ID &&
               _HUD001HMicrophoneLEVEL.RmrLabel == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.RmrLabel &&
               _HUD001HMicrophoneLEVEL.RmrType == ((CHUD001HMicrophoneLEVEL)other)._HUD001HMicrophoneLEVEL.RmrType;
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// Evaluated with ||, so the result is true as soon as one field's check passes, and later
    /// checks are not run.
    /// </summary>
    public virtual bool IsValid()
    {
        return
            IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE) ||
            IsValidHUD001HMicrophoneLEVEL_LEVEL_MUTE(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE) ||
            IsValidHUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR) ||
            IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE) ||
            IsValidHUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN) ||
            IsValidHUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN) ||
            IsValidHUD001HMicrophoneLEVEL_LEVEL_LABEL(_HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL) ||
            IsValidID(_HUD001HMicrophoneLEVEL.ID) ||
            IsValidRmrLabel(_HUD001HMicrophoneLEVEL.RmrLabel) ||
            IsValidRmrType(_HUD001HMicrophoneLEVEL.RmrType);
    }
    /// <summary>
    /// Builds the default line prefix "1,&lt;ID&gt;," and delegates to the overload below; for
    /// example, ID 5 gives the prefix "1,5,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // With ID 5 and mute 1, the overload's mute line becomes "1,5,1,2,1" followed by CRLF.
        var configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
        GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Appends seven lines to configString without clearing it, one per parameter number 1, 2, 3,
    /// 4, 7, 8 and 10, each as prefix, sub-block 1, parameter number, value and CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // The decimals are formatted with string.Format under the invariant culture.
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,  (ushort) 1, this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE);
        // Byte values are formatted without a culture provider; the gain lines around it pass the
        // invariant culture.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,  (ushort) 2, this.HUD001HMicrophoneLEVEL_LEVEL_MUTE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,  (ushort) 3, this.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,  (ushort) 4, this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,  (ushort) 7, this.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,  (ushort) 8, this.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN);
        // The label is written as it stands, with no quoting or escaping.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort) 10, this.HUD001HMicrophoneLEVEL_LEVEL_LABEL);
    }
    /// <summary>
    /// Unlike GetEPAConfigString, this overwrites configString, and the result "1,&lt;ID&gt;" has
    /// no trailing comma.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (ushort)1, this.ID);
    }
    /// <summary>
    /// Produces "prefix,value" for a single parameter; macrostring is cleared first, so any
    /// sub-block other than 1 or any unmatched parameter number returns an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        if(subBlockNumber == 1)
        {
            switch (parameterNumber)
            {
                // For example, prefix "X" with a fine gain of -3.5 gives "X,-3.5".
                case 1: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE); break;
                case 2: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_MUTE); break;
                case 3: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR); break;
                case 4: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE); break;
                case 7: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN); break;
                case 8: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN); break;
                case 10: macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneLEVEL_LEVEL_LABEL); break;
                // Parameter numbers 5, 6 and 9 and any others have no field here and leave the
                // result empty.
                default: break;
            }
        }
    }
    /// <summary>
    /// The length depends only on the static sizes, not on the current values: 8 + 3 + 6 + 6 + 6 +
    /// 6 + 129 + 0 = 164, written as "164".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // RmrLabel and RmrType sizes are not summed; both are 0, so adding them would not change
        // the total.
        var pl = HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize +
                 HUD001HMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize +
                 HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize +
                 HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize +
                 HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                 HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                 HUD001HMicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize +
                 ID_MaxParameterSize +
                 0;
        payloadLength = string.Format("{0}", pl);
    }
    /// <summary>
    /// Appends the fields in the order fine gain, mute, PHAN_PWR, coarse gain, max gain, min gain,
    /// label; SetEPACommandPayload must read them back in this same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Each numeric field is passed to C1Packet.ConvertNumberToString together with its
        // MaxParameterSize and the length of the value's default ToString text.
        payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE, HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize, this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneLEVEL_LEVEL_MUTE, HUD001HMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, this.HUD001HMicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR, HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize, this.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE, HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize, this.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN, HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN, HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        // The label is appended padded with '\0' to its fixed field width.
        payload += this.HUD001HMicrophoneLEVEL_LEVEL_LABEL.PadRight((int)HUD001HMicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }
    /// <summary>
    /// Reads the fields in the order GetEPACommandPayload writes them; each value is stored through
    /// its setter, so it is clamped, validated and raises its own notification unless
    /// SetSendNotification(false) was called first.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        // index is passed by ref to every C1Packet.ConvertStringToNumber call so that each call
        // can move it past the field it read, and the next field is read from there.
        int index = 0;
        HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize);
        // The byte fields are converted with Convert.ToByte before reaching the byte setters.
        HUD001HMicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
        HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize));
        HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize));
        HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
        HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        // Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain after
        // index; Trim removes NUL padding from both ends of the label.
        HUD001HMicrophoneLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0'); index += 129;
    }
    /// <summary>
    /// Calling it with no argument switches notifications back on; turning them off suppresses
    /// events from every setter, SetValues and SetEPACommandPayload.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }
    /// <summary>
    /// Works in thousandths: the value is multiplied by 1000 and rounded to a long by
    /// Convert.ToInt64, then range-checked against -65000..20000 and required to be a multiple of
    /// 500 unless it equals 20.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE(decimal hud001hmicrophonelevel_level_gain_fine)
    {
            var isValid = true;
            // Rounding happens before the checks; for example, 1.0004 becomes 1000, passes, and is
            // stored unrounded as 1.0004, while 1.25 becomes 1250 and fails because 1250 % 500 is
            // 250.
            if(Convert.ToInt64(hud001hmicrophonelevel_level_gain_fine * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(hud001hmicrophonelevel_level_gain_fine * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
                isValid = false;
            else if(Convert.ToInt64(hud001hmicrophonelevel_level_gain_fine * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0 && hud001hmicrophonelevel_level_gain_fine != (decimal)20.000)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Accepts only 0, 1 and 2; any integer passes the % 1 test, so the range check alone decides.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_MUTE(byte hud001hmicrophonelevel_level_mute)
    {
            var isValid = true;
            // For a byte, only the upper bound of 2 can reject a value.
            if(hud001hmicrophonelevel_level_mute < 0 || hud001hmicrophonelevel_level_mute > 2)
                isValid = false;
            else if(hud001hmicrophonelevel_level_mute % 1 != 0 && hud001hmicrophonelevel_level_mute != 2)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Same 0..2 rule as the mute check.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR(byte hud001hmicrophonelevel_level_phan_pwr)
    {
            var isValid = true;
            if(hud001hmicrophonelevel_level_phan_pwr < 0 || hud001hmicrophonelevel_level_phan_pwr > 2)
                isValid = false;
            else if(hud001hmicrophonelevel_level_phan_pwr % 1 != 0 && hud001hmicrophonelevel_level_phan_pwr != 2)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Accepts 0..56; as with the other byte checks, only the upper bound can reject.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE(byte hud001hmicrophonelevel_level_gain_coarse)
    {
            var isValid = true;
            if(hud001hmicrophonelevel_level_gain_coarse < 0 || hud001hmicrophonelevel_level_gain_coarse > 56)
                isValid = false;
            else if(hud001hmicrophonelevel_level_gain_coarse % 1 != 0 && hud001hmicrophonelevel_level_gain_coarse != 56)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Same thousandths range and 0.5 step rule as the fine gain; for example, -64.5 gives -64500,
    /// which is a multiple of 500 and passes.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN(decimal hud001hmicrophonelevel_level_max_gain)
    {
            var isValid = true;
            if(Convert.ToInt64(hud001hmicrophonelevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(hud001hmicrophonelevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
                isValid = false;
            else if(Convert.ToInt64(hud001hmicrophonelevel_level_max_gain * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0 && hud001hmicrophonelevel_level_max_gain != (decimal)20.000)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Identical rule to the maximum gain check; for example, -65 gives -65000 and passes.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN(decimal hud001hmicrophonelevel_level_min_gain)
    {
            var isValid = true;
            if(Convert.ToInt64(hud001hmicrophonelevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(hud001hmicrophonelevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
                isValid = false;
            else if(Convert.ToInt64(hud001hmicrophonelevel_level_min_gain * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0 && hud001hmicrophonelevel_level_min_gain != (decimal)20.000)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Rejects null and anything over 129 characters, which matches the label's payload width; an
    /// empty string is valid.
    /// </summary>
    protected bool IsValidHUD001HMicrophoneLEVEL_LEVEL_LABEL(string hud001hmicrophonelevel_level_label)
    {
            var isValid = true;
            if(hud001hmicrophonelevel_level_label == null || hud001hmicrophonelevel_level_label.Length < 0 || hud001hmicrophonelevel_level_label.Length > 129)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Only the upper bound of 4294967040 can reject a uint; the setter's clamp means a stored ID
    /// always passes.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
            var isValid = true;
            if(id < 0 || id > 4294967040)
                isValid = false;
            else if(id % 1 != 0 && id != 4294967040)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Rejects null and strings longer than 255 characters; the empty defaults pass.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
            var isValid = true;
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;
            return isValid;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
            var isValid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;
            return isValid;
    }
    /// <summary>
    /// Declared virtual, so a derived class can override the event's add and remove.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Repeats the _SendNotification test done at each setter's call site, so direct calls from
    /// derived classes are muted too.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        // PropertyChanged is null when no handler is attached, and in that case nothing is raised.
        if(PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
}
#endregion
} // namespace
