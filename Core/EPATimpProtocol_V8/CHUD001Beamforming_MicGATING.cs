/*
 * Holds one block of microphone-gating settings, exposes each as a change-notifying property, and
 * converts them to and from the text forms used by the protocol layer. Every property reads and
 * writes a member of one private struct, and every setter runs the value through a matching
 * IsValid method, storing it only when that test passes; the numeric setters first clamp the value
 * to a fixed range. The static ParameterNumber and MaxParameterSize constants tie each field to
 * its slot. GetEPAConfigString and GetEPAMacroString tag values with sub-block 14 and the
 * parameter number, while GetEPACommandPayload and SetEPACommandPayload walk the fields in one
 * fixed order using the size constants. The _SendNotification flag, set through
 * SetSendNotification, gates every PropertyChanged event the setters raise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Listeners get the property name as a string after each setter call while _SendNotification is
  /// true, whether or not the stored value actually changed.
  /// </summary>
  public class CHUD001Beamforming_MicGATING : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for all fifteen properties. Because the struct is held in a field, the setters
    /// update its members in place, and Equals compares these members directly instead of going
    /// through the getters.
    /// </summary>
    private SHUD001Beamforming_MicGATING _HUD001Beamforming_MicGATING;
    /// <summary>
    /// Gating group, kept within 0 to 8: setting 12 stores 8. The default is 0.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_GROUP
    {
      set
      {
        // A value equal to the stored one skips clamping, validation and storing, but the
        // notification step below still runs.
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GROUP)
        {
          byte hUD001Beamforming_MicGATING_GATING_GROUP = value;
          // Clamping happens before validation, so an out-of-range value is pulled to the nearest
          // bound and then stored rather than refused.
          if (hUD001Beamforming_MicGATING_GATING_GROUP > 8)
          {
            hUD001Beamforming_MicGATING_GATING_GROUP = 8;
          }
          if (hUD001Beamforming_MicGATING_GATING_GROUP < 0)
          {
            hUD001Beamforming_MicGATING_GATING_GROUP = 0;
          }
          // If the validator refuses the value, the old value stays and no error is raised; the
          // caller can only see this by reading the property back.
          if (IsValidHUD001Beamforming_MicGATING_GATING_GROUP(hUD001Beamforming_MicGATING_GATING_GROUP))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GROUP = hUD001Beamforming_MicGATING_GATING_GROUP;
          }
        }
        // Raised even when the value was equal or refused, so bound views re-read and show the
        // value actually stored.
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_GROUP");
        }
      }
      // Reads the struct directly, so after a refused assignment this returns the previous value.
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GROUP; }
    }
    /// <summary>
    /// Accepts 0 to 2; larger values are stored as 2. The default is 1.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_NONE
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_NONE)
        {
          byte hUD001Beamforming_MicGATING_GATING_NONE = value;
          if (hUD001Beamforming_MicGATING_GATING_NONE > 2)
          {
            hUD001Beamforming_MicGATING_GATING_NONE = 2;
          }
          if (hUD001Beamforming_MicGATING_GATING_NONE < 0)
          {
            hUD001Beamforming_MicGATING_GATING_NONE = 0;
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_NONE(hUD001Beamforming_MicGATING_GATING_NONE))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_NONE = hUD001Beamforming_MicGATING_GATING_NONE;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_NONE");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_NONE; }
    }
    /// <summary>
    /// Range 1 to 3, so 0 is raised to 1 and 5 is lowered to 3 before storing. The default of 1
    /// differs from the struct's initial 0, so the constructor does store it.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_MODE
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_MODE)
        {
          byte hUD001Beamforming_MicGATING_GATING_MODE = value;
          if (hUD001Beamforming_MicGATING_GATING_MODE > 3)
          {
            hUD001Beamforming_MicGATING_GATING_MODE = 3;
          }
          if (hUD001Beamforming_MicGATING_GATING_MODE < 1)
          {
            hUD001Beamforming_MicGATING_GATING_MODE = 1;
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_MODE(hUD001Beamforming_MicGATING_GATING_MODE))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_MODE = hUD001Beamforming_MicGATING_GATING_MODE;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_MODE");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_MODE; }
    }
    /// <summary>
    /// Accepts 0 to 2 through the same clamp-then-validate path; the default is 0.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_CHAIRMAN
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_CHAIRMAN)
        {
          byte hUD001Beamforming_MicGATING_GATING_CHAIRMAN = value;
          if (hUD001Beamforming_MicGATING_GATING_CHAIRMAN > 2)
          {
            hUD001Beamforming_MicGATING_GATING_CHAIRMAN = 2;
          }
          if (hUD001Beamforming_MicGATING_GATING_CHAIRMAN < 0)
          {
            hUD001Beamforming_MicGATING_GATING_CHAIRMAN = 0;
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_CHAIRMAN(hUD001Beamforming_MicGATING_GATING_CHAIRMAN))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_CHAIRMAN = hUD001Beamforming_MicGATING_GATING_CHAIRMAN;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_CHAIRMAN");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_CHAIRMAN; }
    }
    /// <summary>
    /// Accepts 0 to 2 through the same clamp-then-validate path; the default is 0.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_PA_ADAPT
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_PA_ADAPT)
        {
          byte hUD001Beamforming_MicGATING_GATING_PA_ADAPT = value;
          if (hUD001Beamforming_MicGATING_GATING_PA_ADAPT > 2)
          {
            hUD001Beamforming_MicGATING_GATING_PA_ADAPT = 2;
          }
          if (hUD001Beamforming_MicGATING_GATING_PA_ADAPT < 0)
          {
            hUD001Beamforming_MicGATING_GATING_PA_ADAPT = 0;
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_PA_ADAPT(hUD001Beamforming_MicGATING_GATING_PA_ADAPT))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_PA_ADAPT = hUD001Beamforming_MicGATING_GATING_PA_ADAPT;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_PA_ADAPT");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_PA_ADAPT; }
    }
    /// <summary>
    /// Accepts 0 to 2; the default is 1.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_ADAPT_AMB
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB)
        {
          byte hUD001Beamforming_MicGATING_GATING_ADAPT_AMB = value;
          if (hUD001Beamforming_MicGATING_GATING_ADAPT_AMB > 2)
          {
            hUD001Beamforming_MicGATING_GATING_ADAPT_AMB = 2;
          }
          if (hUD001Beamforming_MicGATING_GATING_ADAPT_AMB < 0)
          {
            hUD001Beamforming_MicGATING_GATING_ADAPT_AMB = 0;
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_ADAPT_AMB(hUD001Beamforming_MicGATING_GATING_ADAPT_AMB))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB = hUD001Beamforming_MicGATING_GATING_ADAPT_AMB;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_ADAPT_AMB");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB; }
    }
    /// <summary>
    /// Decimal level from -80 to 0, accepted only on 0.5 steps. The default is -30.0.
    /// </summary>
    public decimal HUD001Beamforming_MicGATING_GATING_AMB_LEVEL
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL)
        {
          decimal hUD001Beamforming_MicGATING_GATING_AMB_LEVEL = value;
          // The bounds are scaled decimals: (0, scale 3) is 0.000 and (80000, negative, scale 3)
          // is -80.000. Setting 5 stores 0.000 and setting -100 stores -80.000, and both keep that
          // three-place scale in later text output.
          if (hUD001Beamforming_MicGATING_GATING_AMB_LEVEL > new decimal(0, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_AMB_LEVEL = new decimal(0, 0, 0, false, 3);
          }
          if (hUD001Beamforming_MicGATING_GATING_AMB_LEVEL < new decimal(80000, 0, 0, true, 3))
          {
            hUD001Beamforming_MicGATING_GATING_AMB_LEVEL = new decimal(80000, 0, 0, true, 3);
          }
          // The validator multiplies by 1000 and requires a multiple of 500. For -30.5 that gives
          // -30500, which passes; -30.25 gives -30250 with remainder -250, so it is refused and
          // the previous level is kept.
          if (IsValidHUD001Beamforming_MicGATING_GATING_AMB_LEVEL(hUD001Beamforming_MicGATING_GATING_AMB_LEVEL))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL = hUD001Beamforming_MicGATING_GATING_AMB_LEVEL;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_AMB_LEVEL");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL; }
    }
    /// <summary>
    /// Decimal from 0 to 60 on 0.5 steps, with a default of 6.0. Values above 60 are stored as
    /// 60.000 and values below 0 as 0.000.
    /// </summary>
    public decimal HUD001Beamforming_MicGATING_GATING_OFF_ATTEN
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN)
        {
          decimal hUD001Beamforming_MicGATING_GATING_OFF_ATTEN = value;
          if (hUD001Beamforming_MicGATING_GATING_OFF_ATTEN > new decimal(60000, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_OFF_ATTEN = new decimal(60000, 0, 0, false, 3);
          }
          if (hUD001Beamforming_MicGATING_GATING_OFF_ATTEN < new decimal(0, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_OFF_ATTEN = new decimal(0, 0, 0, false, 3);
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_OFF_ATTEN(hUD001Beamforming_MicGATING_GATING_OFF_ATTEN))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN = hUD001Beamforming_MicGATING_GATING_OFF_ATTEN;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_OFF_ATTEN");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN; }
    }
    /// <summary>
    /// Decimal from 0 to 50 on 0.5 steps, with a default of 9.0. Setting 12.3 gives 12300, which
    /// leaves remainder 300 against 500, so it is refused.
    /// </summary>
    public decimal HUD001Beamforming_MicGATING_GATING_GATE_RATIO
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GATE_RATIO)
        {
          decimal hUD001Beamforming_MicGATING_GATING_GATE_RATIO = value;
          if (hUD001Beamforming_MicGATING_GATING_GATE_RATIO > new decimal(50000, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_GATE_RATIO = new decimal(50000, 0, 0, false, 3);
          }
          if (hUD001Beamforming_MicGATING_GATING_GATE_RATIO < new decimal(0, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_GATE_RATIO = new decimal(0, 0, 0, false, 3);
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_GATE_RATIO(hUD001Beamforming_MicGATING_GATING_GATE_RATIO))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GATE_RATIO = hUD001Beamforming_MicGATING_GATING_GATE_RATIO;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_GATE_RATIO");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GATE_RATIO; }
    }
    /// <summary>
    /// Decimal from 0.1 to 8 on 0.1 steps; the default is 0.3.
    /// </summary>
    public decimal HUD001Beamforming_MicGATING_GATING_HOLD_TIME
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_HOLD_TIME)
        {
          decimal hUD001Beamforming_MicGATING_GATING_HOLD_TIME = value;
          if (hUD001Beamforming_MicGATING_GATING_HOLD_TIME > new decimal(8000, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_HOLD_TIME = new decimal(8000, 0, 0, false, 3);
          }
          // The lower bound (100, scale 3) is 0.100. Setting 0.05 is raised to 0.100, passes the
          // step test (100 % 100 = 0) and is stored with three decimal places. Setting 0.25 gives
          // 250 % 100 = 50 and is refused.
          if (hUD001Beamforming_MicGATING_GATING_HOLD_TIME < new decimal(100, 0, 0, false, 3))
          {
            hUD001Beamforming_MicGATING_GATING_HOLD_TIME = new decimal(100, 0, 0, false, 3);
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_HOLD_TIME(hUD001Beamforming_MicGATING_GATING_HOLD_TIME))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_HOLD_TIME = hUD001Beamforming_MicGATING_GATING_HOLD_TIME;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_HOLD_TIME");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_HOLD_TIME; }
    }
    /// <summary>
    /// Byte from 1 to 3; 0 is raised to 1 and 4 is lowered to 3. The default is 2.
    /// </summary>
    public byte HUD001Beamforming_MicGATING_GATING_DECAY_RATE
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_DECAY_RATE)
        {
          byte hUD001Beamforming_MicGATING_GATING_DECAY_RATE = value;
          if (hUD001Beamforming_MicGATING_GATING_DECAY_RATE > 3)
          {
            hUD001Beamforming_MicGATING_GATING_DECAY_RATE = 3;
          }
          if (hUD001Beamforming_MicGATING_GATING_DECAY_RATE < 1)
          {
            hUD001Beamforming_MicGATING_GATING_DECAY_RATE = 1;
          }
          if (IsValidHUD001Beamforming_MicGATING_GATING_DECAY_RATE(hUD001Beamforming_MicGATING_GATING_DECAY_RATE))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_DECAY_RATE = hUD001Beamforming_MicGATING_GATING_DECAY_RATE;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_DECAY_RATE");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_DECAY_RATE; }
    }
    /// <summary>
    /// Status text has no clamp. Its validator accepts a string only when it is non-null and of
    /// length zero, so assigning any non-empty text leaves the stored value unchanged.
    /// </summary>
    public string HUD001Beamforming_MicGATING_GATING_STATUS
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS)
        {
          string hUD001Beamforming_MicGATING_GATING_STATUS = value;
          // Null fails validation, so assigning null keeps the existing string.
          if (IsValidHUD001Beamforming_MicGATING_GATING_STATUS(hUD001Beamforming_MicGATING_GATING_STATUS))
          {
            _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS = hUD001Beamforming_MicGATING_GATING_STATUS;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("HUD001Beamforming_MicGATING_GATING_STATUS");
        }
      }
      get { return _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS; }
    }
    /// <summary>
    /// Identifier placed after 14 in the text built by GetEPAConfigString and
    /// GetEPAGroupConfigString. Values above the ceiling 4294967040 are lowered to it before
    /// validation.
    /// </summary>
    public uint ID
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.ID)
        {
          uint id = value;
          // After this clamp the validator, which refuses anything above the same ceiling, always
          // sees a value within its range.
          if (id > 4294967040U)
          {
            id = 4294967040U;
          }
          if (id < 0U)
          {
            id = 0U;
          }
          if (IsValidID(id))
          {
            _HUD001Beamforming_MicGATING.ID = id;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("ID");
        }
      }
      get { return _HUD001Beamforming_MicGATING.ID; }
    }
    /// <summary>
    /// Free text of up to 255 characters; a longer or null string is refused, not truncated.
    /// </summary>
    public string RmrLabel
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.RmrLabel)
        {
          string rmrLabel = value;
          if (IsValidRmrLabel(rmrLabel))
          {
            _HUD001Beamforming_MicGATING.RmrLabel = rmrLabel;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
      get { return _HUD001Beamforming_MicGATING.RmrLabel; }
    }
    /// <summary>
    /// Same rule as RmrLabel: the value must be non-null and at most 255 characters.
    /// </summary>
    public string RmrType
    {
      set
      {
        if (value != _HUD001Beamforming_MicGATING.RmrType)
        {
          string rmrType = value;
          if (IsValidRmrType(rmrType))
          {
            _HUD001Beamforming_MicGATING.RmrType = rmrType;
          }
        }
        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrType");
        }
      }
      get { return _HUD001Beamforming_MicGATING.RmrType; }
    }
    /// <summary>
    /// Parameter numbers 1 to 12 match the second field after sub-block 14 in GetEPAConfigString
    /// and the cases in GetEPAMacroString. Keep them in step if a field is added or moved.
    /// </summary>
    public static uint HUD001Beamforming_MicGATING_GATING_GROUP_ParameterNumber
    {
      get
      {
        return 1;
      }
    }
    /// <summary>
    /// The maximum sizes are summed by GetEPAPayloadLength and passed to the C1Packet calls in both
    /// payload methods. Changing one therefore changes the payload layout in both directions.
    /// </summary>
    public static uint HUD001Beamforming_MicGATING_GATING_GROUP_MaxParameterSize
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Property IDs run from 1644 for the group to 1655 for the status, one per parameter number
    /// and in the same order.
    /// </summary>
    public static uint HUD001Beamforming_MicGATING_GATING_GROUP_PropertyID
    {
      get
      {
        return 1644;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_NONE_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_NONE_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_NONE_PropertyID
    {
      get
      {
        return 1645;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_MODE_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_MODE_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_MODE_PropertyID
    {
      get
      {
        return 1646;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID
    {
      get
      {
        return 1647;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID
    {
      get
      {
        return 1648;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID
    {
      get
      {
        return 1649;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID
    {
      get
      {
        return 1650;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber
    {
      get
      {
        return 8;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID
    {
      get
      {
        return 1651;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber
    {
      get
      {
        return 9;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID
    {
      get
      {
        return 1652;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber
    {
      get
      {
        return 10;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID
    {
      get
      {
        return 1653;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber
    {
      get
      {
        return 11;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID
    {
      get
      {
        return 1654;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_STATUS_ParameterNumber
    {
      get
      {
        return 12;
      }
    }
    /// <summary>
    /// Size 0: the status text adds nothing to the computed payload length and is appended without
    /// a width argument in GetEPACommandPayload.
    /// </summary>
    public static uint HUD001Beamforming_MicGATING_GATING_STATUS_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint HUD001Beamforming_MicGATING_GATING_STATUS_PropertyID
    {
      get
      {
        return 1655;
      }
    }
    /// <summary>
    /// ID, RmrLabel and RmrType all have parameter number 0 and size 0. None of them appears in the
    /// macro or payload text; ID appears only in the config and group prefixes.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gate for PropertyChanged, checked in each setter and again in OnPropertyChanged. It starts
    /// true, so construction runs the notification path, though no handler can be attached yet
    /// inside the constructor.
    /// </summary>
    protected bool _SendNotification = true;

    public CHUD001Beamforming_MicGATING()
    {
      // The struct's string members start as null. Setting them to empty first means the
      // empty-string assignments in SetDefaultValues compare equal and skip the store. None of the
      // three getters returns null afterwards, because their validators refuse null.
      _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS = string.Empty;
      _HUD001Beamforming_MicGATING.RmrLabel = string.Empty;
      _HUD001Beamforming_MicGATING.RmrType = string.Empty;
      // Runs through the public setters, so the defaults pass the same clamp and validation as any
      // other assignment. A subclass override of this virtual method runs here too.
      SetDefaultValues();
    }

    /// <param name="hud001beamforming_micgating"></param>
    public CHUD001Beamforming_MicGATING(CHUD001Beamforming_MicGATING hud001beamforming_micgating)
      : this()
    {
      // Runs the default constructor first, then SetValues overwrites every field from the source.
      // A null source throws NullReferenceException at the first property read.
      SetValues(hud001beamforming_micgating);
    }

    ~CHUD001Beamforming_MicGATING()
    {
    }

    /// <summary>
    /// Restores the defaults through the setters. While notifications are on this raises one
    /// PropertyChanged per property, including properties already at their default.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      HUD001Beamforming_MicGATING_GATING_GROUP = 0;
      HUD001Beamforming_MicGATING_GATING_NONE = 1;
      HUD001Beamforming_MicGATING_GATING_MODE = 1;
      HUD001Beamforming_MicGATING_GATING_CHAIRMAN = 0;
      HUD001Beamforming_MicGATING_GATING_PA_ADAPT = 0;
      HUD001Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
      // decimal(300, negative, scale 1) is -30.0 and passes the 0.5-step test because -30000 is a
      // multiple of 500.
      HUD001Beamforming_MicGATING_GATING_AMB_LEVEL = new decimal(300, 0, 0, true, 1);
      // (60, scale 1) is 6.0; 6000 % 500 = 0, within 0 to 60.
      HUD001Beamforming_MicGATING_GATING_OFF_ATTEN = new decimal(60, 0, 0, false, 1);
      // (90, scale 1) is 9.0; 9000 % 500 = 0, within 0 to 50.
      HUD001Beamforming_MicGATING_GATING_GATE_RATIO = new decimal(90, 0, 0, false, 1);
      // (3, scale 1) is 0.3; 300 % 100 = 0, within 0.1 to 8.
      HUD001Beamforming_MicGATING_GATING_HOLD_TIME = new decimal(3, 0, 0, false, 1);
      HUD001Beamforming_MicGATING_GATING_DECAY_RATE = 2;
      HUD001Beamforming_MicGATING_GATING_STATUS = @"";
      ID = 0U;
      RmrLabel = @"";
      RmrType = @"";
    }

    /// <param name="hud001beamforming_micgating"></param>
    public void SetValues(CHUD001Beamforming_MicGATING hud001beamforming_micgating)
    {
      // Copies all fifteen values through this instance's setters in declaration order. Each
      // assignment is clamped and validated as usual and raises its own notification when
      // notifications are enabled.
      HUD001Beamforming_MicGATING_GATING_GROUP = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_GROUP;
      HUD001Beamforming_MicGATING_GATING_NONE = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_NONE;
      HUD001Beamforming_MicGATING_GATING_MODE = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_MODE;
      HUD001Beamforming_MicGATING_GATING_CHAIRMAN = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_CHAIRMAN;
      HUD001Beamforming_MicGATING_GATING_PA_ADAPT = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_PA_ADAPT;
      HUD001Beamforming_MicGATING_GATING_ADAPT_AMB = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB;
      HUD001Beamforming_MicGATING_GATING_AMB_LEVEL = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL;
      HUD001Beamforming_MicGATING_GATING_OFF_ATTEN = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN;
      HUD001Beamforming_MicGATING_GATING_GATE_RATIO = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_GATE_RATIO;
      HUD001Beamforming_MicGATING_GATING_HOLD_TIME = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_HOLD_TIME;
      HUD001Beamforming_MicGATING_GATING_DECAY_RATE = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_DECAY_RATE;
      HUD001Beamforming_MicGATING_GATING_STATUS = hud001beamforming_micgating.HUD001Beamforming_MicGATING_GATING_STATUS;
      ID = hud001beamforming_micgating.ID;
      RmrLabel = hud001beamforming_micgating.RmrLabel;
      RmrType = hud001beamforming_micgating.RmrType;
    }

    /// <summary>
    /// True only for another instance of this class or a subclass whose fifteen stored values all
    /// match. Decimal == compares numeric value, so -30.0 and -30.000 count as equal; strings
    /// compare by content.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CHUD001Beamforming_MicGATING &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GROUP == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GROUP &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_NONE == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_NONE &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_MODE == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_MODE &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_CHAIRMAN == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_CHAIRMAN &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_PA_ADAPT == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_PA_ADAPT &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GATE_RATIO == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GATE_RATIO &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_HOLD_TIME == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_HOLD_TIME &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_DECAY_RATE == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_DECAY_RATE &&
          _HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS &&
          _HUD001Beamforming_MicGATING.ID == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.ID &&
          _HUD001Beamforming_MicGATING.RmrLabel == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.RmrLabel &&
          _HUD001Beamforming_MicGATING.RmrType == ((CHUD001Beamforming_MicGATING) other)._HUD001Beamforming_MicGATING.RmrType;
    }

    /// <returns>The hash code for the value of this instance.</returns>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidHUD001Beamforming_MicGATING_GATING_GROUP(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GROUP) ||
          IsValidHUD001Beamforming_MicGATING_GATING_NONE(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_NONE) ||
          IsValidHUD001Beamforming_MicGATING_GATING_MODE(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_MODE) ||
          IsValidHUD001Beamforming_MicGATING_GATING_CHAIRMAN(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_CHAIRMAN) ||
          IsValidHUD001Beamforming_MicGATING_GATING_PA_ADAPT(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_PA_ADAPT) ||
          IsValidHUD001Beamforming_MicGATING_GATING_ADAPT_AMB(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_ADAPT_AMB) ||
          IsValidHUD001Beamforming_MicGATING_GATING_AMB_LEVEL(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_AMB_LEVEL) ||
          IsValidHUD001Beamforming_MicGATING_GATING_OFF_ATTEN(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_OFF_ATTEN) ||
          IsValidHUD001Beamforming_MicGATING_GATING_GATE_RATIO(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_GATE_RATIO) ||
          IsValidHUD001Beamforming_MicGATING_GATING_HOLD_TIME(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_HOLD_TIME) ||
          IsValidHUD001Beamforming_MicGATING_GATING_DECAY_RATE(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_DECAY_RATE) ||
          IsValidHUD001Beamforming_MicGATING_GATING_STATUS(_HUD001Beamforming_MicGATING.HUD001Beamforming_MicGATING_GATING_STATUS) ||
          IsValidID(_HUD001Beamforming_MicGATING.ID) ||
          IsValidRmrLabel(_HUD001Beamforming_MicGATING.RmrLabel) ||
          IsValidRmrType(_HUD001Beamforming_MicGATING.RmrType);
    }

    /// <param name="configBeginning"></param>
    /// <param name="configString"></param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends and never clears. Each line is the prefix, 14, the parameter number and the value,
      // then CR LF; with prefix "14,5," and group 0 the first line is "14,5,14,1,0". Twelve lines
      // are added, one per parameter from 1 to 12. Decimals print with their stored scale, so a
      // clamped hold time prints as 0.100.
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 1, HUD001Beamforming_MicGATING_GATING_GROUP);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 2, HUD001Beamforming_MicGATING_GATING_NONE);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 3, HUD001Beamforming_MicGATING_GATING_MODE);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 4, HUD001Beamforming_MicGATING_GATING_CHAIRMAN);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 5, HUD001Beamforming_MicGATING_GATING_PA_ADAPT);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 6, HUD001Beamforming_MicGATING_GATING_ADAPT_AMB);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 7, HUD001Beamforming_MicGATING_GATING_AMB_LEVEL);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 8, HUD001Beamforming_MicGATING_GATING_OFF_ATTEN);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 9, HUD001Beamforming_MicGATING_GATING_GATE_RATIO);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 10, HUD001Beamforming_MicGATING_GATING_HOLD_TIME);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 11, HUD001Beamforming_MicGATING_GATING_DECAY_RATE);
      configString += string.Format("{0}{1},{2},{3}\x0d\x0a", configBeginning, 14, 12, HUD001Beamforming_MicGATING_GATING_STATUS);
    }

    /// <param name="configString"></param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning;
      // Builds the prefix from sub-block 14 and the ID (ID 7 gives "14,7,"), then delegates to the
      // two-argument overload so both overloads produce the same lines.
      configBeginning = string.Format("{0},{1},", 14, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <param name="configString"></param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces the whole string rather than appending: ID 7 gives "14,7" with no trailing comma
      // or line break.
      configString = string.Format("{0},{1}", 14, ID);
    }

    /// <param name="prefix"></param>
    /// <param name="subBlockNumber"></param>
    /// <param name="parameterNumber"></param>
    /// <param name="macrostring"></param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Cleared first, so an unmatched sub-block or parameter number leaves an empty result
      // instead of the caller's old text.
      macrostring = string.Empty;
      // Only sub-block 14 is answered by this class.
      if (subBlockNumber != 14)
      {
        return;
      }
      // Parameter numbers 1 to 12 match the ParameterNumber constants, and any other number,
      // including 0 for ID, leaves the empty result. For example, prefix "M", parameter 3 and mode
      // 2 give "M,2".
      switch (parameterNumber)
      {
        case 1:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_GROUP);
          break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_NONE);
          break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_MODE);
          break;
        case 4:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_CHAIRMAN);
          break;
        case 5:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_PA_ADAPT);
          break;
        case 6:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_ADAPT_AMB);
          break;
        case 7:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_AMB_LEVEL);
          break;
        case 8:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_OFF_ATTEN);
          break;
        case 9:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_GATE_RATIO);
          break;
        case 10:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_HOLD_TIME);
          break;
        case 11:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_DECAY_RATE);
          break;
        case 12:
          macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicGATING_GATING_STATUS);
          break;
      }
    }

    /// <param name="payloadLength"></param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the thirteen size constants: 2 for the group, 5 each for the next five byte fields, 7
      // each for the four decimals and 5 for the decay rate give 60, and status and ID add 0.
      uint length = HUD001Beamforming_MicGATING_GATING_GROUP_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_NONE_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_MODE_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize +
                    HUD001Beamforming_MicGATING_GATING_STATUS_MaxParameterSize +
                    ID_MaxParameterSize;
      // The result overwrites payloadLength as plain decimal text, which is "60" for the current
      // constants.
      payloadLength = string.Format("{0}", length);
    }

    /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends fields in parameter order 1 to 11. Each is passed to
      // C1Packet.ConvertNumberToString with its maximum size and the character count of its
      // current text; for an ambient level of -30.0 that count is 5. The order must match the
      // reads in SetEPACommandPayload.
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_GROUP, HUD001Beamforming_MicGATING_GATING_GROUP_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_GROUP.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_NONE, HUD001Beamforming_MicGATING_GATING_NONE_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_NONE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_MODE, HUD001Beamforming_MicGATING_GATING_MODE_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_MODE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_CHAIRMAN, HUD001Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_PA_ADAPT, HUD001Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_ADAPT_AMB, HUD001Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_AMB_LEVEL, HUD001Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_OFF_ATTEN, HUD001Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_GATE_RATIO, HUD001Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_HOLD_TIME, HUD001Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length);
      payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicGATING_GATING_DECAY_RATE, HUD001Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize, HUD001Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length);
      // The status text is appended last, as-is and with no size argument.
      payload += HUD001Beamforming_MicGATING_GATING_STATUS;
    }

    /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(string payload)
    {
      // One position counter is shared by ref across all eleven reads. Each read uses the field's
      // maximum size, and the reads follow the same order in which GetEPACommandPayload writes the
      // fields.
      int startPosition = 0;
      // Convert.ToByte throws OverflowException if a parsed byte field lies outside 0 to 255.
      // In-range values then go through the setter, so a parsed group of 9 is stored as 8.
      HUD001Beamforming_MicGATING_GATING_GROUP =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_GROUP_MaxParameterSize));
      HUD001Beamforming_MicGATING_GATING_NONE =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_NONE_MaxParameterSize));
      HUD001Beamforming_MicGATING_GATING_MODE =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_MODE_MaxParameterSize));
      HUD001Beamforming_MicGATING_GATING_CHAIRMAN =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
      HUD001Beamforming_MicGATING_GATING_PA_ADAPT =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
      HUD001Beamforming_MicGATING_GATING_ADAPT_AMB =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
      // Decimal fields are assigned directly but still pass through the clamping setters, so a
      // parsed level outside -80 to 0 is pulled to the nearest bound.
      HUD001Beamforming_MicGATING_GATING_AMB_LEVEL =
          C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
      HUD001Beamforming_MicGATING_GATING_OFF_ATTEN =
          C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
      HUD001Beamforming_MicGATING_GATING_GATE_RATIO =
          C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
      HUD001Beamforming_MicGATING_GATING_HOLD_TIME =
          C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
      HUD001Beamforming_MicGATING_GATING_DECAY_RATE =
          Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
    }

    /// <param name="send"></param>
    public virtual void SetSendNotification(bool send = true)
    {
      // Defaults to true when called without an argument. Passing false silences every setter
      // notification until it is turned back on, and no catch-up event is raised when it is
      // re-enabled.
      _SendNotification = send;
    }

    /// <param name="hud001beamforming_micgating_gating_group"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_GROUP(byte hud001beamforming_micgating_gating_group)
    {
      // Accepts 0 to 8, the same bounds the setter clamps to, so a clamped group always passes.
      bool isValid = true;
      if (hud001beamforming_micgating_gating_group < 0 || hud001beamforming_micgating_gating_group > 8)
      {
        isValid = false;
      }
      else if (hud001beamforming_micgating_gating_group % 1 != 0 &&
               hud001beamforming_micgating_gating_group != 8)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_none"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_NONE(byte hud001beamforming_micgating_gating_none)
    {
      bool isValid = true;
      if (hud001beamforming_micgating_gating_none < 0 || hud001beamforming_micgating_gating_none > 2)
      {
        isValid = false;
      }
      else if (hud001beamforming_micgating_gating_none % 1 != 0 &&
               hud001beamforming_micgating_gating_none != 2)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_mode"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_MODE(byte hud001beamforming_micgating_gating_mode)
    {
      bool isValid = true;
      // Accepts 1 to 3, matching the setter's clamp.
      if (hud001beamforming_micgating_gating_mode < 1 || hud001beamforming_micgating_gating_mode > 3)
      {
        isValid = false;
      }
      else if ((hud001beamforming_micgating_gating_mode - 1) % 1 != 0 &&
               hud001beamforming_micgating_gating_mode != 3)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_chairman"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_CHAIRMAN(byte hud001beamforming_micgating_gating_chairman)
    {
      bool isValid = true;
      if (hud001beamforming_micgating_gating_chairman < 0 || hud001beamforming_micgating_gating_chairman > 2)
      {
        isValid = false;
      }
      else if (hud001beamforming_micgating_gating_chairman % 1 != 0 &&
               hud001beamforming_micgating_gating_chairman != 2)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_pa_adapt"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_PA_ADAPT(byte hud001beamforming_micgating_gating_pa_adapt)
    {
      bool isValid = true;
      if (hud001beamforming_micgating_gating_pa_adapt < 0 || hud001beamforming_micgating_gating_pa_adapt > 2)
      {
        isValid = false;
      }
      else if (hud001beamforming_micgating_gating_pa_adapt % 1 != 0 &&
               hud001beamforming_micgating_gating_pa_adapt != 2)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_adapt_amb"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_ADAPT_AMB(byte hud001beamforming_micgating_gating_adapt_amb)
    {
      bool isValid = true;
      if (hud001beamforming_micgating_gating_adapt_amb < 0 || hud001beamforming_micgating_gating_adapt_amb > 2)
      {
        isValid = false;
      }
      else if (hud001beamforming_micgating_gating_adapt_amb % 1 != 0 &&
               hud001beamforming_micgating_gating_adapt_amb != 2)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_amb_level"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_AMB_LEVEL(decimal hud001beamforming_micgating_gating_amb_level)
    {
      bool isValid = true;
      // Works in thousandths. The value times 1000, rounded to Int64, must lie between -80000 and
      // 0 (the scaled constants convert to those integers) and be a multiple of 500, which means
      // 0.5 steps. A level of exactly 0 passes regardless of the step test.
      if (Convert.ToInt64(hud001beamforming_micgating_gating_amb_level * 1000) < Convert.ToInt64(new decimal(80000000, 0, 0, true, 3)) ||
          Convert.ToInt64(hud001beamforming_micgating_gating_amb_level * 1000) > Convert.ToInt64(new decimal(0, 0, 0, false, 3)))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(hud001beamforming_micgating_gating_amb_level * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 &&
               hud001beamforming_micgating_gating_amb_level != new decimal(0, 0, 0, false, 3))
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_off_atten"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_OFF_ATTEN(decimal hud001beamforming_micgating_gating_off_atten)
    {
      bool isValid = true;
      // Same thousandths scheme: 0 to 60000 in steps of 500, which is 0 to 60 in 0.5 steps.
      // Exactly 60 is exempt from the step test.
      if (Convert.ToInt64(hud001beamforming_micgating_gating_off_atten * 1000) < Convert.ToInt64(new decimal(0, 0, 0, false, 3)) ||
          Convert.ToInt64(hud001beamforming_micgating_gating_off_atten * 1000) > Convert.ToInt64(new decimal(60000000, 0, 0, false, 3)))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(hud001beamforming_micgating_gating_off_atten * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 &&
               hud001beamforming_micgating_gating_off_atten != new decimal(60000, 0, 0, false, 3))
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_gate_ratio"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_GATE_RATIO(decimal hud001beamforming_micgating_gating_gate_ratio)
    {
      bool isValid = true;
      // After scaling the range is 0 to 50000 in steps of 500, which is 0 to 50 in 0.5 steps; 50
      // is exempt from the step test.
      if (Convert.ToInt64(hud001beamforming_micgating_gating_gate_ratio * 1000) < Convert.ToInt64(new decimal(0, 0, 0, false, 3)) ||
          Convert.ToInt64(hud001beamforming_micgating_gating_gate_ratio * 1000) > Convert.ToInt64(new decimal(50000000, 0, 0, false, 3)))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(hud001beamforming_micgating_gating_gate_ratio * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 &&
               hud001beamforming_micgating_gating_gate_ratio != new decimal(50000, 0, 0, false, 3))
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_hold_time"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_HOLD_TIME(decimal hud001beamforming_micgating_gating_hold_time)
    {
      bool isValid = true;
      // After scaling the range is 100 to 8000 with a step of 100, which is 0.1 to 8 in 0.1 steps;
      // 8 itself is exempt from the step test. A value of 7.95 scales to 7950, leaves remainder 50
      // and fails.
      if (Convert.ToInt64(hud001beamforming_micgating_gating_hold_time * 1000) < Convert.ToInt64(new decimal(100000, 0, 0, false, 3)) ||
          Convert.ToInt64(hud001beamforming_micgating_gating_hold_time * 1000) > Convert.ToInt64(new decimal(8000000, 0, 0, false, 3)))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(hud001beamforming_micgating_gating_hold_time * 1000) % Convert.ToInt64(new decimal(100000, 0, 0, false, 3)) != 0 &&
               hud001beamforming_micgating_gating_hold_time != new decimal(8000, 0, 0, false, 3))
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_decay_rate"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_DECAY_RATE(byte hud001beamforming_micgating_gating_decay_rate)
    {
      bool isValid = true;
      // Accepts 1 to 3, matching the setter's clamp.
      if (hud001beamforming_micgating_gating_decay_rate < 1 || hud001beamforming_micgating_gating_decay_rate > 3)
      {
        isValid = false;
      }
      else if ((hud001beamforming_micgating_gating_decay_rate - 1) % 1 != 0 &&
               hud001beamforming_micgating_gating_decay_rate != 3)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="hud001beamforming_micgating_gating_status"></param>
    protected bool IsValidHUD001Beamforming_MicGATING_GATING_STATUS(string hud001beamforming_micgating_gating_status)
    {
      bool isValid = true;
      // Passes only for a non-null string of length 0, so the empty string set by the constructor
      // is the only accepted status.
      if (hud001beamforming_micgating_gating_status == null ||
          hud001beamforming_micgating_gating_status.Length < 0 ||
          hud001beamforming_micgating_gating_status.Length > 0)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="id"></param>
    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      // Accepts 0 up to the same ceiling the ID setter clamps to.
      if (id < 0 || id > 4294967040U)
      {
        isValid = false;
      }
      else if (id % 1 != 0 && id != 4294967040U)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="rmrlabel"></param>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      // Rejects null and anything longer than 255 characters. An empty label passes, which is the
      // value the constructor and SetDefaultValues store.
      if (rmrlabel == null ||
          rmrlabel.Length < 0 ||
          rmrlabel.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <param name="rmrtype"></param>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isValid = true;
      // Same test as for RmrLabel, with the same 255-character limit.
      if (rmrtype == null ||
          rmrtype.Length < 0 ||
          rmrtype.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }

    /// <summary>
    /// Sequential layout with 1-byte packing fixes the field order and removes padding if the
    /// struct is marshalled. Within this class it is only read and written as the private backing
    /// field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SHUD001Beamforming_MicGATING
    {
      /// <summary>
      /// The byte members hold the six small-range settings and the decay rate; their ranges are
      /// enforced by the setters and validators, not by the struct.
      /// </summary>
      public byte HUD001Beamforming_MicGATING_GATING_GROUP;

      public byte HUD001Beamforming_MicGATING_GATING_NONE;

      public byte HUD001Beamforming_MicGATING_GATING_MODE;

      public byte HUD001Beamforming_MicGATING_GATING_CHAIRMAN;

      public byte HUD001Beamforming_MicGATING_GATING_PA_ADAPT;

      public byte HUD001Beamforming_MicGATING_GATING_ADAPT_AMB;

      /// <summary>
      /// The four decimals keep the scale they were assigned with, which is why values set from the
      /// scale-3 bound constants print with three decimal places.
      /// </summary>
      public decimal HUD001Beamforming_MicGATING_GATING_AMB_LEVEL;

      public decimal HUD001Beamforming_MicGATING_GATING_OFF_ATTEN;

      public decimal HUD001Beamforming_MicGATING_GATING_GATE_RATIO;

      public decimal HUD001Beamforming_MicGATING_GATING_HOLD_TIME;

      public byte HUD001Beamforming_MicGATING_GATING_DECAY_RATE;

      /// <summary>
      /// The status, label and type strings start as null in a fresh struct until the constructor
      /// replaces them with empty strings.
      /// </summary>
      public string HUD001Beamforming_MicGATING_GATING_STATUS;

      public uint ID;

      public string RmrLabel;

      public string RmrType;
    }

    /// <summary>
    /// Virtual so a subclass can override how handlers are stored. Within this class it is raised
    /// only through OnPropertyChanged.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <param name="name"></param>
    protected virtual void OnPropertyChanged(string name)
    {
      // A second gate: even a direct call from a subclass raises nothing while notifications are
      // off or no handler is attached.
      if (PropertyChanged != null && _SendNotification == true)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
