/*
 * Holds one block of settings (fine and coarse gain, mute and phantom-power flags, gain limits,
 * two text fields, an ID and two Rmr strings) in a private struct behind change-notifying
 * properties. Each numeric setter clamps the incoming value to a fixed range, then runs the
 * matching IsValid check, and stores the value only if it passes. The static ParameterNumber,
 * MaxParameterSize and PropertyID values tie each property to its slot in the text formats. Those
 * formats are config lines, macro strings and a fixed-width command payload, and
 * SetEPACommandPayload reads fields back in the same order GetEPACommandPayload writes them.
 * Construction fills defaults through the setters, and SetSendNotification turns PropertyChanged
 * events on or off for every later write.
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
    /// Implements INotifyPropertyChanged so bound views see each write; every public setter reports
    /// its own property name through OnPropertyChanged.
    /// </summary>
    public class CTIMP017MicrophoneLEVEL : INotifyPropertyChanged
    {
/// <summary>
/// Accepts -65 to 20 in steps of 0.5; for example 25 is clamped to 20 and stored, while 3.25 passes
/// the clamp but fails the step test, so the old value stays.
/// </summary>
public decimal TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE; }
 set
 {
  // A write equal to the stored value skips clamping and validation but still raises the change
  // event below.
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE)
  {
   decimal timp017microphonelevel_level_gain_fine = value;
   // Clamping happens before validation, so out-of-range input is pulled to the nearest bound
   // rather than rejected; only off-step values are dropped.
   if (timp017microphonelevel_level_gain_fine > 20.000m)
   {
    timp017microphonelevel_level_gain_fine = 20.000m;
   }
   if (timp017microphonelevel_level_gain_fine < -65.000m)
   {
    timp017microphonelevel_level_gain_fine = -65.000m;
   }

   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE(timp017microphonelevel_level_gain_fine))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE = timp017microphonelevel_level_gain_fine;
   }
  }
  // This runs whether the value was stored, rejected or unchanged, so listeners can be told of a
  // write that did not alter anything.
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE");
  }
 }
}

/// <summary>
/// Byte setting limited to 0, 1 or 2; a write of 9 is clamped to 2 and stored.
/// </summary>
public byte TIMP017MicrophoneLEVEL_LEVEL_MUTE 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MUTE; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MUTE)
  {
   byte timp017microphonelevel_level_mute = value;
   if (timp017microphonelevel_level_mute > 2)
   {
    timp017microphonelevel_level_mute = 2;
   }
   if (timp017microphonelevel_level_mute < 0)
   {
    timp017microphonelevel_level_mute = 0;
   }

   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_MUTE(timp017microphonelevel_level_mute))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MUTE = timp017microphonelevel_level_mute;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_MUTE");
  }
 }
}

/// <summary>
/// Same 0 to 2 clamp-and-store rule as the mute byte; for example 5 is stored as 2.
/// </summary>
public byte TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR)
  {
   byte timp017microphonelevel_level_phan_pwr = value;
   if (timp017microphonelevel_level_phan_pwr > 2)
   {
    timp017microphonelevel_level_phan_pwr = 2;
   }
   if (timp017microphonelevel_level_phan_pwr < 0)
   {
    timp017microphonelevel_level_phan_pwr = 0;
   }

   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR(timp017microphonelevel_level_phan_pwr))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR = timp017microphonelevel_level_phan_pwr;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR");
  }
 }
}

/// <summary>
/// Byte setting clamped to 0 through 56; every whole value in that range passes validation, so for
/// example 60 is stored as 56.
/// </summary>
public byte TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE)
  {
   byte timp017microphonelevel_level_gain_coarse = value;
   if (timp017microphonelevel_level_gain_coarse > 56)
   {
    timp017microphonelevel_level_gain_coarse = 56;
   }
   if (timp017microphonelevel_level_gain_coarse < 0)
   {
    timp017microphonelevel_level_gain_coarse = 0;
   }

   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE(timp017microphonelevel_level_gain_coarse))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE = timp017microphonelevel_level_gain_coarse;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE");
  }
 }
}

/// <summary>
/// Same -65 to 20, 0.5-step rule as the fine gain; its default of 20 sits at the upper bound.
/// </summary>
public decimal TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN)
  {
   decimal timp017microphonelevel_level_max_gain = value;
   if (timp017microphonelevel_level_max_gain > 20.000m)
   {
    timp017microphonelevel_level_max_gain = 20.000m;
   }
   if (timp017microphonelevel_level_max_gain < -65.000m)
   {
    timp017microphonelevel_level_max_gain = -65.000m;
   }

   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN(timp017microphonelevel_level_max_gain))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN = timp017microphonelevel_level_max_gain;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN");
  }
 }
}

/// <summary>
/// Same range and step rule as the maximum gain, defaulting to the lower bound of -65.
/// </summary>
public decimal TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN)
  {
   decimal timp017microphonelevel_level_min_gain = value;
   if (timp017microphonelevel_level_min_gain > 20.000m)
   {
    timp017microphonelevel_level_min_gain = 20.000m;
   }
   if (timp017microphonelevel_level_min_gain < -65.000m)
   {
    timp017microphonelevel_level_min_gain = -65.000m;
   }

   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN(timp017microphonelevel_level_min_gain))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN = timp017microphonelevel_level_min_gain;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN");
  }
 }
}

/// <summary>
/// No clamping for text: null or anything longer than 129 characters is rejected and the previous
/// string kept.
/// </summary>
public string TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC)
  {
   string timp017microphonelevel_level_dig_src = value;
   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_DIG_SRC(timp017microphonelevel_level_dig_src))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC = timp017microphonelevel_level_dig_src;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC");
  }
 }
}

public string TIMP017MicrophoneLEVEL_LEVEL_LABEL 
 {
 get { return _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL)
  {
   string timp017microphonelevel_level_label = value;
   if (IsValidTIMP017MicrophoneLEVEL_LEVEL_LABEL(timp017microphonelevel_level_label))
   {
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL = timp017microphonelevel_level_label;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("TIMP017MicrophoneLEVEL_LEVEL_LABEL");
  }
 }
}

/// <summary>
/// Values above 0xFFFFFF00 are clamped down to it; every value from 0 to that bound then passes
/// IsValidID.
/// </summary>
public UInt32 ID 
 {
 get { return _TIMP017MicrophoneLEVEL.ID; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.ID)
  {
   UInt32 id = value;
   if (id > 0xFFFFFF00)
   {
    id = 0xFFFFFF00;
   }
   if (id < 0x00000000)
   {
    id = 0x00000000;
   }

   if (IsValidID(id))
   {
    _TIMP017MicrophoneLEVEL.ID = id;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("ID");
  }
 }
}

/// <summary>
/// Text limited to 255 characters; null or longer input leaves the stored label unchanged.
/// </summary>
public string RmrLabel 
 {
 get { return _TIMP017MicrophoneLEVEL.RmrLabel; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.RmrLabel)
  {
   string rmrlabel = value;
   if (IsValidRmrLabel(rmrlabel))
   {
    _TIMP017MicrophoneLEVEL.RmrLabel = rmrlabel;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("RmrLabel");
  }
 }
}

/// <summary>
/// Same 255-character, non-null rule as RmrLabel.
/// </summary>
public string RmrType 
 {
 get { return _TIMP017MicrophoneLEVEL.RmrType; }
 set
 {
  if (value != _TIMP017MicrophoneLEVEL.RmrType)
  {
   string rmrtype = value;
   if (IsValidRmrType(rmrtype))
   {
    _TIMP017MicrophoneLEVEL.RmrType = rmrtype;
   }
  }
  if (_SendNotification)
  {
   OnPropertyChanged("RmrType");
  }
 }
}
        /// <summary>
        /// Single backing store for every property; Equals compares these fields directly and the
        /// getters return them unmodified.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017MicrophoneLEVEL
        {
            public decimal TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE;
            public byte TIMP017MicrophoneLEVEL_LEVEL_MUTE;
            public byte TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR;
            public byte TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE;
            public decimal TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN;
            public string TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC;
            public string TIMP017MicrophoneLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Being a struct field, it is zero-initialised, so its strings start as null until the
        /// constructor assigns them.
        /// </summary>
        private CTIMP017MicrophoneLEVEL.STIMP017MicrophoneLEVEL _TIMP017MicrophoneLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged; when false, no PropertyChanged
        /// event is raised by any write.
        /// </summary>
        protected bool _SendNotification = true;

/// <summary>
/// The ParameterNumber values (1 to 4, then 7 to 10) are the same numbers written as the third
/// field of each config line and matched in the macro switch.
/// </summary>
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE_ParameterNumber{
 get { return 0x00000001; }
}
/// <summary>
/// The MaxParameterSize values set each field's width in the command payload and are summed by
/// GetEPAPayloadLength.
/// </summary>
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize{
 get { return 0x00000008; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE_PropertyID{
 get { return 0x00000087; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber{
 get { return 0x00000002; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize{
 get { return 0x00000003; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MUTE_PropertyID{
 get { return 0x00000088; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR_ParameterNumber{
 get { return 0x00000003; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize{
 get { return 0x00000006; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR_PropertyID{
 get { return 0x00000089; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE_ParameterNumber{
 get { return 0x00000004; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize{
 get { return 0x00000006; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE_PropertyID{
 get { return 0x0000008A; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber{
 get { return 0x00000007; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize{
 get { return 0x00000006; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID{
 get { return 0x0000008B; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber{
 get { return 0x00000008; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize{
 get { return 0x00000006; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID{
 get { return 0x0000008C; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_ParameterNumber{
 get { return 0x00000009; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize{
 // 0x81 is 129, matching both the padded payload width and the length limit in
 // IsValidTIMP017MicrophoneLEVEL_LEVEL_DIG_SRC.
 get { return 0x00000081; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_PropertyID{
 get { return 0x0000008D; }
}

public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber{
 get { return 0x0000000A; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize{
 get { return 0x00000081; }
}
public static UInt32 TIMP017MicrophoneLEVEL_LEVEL_LABEL_PropertyID{
 get { return 0x0000008E; }
}

/// <summary>
/// ID and the two Rmr strings have zero parameter number and size, so they take no room in the
/// payload and are not written as config lines.
/// </summary>
public static UInt32 ID_ParameterNumber{
 get { return 0x00000000; }
}
public static UInt32 ID_MaxParameterSize{
 get { return 0x00000000; }
}
public static UInt32 ID_PropertyID{
 get { return 0x00001588; }
}

public static UInt32 RmrLabel_ParameterNumber{
 get { return 0x00000000; }
}
public static UInt32 RmrLabel_MaxParameterSize{
 get { return 0x00000000; }
}
public static UInt32 RmrLabel_PropertyID{
 get { return 0x00010002; }
}

public static UInt32 RmrType_ParameterNumber{
 get { return 0x00000000; }
}
public static UInt32 RmrType_MaxParameterSize{
 get { return 0x00000000; }
}
public static UInt32 RmrType_PropertyID{
 get { return 0x00010003; }
}

/// <summary>
/// Assigns through the public setters, so each default is validated and, if notifications are on,
/// announced; virtual so a subclass can change the starting values.
/// </summary>
public virtual void SetDefaultValues()
{
    TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE = 0.0m;
    TIMP017MicrophoneLEVEL_LEVEL_MUTE = 0;
    TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR = 0;
    TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE = 0;
    TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN = 20.0m;
    TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN = -65.0m;
    TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC = "";
    TIMP017MicrophoneLEVEL_LEVEL_LABEL = "";
    ID = 0x00000000;
    RmrLabel = "";
    RmrType = "";
}

/// <summary>
/// Copies via the setters, so every value is revalidated and raises its own event; a null argument
/// throws on the first read.
/// </summary>
public void SetValues(CTIMP017MicrophoneLEVEL timp017microphonelevel)
{
    TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE;
    TIMP017MicrophoneLEVEL_LEVEL_MUTE = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_MUTE;
    TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR;
    TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE;
    TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN;
    TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN;
    TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC;
    TIMP017MicrophoneLEVEL_LEVEL_LABEL = timp017microphonelevel.TIMP017MicrophoneLEVEL_LEVEL_LABEL;
    ID = timp017microphonelevel.ID;
    RmrLabel = timp017microphonelevel.RmrLabel;
    RmrType = timp017microphonelevel.RmrType;
}
/// <summary>
/// The string fields are given empty strings first so they are non-null even before
/// SetDefaultValues runs; no handler can be attached yet, so no events reach anyone here.
/// </summary>
public CTIMP017MicrophoneLEVEL()
{
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC = string.Empty;
    _TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL = string.Empty;
    _TIMP017MicrophoneLEVEL.RmrLabel = string.Empty;
    _TIMP017MicrophoneLEVEL.RmrType = string.Empty;
    SetDefaultValues();
}
/// <summary>
/// Runs the default constructor first, so the copy starts from defaults and then takes each value
/// from the source.
/// </summary>
public CTIMP017MicrophoneLEVEL(CTIMP017MicrophoneLEVEL timp017microphonelevel):this()
{
    SetValues (timp017microphonelevel);
}
~CTIMP017MicrophoneLEVEL()
{
}
        /// <summary>
        /// Field-by-field comparison of the backing structs; strings use value equality, and any
        /// non-instance of this class gives false.
        /// </summary>
        public override bool Equals(object other)
        {
           bool isequal = ((other is CTIMP017MicrophoneLEVEL)
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MUTE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MUTE
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC
                 && this._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL
                 && this._TIMP017MicrophoneLEVEL.ID == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.ID
                 && this._TIMP017MicrophoneLEVEL.RmrLabel == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.RmrLabel
                 && this._TIMP017MicrophoneLEVEL.RmrType == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.RmrType);
            return isequal;
        }
        public override int GetHashCode()
        {
            // For simplicity we will just call the base method. The problem is that this will not ensure that two equal obj will do have the same hashcode.
            return base.GetHashCode();
        }
        public virtual bool IsValid ()
        {
            return false
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_MUTE(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MUTE)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_DIG_SRC(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC)
                || IsValidTIMP017MicrophoneLEVEL_LEVEL_LABEL(_TIMP017MicrophoneLEVEL.TIMP017MicrophoneLEVEL_LEVEL_LABEL)
                || IsValidID(_TIMP017MicrophoneLEVEL.ID)
                || IsValidRmrLabel(_TIMP017MicrophoneLEVEL.RmrLabel)
                || IsValidRmrType(_TIMP017MicrophoneLEVEL.RmrType)
            ;
        }

        /// <summary>
        /// Prefix is "1,&lt;ID&gt;,"; with ID 5 and fine gain -3.5 the first appended line reads
        /// "1,5,1,1,-3.5" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it, so callers can gather several blocks
        /// into one string; decimals are formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP017MicrophoneLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 8, TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 9, TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 10, TIMP017MicrophoneLEVEL_LEVEL_LABEL);
        }
        /// <summary>
        /// Unlike the config-line methods this overwrites configString, giving just "1,&lt;ID&gt;",
        /// for example "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, ID);
        }
        /// <summary>
        /// Clears macrostring first, so any sub-block other than 1 or any unmatched parameter
        /// number yields an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string temp = string.Format("{0},{1},{2},", prefix, (subBlockNumber), (parameterNumber));
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    // Result is the prefix and value only; for example prefix "P" with mute 1
                    // gives "P,1".
                    case 0x1: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE); break;
                    case 0x2: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_MUTE); break;
                    case 0x3: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR); break;
                    case 0x4: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE); break;
                    case 0x7: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN); break;
                    case 0x8: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN); break;
                    case 0x9: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC); break;
                    case 0xA: macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneLEVEL_LEVEL_LABEL); break;
                }
            }
        }
        /// <summary>
        /// Sums the field widths: 8+3+6+6+6+6+129+129+0 gives "293"; the Rmr strings are not
        /// included.
        /// </summary>
        public virtual void GetEPAPayloadLength (ref string payloadLength)
        {
            UInt32 length =
                TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize
              + TIMP017MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize
              + ID_MaxParameterSize
            ;
            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Appends fields in parameter-number order, the same order SetEPACommandPayload reads them
        /// back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE, TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize, TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneLEVEL_LEVEL_MUTE, TIMP017MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017MicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR, TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize, TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE, TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize, TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN, TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN, TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // Text is right-padded with NUL characters to 129; since the setter rejects anything
            // longer, each text field adds exactly 129 characters.
            payload += TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC.PadRight((int)TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize, '\x00');
            payload += TIMP017MicrophoneLEVEL_LEVEL_LABEL.PadRight((int)TIMP017MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\x00');
        }
        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it; values pass through the
        /// setters, so they are clamped, validated and announced.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startChar = 0;
            // startChar is passed by reference so the helper can move it along; each read depends
            // on the previous one ending in the right place.
            TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref startChar, TIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize);
            // Convert.ToByte throws for numbers outside 0 to 255; numbers inside that range are
            // then clamped by the setter.
            TIMP017MicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startChar, TIMP017MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startChar, TIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize));
            TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startChar, TIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize));
            TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startChar, TIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startChar, TIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws if the payload is shorter than the fixed width; Trim removes NUL
            // padding from both ends before the setter's length check.
            TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC = payload.Substring(startChar, (int)TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize).Trim('\x00');
            startChar += (int)TIMP017MicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize;
            TIMP017MicrophoneLEVEL_LEVEL_LABEL = payload.Substring(startChar, (int)TIMP017MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\x00');
            startChar += (int)TIMP017MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Passing false lets a caller batch writes, such as SetValues or SetEPACommandPayload,
        /// without raising any events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

# region property valid methods
        /// <summary>
        /// Scales by 1000 before comparing, so the step test runs on whole numbers: 3.5 becomes
        /// 3500, a multiple of 500, and passes.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_GAIN_FINE(decimal timp017microphonelevel_level_gain_fine)
        {
            bool isValid = true;
        // Convert.ToInt64 rounds the scaled value, so digits past the third decimal place are
        // ignored by both tests while the unrounded value is what gets stored.
        if (Convert.ToInt64 (timp017microphonelevel_level_gain_fine * 1000M) < Convert.ToInt64 (-65.000m * 1000M) || Convert.ToInt64 (timp017microphonelevel_level_gain_fine * 1000M) > Convert.ToInt64 (20.000m * 1000M))
        {
            isValid = false;
        }
        else
        if (Convert.ToInt64 (timp017microphonelevel_level_gain_fine * 1000M) % Convert.ToInt64 (0.5000m * 1000M) != 0 && timp017microphonelevel_level_gain_fine != 20.000m)
        {
            isValid = false;
        }
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_MUTE(byte timp017microphonelevel_level_mute)
        {
            bool isValid = true;
        if (timp017microphonelevel_level_mute < 0 || timp017microphonelevel_level_mute > 2)
        {
            isValid = false;
        }
        else
        if (timp017microphonelevel_level_mute % 1 != 0 && timp017microphonelevel_level_mute != 2)
        {
            isValid = false;
        }
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_PHAN_PWR(byte timp017microphonelevel_level_phan_pwr)
        {
            bool isValid = true;
        if (timp017microphonelevel_level_phan_pwr < 0 || timp017microphonelevel_level_phan_pwr > 2)
        {
            isValid = false;
        }
        else
        if (timp017microphonelevel_level_phan_pwr % 1 != 0 && timp017microphonelevel_level_phan_pwr != 2)
        {
            isValid = false;
        }
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_GAIN_COARSE(byte timp017microphonelevel_level_gain_coarse)
        {
            bool isValid = true;
        if (timp017microphonelevel_level_gain_coarse < 0 || timp017microphonelevel_level_gain_coarse > 56)
        {
            isValid = false;
        }
        else
        if (timp017microphonelevel_level_gain_coarse % 1 != 0 && timp017microphonelevel_level_gain_coarse != 56)
        {
            isValid = false;
        }
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_MAX_GAIN(decimal timp017microphonelevel_level_max_gain)
        {
            bool isValid = true;
        if (Convert.ToInt64 (timp017microphonelevel_level_max_gain * 1000M) < Convert.ToInt64 (-65.000m * 1000M) || Convert.ToInt64 (timp017microphonelevel_level_max_gain * 1000M) > Convert.ToInt64 (20.000m * 1000M))
        {
            isValid = false;
        }
        else
        if (Convert.ToInt64 (timp017microphonelevel_level_max_gain * 1000M) % Convert.ToInt64 (0.5000m * 1000M) != 0 && timp017microphonelevel_level_max_gain != 20.000m)
        {
            isValid = false;
        }
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_MIN_GAIN(decimal timp017microphonelevel_level_min_gain)
        {
            bool isValid = true;
        if (Convert.ToInt64 (timp017microphonelevel_level_min_gain * 1000M) < Convert.ToInt64 (-65.000m * 1000M) || Convert.ToInt64 (timp017microphonelevel_level_min_gain * 1000M) > Convert.ToInt64 (20.000m * 1000M))
        {
            isValid = false;
        }
        else
        if (Convert.ToInt64 (timp017microphonelevel_level_min_gain * 1000M) % Convert.ToInt64 (0.5000m * 1000M) != 0 && timp017microphonelevel_level_min_gain != 20.000m)
        {
            isValid = false;
        }
            return isValid;
        }

        /// <summary>
        /// Only null and strings longer than 129 characters fail; an empty string is valid.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_DIG_SRC(string timp017microphonelevel_level_dig_src)
        {
            bool isValid = true;
            if (null == timp017microphonelevel_level_dig_src)
            {
                isValid = false;
            }
            else
            {
                if ((timp017microphonelevel_level_dig_src.Length < 0) || timp017microphonelevel_level_dig_src.Length > 129)
                {
                isValid = false;
                }
            }
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneLEVEL_LEVEL_LABEL(string timp017microphonelevel_level_label)
        {
            bool isValid = true;
            if (null == timp017microphonelevel_level_label)
            {
                isValid = false;
            }
            else
            {
                if ((timp017microphonelevel_level_label.Length < 0) || timp017microphonelevel_level_label.Length > 129)
                {
                isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts every value from 0 through 0xFFFFFF00; the setter's clamp means a clamped value
        /// always passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
        if (id < 0x00000000 || id > 0xFFFFFF00)
        {
            isValid = false;
        }
        else
        if (id % 0x00000001 != 0 && id != 0xFFFFFF00)
        {
            isValid = false;
        }
            return isValid;
        }

        /// <summary>
        /// Only null and strings longer than 255 characters fail, for both Rmr strings.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (null == rmrlabel)
            {
                isValid = false;
            }
            else
            {
                if ((rmrlabel.Length < 0) || rmrlabel.Length > 255)
                {
                isValid = false;
                }
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (null == rmrtype)
            {
                isValid = false;
            }
            else
            {
                if ((rmrtype.Length < 0) || rmrtype.Length > 255)
                {
                isValid = false;
                }
            }
            return isValid;
        }

# endregion

    }
}
