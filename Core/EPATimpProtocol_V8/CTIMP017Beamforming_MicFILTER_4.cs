/*
 * Holds the settings of one filter in a beamforming microphone block and moves them between object
 * properties, comma-separated config lines, macro strings and a fixed-width command payload. Every
 * value lives in one private struct. Each public setter clamps numeric input, runs a per-field
 * length or range check and, while notifications are on, raises PropertyChanged. The static
 * ParameterNumber, MaxParameterSize and PropertyID members give each field's slot and width, and
 * the EPA methods pair them with the fixed sub-block number 13 to write or parse wire text.
 * Defaulting, copying and payload parsing all assign through the same setters, so they follow the
 * same clamping and rejection rules.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
   //---------------------------------------------------------------------
   //    Timp024BeamformingMicFilter4v2 SubBlock
   //---------------------------------------------------------------------
   public class CTIMP017Beamforming_MicFILTER_4: INotifyPropertyChanged
   {
       /// <summary>
       /// Backing store for every property of the block, kept in a single field so Equals can
       /// compare the stored values directly. The layout attribute fixes sequential field order
       /// with one-byte packing, so reordering or adding fields changes that layout.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
       private struct STIMP017Beamforming_MicFILTER_4
       {
            public byte TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE;     
            public string TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY;     
            public string TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN;     
            public string TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE;     
            public string TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT;     
            public string TIMP017Beamforming_MicFILTER_4_FILTER_4_BW;     
            public byte TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE;     
            public UInt32 ID;     
          public string RmrLabel;
          public string RmrType;
       }
       protected List<XElement> _UnknownNodes = new List<XElement>();
       protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
       /// <summary>
       /// The only instance copy of the values; getters read it and setters write it after their
       /// checks pass.
       /// </summary>
       private STIMP017Beamforming_MicFILTER_4 _TIMP017Beamforming_MicFILTER_4;
       /// <summary>
       /// Starts true, so a new instance raises change events unless SetSendNotification(false) is
       /// called; both the setters and OnPropertyChanged test it.
       /// </summary>
       protected bool _SendNotification = true;
       //---------------------------------------------------------------------
       //    Constructor.
       //---------------------------------------------------------------------
       public CTIMP017Beamforming_MicFILTER_4()
       {
            // String members of a new struct start as null. These lines make them empty before the
            // defaults are applied, so no getter returns null even if a check later rejects a
            // value.
            _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW = string.Empty;
          _TIMP017Beamforming_MicFILTER_4.RmrLabel = string.Empty;
          _TIMP017Beamforming_MicFILTER_4.RmrType = string.Empty;
           // This is a virtual call made from the constructor, so a derived override runs here,
           // before the derived constructor body has run.
           SetDefaultValues();
       }
       /// <summary>
       /// Copy constructor: the chained this() first puts every field at its default.
       /// </summary>
       public CTIMP017Beamforming_MicFILTER_4(CTIMP017Beamforming_MicFILTER_4 timp017beamforming_micfilter_4) : this()
       {
           // Copies through the public setters, so the source's values are clamped and checked
           // again; a null argument throws NullReferenceException on the first property read.
           SetValues(timp017beamforming_micfilter_4);
       }
       ~CTIMP017Beamforming_MicFILTER_4()
       {
       }
       //---------------------------------------------------------------------
       //    Property Accessors
       //---------------------------------------------------------------------
       public byte TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE; 
            }
            set
            {
                // The stored value is touched only when the new value differs; an equal value
                // skips the clamp and the check but still reaches the notification below.
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE)
                {
                    byte proposed_value = value;
                    // Values above 11 are clamped down, not rejected: assigning 15 stores 11,
                    // while assigning 7 stores 7 unchanged.
                    if (proposed_value > 11) {proposed_value  = 11;}
                    if (proposed_value < 0) {proposed_value  = 0;}
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE = proposed_value;
                    }
                }
                // Raised even when the value was equal or rejected, so listeners can get an event
                // with no actual change.
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE");}
            }
       }
       public string TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY; 
            }
            set
            {
                // A null value or one longer than 10 characters fails the check and leaves the old
                // value in place without an exception; "1000" is stored, while an 11-character
                // string is silently dropped.
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY)
                {
                    string proposed_value = value;
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_FCY(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY");}
            }
       }
       public string TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN; 
            }
            set
            {
                // Same pattern as the FCY setter, with a limit of 7 characters, matching the
                // 7-character slot read by SetEPACommandPayload.
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN)
                {
                    string proposed_value = value;
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN");}
            }
       }
       public string TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE; 
            }
            set
            {
                // Same pattern, limited to 7 characters; null or longer input keeps the previous
                // value.
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE)
                {
                    string proposed_value = value;
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE");}
            }
       }
       public string TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT; 
            }
            set
            {
                // Same pattern, limited to 3 characters, the narrowest string slot in the payload.
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT)
                {
                    string proposed_value = value;
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_SFT(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT");}
            }
       }
       public string TIMP017Beamforming_MicFILTER_4_FILTER_4_BW
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW; 
            }
            set
            {
                // Same pattern, limited to 7 characters.
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW)
                {
                    string proposed_value = value;
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_BW(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_BW");}
            }
       }
       public byte TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE; 
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE)
                {
                    byte proposed_value = value;
                    // Clamped to at most 2, so assigning 9 stores 2; 0, 1 and 2 are stored as
                    // given.
                    if (proposed_value > 2) {proposed_value  = 2;}
                    if (proposed_value < 0) {proposed_value  = 0;}
                    if (IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE");}
            }
       }
       public UInt32 ID
       {
            get
            {
                return _TIMP017Beamforming_MicFILTER_4.ID; 
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_4.ID)
                {
                    UInt32 proposed_value = value;
                    // Values above the upper bound are clamped down to it rather than rejected, so
                    // any UInt32 assignment ends up stored.
                    if (proposed_value > 4294967040) {proposed_value  = 4294967040;}
                    if (proposed_value < 0) {proposed_value  = 0;}
                    if (IsValidID(proposed_value))
                    {
                        _TIMP017Beamforming_MicFILTER_4.ID = proposed_value;
                    }
                }
                if (_SendNotification == true) {OnPropertyChanged("ID");}
            }
       }
       public string RmrLabel
       {
          get
          {
              return _TIMP017Beamforming_MicFILTER_4.RmrLabel;
          }
          set
          {
              // Accepts any non-null string of up to 255 characters; null or longer input keeps
              // the previous label.
              if (value != _TIMP017Beamforming_MicFILTER_4.RmrLabel)
              {
                  var proposedValue = value;
                  if (IsValidRmrLabel(proposedValue))
                  {
                      _TIMP017Beamforming_MicFILTER_4.RmrLabel = proposedValue;
                  }
              }
              if (_SendNotification == true)
              {
                  OnPropertyChanged("RmrLabel");
              }
          }
       }
       public string RmrType
       {
          get
          {
              return _TIMP017Beamforming_MicFILTER_4.RmrType;
          }
          set
          {
              // Same rule as RmrLabel: non-null and at most 255 characters, otherwise the old
              // value stays.
              if (value != _TIMP017Beamforming_MicFILTER_4.RmrType)
              {
                  var proposedValue = value;
                  if (IsValidRmrType(proposedValue))
                  {
                      _TIMP017Beamforming_MicFILTER_4.RmrType = proposedValue;
                  }
              }
              if (_SendNotification == true)
              {
                  OnPropertyChanged("RmrType");
              }
          }
       }

       /// <summary>
       /// Parameter index 1, the same number written for this field in GetEPAConfigString and
       /// matched by case 1 in GetEPAMacroString; all three must stay in step.
       /// </summary>
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber
       {
           get
           {
               return 1;
           }
       }
       /// <summary>
       /// Width used for this field by GetEPACommandPayload and SetEPACommandPayload, and one term
       /// of the GetEPAPayloadLength sum.
       /// </summary>
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize
       {
           get
           {
               return 3;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID
       {
           get
           {
               return 1558;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber
       {
           get
           {
               return 2;
           }
       }
       /// <summary>
       /// Width 10 is repeated in three places: the FCY length check, this value, and the literal
       /// Substring length in SetEPACommandPayload. Changing one without the others shifts every
       /// later field when a payload is parsed.
       /// </summary>
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize
       {
           get
           {
               return 10;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID
       {
           get
           {
               return 1559;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber
       {
           get
           {
               return 3;
           }
       }
       /// <summary>
       /// Width 7, matching the GAIN length check and its Substring length in SetEPACommandPayload.
       /// </summary>
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize
       {
           get
           {
               return 7;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID
       {
           get
           {
               return 1560;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber
       {
           get
           {
               return 4;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize
       {
           get
           {
               return 7;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID
       {
           get
           {
               return 1561;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber
       {
           get
           {
               return 5;
           }
       }
       /// <summary>
       /// Width 3, matching the SFT length check and the 3-character slice read in
       /// SetEPACommandPayload.
       /// </summary>
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize
       {
           get
           {
               return 3;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID
       {
           get
           {
               return 1562;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber
       {
           get
           {
               return 6;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize
       {
           get
           {
               return 7;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID
       {
           get
           {
               return 1563;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber
       {
           get
           {
               return 7;
           }
       }
       /// <summary>
       /// Width passed when ENABLE is written to and read from the payload; it also adds 6 to the
       /// payload length.
       /// </summary>
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize
       {
           get
           {
               return 6;
           }
       }
       public static UInt32 TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID
       {
           get
           {
               return 1564;
           }
       }
       /// <summary>
       /// ID has parameter number 0 and size 0; it is written into the config-line prefix instead
       /// of as a numbered parameter, and adds nothing to the payload length.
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
       /// <summary>
       /// RmrLabel and RmrType also report number and size 0; none of the EPA methods here writes
       /// them into any config, macro or payload string.
       /// </summary>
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
       //---------------------------------------------------------------------
       //    SetDefaultValues
       //---------------------------------------------------------------------
       public virtual void SetDefaultValues()
       {
  // Every default goes through its setter, so each assignment can raise a change event while
  // notifications are on. A derived class may override this to change the defaults.
  TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;    TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY = "";    TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN = "";    TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";    TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT = "";    TIMP017Beamforming_MicFILTER_4_FILTER_4_BW = "";    TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;    ID = 0;    RmrLabel = "";    RmrType = "";
       }
       //---------------------------------------------------------------------
       //    SetValues
       //---------------------------------------------------------------------
       public void SetValues(CTIMP017Beamforming_MicFILTER_4 timp017beamforming_micfilter_4)
       {
            // Assigns the fields one at a time in declaration order through the setters, so
            // listeners can see a partly copied object between events; call
            // SetSendNotification(false) first to suppress them.
            TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE;     TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY;     TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN;     TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE;     TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT;     TIMP017Beamforming_MicFILTER_4_FILTER_4_BW = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW;     TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp017beamforming_micfilter_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE;     ID = timp017beamforming_micfilter_4.ID;     RmrLabel = timp017beamforming_micfilter_4.RmrLabel;     RmrType = timp017beamforming_micfilter_4.RmrType;
       }
       //---------------------------------------------------------------------
       //    Operator Overloads
       //---------------------------------------------------------------------
       public override bool Equals(object other)     
       {
           // Equal only when other is this same type and every stored field matches. Strings
           // compare by value, so "" and null differ. A null or foreign argument fails the type
           // test and returns false before any cast.
           return (other is CTIMP017Beamforming_MicFILTER_4) && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW && _TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE && _TIMP017Beamforming_MicFILTER_4.ID == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.ID && _TIMP017Beamforming_MicFILTER_4.RmrLabel == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.RmrLabel && _TIMP017Beamforming_MicFILTER_4.RmrType == ((CTIMP017Beamforming_MicFILTER_4)other)._TIMP017Beamforming_MicFILTER_4.RmrType;
       }
       public override int GetHashCode()     
       {
           return base.GetHashCode();
       }
       //---------------------------------------------------------------------
       //    IsValid function.
       //---------------------------------------------------------------------
       public virtual bool IsValid()
       {
           bool isOk = false;
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE);
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_FCY(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY);
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN);
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE);
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_SFT(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT);
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_BW(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_BW);
           isOk = isOk || IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE(_TIMP017Beamforming_MicFILTER_4.TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE);
           isOk = isOk || IsValidID(_TIMP017Beamforming_MicFILTER_4.ID);
           isOk = isOk || IsValidRmrLabel(_TIMP017Beamforming_MicFILTER_4.RmrLabel);
           isOk = isOk || IsValidRmrType(_TIMP017Beamforming_MicFILTER_4.RmrType);
           return isOk;
       }
       //---------------------------------------------------------------------
       //    EPA Send CPI functions.
       //---------------------------------------------------------------------
       public virtual void GetEPAConfigString(ref string configString)
       {
           // Builds the prefix from the sub-block number and ID, then appends one line per
           // parameter. With ID 5 the prefix is "13,5,".
           var configBeginning = string.Format("{0},{1},", (UInt16)13, ID);
           GetEPAConfigString(configBeginning,ref configString);
       }

       /// <summary>
       /// Overload that lets a caller supply its own prefix; it appends to configString and never
       /// clears it.
       /// </summary>
       public virtual void GetEPAConfigString(string configBeginning, ref string configString)
       {    
           // Each line is prefix, sub-block 13, parameter number, value. With prefix "13,5," and
           // TYPE 2 this line reads "13,5,13,1,2" followed by CR LF. The parameter numbers 1 to 7
           // written here match the static ParameterNumber values.
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 1, TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE);    
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 2, TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY);    
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 3, TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN);    
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 4, TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE);    
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 5, TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT);    
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 6, TIMP017Beamforming_MicFILTER_4_FILTER_4_BW);    
           // ENABLE is written as its numeric value, so 1 appears as "...,13,7,1".
           configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 7, TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE);    
       }
       public virtual void GetEPAGroupConfigString(ref string configString)
       {
           // Unlike GetEPAConfigString, this overwrites configString. With ID 5 the result is
           // "13,5", with no trailing comma or line break.
           configString = string.Format("{0},{1}", (UInt16)13, ID);
       }
       public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
       {
           // Cleared first, so any sub-block or parameter this block does not handle yields an
           // empty string rather than the caller's old text.
           macrostring = string.Empty;
           // Only sub-block 13 is answered; other numbers leave the empty result.
           if (subBlockNumber == 13)
           {
               // Parameter numbers outside 1 to 7, including 0 for ID and the Rmr fields, match no
               // case and leave the string empty.
               switch (parameterNumber)
               {
                    case 1:
                         // Produces prefix, a comma, then the value. For example, prefix "P" with
                         // TYPE 4 gives "P,4".
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE);
                         break;
                    case 2:
                         // String values are inserted as stored, so an empty FCY yields "P," with
                         // nothing after the comma.
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY);
                         break;
                    case 3:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN);
                         break;
                    case 4:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE);
                         break;
                    case 5:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT);
                         break;
                    case 6:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_BW);
                         break;
                    case 7:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE);
                         break;
               }
           }
       }
       public virtual void GetEPAPayloadLength(ref string payloadLength)
       {
            // Sum of the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so the result is the
            // string "43". The Rmr fields are not part of the sum.
            UInt32 payloadLengthValue = TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + TIMP017Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize + TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthValue);
       }
       public virtual void GetEPACommandPayload(ref string payload)
       {
            // Appends in parameter order. TYPE and ENABLE go through C1Packet with their widths
            // and current digit counts. The five strings are appended exactly as stored, with no
            // padding added here.
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE, TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);      payload += TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY;      payload += TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN;      payload += TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE;      payload += TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT;      payload += TIMP017Beamforming_MicFILTER_4_FILTER_4_BW;      payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE, TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
       }
       public virtual void SetEPACommandPayload(string payload)
       {
            // Reads fields in the same order they are written. The number reader gets position by
            // ref so the following Substring calls start after it. Each string is cut at its fixed
            // width of 10, 7, 7, 3 or 7 characters with trailing NULs trimmed, and Substring
            // throws ArgumentOutOfRangeException if the payload ends early. All values pass
            // through the setters, so a parsed TYPE above 11 is clamped to 11.
            int position = 0;    TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));    TIMP017Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(position, 10).Trim('\0');    position +=10;    TIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(position, 7).Trim('\0');    position +=7;    TIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(position, 7).Trim('\0');    position +=7;    TIMP017Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(position, 3).Trim('\0');    position +=3;    TIMP017Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(position, 7).Trim('\0');    position +=7;    TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
       }
       public virtual void SetSendNotification(bool send=true)
       {
           // Both the setters and OnPropertyChanged test this flag, so false silences every
           // property event until it is turned back on; stored values still change normally.
           _SendNotification = send;
       }
       //---------------------------------------------------------------------
       //    Protected Methods.
       //---------------------------------------------------------------------
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_TYPE(byte timp017beamforming_micfilter_4_filter_4_type)
       {
           bool isOk = true;
           // Accepts 0 through 11 inclusive, the same range the TYPE setter clamps to, so a
           // clamped value always passes.
           if(timp017beamforming_micfilter_4_filter_4_type < 0 || timp017beamforming_micfilter_4_filter_4_type > 11) 
           {
                isOk = false;
           }
           else if((timp017beamforming_micfilter_4_filter_4_type%1 !=0) && timp017beamforming_micfilter_4_filter_4_type != 11)
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_FCY(string timp017beamforming_micfilter_4_filter_4_fcy)
       {
           bool isOk = true;
           // Rejects null and strings longer than 10 characters; the empty string passes, which is
           // why the defaults of "" are accepted.
           if(timp017beamforming_micfilter_4_filter_4_fcy == null || timp017beamforming_micfilter_4_filter_4_fcy.Length < 0 || timp017beamforming_micfilter_4_filter_4_fcy.Length > 10) 
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_GAIN(string timp017beamforming_micfilter_4_filter_4_gain)
       {
           bool isOk = true;
           // Rejects null and strings longer than 7 characters; the empty string passes.
           if(timp017beamforming_micfilter_4_filter_4_gain == null || timp017beamforming_micfilter_4_filter_4_gain.Length < 0 || timp017beamforming_micfilter_4_filter_4_gain.Length > 7) 
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_SLOPE(string timp017beamforming_micfilter_4_filter_4_slope)
       {
           bool isOk = true;
           if(timp017beamforming_micfilter_4_filter_4_slope == null || timp017beamforming_micfilter_4_filter_4_slope.Length < 0 || timp017beamforming_micfilter_4_filter_4_slope.Length > 7) 
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_SFT(string timp017beamforming_micfilter_4_filter_4_sft)
       {
           bool isOk = true;
           // Rejects null and strings longer than 3 characters, so "12" passes and "1234" fails.
           if(timp017beamforming_micfilter_4_filter_4_sft == null || timp017beamforming_micfilter_4_filter_4_sft.Length < 0 || timp017beamforming_micfilter_4_filter_4_sft.Length > 3) 
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_BW(string timp017beamforming_micfilter_4_filter_4_bw)
       {
           bool isOk = true;
           if(timp017beamforming_micfilter_4_filter_4_bw == null || timp017beamforming_micfilter_4_filter_4_bw.Length < 0 || timp017beamforming_micfilter_4_filter_4_bw.Length > 7) 
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidTIMP017Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte timp017beamforming_micfilter_4_filter_4_enable)
       {
           bool isOk = true;
           // Accepts 0 through 2 inclusive, matching the ENABLE setter's clamp.
           if(timp017beamforming_micfilter_4_filter_4_enable < 0 || timp017beamforming_micfilter_4_filter_4_enable > 2) 
           {
                isOk = false;
           }
           else if((timp017beamforming_micfilter_4_filter_4_enable%1 !=0) && timp017beamforming_micfilter_4_filter_4_enable != 2)
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidID(UInt32 id)
       {
           bool isOk = true;
           // Accepts any value up to the same bound the ID setter clamps to, so every clamped ID
           // passes.
           if(id < 0 || id > 4294967040) 
           {
                isOk = false;
           }
           else if((id%1 !=0) && id != 4294967040)
           {
                isOk = false;
           }
           return isOk;
       }
       protected bool IsValidRmrLabel(string rmrlabel)
       {
          var isOk = true;
          // Rejects null and labels over 255 characters; an empty label passes.
          if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
          {
              isOk = false;
          }
          return isOk;
       }
       protected bool IsValidRmrType(string rmrtype)
       {
          var isOk = true;
          // Same rule as IsValidRmrLabel: non-null and at most 255 characters.
          if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
          {
              isOk = false;
          }
          return isOk;
       }
       //---------------------------------------------------------------------
       //    Event processing 
       //---------------------------------------------------------------------
       public virtual event PropertyChangedEventHandler PropertyChanged;
       protected virtual void OnPropertyChanged(string name)
       {
           // Fires only when at least one handler is attached and notifications are on, so calling
           // this directly also respects SetSendNotification(false).
           if (PropertyChanged != null && _SendNotification == true)
           {
               PropertyChanged(this, new PropertyChangedEventArgs(name));
           }
       }
   }
}
