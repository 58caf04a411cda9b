/*
 * Holds one fader level block (a gain, a mute state, a maximum and a minimum gain, and a label),
 * plus an ID and two free-text strings. The values live in a private struct behind properties that
 * clamp, validate and raise PropertyChanged. Defaults, copies and decoded payloads are all written
 * through these same setters, so the same range and step rules apply whatever the source. The
 * block is written out four ways: config lines, a group string, a per-parameter macro string, and
 * a fixed-width command payload. GetEPAPayloadLength reports that payload's total width, and
 * SetEPACommandPayload reads it back in the same field order. Static properties give each field's
 * parameter number, field width and property ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Buffers;
using System.Buffers.Text;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using PelreTix;


namespace EPATimpProtocol_V8
{
   /// <summary>
   /// Public class 
   /// </summary>
   public class CTIMP017FaderLEVEL : INotifyPropertyChanged
   {
      /// <summary>
      /// Private struct 
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP017FaderLEVEL
      {
         /// <summary>
         /// The setters keep these ranges: the three gains in -65..20 on 0.5 steps, mute 0..2, the
         /// label up to 129 characters, RmrLabel and RmrType up to 255, and ID up to 4294967040.
         /// </summary>
         public decimal TIMP017FaderLEVEL_LEVEL_GAIN;
         public byte TIMP017FaderLEVEL_LEVEL_MUTE;
         public decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN;
         public decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN;
         public string TIMP017FaderLEVEL_LEVEL_LABEL;
         public uint ID;
         public string RmrLabel;
         public string RmrType;
      }

      /// <summary>
      /// STimp017FaderLEVEL
      /// </summary>
      ///
      private STIMP017FaderLEVEL _TIMP017FaderLEVEL;

      /// <summary>
      /// Unknown nodes from xml
      /// </summary>
      ///
      protected List<XElement> _UnknownNodes = new List<XElement>();

      /// <summary>
      /// Unknown attributes from xml
      /// </summary>
      ///
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


      /// <summary>
      /// Send
      /// </summary>
      /// 
      protected Boolean _SendNotification = true;


      /// <summary>
      /// Constructor
      /// </summary>
      /// 
      public CTIMP017FaderLEVEL()
      {
         // The strings are set before SetDefaultValues because that method is virtual. An override
         // that skipped them would leave null in fields that Equals compares and that
         // GetEPACommandPayload pads. As a virtual call from a constructor, such an override runs
         // before the derived constructor body.
         _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL = "";
         _TIMP017FaderLEVEL.RmrLabel = "";
         _TIMP017FaderLEVEL.RmrType = "";
         // No outside caller can have subscribed yet, so the events raised here reach no external
         // handler.
         SetDefaultValues();
      }

      ///
      /// <summary>
      /// Constructor with passed object
      /// </summary>
      /// 
      public CTIMP017FaderLEVEL(CTIMP017FaderLEVEL timp017faderlevel) : this()
      {
         // set our new value
         SetValues(timp017faderlevel);
      }


      /// <summary>
      /// Destructor
      /// </summary>
      /// 
      ~CTIMP017FaderLEVEL()
      {
      }
      /// <summary>
      /// TIMP017FaderLEVEL.LEVEL_GAIN
      /// </summary>
      /// 
      public decimal TIMP017FaderLEVEL_LEVEL_GAIN
      {
         get
         {
            return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_GAIN;
         }
         set
         {
            // An equal value skips the store, but the event at the end still fires, so every
            // assignment notifies, even a no-op or a rejected one.
            if (value != _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_GAIN)
            {
               decimal newValue = value;
               // Out-of-range input is clamped rather than rejected: 25 becomes 20 and -80 becomes
               // -65.
               if (newValue > 20.0M)
               {
                  newValue = 20.0M;
               }
               if (newValue < -65.0M)
               {
                  newValue = -65.0M;
               }

               // The validator then enforces the 0.5 step. For example, 7.25 survives the clamp
               // but fails here, so the old gain stays in place and no error is reported.
               if (IsValidTIMP017FaderLEVEL_LEVEL_GAIN(newValue))
               {
                  _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_GAIN = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_GAIN");
         }
      }
      /// <summary>
      /// TIMP017FaderLEVEL.LEVEL_MUTE
      /// </summary>
      /// 
      public byte TIMP017FaderLEVEL_LEVEL_MUTE
      {
         get
         {
            return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MUTE;
         }
         set
         {
            if (value != _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MUTE)
            {
               byte newValue = value;
               // Any byte above 2 becomes 2 (5 gives 2), so the stored mute is 0, 1 or 2.
               if (newValue > 2)
               {
                  newValue = 2;
               }
               if (newValue < 0)
               {
                  newValue = 0;
               }

               if (IsValidTIMP017FaderLEVEL_LEVEL_MUTE(newValue))
               {
                  _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MUTE = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_MUTE");
         }
      }
      /// <summary>
      /// TIMP017FaderLEVEL.LEVEL_MAX_GAIN
      /// </summary>
      /// 
      public decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN
      {
         get
         {
            return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN;
         }
         set
         {
            // Same clamp and 0.5-step rule as the gain setter. Nothing here ties the maximum to
            // the minimum or to the current gain.
            if (value != _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN)
            {
               decimal newValue = value;
               if (newValue > 20.0M)
               {
                  newValue = 20.0M;
               }
               if (newValue < -65.0M)
               {
                  newValue = -65.0M;
               }

               if (IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN(newValue))
               {
                  _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_MAX_GAIN");
         }
      }
      /// <summary>
      /// TIMP017FaderLEVEL.LEVEL_MIN_GAIN
      /// </summary>
      /// 
      public decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN
      {
         get
         {
            return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN;
         }
         set
         {
            // Same clamp and step rule again; the minimum is checked only against the fixed
            // -65..20 range.
            if (value != _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN)
            {
               decimal newValue = value;
               if (newValue > 20.0M)
               {
                  newValue = 20.0M;
               }
               if (newValue < -65.0M)
               {
                  newValue = -65.0M;
               }

               if (IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN(newValue))
               {
                  _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_MIN_GAIN");
         }
      }
      /// <summary>
      /// TIMP017FaderLEVEL.LEVEL_LABEL
      /// </summary>
      /// 
      public string TIMP017FaderLEVEL_LEVEL_LABEL
      {
         get
         {
            return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL;
         }
         set
         {
            // Strings are neither clamped nor trimmed. A null or a label over 129 characters is
            // dropped and the previous label kept, though the event still fires.
            if (value != _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL)
            {
               string newValue = value;

               if (IsValidTIMP017FaderLEVEL_LEVEL_LABEL(newValue))
               {
                  _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_LABEL");
         }
      }
      /// <summary>
      /// ID
      /// </summary>
      /// 
      public uint ID
      {
         get
         {
            return _TIMP017FaderLEVEL.ID;
         }
         set
         {
            if (value != _TIMP017FaderLEVEL.ID)
            {
               uint newValue = value;
               // uint.MaxValue (4294967295) is clamped down to 4294967040; any value at or below
               // that is stored as given.
               if (newValue > 4294967040)
               {
                  newValue = 4294967040;
               }
               if (newValue < 0)
               {
                  newValue = 0;
               }

               if (IsValidID(newValue))
               {
                  _TIMP017FaderLEVEL.ID = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("ID");
         }
      }
      /// <summary>
      /// rmrlabel
      /// </summary>
      /// 
      public string RmrLabel
      {
         get
         {
            return _TIMP017FaderLEVEL.RmrLabel;
         }
         set
         {
            if (value != _TIMP017FaderLEVEL.RmrLabel)
            {
               string newValue = value;

               // The limit here is 255 characters, wider than the label's 129. Neither RmrLabel
               // nor RmrType appears in the config, macro or payload output.
               if (IsValidRmrLabel(newValue))
               {
                  _TIMP017FaderLEVEL.RmrLabel = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("RmrLabel");
         }
      }
      /// <summary>
      /// rmrtype
      /// </summary>
      /// 
      public string RmrType
      {
         get
         {
            return _TIMP017FaderLEVEL.RmrType;
         }
         set
         {
            if (value != _TIMP017FaderLEVEL.RmrType)
            {
               string newValue = value;

               if (IsValidRmrType(newValue))
               {
                  _TIMP017FaderLEVEL.RmrType = newValue;
               }
            }
            if (_SendNotification) OnPropertyChanged("RmrType");
         }
      }
      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_GAIN_ParameterNumber
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_GAIN_ParameterNumber
      {
         // Number 1 is what GetEPAConfigString writes and GetEPAMacroString matches for the gain;
         // its width of 7 feeds both payload methods and the length sum.
         get { return 1; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_GAIN_MaxParameterSize
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_GAIN_MaxParameterSize
      {
         get { return 7; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_GAIN_PropertyID
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_GAIN_PropertyID
      {
         get { return 1342; }
      }
      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MUTE_ParameterNumber
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MUTE_ParameterNumber
      {
         get { return 2; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MUTE_MaxParameterSize
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MUTE_MaxParameterSize
      {
         get { return 3; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MUTE_PropertyID
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MUTE_PropertyID
      {
         get { return 1343; }
      }
      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
      {
         get { return 6; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
      {
         get { return 6; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
      {
         get { return 1344; }
      }
      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
      {
         get { return 7; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
      {
         get { return 6; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
      {
         get { return 1345; }
      }
      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_LABEL_ParameterNumber
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_LABEL_ParameterNumber
      {
         get { return 8; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_LABEL_MaxParameterSize
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_LABEL_MaxParameterSize
      {
         // 129 is also the largest length the label validator accepts, which keeps the padded
         // label field at exactly this width.
         get { return 129; }
      }

      /// <summary>
      /// TIMP017FaderLEVEL_LEVEL_LABEL_PropertyID
      /// </summary>
      /// 
      public static uint TIMP017FaderLEVEL_LEVEL_LABEL_PropertyID
      {
         get { return 1346; }
      }
      /// <summary>
      /// ID_ParameterNumber
      /// </summary>
      /// 
      public static uint ID_ParameterNumber
      {
         // ID, RmrLabel and RmrType report parameter number 0 and width 0. ID's zero width adds
         // nothing to GetEPAPayloadLength.
         get { return 0; }
      }

      /// <summary>
      /// ID_MaxParameterSize
      /// </summary>
      /// 
      public static uint ID_MaxParameterSize
      {
         get { return 0; }
      }

      /// <summary>
      /// ID_PropertyID
      /// </summary>
      /// 
      public static uint ID_PropertyID
      {
         get { return 5480; }
      }
      /// <summary>
      /// RmrLabel_ParameterNumber
      /// </summary>
      /// 
      public static uint RmrLabel_ParameterNumber
      {
         get { return 0; }
      }

      /// <summary>
      /// RmrLabel_MaxParameterSize
      /// </summary>
      /// 
      public static uint RmrLabel_MaxParameterSize
      {
         get { return 0; }
      }

      /// <summary>
      /// RmrLabel_PropertyID
      /// </summary>
      /// 
      public static uint RmrLabel_PropertyID
      {
         get { return 65538; }
      }
      /// <summary>
      /// RmrType_ParameterNumber
      /// </summary>
      /// 
      public static uint RmrType_ParameterNumber
      {
         get { return 0; }
      }

      /// <summary>
      /// RmrType_MaxParameterSize
      /// </summary>
      /// 
      public static uint RmrType_MaxParameterSize
      {
         get { return 0; }
      }

      /// <summary>
      /// RmrType_PropertyID
      /// </summary>
      /// 
      public static uint RmrType_PropertyID
      {
         get { return 65539; }
      }
      /// <summary>
      /// SetDefaultValues
      /// </summary>
      /// 
      public virtual void SetDefaultValues()
      {
         // Each default passes through its setter and so through the same clamp and validation.
         // With notifications on, this raises eight PropertyChanged events, even where a value
         // already equals its default.
         TIMP017FaderLEVEL_LEVEL_GAIN = 0.0M;
         TIMP017FaderLEVEL_LEVEL_MUTE = 0;
         TIMP017FaderLEVEL_LEVEL_MAX_GAIN = 20.0M;
         TIMP017FaderLEVEL_LEVEL_MIN_GAIN = -65.0M;
         TIMP017FaderLEVEL_LEVEL_LABEL = "";
         ID = 0;
         RmrLabel = "";
         RmrType = "";
      }

      /// <summary>
      /// SetValues
      /// </summary>
      /// 
      public void SetValues(CTIMP017FaderLEVEL timp017faderlevel)
      {
         // Values are copied through the setters rather than by copying the struct, so each is
         // validated again and each raises its event. A null argument throws
         // NullReferenceException on the first read.
         TIMP017FaderLEVEL_LEVEL_GAIN = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_GAIN;
         TIMP017FaderLEVEL_LEVEL_MUTE = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_MUTE;
         TIMP017FaderLEVEL_LEVEL_MAX_GAIN = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_MAX_GAIN;
         TIMP017FaderLEVEL_LEVEL_MIN_GAIN = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_MIN_GAIN;
         TIMP017FaderLEVEL_LEVEL_LABEL = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_LABEL;
         ID = timp017faderlevel.ID;
         RmrLabel = timp017faderlevel.RmrLabel;
         RmrType = timp017faderlevel.RmrType;
      }

      /// <summary>
      /// Equals
      /// </summary>
      /// 
      public override bool Equals(Object other)
      {
         // Compares the backing fields directly, not through the properties. Decimals compare by
         // value, so 20 and 20.0 are equal; strings compare by content.
         return (other is CTIMP017FaderLEVEL &&
         _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_GAIN == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_GAIN &&
         _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MUTE == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MUTE &&
         _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN &&
         _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN &&
         _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL &&
         _TIMP017FaderLEVEL.ID == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.ID &&
         _TIMP017FaderLEVEL.RmrLabel == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.RmrLabel &&
         _TIMP017FaderLEVEL.RmrType == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.RmrType
);
      }
      /// <summary>
      /// GetHashCode
      /// </summary>
      /// 
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }
      /// <summary>
      /// IsValid
      /// </summary>
      /// 
      public virtual bool IsValid()
      {
         return IsValidTIMP017FaderLEVEL_LEVEL_GAIN(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_GAIN) ||
         IsValidTIMP017FaderLEVEL_LEVEL_MUTE(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MUTE) ||
         IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN) ||
         IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN) ||
         IsValidTIMP017FaderLEVEL_LEVEL_LABEL(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_LABEL) ||
         IsValidID(_TIMP017FaderLEVEL.ID) ||
         IsValidRmrLabel(_TIMP017FaderLEVEL.RmrLabel) ||
         IsValidRmrType(_TIMP017FaderLEVEL.RmrType);
      }



      /// <summary>
      /// GetEPAConfigString
      /// </summary>
      /// 
      public virtual void GetEPAConfigString (ref string configString)
      {
         // The prefix is a literal 1 followed by the ID, so ID 5 gives "1,5,".
         string configBeginning = string.Format("{0},{1},", (ushort)1, ID );
         // The overload appends rather than replaces, so lines accumulate on whatever text the
         // caller passed in.
         GetEPAConfigString(configBeginning, ref configString);

      }

      /// <summary>
      /// GetEPAConfigString
      /// </summary>
      /// 
      public virtual void GetEPAConfigString (string configBeginning, ref string configString)
      {
         // Each line is the prefix, a literal 1, the parameter number and the value. With prefix
         // "1,5," and gain -3.5, the first line is "1,5,1,1,-3.5\r\n". Lines follow for parameters
         // 1, 2, 6, 7 and 8, in that order.
         configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP017FaderLEVEL_LEVEL_GAIN);
         configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP017FaderLEVEL_LEVEL_MUTE);
         configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP017FaderLEVEL_LEVEL_MAX_GAIN);
         configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP017FaderLEVEL_LEVEL_MIN_GAIN);
         configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, TIMP017FaderLEVEL_LEVEL_LABEL);
      }

      /// <summary>
      /// GetEpaGroupConfigString
      /// </summary>
      /// 
      public virtual void GetEPAGroupConfigString (ref string configString)
      {
         // Unlike GetEPAConfigString, this replaces configString instead of appending. ID 5 gives
         // "1,5", with no trailing comma or line break.
         configString = string.Format("{0},{1}", (ushort)1, ID);
      }

      /// <summary>
      /// GetEpaMacroString
      /// </summary>
      /// 
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         // Cleared first, so an unmatched sub-block or parameter number returns an empty string
         // rather than the caller's old text.
         macrostring = string.Empty;
         string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
         // Only sub-block 1 is matched; within it, parameters 1, 2, 6, 7 and 8 select the same
         // fields as the ParameterNumber properties.
         switch (subBlockNumber)
         {
         case 1 :
            {
               switch (parameterNumber)
               {
               case 1:
                  {
                     // The result is only the prefix and the value: prefix "M" with gain -3.5
                     // gives "M,-3.5".
                     macrostring = string.Format("{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_GAIN);
                     break;
                  }
               case 2:
                  {
                     macrostring = string.Format("{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_MUTE);
                     break;
                  }
               case 6:
                  {
                     macrostring = string.Format("{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_MAX_GAIN);
                     break;
                  }
               case 7:
                  {
                     macrostring = string.Format("{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_MIN_GAIN);
                     break;
                  }
               case 8:
                  {
                     macrostring = string.Format("{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_LABEL);
                     break;
                  }
               }
               break;
            }
         }
      }
      /// <summary>
      /// GetEPAPayloadLength
      /// </summary>
      /// 
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         // The sum is 7 + 3 + 6 + 6 + 129 + 0 = 151. The five nonzero widths are the ones both
         // payload methods use, in the same order.
         uint length =
         TIMP017FaderLEVEL_LEVEL_GAIN_MaxParameterSize +
         TIMP017FaderLEVEL_LEVEL_MUTE_MaxParameterSize +
         TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
         TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
         TIMP017FaderLEVEL_LEVEL_LABEL_MaxParameterSize +
         ID_MaxParameterSize;
         // Written as decimal text, for example "151", and the argument's previous content is
         // overwritten.
         payloadLength = string.Format("{0}", length);
      }
      /// <summary>
      /// GetEPACommandPayload
      /// </summary>
      /// 
      public virtual void GetEPACommandPayload(ref string payload)
      { 
         // Each number is written into a field of its MaxParameterSize characters, so gain takes
         // 7, mute 3, max and min gain 6 each; the label is padded with NUL characters to the
         // 129 characters that SetEPACommandPayload always reads for it.
         payload = payload + C1Packet.ConvertNumberToString(TIMP017FaderLEVEL_LEVEL_GAIN, TIMP017FaderLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017FaderLEVEL_LEVEL_GAIN.ToString().Length);
         payload = payload + C1Packet.ConvertNumberToString(TIMP017FaderLEVEL_LEVEL_MUTE, TIMP017FaderLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017FaderLEVEL_LEVEL_MUTE.ToString().Length);
         payload = payload + C1Packet.ConvertNumberToString(TIMP017FaderLEVEL_LEVEL_MAX_GAIN, TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
         payload = payload + C1Packet.ConvertNumberToString(TIMP017FaderLEVEL_LEVEL_MIN_GAIN, TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
         // The label setter rejects anything over 129 characters, so PadRight here always yields
         // exactly 129. The payload is appended to whatever the caller passed in.
         payload += TIMP017FaderLEVEL_LEVEL_LABEL.PadRight((int)TIMP017FaderLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
      }

      /// <summary>
      /// SetEPACommandPayload
      /// </summary>
      /// 
      public virtual void SetEPACommandPayload(string payload)
      { 
         // One index is shared by ref across the reads, so the fields must be read in the order
         // GetEPACommandPayload writes them: gain, mute, max gain, min gain, then label.
         int sIndex = 0;
         // Decoded values go through the setters. A gain off the 0.5 step is dropped and the
         // previous value kept; one outside -65..20 is clamped.
         TIMP017FaderLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref sIndex, TIMP017FaderLEVEL_LEVEL_GAIN_MaxParameterSize);
         // Convert.ToByte throws OverflowException for a value outside 0..255, before the setter's
         // clamp to 2 can apply.
         TIMP017FaderLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sIndex, TIMP017FaderLEVEL_LEVEL_MUTE_MaxParameterSize));
         TIMP017FaderLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref sIndex, TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
         TIMP017FaderLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref sIndex, TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
         // Exactly 129 characters are taken, and a shorter remainder makes Substring throw
         // ArgumentOutOfRangeException. Trim('\0') strips the NUL padding from both ends, so "Vox"
         // padded to 129 comes back as "Vox".
         TIMP017FaderLEVEL_LEVEL_LABEL = payload.Substring(sIndex, 129).Trim('\0');
         sIndex += 129;
      }

      /// <summary>
      /// SetSendNotification
      /// </summary>
      /// 
      public virtual void SetSendNotification(Boolean send = true)
      {
         // While false, every setter skips OnPropertyChanged, so SetValues or SetEPACommandPayload
         // raise nothing. Calling with no argument turns notifications back on; events missed
         // meanwhile are not replayed.
         _SendNotification = send;
      }

      /// <summary>
      /// IsValidTIMP017FaderLEVEL_LEVEL_GAIN
      /// </summary>
      /// 
      protected bool IsValidTIMP017FaderLEVEL_LEVEL_GAIN(decimal timp017faderlevel_level_gain)
      {
         bool isValid = true;
         // Both sides are scaled by 1000 and converted to long, which rounds to the nearest
         // integer, so the range becomes -65000..20000. For example, 3.0004 scales to 3000.4,
         // rounds to 3000 and passes, and the setter then stores the unrounded 3.0004.
         if (Convert.ToInt64(timp017faderlevel_level_gain * 1000.0M) < Convert.ToInt64(-65.0M * 1000.0M) ||
            Convert.ToInt64(timp017faderlevel_level_gain * 1000.0M) > Convert.ToInt64(20.0M * 1000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(timp017faderlevel_level_gain * 1000.0M) % Convert.ToInt64(0.5M * 1000.0M) != 0 &&
            timp017faderlevel_level_gain != 20.0M)
         {
            // The step test checks for multiples of 500 after scaling. -3.5 gives -3500, remainder
            // 0, so it is valid; 7.25 gives 7250, remainder 250, so it is rejected. The remainder
            // keeps its sign, so -3.25 gives -250 and is rejected too.
            isValid = false;
         }
         
         return isValid;
      }
      /// <summary>
      /// IsValidTIMP017FaderLEVEL_LEVEL_MUTE
      /// </summary>
      /// 
      protected bool IsValidTIMP017FaderLEVEL_LEVEL_MUTE(byte timp017faderlevel_level_mute)
      {
         bool isValid = true;
         // Accepts exactly 0, 1 and 2.
         if (timp017faderlevel_level_mute < 0 ||
            timp017faderlevel_level_mute > 2)
         {
            isValid = false;
         }
         else if (timp017faderlevel_level_mute % 1 != 0 &&
            timp017faderlevel_level_mute != 2)
         {
            isValid = false;
         }
         
         return isValid;
      }
      /// <summary>
      /// IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN
      /// </summary>
      /// 
      protected bool IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN(decimal timp017faderlevel_level_max_gain)
      {
         bool isValid = true;
         // Same scaled -65..20 range and 0.5-step test as the gain validator.
         if (Convert.ToInt64(timp017faderlevel_level_max_gain * 1000.0M) < Convert.ToInt64(-65.0M * 1000.0M) ||
            Convert.ToInt64(timp017faderlevel_level_max_gain * 1000.0M) > Convert.ToInt64(20.0M * 1000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(timp017faderlevel_level_max_gain * 1000.0M) % Convert.ToInt64(0.5M * 1000.0M) != 0 &&
            timp017faderlevel_level_max_gain != 20.0M)
         {
            isValid = false;
         }
         
         return isValid;
      }
      /// <summary>
      /// IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN
      /// </summary>
      /// 
      protected bool IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN(decimal timp017faderlevel_level_min_gain)
      {
         bool isValid = true;
         // Same scaled range and step test, applied to the minimum gain.
         if (Convert.ToInt64(timp017faderlevel_level_min_gain * 1000.0M) < Convert.ToInt64(-65.0M * 1000.0M) ||
            Convert.ToInt64(timp017faderlevel_level_min_gain * 1000.0M) > Convert.ToInt64(20.0M * 1000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(timp017faderlevel_level_min_gain * 1000.0M) % Convert.ToInt64(0.5M * 1000.0M) != 0 &&
            timp017faderlevel_level_min_gain != 20.0M)
         {
            isValid = false;
         }
         
         return isValid;
      }
      /// <summary>
      /// IsValidTIMP017FaderLEVEL_LEVEL_LABEL
      /// </summary>
      /// 
      protected bool IsValidTIMP017FaderLEVEL_LEVEL_LABEL(string timp017faderlevel_level_label)
      {
         bool isValid = true;
         // Null is rejected, as is any length over 129; an empty string passes.
         if (timp017faderlevel_level_label == null ||
            timp017faderlevel_level_label.Length < 0 ||
            timp017faderlevel_level_label.Length > 129)
         {
            isValid = false;
         }
         
         return isValid;
      }
      /// <summary>
      /// IsValidID
      /// </summary>
      /// 
      protected bool IsValidID(uint id)
      {
         bool isValid = true;
         // Accepts every uint up to 4294967040, so any ID that has passed the setter's clamp is
         // accepted.
         if (id < 0 ||
            id > 4294967040)
         {
            isValid = false;
         }
         else if (id % 1 != 0 &&
            id != 4294967040)
         {
            isValid = false;
         }
         
         return isValid;
      }
      /// <summary>
      /// IsValidRmrLabel
      /// </summary>
      /// 
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool isValid = true;
         // Null fails; anything from empty up to 255 characters passes.
         if (rmrlabel == null ||
            rmrlabel.Length < 0 ||
            rmrlabel.Length > 255)
         {
            isValid = false;
         }
         
         return isValid;
      }

      /// <summary>
      /// IsValidRmrType
      /// </summary>
      /// 
      protected bool IsValidRmrType(string rmrtype)
      {
         bool isValid = true;
         // Same rule as RmrLabel: non-null and at most 255 characters.
         if (rmrtype == null ||
            rmrtype.Length < 0 ||
            rmrtype.Length > 255)
         {
            isValid = false;
         }
         
         return isValid;
      }


      /// <summary>
      /// PropertyChanged
      /// </summary>
      /// 
      public virtual event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// OnPropertyChanged
      /// </summary>
      /// 
      protected virtual void OnPropertyChanged(string name)
      {
         // The flag is checked here as well, so a call made directly from a derived class is also
         // silenced while notifications are off.
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }


   };
} //end namespace EPATimpProtocol_V8
