/*
 * Holds four microphone AGC settings plus an ID and two text fields, and keeps each setting inside
 * its allowed range and step. Every public write is clamped to range first and then validated, and
 * a rejected value leaves the previous one in place. Change events are raised through
 * PropertyChanged, controlled by a single flag that both the setters and OnPropertyChanged check.
 * The same values are written out as config lines, group and macro strings, and a fixed-width
 * command payload built with C1Packet. A payload is read back in the same parameter order through
 * the same setters, so parsed values pass the same range and step rules as any other assignment.
 */
using PelreTix;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  
  namespace EPATimpProtocol_V8
  {
      /// <summary>
      /// Each instance wraps one private struct of values. Reads go straight to the struct, while
      /// writes go through setters that clamp, validate and then notify, so anything set through
      /// the public API stays within the ranges the validators accept.
      /// </summary>
      public class CHUD001HMicrophoneAGC : INotifyPropertyChanged
      {
          // Implementing INotifyPropertyChanged
          public virtual event PropertyChangedEventHandler? PropertyChanged;
  
          /// <summary>
          /// Sequential layout with one-byte packing fixes the field order of the struct that holds
          /// every value of the class; the properties and Equals read and write these fields
          /// directly.
          /// </summary>
          [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
          private struct SHUD001HMicrophoneAGC
          {
              public decimal HUD001HMicrophoneAGC_AGC_GAIN;
              public decimal HUD001HMicrophoneAGC_AGC_TARGET_LEVEL;
              public ushort HUD001HMicrophoneAGC_AGC_RESPONSE_TIME;
              public decimal HUD001HMicrophoneAGC_AGC_THRESHOLD;
              public uint ID;
              public string RmrLabel;
              public string RmrType;
          }
          /// <summary>
          /// Held by value inside the class, so setters change its fields in place; its strings
          /// start null until the constructor sets them to empty before any setter runs.
          /// </summary>
          private SHUD001HMicrophoneAGC _HUD001HMicrophoneAGC;
          protected List<XElement> _UnknownNodes = new();
          protected List<XAttribute> _UnknownAttributes = new();
          protected bool _SendNotification = true;
          /// <summary>
          /// Gain accepts 0 to 18 in steps of 0.5; out-of-range input is clamped first, so 25
          /// becomes 18 and is stored, while 7.3 stays in range but fails the step check and leaves
          /// the old value in place.
          /// </summary>
          public decimal HUD001HMicrophoneAGC_AGC_GAIN
          {
              get { return _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN; }
              set
              {
                  // Equal values skip clamping and storing, but the notification below still fires
                  // whenever notifications are on, so listeners can get a change event for an
                  // unchanged or rejected value.
                  if (value != _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN)
                  {
                      decimal newValue = value;
                      if (newValue > 18)
                          newValue = 18;
                      if (newValue < 0)
                          newValue = 0;
                      // The validator runs on the already clamped value, so only the step rule can
                      // reject it here.
                      if (IsValidHUD001HMicrophoneAGC_AGC_GAIN(newValue))
                          _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("HUD001HMicrophoneAGC_AGC_GAIN");
                  }
              }
          }
  
          /// <summary>
          /// Target level accepts -30 to 20 in steps of 0.5; for example -40 is clamped to -30 and
          /// stored, while -7.3 fails the step check because -7300 % 500 is -300.
          /// </summary>
          public decimal HUD001HMicrophoneAGC_AGC_TARGET_LEVEL
          {
              get { return _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL; }
              set
              {
                  if (value != _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL)
                  {
                      decimal newValue = value;
                      if (newValue > 20)
                          newValue = 20;
                      if (newValue < -30)
                          newValue = -30;
                      if (IsValidHUD001HMicrophoneAGC_AGC_TARGET_LEVEL(newValue))
                          _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("HUD001HMicrophoneAGC_AGC_TARGET_LEVEL");
                  }
              }
          }
  
          /// <summary>
          /// Response time accepts 100 to 10000; 50 is clamped to 100 and 20000 to 10000 before
          /// validation.
          /// </summary>
          public ushort HUD001HMicrophoneAGC_AGC_RESPONSE_TIME
          {
              get { return _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME; }
              set
              {
                  if (value != _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME)
                  {
                      ushort newValue = value;
                      if (newValue > 10000)
                          newValue = 10000;
                      if (newValue < 100)
                          newValue = 100;
                      if (IsValidHUD001HMicrophoneAGC_AGC_RESPONSE_TIME(newValue))
                          _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("HUD001HMicrophoneAGC_AGC_RESPONSE_TIME");
                  }
              }
          }
  
          /// <summary>
          /// Threshold accepts -50 to 0 in steps of 0.5; any positive input is clamped to 0, and
          /// the default of -25 passes because -25000 % 500 is 0.
          /// </summary>
          public decimal HUD001HMicrophoneAGC_AGC_THRESHOLD
          {
              get { return _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD; }
              set
              {
                  if (value != _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD)
                  {
                      decimal newValue = value;
                      if (newValue > 0)
                          newValue = 0;
                      if (newValue < -50)
                          newValue = -50;
                      if (IsValidHUD001HMicrophoneAGC_AGC_THRESHOLD(newValue))
                          _HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("HUD001HMicrophoneAGC_AGC_THRESHOLD");
                  }
              }
          }
  
          /// <summary>
          /// ID values above 4294967040 are clamped down to it, so 4294967295 is stored as
          /// 4294967040.
          /// </summary>
          public uint ID
          {
              get { return _HUD001HMicrophoneAGC.ID; }
              set
              {
                  if (value != _HUD001HMicrophoneAGC.ID)
                  {
                      uint newValue = value;
                      if (newValue > 4294967040)
                          newValue = 4294967040;
                      if (newValue < 0)
                          newValue = 0;
                      if (IsValidID(newValue))
                          _HUD001HMicrophoneAGC.ID = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("ID");
                  }
              }
          }
  
          /// <summary>
          /// A null string, or one longer than 255 characters, fails IsValidRmrLabel and leaves the
          /// previous label in place, while the notification is still raised.
          /// </summary>
          public string RmrLabel
          {
              get { return _HUD001HMicrophoneAGC.RmrLabel; }
              set
              {
                  if (value != _HUD001HMicrophoneAGC.RmrLabel)
                  {
                      string newValue = value;
                      if (IsValidRmrLabel(newValue))
                          _HUD001HMicrophoneAGC.RmrLabel = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("RmrLabel");
                  }
              }
          }
  
          /// <summary>
          /// Same rule as RmrLabel: a non-null string of up to 255 characters replaces the value,
          /// and anything else is ignored.
          /// </summary>
          public string RmrType
          {
              get { return _HUD001HMicrophoneAGC.RmrType; }
              set
              {
                  if (value != _HUD001HMicrophoneAGC.RmrType)
                  {
                      string newValue = value;
                      if (IsValidRmrType(newValue))
                          _HUD001HMicrophoneAGC.RmrType = newValue;
                  }
                  if (_SendNotification)
                  {
                      OnPropertyChanged("RmrType");
                  }
              }
          }
  
          /// <summary>
          /// ParameterNumber values 1 to 4 match the parameter numbers written by
          /// GetEPAConfigString and selected in GetEPAMacroString. MaxParameterSize gives the fixed
          /// width each value takes in the command payload and in GetEPAPayloadLength.
          /// </summary>
          public static uint HUD001HMicrophoneAGC_AGC_GAIN_ParameterNumber => 1;
          public static uint HUD001HMicrophoneAGC_AGC_GAIN_MaxParameterSize => 6;
          public static uint HUD001HMicrophoneAGC_AGC_GAIN_PropertyID => 2652;
          public static uint HUD001HMicrophoneAGC_AGC_TARGET_LEVEL_ParameterNumber => 2;
          public static uint HUD001HMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize => 7;
          public static uint HUD001HMicrophoneAGC_AGC_TARGET_LEVEL_PropertyID => 2653;
          public static uint HUD001HMicrophoneAGC_AGC_RESPONSE_TIME_ParameterNumber => 3;
          public static uint HUD001HMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize => 7;
          public static uint HUD001HMicrophoneAGC_AGC_RESPONSE_TIME_PropertyID => 2654;
          public static uint HUD001HMicrophoneAGC_AGC_THRESHOLD_ParameterNumber => 4;
          public static uint HUD001HMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize => 7;
          public static uint HUD001HMicrophoneAGC_AGC_THRESHOLD_PropertyID => 2655;
          /// <summary>
          /// ID and the two strings have parameter number and size zero, so they add nothing to the
          /// payload length and are not written into the payload.
          /// </summary>
          public static uint ID_ParameterNumber => 0;
          public static uint ID_MaxParameterSize => 0;
          public static uint ID_PropertyID => 5480;
          public static uint RmrLabel_ParameterNumber => 0;
          public static uint RmrLabel_MaxParameterSize => 0;
          public static uint RmrLabel_PropertyID => 65538;
          public static uint RmrType_ParameterNumber => 0;
          public static uint RmrType_MaxParameterSize => 0;
          public static uint RmrType_PropertyID => 65539;
  
          /// <summary>
          /// The struct's numeric fields start at zero, and SetDefaultValues then assigns every
          /// value through its setter. No handler can be attached yet, so the notifications raised
          /// here reach nobody.
          /// </summary>
          public CHUD001HMicrophoneAGC()
          {
              _HUD001HMicrophoneAGC.RmrLabel = string.Empty;
              _HUD001HMicrophoneAGC.RmrType = string.Empty;
  
              SetDefaultValues();
          }
  
          public CHUD001HMicrophoneAGC(CHUD001HMicrophoneAGC hud001hmicrophoneagc)
              : this()
          {
              // Runs after this() has set the defaults, then copies each value through the
              // setters, so the copy is clamped and validated again. A null argument throws
              // NullReferenceException on the first property read.
              SetValues(hud001hmicrophoneagc);
          }
  
          ~CHUD001HMicrophoneAGC() { }
  
          /// <summary>
          /// The defaults are gain 6.0, target level 0.0, response time 2000, threshold -25.0, ID 0
          /// and empty strings. All are within range and step, so each one is stored; the method is
          /// virtual so derived types can supply others.
          /// </summary>
          public virtual void SetDefaultValues()
          {
              HUD001HMicrophoneAGC_AGC_GAIN = 6.0m;
              HUD001HMicrophoneAGC_AGC_TARGET_LEVEL = 0.0m;
              HUD001HMicrophoneAGC_AGC_RESPONSE_TIME = 2000;
              HUD001HMicrophoneAGC_AGC_THRESHOLD = -25.0m;
              ID = 0;
              RmrLabel = "";
              RmrType = "";
          }
  
          /// <summary>
          /// Copies in a fixed order through the public setters, so each copied value raises its
          /// own notification when notifications are on.
          /// </summary>
          public void SetValues(CHUD001HMicrophoneAGC hud001hmicrophoneagc)
          {
              HUD001HMicrophoneAGC_AGC_GAIN = hud001hmicrophoneagc.HUD001HMicrophoneAGC_AGC_GAIN;
              HUD001HMicrophoneAGC_AGC_TARGET_LEVEL = hud001hmicrophoneagc.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL;
              HUD001HMicrophoneAGC_AGC_RESPONSE_TIME = hud001hmicrophoneagc.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME;
              HUD001HMicrophoneAGC_AGC_THRESHOLD = hud001hmicrophoneagc.HUD001HMicrophoneAGC_AGC_THRESHOLD;
              ID = hud001hmicrophoneagc.ID;
              RmrLabel = hud001hmicrophoneagc.RmrLabel;
              RmrType = hud001hmicrophoneagc.RmrType;
          }
  
          /// <summary>
          /// Compares all seven struct fields directly, bypassing the getters; strings compare by
          /// content, and an object of another type returns false before any cast.
          /// </summary>
          public override bool Equals(object? other)
          {
              return other is CHUD001HMicrophoneAGC &&
                  this._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN &&
                  this._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL &&
                  this._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME &&
                  this._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD &&
                  this._HUD001HMicrophoneAGC.ID == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.ID &&
                  this._HUD001HMicrophoneAGC.RmrLabel == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.RmrLabel &&
                  this._HUD001HMicrophoneAGC.RmrType == ((CHUD001HMicrophoneAGC)other)._HUD001HMicrophoneAGC.RmrType;
          }
  
          public override int GetHashCode()
          {
              return base.GetHashCode();
          }
  
          public virtual bool IsValid()
          {
              return IsValidHUD001HMicrophoneAGC_AGC_GAIN(_HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN) ||
              IsValidHUD001HMicrophoneAGC_AGC_TARGET_LEVEL(_HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL) ||
              IsValidHUD001HMicrophoneAGC_AGC_RESPONSE_TIME(_HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME) ||
              IsValidHUD001HMicrophoneAGC_AGC_THRESHOLD(_HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD) ||
              IsValidID(_HUD001HMicrophoneAGC.ID) ||
              IsValidRmrLabel(_HUD001HMicrophoneAGC.RmrLabel) ||
              IsValidRmrType(_HUD001HMicrophoneAGC.RmrType);
          }
  
          /// <summary>
          /// Builds the prefix "4,&lt;ID&gt;," and delegates, so with ID 7 and default values the
          /// first line added is "4,7,4,1,6.0" followed by CR LF.
          /// </summary>
          public virtual void GetEPAConfigString(ref string configString)
          {
              string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
              GetEPAConfigString(configBeginning, ref configString);
          }
  
          /// <summary>
          /// Appends one line per AGC value in parameter order 1 to 4, each made of the prefix,
          /// sub-block 4, the parameter number and the value, ending in CR LF. Text already in
          /// configString is kept, not cleared. Decimals print with their stored scale and the
          /// current culture's number format.
          /// </summary>
          public virtual void GetEPAConfigString(string configBeginning, ref string configString)
          {
              configString += string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort)4, (ushort)1, HUD001HMicrophoneAGC_AGC_GAIN });
              configString += string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort)4, (ushort)2, HUD001HMicrophoneAGC_AGC_TARGET_LEVEL });
              configString += string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort)4, (ushort)3, HUD001HMicrophoneAGC_AGC_RESPONSE_TIME });
              configString += string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort)4, (ushort)4, HUD001HMicrophoneAGC_AGC_THRESHOLD });
          }
  
          /// <summary>
          /// Overwrites rather than appends, giving only the sub-block and ID, such as "4,7".
          /// </summary>
          public virtual void GetEPAGroupConfigString(ref string configString)
          {
              configString = string.Format("{0},{1}", (ushort)4, ID);
          }
  
          /// <summary>
          /// Output is cleared first, so a sub-block other than 4, or a parameter number outside 1
          /// to 4, leaves an empty string. With prefix "P", sub-block 4 and parameter 3, the
          /// defaults give "P,2000".
          /// </summary>
          public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
          {
              macrostring = string.Empty;
  
              if (subBlockNumber == 4)
              {
                  switch (parameterNumber)
                  {
                      case 1:
                          macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneAGC_AGC_GAIN);
                          break;
                      case 2:
                          macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneAGC_AGC_TARGET_LEVEL);
                          break;
                      case 3:
                          macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneAGC_AGC_RESPONSE_TIME);
                          break;
                      case 4:
                          macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneAGC_AGC_THRESHOLD);
                          break;
                      default:
                          break;
                  }
              }
          }
  
          /// <summary>
          /// Sums the fixed widths of the four AGC values and the ID: 6 + 7 + 7 + 7 + 0 gives "27".
          /// The two strings are not counted.
          /// </summary>
          public virtual void GetEPAPayloadLength(ref string payloadLength)
          {
              uint length = 0;
              length += HUD001HMicrophoneAGC_AGC_GAIN_MaxParameterSize +
                  HUD001HMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize +
                  HUD001HMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize +
                  HUD001HMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize +
                  ID_MaxParameterSize;
              payloadLength = string.Format("{0}", length);
          }
  
          /// <summary>
          /// Appends the four values in parameter order, passing each value, its maximum width and
          /// the length of its current text to C1Packet. This order must match
          /// SetEPACommandPayload, or values will be read back into the wrong fields.
          /// </summary>
          public virtual void GetEPACommandPayload(ref string payload)
          {
              payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAGC_AGC_GAIN, HUD001HMicrophoneAGC_AGC_GAIN_MaxParameterSize, HUD001HMicrophoneAGC_AGC_GAIN.ToString().Length);
              payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAGC_AGC_TARGET_LEVEL, HUD001HMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize, HUD001HMicrophoneAGC_AGC_TARGET_LEVEL.ToString().Length);
              payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAGC_AGC_RESPONSE_TIME, HUD001HMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize, HUD001HMicrophoneAGC_AGC_RESPONSE_TIME.ToString().Length);
              payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAGC_AGC_THRESHOLD, HUD001HMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize, HUD001HMicrophoneAGC_AGC_THRESHOLD.ToString().Length);
          }
  
          /// <summary>
          /// Reads the four values back in the same order, with startIndex passed by ref so each
          /// read continues where the previous one ended. Values go through the setters, so parsed
          /// numbers are clamped and validated like any other assignment.
          /// </summary>
          public virtual void SetEPACommandPayload(string payload)
          {
              int startIndex = 0;
              HUD001HMicrophoneAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneAGC_AGC_GAIN_MaxParameterSize);
              HUD001HMicrophoneAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize);
              // Convert.ToUInt16 throws OverflowException for a parsed value below 0 or above
              // 65535, before the setter can clamp it.
              HUD001HMicrophoneAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize));
              HUD001HMicrophoneAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize);
          }
          /// <summary>
          /// Switches off both the check in the setters and the check in OnPropertyChanged, so
          /// values can be set in bulk without events; calling it with no argument turns
          /// notifications back on.
          /// </summary>
          public virtual void SetSendNotification(bool send = true)
          {
              _SendNotification = send;
          }
  
          /// <summary>
          /// Works in whole thousandths: the value times 1000 is rounded to a long by
          /// Convert.ToInt64, checked against 0 to 18000, and then required to be a multiple of
          /// 500. For example, 6.25 gives 6250 % 500 = 250 and fails.
          /// </summary>
          protected bool IsValidHUD001HMicrophoneAGC_AGC_GAIN(decimal hud001hmicrophoneagc_agc_gain)
          {
              bool isValid = true;
              if ((Convert.ToInt64(hud001hmicrophoneagc_agc_gain * 1000) < Convert.ToInt64((decimal)0)) ||
                  (Convert.ToInt64(hud001hmicrophoneagc_agc_gain * 1000) > Convert.ToInt64((decimal)18000)))
              {
                  isValid = false;
              }
              else if ((Convert.ToInt64(hud001hmicrophoneagc_agc_gain * 1000) % Convert.ToInt64((decimal)500)) != 0 &&
                  hud001hmicrophoneagc_agc_gain != 18)
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// Uses the same thousandths scheme with bounds -30000 to 20000. The C# remainder keeps
          /// the sign of the dividend, so an off-step negative value such as -0.2 gives -200 and
          /// still fails.
          /// </summary>
          protected bool IsValidHUD001HMicrophoneAGC_AGC_TARGET_LEVEL(decimal hud001hmicrophoneagc_agc_target_level)
          {
              bool isValid = true;
              if (Convert.ToInt64(hud001hmicrophoneagc_agc_target_level * 1000) < Convert.ToInt64((decimal)-30000) ||
                  Convert.ToInt64(hud001hmicrophoneagc_agc_target_level * 1000) > Convert.ToInt64((decimal)20000))
              {
                  isValid = false;
              }
              else if ((Convert.ToInt64(hud001hmicrophoneagc_agc_target_level * 1000) % Convert.ToInt64((decimal)500)) != 0 &&
                  hud001hmicrophoneagc_agc_target_level != 20)
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// In effect only the range 100 to 10000 is checked, inclusive at both ends.
          /// </summary>
          protected bool IsValidHUD001HMicrophoneAGC_AGC_RESPONSE_TIME(ushort hud001hmicrophoneagc_agc_response_time)
          {
              bool isValid = true;
              if (hud001hmicrophoneagc_agc_response_time < 100 ||
                  hud001hmicrophoneagc_agc_response_time > 10000)
              {
                  isValid = false;
              }
              else if (((hud001hmicrophoneagc_agc_response_time - 100) % 1) != 0 &&
                  hud001hmicrophoneagc_agc_response_time != 10000)
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// Uses the same thousandths scheme with bounds -50000 to 0; -12.5 gives -12500, a
          /// multiple of 500, and passes.
          /// </summary>
          protected bool IsValidHUD001HMicrophoneAGC_AGC_THRESHOLD(decimal hud001hmicrophoneagc_agc_threshold)
          {
              bool isValid = true;
              if (Convert.ToInt64(hud001hmicrophoneagc_agc_threshold * 1000) < Convert.ToInt64((decimal)-50000) ||
                  Convert.ToInt64(hud001hmicrophoneagc_agc_threshold * 1000) > Convert.ToInt64((decimal)0))
              {
                  isValid = false;
              }
              else if ((Convert.ToInt64(hud001hmicrophoneagc_agc_threshold * 1000) % Convert.ToInt64((decimal)500)) != 0 &&
                  hud001hmicrophoneagc_agc_threshold != 0)
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// Returns false only for IDs above 4294967040; every lower uint passes.
          /// </summary>
          protected bool IsValidID(uint id)
          {
              bool isValid = true;
              if (id < 0 || id > 4294967040)
              {
                  isValid = false;
              }
              else if ((id % 1) != 0 && id != 4294967040)
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// Accepts any non-null string of at most 255 characters, including the empty string used
          /// as the default.
          /// </summary>
          protected bool IsValidRmrLabel(string rmrlabel)
          {
              bool isValid = true;
              if ((rmrlabel == null) ||
                  (rmrlabel.Length < 0) ||
                  (rmrlabel.Length > 255))
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
          /// </summary>
          protected bool IsValidRmrType(string rmrtype)
          {
              bool isValid = true;
              if ((rmrtype == null) ||
                  (rmrtype.Length < 0) ||
                  (rmrtype.Length > 255))
              {
                  isValid = false;
              }
              return isValid;
          }
  
          /// <summary>
          /// Raises the event only when a handler is attached and notifications are on; it is
          /// virtual so derived types can hook into or suppress it.
          /// </summary>
          protected virtual void OnPropertyChanged(string name)
          {
              if (PropertyChanged != null && _SendNotification)
              {
                  PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
              }
          }
      }
  }
