/*
 * Holds one record of byte settings (a mode, twelve zones, twelve zone mutes and six beam widths)
 * and four strings, and exposes each value through a property that raises change notifications.
 * Every setter follows the same path: compare the incoming value with the stored one, clamp bytes
 * into the property's range, ask the matching IsValid method, write only when it agrees, then
 * raise PropertyChanged when _SendNotification is set. The getters read the backing record
 * directly, with no checks. The parameterless constructor puts empty strings into the record's
 * string members before calling SetDefaultValues. The copy constructor runs that same setup before
 * SetValues copies from another instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
 public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
 {

  /// <summary>
  /// Backing record shared by every property in this file. Getters return its members as stored, so
  /// reads never go through clamping or validation. A value that reached the record by another
  /// route, such as SetDefaultValues or SetValues, is returned as it is.
  /// </summary>
  private STIMP017Bma360_MicBF _TIMP017Bma360_MicBF;
  /// <summary>
  /// Created empty at construction, so code that reads it right after construction finds zero
  /// elements rather than null. It is protected, so derived classes work on this same list
  /// instance.
  /// </summary>
  protected List<XElement> _UnknownNodes = new List<XElement>();
  /// <summary>
  /// Attribute counterpart of the element list above. It is also created empty per instance, so it
  /// is never null immediately after construction.
  /// </summary>
  protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
  /// <summary>
  /// Checked at the end of every setter. While it is true, which is the default, each property
  /// assignment raises PropertyChanged. Setting it to false lets a batch of assignments run
  /// silently, but the values are still clamped, validated and stored.
  /// </summary>
  protected bool _SendNotification = true;


  /// <summary>
  /// The four string members and RmrLabel and RmrType are set to empty strings first.
  /// SetDefaultValues therefore starts from non-null strings, and because it runs last, anything it
  /// assigns to those members replaces the empty strings.
  /// </summary>
  public CTIMP017Bma360_MicBF()
  {

   _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON = string.Empty;
   _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF = string.Empty;
   _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER = string.Empty;
   _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER = string.Empty;
   _TIMP017Bma360_MicBF.RmrLabel = string.Empty;
   _TIMP017Bma360_MicBF.RmrType = string.Empty;
   // Must stay after the string assignments. If it ran earlier, the empty strings would overwrite
   // whatever it had set on those members.
   SetDefaultValues();
  }

  /// <summary>
  /// Chains to the parameterless constructor, so the new object has its empty strings and defaults
  /// before SetValues copies from the given instance. The copy therefore starts from a fully
  /// initialized object rather than a bare record.
  /// </summary>
  public CTIMP017Bma360_MicBF(CTIMP017Bma360_MicBF timp017bma360_micbf) : this()
  {
   SetValues(timp017bma360_micbf);
  }


  ~CTIMP017Bma360_MicBF()
  {

  }
  
  /// <summary>
  /// Mode is clamped to the range 1 to 4 before validation. Assigning 7 becomes 4, assigning 0
  /// becomes 1, and assigning 3 stays 3. The result is stored only if
  /// IsValidTIMP017Bma360_MicBF_BF_BF_MODE accepts it.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BF_MODE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BF_MODE; }
   set
   {
    // The test uses the raw value, before clamping. With 4 stored, assigning 9 passes this test,
    // is clamped to 4 and writes 4 again. Assigning 4 skips straight to the notification.
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BF_MODE)
    {
     byte newTIMP017Bma360_MicBF_BF_BF_MODE = value;
     // The upper bound is checked first. For a byte only one of these two limits can apply, so
     // their order does not change the result.
     if (newTIMP017Bma360_MicBF_BF_BF_MODE > 4) newTIMP017Bma360_MicBF_BF_BF_MODE = 4;
     if (newTIMP017Bma360_MicBF_BF_BF_MODE < 1) newTIMP017Bma360_MicBF_BF_BF_MODE = 1;
     // A rejected value leaves the stored mode unchanged and throws nothing. Callers find out
     // about the rejection only by reading the property back.
     if (IsValidTIMP017Bma360_MicBF_BF_BF_MODE(newTIMP017Bma360_MicBF_BF_BF_MODE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BF_MODE = newTIMP017Bma360_MicBF_BF_BF_MODE;
     }
    }
    // This call sits outside the change test, so PropertyChanged fires even for an unchanged or
    // rejected value. A listener that re-reads the property then sees the old value.
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BF_MODE");
   }
  }
  
  /// <summary>
  /// Zone 1 is capped at 2 before validation: 5 becomes 2, and 0, 1 and 2 pass through unchanged. A
  /// value IsValid rejects leaves the old zone value in place.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_1
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1; }
   set
   {
    // With 2 stored, assigning 255 differs from the stored value, is clamped to 2 and is written
    // back as 2. The notification still fires either way.
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_1 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_1 > 2) newTIMP017Bma360_MicBF_BF_ZONE_1 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_1 < 0) newTIMP017Bma360_MicBF_BF_ZONE_1 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_1(newTIMP017Bma360_MicBF_BF_ZONE_1))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1 = newTIMP017Bma360_MicBF_BF_ZONE_1;
     }
    }
    // Raised whether or not the record changed, as long as _SendNotification is true.
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_1");
   }
  }
  
  /// <summary>
  /// Same cap as zone 1. Assigning 3 stores 2, provided IsValidTIMP017Bma360_MicBF_BF_ZONE_2
  /// accepts it.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_2
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_2 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_2 > 2) newTIMP017Bma360_MicBF_BF_ZONE_2 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_2 < 0) newTIMP017Bma360_MicBF_BF_ZONE_2 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_2(newTIMP017Bma360_MicBF_BF_ZONE_2))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2 = newTIMP017Bma360_MicBF_BF_ZONE_2;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_2");
   }
  }
  
  /// <summary>
  /// Zone 3 caps at 2. An input of 100 is stored as 2 once validation passes.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_3
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_3 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_3 > 2) newTIMP017Bma360_MicBF_BF_ZONE_3 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_3 < 0) newTIMP017Bma360_MicBF_BF_ZONE_3 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_3(newTIMP017Bma360_MicBF_BF_ZONE_3))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3 = newTIMP017Bma360_MicBF_BF_ZONE_3;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_3");
   }
  }
  
  /// <summary>
  /// Zone 4 caps at 2. Assigning 1 stores 1 if validation agrees; otherwise the previous value
  /// stays.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_4
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_4 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_4 > 2) newTIMP017Bma360_MicBF_BF_ZONE_4 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_4 < 0) newTIMP017Bma360_MicBF_BF_ZONE_4 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_4(newTIMP017Bma360_MicBF_BF_ZONE_4))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4 = newTIMP017Bma360_MicBF_BF_ZONE_4;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_4");
   }
  }
  
  /// <summary>
  /// Zone 5 caps at 2. Assigning 2 over a stored 0 stores 2 and notifies.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_5
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_5 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_5 > 2) newTIMP017Bma360_MicBF_BF_ZONE_5 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_5 < 0) newTIMP017Bma360_MicBF_BF_ZONE_5 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_5(newTIMP017Bma360_MicBF_BF_ZONE_5))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5 = newTIMP017Bma360_MicBF_BF_ZONE_5;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_5");
   }
  }
  
  /// <summary>
  /// Zone 6 caps at 2. Anything from 3 to 255 collapses to 2 before validation.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_6
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_6 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_6 > 2) newTIMP017Bma360_MicBF_BF_ZONE_6 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_6 < 0) newTIMP017Bma360_MicBF_BF_ZONE_6 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_6(newTIMP017Bma360_MicBF_BF_ZONE_6))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6 = newTIMP017Bma360_MicBF_BF_ZONE_6;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_6");
   }
  }
  
  /// <summary>
  /// Zone 7 caps at 2 and keeps its old value when validation fails.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_7
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_7 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_7 > 2) newTIMP017Bma360_MicBF_BF_ZONE_7 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_7 < 0) newTIMP017Bma360_MicBF_BF_ZONE_7 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_7(newTIMP017Bma360_MicBF_BF_ZONE_7))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7 = newTIMP017Bma360_MicBF_BF_ZONE_7;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_7");
   }
  }
  
  /// <summary>
  /// Zone 8 caps at 2. Assigning 4 stores 2.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_8
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_8 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_8 > 2) newTIMP017Bma360_MicBF_BF_ZONE_8 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_8 < 0) newTIMP017Bma360_MicBF_BF_ZONE_8 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_8(newTIMP017Bma360_MicBF_BF_ZONE_8))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8 = newTIMP017Bma360_MicBF_BF_ZONE_8;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_8");
   }
  }
  
  /// <summary>
  /// Zone 9 caps at 2, following the same compare, clamp, validate, store and notify path.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_9
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_9 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_9 > 2) newTIMP017Bma360_MicBF_BF_ZONE_9 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_9 < 0) newTIMP017Bma360_MicBF_BF_ZONE_9 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_9(newTIMP017Bma360_MicBF_BF_ZONE_9))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9 = newTIMP017Bma360_MicBF_BF_ZONE_9;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_9");
   }
  }
  
  /// <summary>
  /// Zone 10 caps at 2. Assigning 10 stores 2.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_10
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_10 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_10 > 2) newTIMP017Bma360_MicBF_BF_ZONE_10 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_10 < 0) newTIMP017Bma360_MicBF_BF_ZONE_10 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_10(newTIMP017Bma360_MicBF_BF_ZONE_10))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10 = newTIMP017Bma360_MicBF_BF_ZONE_10;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_10");
   }
  }
  
  /// <summary>
  /// Zone 11 caps at 2 and notifies even when the value is unchanged.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_11
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_11 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_11 > 2) newTIMP017Bma360_MicBF_BF_ZONE_11 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_11 < 0) newTIMP017Bma360_MicBF_BF_ZONE_11 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_11(newTIMP017Bma360_MicBF_BF_ZONE_11))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11 = newTIMP017Bma360_MicBF_BF_ZONE_11;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_11");
   }
  }
  
  /// <summary>
  /// Zone 12 caps at 2. This is the last zone; the mute flags for zones 1 to 12 follow below.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_12
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_12 = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_12 > 2) newTIMP017Bma360_MicBF_BF_ZONE_12 = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_12 < 0) newTIMP017Bma360_MicBF_BF_ZONE_12 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_12(newTIMP017Bma360_MicBF_BF_ZONE_12))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12 = newTIMP017Bma360_MicBF_BF_ZONE_12;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_12");
   }
  }
  
  /// <summary>
  /// The mute for zone 1 uses the same 0 to 2 clamp as the zones, so 3 is stored as 2 if
  /// IsValidTIMP017Bma360_MicBF_BF_ZONE_1_MUTE accepts it.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_1_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_1_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_1_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_1_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 2 mute caps at 2. A rejected value leaves the previous mute setting in place.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_2_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_2_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_2_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_2_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 3 mute caps at 2. Assigning 9 stores 2.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_3_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_3_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_3_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_3_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 4 mute caps at 2 and fires PropertyChanged even when the value is unchanged.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_4_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_4_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_4_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_4_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 5 mute caps at 2. Assigning 1 over a stored 1 skips the store but still notifies.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_5_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_5_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_5_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_5_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 6 mute caps at 2. Assigning 255 stores 2.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_6_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_6_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_6_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_6_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 7 mute caps at 2, following the same compare, clamp, validate, store and notify path.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_7_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_7_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_7_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_7_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 8 mute caps at 2. Assigning 6 stores 2.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_8_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_8_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_8_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_8_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 9 mute caps at 2 and keeps its old value when validation fails.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_9_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_9_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_9_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_9_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 10 mute caps at 2. Assigning 0 stores 0.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_10_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_10_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_10_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_10_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 11 mute caps at 2 before IsValidTIMP017Bma360_MicBF_BF_ZONE_11_MUTE decides.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_11_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_11_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_11_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_11_MUTE");
   }
  }
  
  /// <summary>
  /// The zone 12 mute caps at 2. This is the last of the twelve mute flags.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_ZONE_12_MUTE
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE)
    {
     byte newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE = value;
     if (newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE > 2) newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE = 2;
     if (newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE < 0) newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_ZONE_12_MUTE(newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE = newTIMP017Bma360_MicBF_BF_ZONE_12_MUTE;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_ZONE_12_MUTE");
   }
  }
  
  /// <summary>
  /// String setters have no clamping; only the IsValid method decides whether the string is stored.
  /// The != test compares string contents, so assigning null while an empty string is stored counts
  /// as a change and null is passed to validation.
  /// </summary>
  public string TIMP017Bma360_MicBF_BF_MUTE_ON
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON)
    {
     string newTIMP017Bma360_MicBF_BF_MUTE_ON = value;
     // When validation rejects the string, the earlier value, which is an empty string right after
     // construction, stays in place.
     if (IsValidTIMP017Bma360_MicBF_BF_MUTE_ON(newTIMP017Bma360_MicBF_BF_MUTE_ON))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON = newTIMP017Bma360_MicBF_BF_MUTE_ON;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_MUTE_ON");
   }
  }
  
  /// <summary>
  /// Same path as MUTE_ON: compare by content, validate, store on success, and notify regardless of
  /// the outcome.
  /// </summary>
  public string TIMP017Bma360_MicBF_BF_MUTE_OFF
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF)
    {
     string newTIMP017Bma360_MicBF_BF_MUTE_OFF = value;
     if (IsValidTIMP017Bma360_MicBF_BF_MUTE_OFF(newTIMP017Bma360_MicBF_BF_MUTE_OFF))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF = newTIMP017Bma360_MicBF_BF_MUTE_OFF;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_MUTE_OFF");
   }
  }
  
  /// <summary>
  /// Holds whatever string IsValidTIMP017Bma360_MicBF_BF_SER_NUMBER accepts. No length or format
  /// limits are applied in this setter itself.
  /// </summary>
  public string TIMP017Bma360_MicBF_BF_SER_NUMBER
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER)
    {
     string newTIMP017Bma360_MicBF_BF_SER_NUMBER = value;
     if (IsValidTIMP017Bma360_MicBF_BF_SER_NUMBER(newTIMP017Bma360_MicBF_BF_SER_NUMBER))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER = newTIMP017Bma360_MicBF_BF_SER_NUMBER;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_SER_NUMBER");
   }
  }
  
  /// <summary>
  /// Same rules as the serial number: content comparison, validation, then notification whether or
  /// not the value was stored.
  /// </summary>
  public string TIMP017Bma360_MicBF_BF_PCB_NUMBER
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER)
    {
     string newTIMP017Bma360_MicBF_BF_PCB_NUMBER = value;
     if (IsValidTIMP017Bma360_MicBF_BF_PCB_NUMBER(newTIMP017Bma360_MicBF_BF_PCB_NUMBER))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER = newTIMP017Bma360_MicBF_BF_PCB_NUMBER;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_PCB_NUMBER");
   }
  }
  
  /// <summary>
  /// Beam width 1 uses the 0 to 2 clamp, so assigning 8 stores 2 if
  /// IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 accepts it.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1)
    {
     byte newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = value;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 > 2) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = 2;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 < 0) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1(newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1");
   }
  }
  
  /// <summary>
  /// Beam width 2 caps at 2. A rejected value leaves the previous width.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2)
    {
     byte newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = value;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 > 2) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = 2;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 < 0) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2(newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2");
   }
  }
  
  /// <summary>
  /// Beam width 3 caps at 2. Assigning 1 stores 1.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3)
    {
     byte newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = value;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 > 2) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = 2;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 < 0) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3(newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3");
   }
  }
  
  /// <summary>
  /// Beam width 4 caps at 2 and notifies even when nothing changes.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4)
    {
     byte newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = value;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 > 2) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = 2;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 < 0) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4(newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4");
   }
  }
  
  /// <summary>
  /// Beam width 5 caps at 2. Assigning 200 stores 2.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5)
    {
     byte newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = value;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 > 2) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = 2;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 < 0) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5(newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5");
   }
  }
  
  /// <summary>
  /// Beam width 6 caps at 2, the last of the six widths. It follows the same compare, clamp,
  /// validate, store and notify order as every byte property above.
  /// </summary>
  public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6
  {
   get { return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6; }
   set
   {
    if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6)
    {
     byte newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = value;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 > 2) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = 2;
     if (newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 < 0) newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = 0;
     if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6(newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6))
     {
      _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = newTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6;
     }
    }
    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6");
   }
  }
 }
}
