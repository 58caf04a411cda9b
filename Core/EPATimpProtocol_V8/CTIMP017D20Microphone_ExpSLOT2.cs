/*
 * Holds six slot settings (a name, a channel number, a tour mode, a key, a mute value and a level)
 * plus an ID and two label strings, and converts them to and from text formats. All values live in
 * one private struct and change only through property setters. The setters clamp numbers into
 * range, ignore values that fail their IsValid check, and raise PropertyChanged unless
 * notifications are switched off. Static members give each setting a parameter number, a maximum
 * size and a property ID. The config, macro and payload methods use these to build comma-separated
 * lines or a fixed-width payload, and SetEPACommandPayload reads that payload back in the same
 * field order.
 */
namespace EPATimpProtocol_V8
{
using PelreTix;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

public class CTIMP017D20Microphone_ExpSLOT2 : INotifyPropertyChanged
{

   /// <summary>
   /// Every public property reads and writes through this struct. Outside the constructor, only the
   /// setters assign its fields, after their IsValid check, so each stored value stays within the
   /// ranges the validation methods allow.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
   private struct STIMP017D20Microphone_ExpSLOT2 // structure that contains backing field values
   {
      public string TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME;
      public byte TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM;
      public byte TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE;
      public string TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY;
      public byte TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE;
      public Int16 TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
   } // end of structure TIMP017D20Microphone_ExpSLOT2

   // Instance of private struct that contains backing field values
   private STIMP017D20Microphone_ExpSLOT2 _TIMP017D20Microphone_ExpSLOT2;
   // Unknown nodes and attributes, kept so that they can be persisted later.
   protected List<XElement> _UnknownNodes = new List<XElement>();
   protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

   /// <summary>
   /// Read by every setter and again by OnPropertyChanged. SetSendNotification is its only writer
   /// in this class.
   /// </summary>
   protected Boolean _SendNotification = true; // Flag used to determine if to send notifications or not

   // Constructor.  
   public CTIMP017D20Microphone_ExpSLOT2()
   {
      // TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME
      this._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME = string.Empty;
      // TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY
      this._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY = string.Empty;
      // All four string fields start as empty rather than null. The setters refuse null, so none
      // of these getters can ever return null.
      this._TIMP017D20Microphone_ExpSLOT2.RmrLabel = string.Empty;
      this._TIMP017D20Microphone_ExpSLOT2.RmrType = string.Empty;

      // Defaults are assigned through the setters, so each one passes validation and raises
      // PropertyChanged. During construction no handler can be attached yet, so these
      // notifications reach no one.
      SetDefaultValues();
   } // end of constructor TIMP017D20Microphone_ExpSLOT2

   // Copy constructor.
   public CTIMP017D20Microphone_ExpSLOT2(CTIMP017D20Microphone_ExpSLOT2 timp017d20microphone_expslot2) : this()
   {
      // The defaults from this() are overwritten by the source's values through the same setters.
      // The source's values already passed those checks, so all nine are stored.
      SetValues(timp017d20microphone_expslot2);
   } // end of copy constructor TIMP017D20Microphone_ExpSLOT2

   // Destructor.
   ~CTIMP017D20Microphone_ExpSLOT2()
   {
   } // end of destructor TIMP017D20Microphone_ExpSLOT2

   #region Properties and External Parameter Name ~ Number Information

