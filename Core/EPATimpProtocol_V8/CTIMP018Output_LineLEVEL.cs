/*
 * Holds one block of settings (three decimal values, three byte settings limited to 0–2, two text
 * fields of up to 129 characters, an ID and two further strings) in a private struct exposed
 * through notifying properties. Each setter ignores a value equal to the stored one, clamps
 * numeric input to a fixed range, checks it with a matching validator and stores it only if that
 * check passes, then raises PropertyChanged while the _SendNotification flag is on. Static
 * parameter-number and size constants drive the text forms: GetEPAConfigString writes one line per
 * parameter, GetEPAMacroString renders a single parameter, and GetEPACommandPayload and
 * SetEPACommandPayload write and read a payload whose field order must stay identical in both.
 * SetDefaultValues and SetValues route values through the same setters, so defaults and copies
 * obey the same clamping and validation.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using EPATimpProtocol_V8;
using PelreTix;
namespace EPATimpProtocol_V8
{
/// <summary>
/// All eleven stored values live in the one struct field; apart from the constructor's initial
/// string assignments, the public property setters are its only writers, which is what lets each
/// setter's clamping and validation hold for every stored value.
/// </summary>
public class CTIMP018Output_LineLEVEL : INotifyPropertyChanged
{

#region Constructors

   public CTIMP018Output_LineLEVEL()
   {
    // The struct starts with null strings; assigning empty strings directly, before any setter
    // runs, keeps these fields non-null even if an override of the virtual SetDefaultValues skips
    // them, and the setters' validators reject null afterwards.
    this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY = string.Empty;
    this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL = string.Empty;
    this._TIMP018Output_LineLEVEL.RmrLabel = string.Empty;
    this._TIMP018Output_LineLEVEL.RmrType = string.Empty;
    // SetDefaultValues goes through the property setters; no handler can be attached to
    // PropertyChanged yet, so no events are raised here.
    SetDefaultValues();
   }

   /// <summary>
   /// Runs the default constructor first, then copies through SetValues; a null argument throws
   /// NullReferenceException on the first property read.
   /// </summary>
   public CTIMP018Output_LineLEVEL(CTIMP018Output_LineLEVEL timp018output_linelevel) : this()
   {
        this.SetValues(timp018output_linelevel);
   }


#endregion

#region Destructor

   ~CTIMP018Output_LineLEVEL()
   {
   }

#endregion

   /// <summary>
   /// Sequential layout fixes the in-memory order, but every read and write in this class uses
   /// field names, so reordering members here changes neither the payload nor the config text,
   /// which follow their own explicit order.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
   private struct STIMP018Output_LineLEVEL
   {
       public decimal TIMP018Output_LineLEVEL_LEVEL_GAIN;
       public byte TIMP018Output_LineLEVEL_LEVEL_MUTE;
       public byte TIMP018Output_LineLEVEL_LEVEL_POLARITY;
       public byte TIMP018Output_LineLEVEL_LEVEL_MICLINE;
       public decimal TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN;
       public decimal TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN;
       public string TIMP018Output_LineLEVEL_LEVEL_DIG_CPY;
       public string TIMP018Output_LineLEVEL_LEVEL_LABEL;
       public uint ID;
       public string RmrLabel;
       public string RmrType;
   }

   /// <summary>
   /// Default-initialised struct: decimals, bytes and ID start at zero and strings at null until
   /// the constructor assigns them.
   /// </summary>
   private STIMP018Output_LineLEVEL _TIMP018Output_LineLEVEL;

#region Public Properties
   /// <summary>
   /// Setter sequence shared by the numeric properties: skip a value equal to the stored one, clamp
   /// into [-65, 20], store only if the validator accepts it, then notify.
   /// </summary>
   public decimal TIMP018Output_LineLEVEL_LEVEL_GAIN
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_GAIN;}
       set {
               // An equal value skips clamping and storing but still falls through to the
               // notification below.
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_GAIN)
               {
                  decimal valueToSet = value;
                  // Clamping runs before validation, so out-of-range input is coerced rather than
                  // refused: 25 becomes 20 and is stored, -80 becomes -65 and is stored.
                  if(valueToSet > 20)
                  {
                      valueToSet = 20;
                  }
                  if(valueToSet < -65)
                  {
                      valueToSet = -65;
                  }
                  // The validator also demands a multiple of 0.5; a value such as 1.3 (1300 mod
                  // 500 = 300) fails here and the previous value is kept without any exception.
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_GAIN(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_GAIN = valueToSet;
               }
            }
            // Raised whenever notifications are on, whether the value changed, was clamped or was
            // rejected, so listeners should re-read the property rather than assume the assigned
            // value was stored.
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_GAIN");}
      }
   }
   /// <summary>
   /// Byte setting limited to 0..2: anything above 2 is stored as 2, so assigning 5 yields 2.
   /// </summary>
   public byte TIMP018Output_LineLEVEL_LEVEL_MUTE
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MUTE;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MUTE)
               {
                  byte valueToSet = value;
                  if(valueToSet > 2)
                  {
                      valueToSet = 2;
                  }
                  if(valueToSet < 0)
                  {
                      valueToSet = 0;
                  }
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_MUTE(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MUTE = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_MUTE");}
      }
   }
   /// <summary>
   /// Same 0..2 clamp, validate and notify sequence as the setting above; 255 is stored as 2.
   /// </summary>
   public byte TIMP018Output_LineLEVEL_LEVEL_POLARITY
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_POLARITY;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_POLARITY)
               {
                  byte valueToSet = value;
                  if(valueToSet > 2)
                  {
                      valueToSet = 2;
                  }
                  if(valueToSet < 0)
                  {
                      valueToSet = 0;
                  }
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_POLARITY(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_POLARITY = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_POLARITY");}
      }
   }
   /// <summary>
   /// Same 0..2 rule again; this value occupies payload slot four and parameter number 4.
   /// </summary>
   public byte TIMP018Output_LineLEVEL_LEVEL_MICLINE
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MICLINE;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MICLINE)
               {
                  byte valueToSet = value;
                  if(valueToSet > 2)
                  {
                      valueToSet = 2;
                  }
                  if(valueToSet < 0)
                  {
                      valueToSet = 0;
                  }
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_MICLINE(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MICLINE = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_MICLINE");}
      }
   }
   /// <summary>
   /// Validated on its own with the same [-65, 20] clamp and 0.5 step as the first decimal value;
   /// defaults to 20, the top of that range.
   /// </summary>
   public decimal TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN)
               {
                  decimal valueToSet = value;
                  if(valueToSet > 20)
                  {
                      valueToSet = 20;
                  }
                  if(valueToSet < -65)
                  {
                      valueToSet = -65;
                  }
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_MAX_GAIN(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN");}
      }
   }
   /// <summary>
   /// Defaults to -65, the bottom of the shared clamp range, and follows the same 0.5-step rule.
   /// </summary>
   public decimal TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN)
               {
                  decimal valueToSet = value;
                  if(valueToSet > 20)
                  {
                      valueToSet = 20;
                  }
                  if(valueToSet < -65)
                  {
                      valueToSet = -65;
                  }
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_MIN_GAIN(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN");}
      }
   }
   /// <summary>
   /// Strings are neither clamped nor truncated: null or a string longer than 129 characters fails
   /// validation and leaves the old text in place.
   /// </summary>
   public string TIMP018Output_LineLEVEL_LEVEL_DIG_CPY
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY;}
       set {
               // The != here compares string content ordinally, so a value differing only in
               // letter case counts as a change.
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY)
               {
                  string valueToSet = value;
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_DIG_CPY(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_DIG_CPY");}
      }
   }
   /// <summary>
   /// Same 129-character limit as the text above, matching the 0x81-wide slot GetEPACommandPayload
   /// pads it to.
   /// </summary>
   public string TIMP018Output_LineLEVEL_LEVEL_LABEL
   {
       get { return this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL)
               {
                  string valueToSet = value;
                  if(IsValidTIMP018Output_LineLEVEL_LEVEL_LABEL(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("TIMP018Output_LineLEVEL_LEVEL_LABEL");}
      }
   }
   /// <summary>
   /// The upper bound 4294967040 is applied by clamping, so uint.MaxValue is stored as 4294967040.
   /// </summary>
   public uint ID
   {
       get { return this._TIMP018Output_LineLEVEL.ID;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.ID)
               {
                  uint valueToSet = value;
                  if(valueToSet > 4294967040)
                  {
                      valueToSet = 4294967040;
                  }
                  if(valueToSet < 0)
                  {
                      valueToSet = 0;
                  }
                  if(IsValidID(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.ID = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("ID");}
      }
   }
   /// <summary>
   /// Accepts non-null strings of up to 255 characters; neither this nor RmrType is written by
   /// GetEPAConfigString or GetEPACommandPayload.
   /// </summary>
   public string RmrLabel
   {
       get { return this._TIMP018Output_LineLEVEL.RmrLabel;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.RmrLabel)
               {
                  string valueToSet = value;
                  if(IsValidRmrLabel(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.RmrLabel = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("RmrLabel");}
      }
   }
   /// <summary>
   /// Same 255-character rule as RmrLabel; only Equals, SetValues and the defaults touch it.
   /// </summary>
   public string RmrType
   {
       get { return this._TIMP018Output_LineLEVEL.RmrType;}
       set {
               if( value != this._TIMP018Output_LineLEVEL.RmrType)
               {
                  string valueToSet = value;
                  if(IsValidRmrType(valueToSet))
                  {
                     // Set the value
                  this._TIMP018Output_LineLEVEL.RmrType = valueToSet;
               }
            }
            if (this._SendNotification)  {OnPropertyChanged("RmrType");}
      }
   }
#endregion

#region EPA Property Definitions


   /// <summary>
   /// Each field has three static constants: ParameterNumber is its index in config lines and the
   /// GetEPAMacroString switch, MaxParameterSize its payload slot width, and PropertyID a fixed
   /// identifier. The parameter numbers 1–4 and 7–10 are repeated as literals inside
   /// GetEPAConfigString and GetEPAMacroString, so changing one means editing all three places.
   /// </summary>
   public static uint TIMP018Output_LineLEVEL_LEVEL_GAIN_ParameterNumber
   {
       get {

           return 0x1;
       }
   }
   /// <summary>
   /// Slot sizes feed GetEPAPayloadLength and are passed to the C1Packet conversion calls; changing
   /// one alters both the reported length and where every later field starts when
   /// SetEPACommandPayload parses.
   /// </summary>
   public static uint TIMP018Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize
   {
       get {

           return 0x7;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_GAIN_PropertyID
   {
       get {

           return 0x1F8;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MUTE_ParameterNumber
   {
       get {

           return 0x2;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize
   {
       get {

           return 0x3;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MUTE_PropertyID
   {
       get {

           return 0x1F9;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_POLARITY_ParameterNumber
   {
       get {

           return 0x3;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize
   {
       get {

           return 0x3;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_POLARITY_PropertyID
   {
       get {

           return 0x1FA;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MICLINE_ParameterNumber
   {
       get {

           return 0x4;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize
   {
       get {

           return 0x3;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MICLINE_PropertyID
   {
       get {

           return 0x1FB;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber
   {
       get {

           return 0x7;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
   {
       get {

           return 0x6;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN_PropertyID
   {
       get {

           return 0x1FC;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber
   {
       get {

           return 0x8;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
   {
       get {

           return 0x6;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN_PropertyID
   {
       get {

           return 0x1FD;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_ParameterNumber
   {
       get {

           return 0x9;
       }
   }
   /// <summary>
   /// 0x81 is 129, the same limit the string validators enforce, so a stored string never overruns
   /// its padded slot.
   /// </summary>
   public static uint TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize
   {
       get {

           return 0x81;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_PropertyID
   {
       get {

           return 0x1FE;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_LABEL_ParameterNumber
   {
       get {

           return 0xA;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize
   {
       get {

           return 0x81;
       }
   }
   public static uint TIMP018Output_LineLEVEL_LEVEL_LABEL_PropertyID
   {
       get {

           return 0x1FF;
       }
   }
   /// <summary>
   /// ID, RmrLabel and RmrType carry parameter number 0 and size 0, so they add nothing to the
   /// payload length and have no payload slot.
   /// </summary>
   public static uint ID_ParameterNumber
   {
       get {

           return 0x0;
       }
   }
   public static uint ID_MaxParameterSize
   {
       get {

           return 0x0;
       }
   }
   public static uint ID_PropertyID
   {
       get {

           return 0x1568;
       }
   }
   public static uint RmrLabel_ParameterNumber
   {
       get {

           return 0x0;
       }
   }
   public static uint RmrLabel_MaxParameterSize
   {
       get {

           return 0x0;
       }
   }
   public static uint RmrLabel_PropertyID
   {
       get {

           return 0x10002;
       }
   }
   public static uint RmrType_ParameterNumber
   {
       get {

           return 0x0;
       }
   }
   public static uint RmrType_MaxParameterSize
   {
       get {

           return 0x0;
       }
   }
   public static uint RmrType_PropertyID
   {
       get {

           return 0x10003;
       }
   }
#endregion EPA Property Definitions
#region Advanced Functions


   /// <summary>
   /// Assigns through the setters, so each default is clamped and validated; the first decimal's
   /// 0.0 equals the struct's initial zero and is skipped by the equality check, while 20 and -65
   /// are actually stored. Being virtual, it runs from the constructor before any derived
   /// constructor body.
   /// </summary>
   public virtual void SetDefaultValues()
   {
      this.TIMP018Output_LineLEVEL_LEVEL_GAIN = 0.0m;
      this.TIMP018Output_LineLEVEL_LEVEL_MUTE = 0;
      this.TIMP018Output_LineLEVEL_LEVEL_POLARITY = 0;
      this.TIMP018Output_LineLEVEL_LEVEL_MICLINE = 0;
      this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN = 20.0m;
      this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN = -65.0m;
      this.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY = "";
      this.TIMP018Output_LineLEVEL_LEVEL_LABEL = "";
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
   }
   /// <summary>
   /// Copies property by property through this instance's setters, so each value is re-clamped and
   /// re-validated on the way in, and one PropertyChanged is raised per property while
   /// notifications are on and a handler is attached.
   /// </summary>
   public void SetValues(CTIMP018Output_LineLEVEL timp018output_linelevel)
   {
      this.TIMP018Output_LineLEVEL_LEVEL_GAIN = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_GAIN;
      this.TIMP018Output_LineLEVEL_LEVEL_MUTE = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_MUTE;
      this.TIMP018Output_LineLEVEL_LEVEL_POLARITY = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_POLARITY;
      this.TIMP018Output_LineLEVEL_LEVEL_MICLINE = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_MICLINE;
      this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN;
      this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN;
      this.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY;
      this.TIMP018Output_LineLEVEL_LEVEL_LABEL = timp018output_linelevel.TIMP018Output_LineLEVEL_LEVEL_LABEL;
      this.ID = timp018output_linelevel.ID;
      this.RmrLabel = timp018output_linelevel.RmrLabel;
      this.RmrType = timp018output_linelevel.RmrType;
   }
   /// <summary>
   /// Value equality over all eleven struct fields, RmrLabel and RmrType included; strings compare
   /// by content and decimals by numeric value, so 1.0 and 1.00 count as equal, and null or another
   /// type fails the is check.
   /// </summary>
   public override bool Equals(object other)
   {
         return other is CTIMP018Output_LineLEVEL
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_GAIN == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_GAIN 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MUTE == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MUTE 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_POLARITY == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_POLARITY 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MICLINE == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MICLINE 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY 
         && this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL 
         && this._TIMP018Output_LineLEVEL.ID == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.ID 
         && this._TIMP018Output_LineLEVEL.RmrLabel == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.RmrLabel 
         && this._TIMP018Output_LineLEVEL.RmrType == ((CTIMP018Output_LineLEVEL)other)._TIMP018Output_LineLEVEL.RmrType 
          ;
   }
   public override int GetHashCode()
   {
   return base.GetHashCode();
   }

    public virtual bool IsValid()
    {
      return this.IsValidTIMP018Output_LineLEVEL_LEVEL_GAIN(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_GAIN) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_MUTE(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MUTE) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_POLARITY(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_POLARITY) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_MICLINE(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MICLINE) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_MAX_GAIN(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_MIN_GAIN(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_DIG_CPY(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY) 
      || this.IsValidTIMP018Output_LineLEVEL_LEVEL_LABEL(this._TIMP018Output_LineLEVEL.TIMP018Output_LineLEVEL_LEVEL_LABEL) 
      || this.IsValidID(this._TIMP018Output_LineLEVEL.ID) 
      || this.IsValidRmrLabel(this._TIMP018Output_LineLEVEL.RmrLabel) 
      || this.IsValidRmrType(this._TIMP018Output_LineLEVEL.RmrType) 
       ;
    }

   /// <summary>
   /// Builds the row prefix 1,&lt;ID&gt;, and delegates; with ID 5 and a first decimal of -3.5 the
   /// first appended line is 1,5,1,1,-3.5 followed by CRLF.
   /// </summary>
   public virtual void GetEPAConfigString(ref string configString) 
   {
      string ConfigBeginning = string.Format("{0},{1},",1, this.ID);
      GetEPAConfigString(ConfigBeginning, ref configString);
   }
   /// <summary>
   /// Appends rather than overwrites, one CRLF-terminated line per parameter in the order 1–4,
   /// 7–10; string.Format uses the current culture, so the decimal separator follows the thread
   /// culture, and a null configString acts as empty under concatenation.
   /// </summary>
   public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
   {
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 1 , this.TIMP018Output_LineLEVEL_LEVEL_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 2 , this.TIMP018Output_LineLEVEL_LEVEL_MUTE);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 3 , this.TIMP018Output_LineLEVEL_LEVEL_POLARITY);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 4 , this.TIMP018Output_LineLEVEL_LEVEL_MICLINE);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 7 , this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 8 , this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 9 , this.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY);
      configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 10 , this.TIMP018Output_LineLEVEL_LEVEL_LABEL);
   }
   /// <summary>
   /// Overwrites configString with just 1,&lt;ID&gt;, for example 1,5 for ID 5, with no trailing
   /// comma or line break.
   /// </summary>
   public virtual void GetEPAGroupConfigString(ref string configString)
   {
      configString = string.Format("{0},{1}",1, this.ID);
   }
   /// <summary>
   /// Returns through macrostring: it is cleared first, then set to &lt;prefix&gt;,&lt;value&gt;
   /// only for sub-block 1 with parameter 1–4 or 7–10. For prefix P, sub-block 1, parameter 2 and a
   /// stored setting of 1 it becomes P,1; every other combination, parameters 5 and 6 included,
   /// leaves it empty.
   /// </summary>
   public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
   {
      macrostring = string.Empty;
      string dummyStr = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
      switch(subBlockNumber)
      {
         case 1:
           switch(parameterNumber)
           {
              case 1:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_GAIN);
              break;
              case 2:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_MUTE);
              break;
              case 3:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_POLARITY);
              break;
              case 4:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_MICLINE);
              break;
              case 7:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN);
              break;
              case 8:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN);
              break;
              case 9:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY);
              break;
              case 10:
              macrostring = string.Format("{0},{1}",prefix, this.TIMP018Output_LineLEVEL_LEVEL_LABEL);
              break;
              case 5:
              break;
              case 6:
              break;
           }
           break;
      }
   }
   /// <summary>
   /// Sums the fixed slot sizes, 7 + 3 + 3 + 3 + 6 + 6 + 129 + 129 + 0 = 286, returned as the
   /// string 286; the result depends only on the constants, never on current values.
   /// </summary>
   public virtual void GetEPAPayloadLength(ref string payloadLength)
   {

      uint payloadLengthValue = (TIMP018Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize 
               + TIMP018Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize 
               + ID_MaxParameterSize 
               );
      payloadLength = string.Format("{0}",payloadLengthValue);
   }
   /// <summary>
   /// Appends the eight payload fields in parameter order 1–4, 7–10; SetEPACommandPayload reads
   /// them back in exactly this order, so the two lists must change together.
   /// </summary>
   public virtual void GetEPACommandPayload(ref string payload)
   {

      // Each number goes to C1Packet.ConvertNumberToString with its slot size and the length of
      // its default ToString text.
      payload += C1Packet.ConvertNumberToString(this.TIMP018Output_LineLEVEL_LEVEL_GAIN, TIMP018Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP018Output_LineLEVEL_LEVEL_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018Output_LineLEVEL_LEVEL_MUTE, TIMP018Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP018Output_LineLEVEL_LEVEL_MUTE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018Output_LineLEVEL_LEVEL_POLARITY, TIMP018Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize, this.TIMP018Output_LineLEVEL_LEVEL_POLARITY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018Output_LineLEVEL_LEVEL_MICLINE, TIMP018Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize, this.TIMP018Output_LineLEVEL_LEVEL_MICLINE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN, TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN, TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN.ToString().Length);
      // PadRight fills with NUL characters up to 129; it never truncates, so the 129-character
      // validator limit is what keeps each string inside its slot.
      payload += this.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY.PadRight((int)TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize, '\0');
      payload += this.TIMP018Output_LineLEVEL_LEVEL_LABEL.PadRight((int)TIMP018Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
   }
   /// <summary>
   /// Parses a payload laid out by GetEPACommandPayload, with startPosition as a shared cursor: the
   /// C1Packet call advances it for numbers, and the string fields advance it by hand.
   /// </summary>
   public virtual void SetEPACommandPayload(string payload)
   {
      int startPosition = 0;
      // Parsed values go through the setters, so they are clamped and validated exactly like
      // direct assignments, and a rejected value leaves the old one in place.
      this.TIMP018Output_LineLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize);
      // Convert.ToByte throws OverflowException if the parsed number lies outside 0–255, before
      // the setter's clamp to 0–2 is reached.
      this.TIMP018Output_LineLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize));
      this.TIMP018Output_LineLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize));
      this.TIMP018Output_LineLEVEL_LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize));
      this.TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
      this.TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP018Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
      // Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain; Trim
      // then strips NUL padding from both ends.
      this.TIMP018Output_LineLEVEL_LEVEL_DIG_CPY = payload.Substring(startPosition, (int)TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize).Trim(new char[]{'\0'});
      startPosition += (int)TIMP018Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize;
      this.TIMP018Output_LineLEVEL_LEVEL_LABEL = payload.Substring(startPosition, (int)TIMP018Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize).Trim(new char[]{'\0'});
      startPosition += (int)TIMP018Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize;
   }
   /// <summary>
   /// With false, setters still clamp, validate and store but raise no PropertyChanged; calling it
   /// with no argument turns notifications back on.
   /// </summary>
   public virtual void SetSendNotification(bool send = true)
   {
      this._SendNotification = send;
   }
   /// <summary>
   /// Works in thousandths: the value times 1000 is rounded to a long, checked against
   /// -65000..20000, then required to be a multiple of 500, a 0.5 step; -64.5 gives -64500 and
   /// passes, -64.3 gives -64300 and fails.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_GAIN(decimal timp018output_linelevel_level_gain)
   {
      bool isValidValue = true;
      // Convert.ToInt64 rounds half to even, so 1.0004 becomes 1000 and passes, and the setter
      // then stores the unrounded 1.0004.
      if( (Convert.ToInt64(timp018output_linelevel_level_gain*1000) < Convert.ToInt64( - 65000m))
|| ( Convert.ToInt64(timp018output_linelevel_level_gain*1000) > Convert.ToInt64(20000m) ) )
      {
         isValidValue = false;
      }
      else
      {
      if( Convert.ToInt64(timp018output_linelevel_level_gain*1000)%Convert.ToInt64(500m) != 0 && timp018output_linelevel_level_gain!=20 ) 
      { 
         isValidValue = false;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Accepts 0, 1 and 2 and rejects any larger byte.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_MUTE(byte timp018output_linelevel_level_mute)
   {
      bool isValidValue = true;
      if( (timp018output_linelevel_level_mute < 0)
|| ( timp018output_linelevel_level_mute > 2 ) )
      {
         isValidValue = false;
      }
      else
      {
      switch(timp018output_linelevel_level_mute)
      {
         default:
         if( timp018output_linelevel_level_mute%1 != 0 && timp018output_linelevel_level_mute!=2) 
         { 
         isValidValue = false;
      }
      break;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Same 0..2 rule as the validator above.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_POLARITY(byte timp018output_linelevel_level_polarity)
   {
      bool isValidValue = true;
      if( (timp018output_linelevel_level_polarity < 0)
|| ( timp018output_linelevel_level_polarity > 2 ) )
      {
         isValidValue = false;
      }
      else
      {
      switch(timp018output_linelevel_level_polarity)
      {
         default:
         if( timp018output_linelevel_level_polarity%1 != 0 && timp018output_linelevel_level_polarity!=2) 
         { 
         isValidValue = false;
      }
      break;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Same 0..2 rule as the two validators above.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_MICLINE(byte timp018output_linelevel_level_micline)
   {
      bool isValidValue = true;
      if( (timp018output_linelevel_level_micline < 0)
|| ( timp018output_linelevel_level_micline > 2 ) )
      {
         isValidValue = false;
      }
      else
      {
      switch(timp018output_linelevel_level_micline)
      {
         default:
         if( timp018output_linelevel_level_micline%1 != 0 && timp018output_linelevel_level_micline!=2) 
         { 
         isValidValue = false;
      }
      break;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Same thousandths-based range and 0.5-step rule as the first decimal's validator.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_MAX_GAIN(decimal timp018output_linelevel_level_max_gain)
   {
      bool isValidValue = true;
      if( (Convert.ToInt64(timp018output_linelevel_level_max_gain*1000) < Convert.ToInt64( - 65000m))
|| ( Convert.ToInt64(timp018output_linelevel_level_max_gain*1000) > Convert.ToInt64(20000m) ) )
      {
         isValidValue = false;
      }
      else
      {
      if( Convert.ToInt64(timp018output_linelevel_level_max_gain*1000)%Convert.ToInt64(500m) != 0 && timp018output_linelevel_level_max_gain!=20 ) 
      { 
         isValidValue = false;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Same thousandths-based range and 0.5-step rule; nothing here relates it to the maximum value.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_MIN_GAIN(decimal timp018output_linelevel_level_min_gain)
   {
      bool isValidValue = true;
      if( (Convert.ToInt64(timp018output_linelevel_level_min_gain*1000) < Convert.ToInt64( - 65000m))
|| ( Convert.ToInt64(timp018output_linelevel_level_min_gain*1000) > Convert.ToInt64(20000m) ) )
      {
         isValidValue = false;
      }
      else
      {
      if( Convert.ToInt64(timp018output_linelevel_level_min_gain*1000)%Convert.ToInt64(500m) != 0 && timp018output_linelevel_level_min_gain!=20 ) 
      { 
         isValidValue = false;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Null or more than 129 characters is invalid; the empty string, which is the default, passes.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_DIG_CPY(string timp018output_linelevel_level_dig_cpy)
   {
      bool isValidValue = true;
      if( (timp018output_linelevel_level_dig_cpy == null)
|| ( timp018output_linelevel_level_dig_cpy.Length < (long)0 )
|| ( timp018output_linelevel_level_dig_cpy.Length > (long)129 ) )
      {
         isValidValue = false;
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Same null and 129-character rule as the validator above.
   /// </summary>
   protected bool IsValidTIMP018Output_LineLEVEL_LEVEL_LABEL(string timp018output_linelevel_level_label)
   {
      bool isValidValue = true;
      if( (timp018output_linelevel_level_label == null)
|| ( timp018output_linelevel_level_label.Length < (long)0 )
|| ( timp018output_linelevel_level_label.Length > (long)129 ) )
      {
         isValidValue = false;
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Only values above 4294967040 fail, so every value the ID setter's clamp produces passes.
   /// </summary>
   protected bool IsValidID(uint id)
   {
      bool isValidValue = true;
      if( (id < 0)
|| ( id > 4294967040 ) )
      {
         isValidValue = false;
      }
      else
      {
      if( id%1 != 0 && id!=4294967040 ) 
      { 
         isValidValue = false;
      }
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Null or more than 255 characters is invalid; the empty default passes.
   /// </summary>
   protected bool IsValidRmrLabel(string rmrlabel)
   {
      bool isValidValue = true;
      if( (rmrlabel == null)
|| ( rmrlabel.Length < (long)0 )
|| ( rmrlabel.Length > (long)255 ) )
      {
         isValidValue = false;
      }
   
      return isValidValue;
   }
   /// <summary>
   /// Same null and 255-character rule as RmrLabel.
   /// </summary>
   protected bool IsValidRmrType(string rmrtype)
   {
      bool isValidValue = true;
      if( (rmrtype == null)
|| ( rmrtype.Length < (long)0 )
|| ( rmrtype.Length > (long)255 ) )
      {
         isValidValue = false;
      }
   
      return isValidValue;
   }
#endregion

   protected List<XElement> _UnknownNodes = new List<XElement>();
   protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

           
   /// <summary>
   /// Virtual event; OnPropertyChanged raises it only when a handler is attached and
   /// _SendNotification is true.
   /// </summary>
   public virtual event PropertyChangedEventHandler PropertyChanged;


   /// <summary>
   /// Checks the flag again, so a derived class calling this directly is still silenced after
   /// SetSendNotification(false).
   /// </summary>
   protected virtual void OnPropertyChanged(string name)
   {
      if (PropertyChanged != null && _SendNotification) {
         PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
   }

   /// <summary>
   /// Starts true and is changed in this class only by SetSendNotification.
   /// </summary>
   protected bool _SendNotification = true;
}
}