   public string TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME; }
      set
      {
         // The equality and validity checks guard only the store. The notification below fires on
         // every assignment, including one that equals the current value or fails validation and
         // so changes nothing.
         if (value != _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME)
         {
            var newValue = value;
            // An over-long name is not truncated, so assigning a 12-character name leaves the
            // previous name in place. Null is refused the same way.
            if (IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_NAME(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME");
         }
      }
   }

   public byte TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM)
         {
            var newValue = value;
            // Out-of-range input is clamped rather than refused. For example, assigning 20 stores
            // 16.
            if (newValue > 16) { newValue = 16; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM");
         }
      }
   }

   public byte TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE)
         {
            var newValue = value;
            // Values above 2 are clamped, so 5 is stored as 2.
            if (newValue > 2) { newValue = 2; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE");
         }
      }
   }

   public string TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY)
         {
            var newValue = value;
            // A key longer than 33 characters, or null, is ignored, and the old key stays.
            if (IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_KEY(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY");
         }
      }
   }

   public byte TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE)
         {
            var newValue = value;
            // Same clamp as the tour mode: anything above 2 is stored as 2.
            if (newValue > 2) { newValue = 2; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE");
         }
      }
   }

   public Int16 TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL)
         {
            var newValue = value;
            // Clamps into -100..0. For example, 7 stores 0 and -250 stores -100.
            if (newValue > 0) { newValue = 0; }
            if (newValue < -100) { newValue = -100; }
            if (IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL");
         }
      }
   }

   public uint ID
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.ID; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.ID)
         {
            var newValue = value;
            // Values above 4294967040 are pulled down to that ceiling. For example, 4294967295 is
            // stored as 4294967040.
            if (newValue > 4294967040) { newValue = 4294967040; }
            if (newValue < 0) { newValue = 0; }
            if (IsValidID(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.ID = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("ID");
         }
      }
   }

   public string RmrLabel
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.RmrLabel; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.RmrLabel)
         {
            var newValue = value;
            // A label longer than 255 characters, or null, is ignored, and the field keeps its old
            // value.
            if (IsValidRmrLabel(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.RmrLabel = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("RmrLabel");
         }
      }
   }

   public string RmrType
   {
      get { return _TIMP017D20Microphone_ExpSLOT2.RmrType; }
      set
      {
         if (value != _TIMP017D20Microphone_ExpSLOT2.RmrType)
         {
            var newValue = value;
            // Same 255-character limit as RmrLabel.
            if (IsValidRmrType(newValue))
            {
               _TIMP017D20Microphone_ExpSLOT2.RmrType = newValue;
            }
         }

         if ( _SendNotification )
         {
            OnPropertyChanged("RmrType");
         }
      }
   }

   /// <summary>
   /// Parameter numbers 1 to 6 are the numbers GetEPAConfigString writes after the sub-block number
   /// 7, and also the cases GetEPAMacroString switches on.
   /// </summary>
   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_ParameterNumber
   {
      get { return 1; }
   }

   /// <summary>
   /// MaxParameterSize sets each field's width in the command payload. For the name, 11 is also the
   /// longest length IsValid accepts, so the padded field is exactly 11 characters.
   /// </summary>
   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize
   {
      get { return 11; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_PropertyID
   {
      get { return 2410; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_ParameterNumber
   {
      get { return 2; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize
   {
      get { return 3; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_PropertyID
   {
      get { return 2411; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_ParameterNumber
   {
      get { return 3; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize
   {
      get { return 3; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_PropertyID
   {
      get { return 2412; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_ParameterNumber
   {
      get { return 4; }
   }

   /// <summary>
   /// The key's payload width of 33 matches the 33-character validation limit, so PadRight never
   /// meets a longer key.
   /// </summary>
   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize
   {
      get { return 33; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_PropertyID
   {
      get { return 2413; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_ParameterNumber
   {
      get { return 5; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize
   {
      get { return 3; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_PropertyID
   {
      get { return 2414; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_ParameterNumber
   {
      get { return 6; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize
   {
      get { return 8; }
   }

   public static uint TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_PropertyID
   {
      get { return 2415; }
   }

   /// <summary>
   /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are absent from config
   /// lines, macro strings and the payload, and ID adds nothing to the payload length.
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

   #endregion  // end of Properties and External Parameter Name ~ Number Information

   #region Methods

   /// <summary>
   /// Resets every property through its setter, so each reset raises PropertyChanged while
   /// notifications are on. The unknown node and attribute lists are left untouched.
   /// </summary>
   public virtual void SetDefaultValues()
   {
      TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME = "";
      TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = 0;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = 0;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY = "";
      TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = 0;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
   }

   /// <summary>
   /// Copies the nine properties through this object's setters. A null source throws
   /// NullReferenceException at the first read, after which no property has changed.
   /// </summary>
   public void SetValues(CTIMP017D20Microphone_ExpSLOT2 timp017d20microphone_expslot2)
   {
      TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME = timp017d20microphone_expslot2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = timp017d20microphone_expslot2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = timp017d20microphone_expslot2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY = timp017d20microphone_expslot2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = timp017d20microphone_expslot2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE;
      TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = timp017d20microphone_expslot2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL;
      ID = timp017d20microphone_expslot2.ID;
      RmrLabel = timp017d20microphone_expslot2.RmrLabel;
      RmrType = timp017d20microphone_expslot2.RmrType;
   }

   // Compares the Class to objects
   public override bool Equals(object other)
   {
      // The is check comes first, so a null or foreign object returns false before any cast. The
      // fields are then compared directly, with strings by value.
      return (other is CTIMP017D20Microphone_ExpSLOT2) &&
             _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME &&
             _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM &&
             _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE &&
             _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY &&
             _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE &&
             _TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL &&
             _TIMP017D20Microphone_ExpSLOT2.ID == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.ID &&
             _TIMP017D20Microphone_ExpSLOT2.RmrLabel == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.RmrLabel &&
             _TIMP017D20Microphone_ExpSLOT2.RmrType == ((CTIMP017D20Microphone_ExpSLOT2)other)._TIMP017D20Microphone_ExpSLOT2.RmrType;
   }
   
   // Gets a hash code for the Class
   public override int GetHashCode()
   {
      return base.GetHashCode();
   }

   // Gets a value indicating whether any field holds a valid value.
   public virtual bool IsValid()
   {
      // Returns true as soon as any single field passes its check. With the defaults, the empty
      // name is valid, so a fresh object returns true.
      return
      IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_NAME(_TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME)
      || IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM(_TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM)
      || IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE(_TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE)
      || IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_KEY(_TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY)
      || IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE(_TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE)
      || IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL(_TIMP017D20Microphone_ExpSLOT2.TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL)
      || IsValidID(_TIMP017D20Microphone_ExpSLOT2.ID)
      || IsValidRmrLabel(_TIMP017D20Microphone_ExpSLOT2.RmrLabel)
      || IsValidRmrType(_TIMP017D20Microphone_ExpSLOT2.RmrType);
   }

   // Builds the config strings for this node
   public virtual void GetEPAConfigString( ref string configString )
   {
      // Builds the prefix "7,{ID},". With ID 5 it becomes "7,5,", and the name line then reads
      // "7,5,7,1,Mic\r\n".
      string configBeginning =  string.Format( "{0},{1}," , (ushort)7 , ID ); // set the optional configBeginning for this node

      GetEPAConfigString( configBeginning , ref configString );
   }

   // Builds the config strings for this node
   public virtual void GetEPAConfigString( string configBeginning , ref string configString )
   {
      // append the parameters Sspec strings to the string passed in using the optional configBeginning
      configString =            configString + string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)7 , TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_ParameterNumber                 , TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME                 );
      // Each appended line is configBeginning, then 7, the parameter number and the current value,
      // ending in CRLF. Only the six slot settings are written, in parameter-number order, and the
      // caller's existing text is kept in front.
      configString =            configString + string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)7 , TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_ParameterNumber           , TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM           );
      configString =            configString + string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)7 , TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_ParameterNumber           , TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE           );
      configString =            configString + string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)7 , TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_ParameterNumber                 , TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY                 );
      configString =            configString + string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)7 , TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_ParameterNumber          , TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE          );
      configString =            configString + string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)7 , TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_ParameterNumber        , TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL        );
   }

   // Builds the group config string for this node
   public virtual void GetEPAGroupConfigString( ref string configString )
   {
      // this format is for node specific groups of properties
      configString =   // append the groups Sspec strings to the string passed in
                        string.Format( "{0},{1}" , (ushort)7 , ID ); // node specific property with block and subblock
   }

   // Builds the macro string for a parameter of this node
   public virtual void GetEPAMacroString( string prefix , uint subBlockNumber , uint parameterNumber , ref string  macrostring)
   {
      // Cleared first, so a sub-block other than 7 or a parameter number outside 1 to 6 returns an
      // empty string.
      macrostring = string.Empty;   // default
      string submacroString = string.Format( "{0},{1},{2}," , prefix , subBlockNumber , parameterNumber );

      // Only sub-block 7 matches. For example, with prefix "P", parameter 6 and a level of -20,
      // the result is "P,-20". The sub-block and parameter numbers do not appear in the result.
      if( subBlockNumber == 7 )
      {
         switch( parameterNumber )
         {
            case 1 :
            {
               macrostring = string.Format( "{0},{1}" , prefix , TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME);
               break;
            }

            case 2 :
            {
               macrostring = string.Format( "{0},{1}" , prefix , TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM);
               break;
            }

            case 3 :
            {
               macrostring = string.Format( "{0},{1}" , prefix , TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE);
               break;
            }

            case 4 :
            {
               macrostring = string.Format( "{0},{1}" , prefix , TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY);
               break;
            }

            case 5 :
            {
               macrostring = string.Format( "{0},{1}" , prefix , TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE);
               break;
            }

            case 6 :
            {
               macrostring = string.Format( "{0},{1}" , prefix , TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL);
               break;
            }
         }
      }
   }

   // SPECIAL FOR SLOTS AND MENUS
   public virtual void GetEPAPayloadLength( ref string payloadLength )
   {
      // Adds the fixed widths 11 + 3 + 3 + 33 + 3 + 8 + 0 = 61, which is the length of the payload
      // text this class adds.
      uint length = ( TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize            + TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize     + TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize     + TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize     + TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize    + TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize    + ID_MaxParameterSize );
      // Returned as decimal text, so the result is always "61".
      payloadLength = string.Format( "{0}" , length);  
   }

   // SPECIAL FOR SLOTS AND MENUS
   public virtual void GetEPACommandPayload( ref string payload )
   {
      // Strings are padded with NUL characters to their maximum size, so every later field stays
      // at a fixed offset. SetEPACommandPayload always expects exactly 11 and 33 characters.
      payload =   payload + TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME.PadRight((int)TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize, '\0');
      // Numeric fields pass their value, their maximum width and their current digit count. For
      // example, a channel of 12 passes (12, 3, 2).
      payload =   payload + C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM,TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize,TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM.ToString().Length);
      payload =   payload + C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE,TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize,TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE.ToString().Length);
      payload =   payload + TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY.PadRight((int)TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize, '\0');
      payload =   payload + C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE,TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize,TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE.ToString().Length);
      // The field order (name, channel, tour mode, key, mute, level) must match the read order in
      // SetEPACommandPayload, or every field after a mismatch is read at the wrong offset.
      payload =   payload + C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL,TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize,TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL.ToString().Length);
   }

   // SPECIAL FOR SLOTS AND MENUS
   public virtual void SetEPACommandPayload( string payload )
   {
      // pos is a read cursor into payload that starts at the first character, so the payload must
      // begin with the name field.
      int pos = 0;
      // Substring throws ArgumentOutOfRangeException if fewer than 11 characters remain.
      // Trim('\0') strips padding from both ends, so "Mic" followed by eight NULs becomes "Mic".
      TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME = payload.Substring(pos,(int)TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize;

      // pos is passed by ref and not moved here, so the helper's update of pos decides where the
      // next field is read. The converted value then goes through the setter, which clamps it to
      // 0..16.
      TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize));
      TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize));
      // The key starts after the name and the two numeric fields. Its 33 characters are read and
      // trimmed like the name, and the cursor is moved by hand.
      TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY = payload.Substring(pos,(int)TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize).Trim('\0');
      pos += (int)TIMP017D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize;

      TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize));
      // The level is read as Int16 so negative values survive, and the setter then clamps it into
      // -100..0.
      TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize));
   }
   #endregion // end of Methods

   #region Notification Methods

   // Gets/Sets if to send a notification when making changes to class properties
   public virtual void SetSendNotification( Boolean send = true )
   {
      // Calling it with no argument turns notifications back on. Changes made while notifications
      // were off raise no events later.
      _SendNotification = send;
   }

   #endregion // end of Notification Methods
     
   #region Validation Methods

   /// <summary>
   /// Null or more than 11 characters fails. The empty string passes, which is the default the
   /// constructor relies on.
   /// </summary>
   protected Boolean IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_NAME(string timp017d20microphone_expslot2_slot2_name)
   {
      Boolean fValid = true;

      // type is string
      // range for type is from 0 to 11 characters
      if (timp017d20microphone_expslot2_slot2_name == null || (timp017d20microphone_expslot2_slot2_name.Length < 0 || timp017d20microphone_expslot2_slot2_name.Length > 11))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Accepts 0 to 16 inclusive. The setter clamps first, so only values up to 16 ever reach this
   /// check from there.
   /// </summary>
   protected Boolean IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM(byte timp017d20microphone_expslot2_slot2_rf_chan_num)
   {
      Boolean fValid = true;

      // type is byte
      // range for type is from 0 to 16
      if (timp017d20microphone_expslot2_slot2_rf_chan_num < 0 || timp017d20microphone_expslot2_slot2_rf_chan_num > 16)
      {
         fValid = false;
      }

      // check for valid step value
      else if ( (timp017d20microphone_expslot2_slot2_rf_chan_num % 1) != 0 && (timp017d20microphone_expslot2_slot2_rf_chan_num != 16))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Accepts 0 to 2 inclusive.
   /// </summary>
   protected Boolean IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE(byte timp017d20microphone_expslot2_slot2_tour_mode)
   {
      Boolean fValid = true;

      // type is byte
      // range for type is from 0 to 2
      if (timp017d20microphone_expslot2_slot2_tour_mode < 0 || timp017d20microphone_expslot2_slot2_tour_mode > 2)
      {
         fValid = false;
      }

      // check for valid step value
      else if ( (timp017d20microphone_expslot2_slot2_tour_mode % 1) != 0 && (timp017d20microphone_expslot2_slot2_tour_mode != 2))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Null or more than 33 characters fails, and the empty string passes.
   /// </summary>
   protected Boolean IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_KEY(string timp017d20microphone_expslot2_slot2_key)
   {
      Boolean fValid = true;

      // type is string
      // range for type is from 0 to 33 characters
      if (timp017d20microphone_expslot2_slot2_key == null || (timp017d20microphone_expslot2_slot2_key.Length < 0 || timp017d20microphone_expslot2_slot2_key.Length > 33))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Accepts 0 to 2 inclusive, the same range as the tour mode.
   /// </summary>
   protected Boolean IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE(byte timp017d20microphone_expslot2_slot2_output_mute)
   {
      Boolean fValid = true;

      // type is byte
      // range for type is from 0 to 2
      if (timp017d20microphone_expslot2_slot2_output_mute < 0 || timp017d20microphone_expslot2_slot2_output_mute > 2)
      {
         fValid = false;
      }

      // check for valid step value
      else if ( (timp017d20microphone_expslot2_slot2_output_mute % 1) != 0 && (timp017d20microphone_expslot2_slot2_output_mute != 2))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Accepts -100 to 0 inclusive. For example, -40 passes and 1 fails.
   /// </summary>
   protected Boolean IsValidTIMP017D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL(Int16 timp017d20microphone_expslot2_slot2_output_level)
   {
      Boolean fValid = true;

      // type is Int16
      // range for type is from -100 to 0
      if (timp017d20microphone_expslot2_slot2_output_level < -100 || timp017d20microphone_expslot2_slot2_output_level > 0)
      {
         fValid = false;
      }

      // check for valid step value
      else if ( ((timp017d20microphone_expslot2_slot2_output_level - -100) % 1) != 0 && (timp017d20microphone_expslot2_slot2_output_level != 0))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Accepts any value up to 4294967040, the same ceiling the ID setter clamps to.
   /// </summary>
   protected Boolean IsValidID(uint id)
   {
      Boolean fValid = true;

      // type is uint
      // range for type is from 0 to 4294967040
      if (id < 0 || id > 4294967040)
      {
         fValid = false;
      }

      // check for valid step value
      else if ( (id % 1) != 0 && (id != 4294967040))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Null or more than 255 characters fails.
   /// </summary>
   protected Boolean IsValidRmrLabel(string rmrlabel)
   {
      Boolean fValid = true;

      // type is string
      // range for type is from 0 to 255 characters
      if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
      {
         fValid = false;
      }

      return fValid;
   }

   /// <summary>
   /// Same rule as IsValidRmrLabel: null or more than 255 characters fails.
   /// </summary>
   protected Boolean IsValidRmrType(string rmrtype)
   {
      Boolean fValid = true;

      // type is string
      // range for type is from 0 to 255 characters
      if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
      {
         fValid = false;
      }

      return fValid;
   }
   #endregion // end of Validation Methods
   
   #region Event Handlers
   
   // Event triggered when a property changes
   public virtual event PropertyChangedEventHandler PropertyChanged;

   // Triggers the event when a property changes
   protected virtual void OnPropertyChanged(string name)
   {
      // The handler list is copied to a local first, so removing the last handler between the null
      // test and the call cannot cause a null invocation.
      var propertyChanged = PropertyChanged;
     
      // The flag is checked here as well as in each setter, so a direct call to OnPropertyChanged
      // also stays silent while notifications are off.
      if (propertyChanged != null && _SendNotification )
      {
         propertyChanged(this, new PropertyChangedEventArgs(name));
      }
   }
   #endregion // end of Event Handlers
} // end of class CTIMP017D20Microphone_ExpSLOT2

} // end of namespace EPATimpProtocol_V8
