/*
 * Holds the ten settings of one TIMP017Bma360_SpeakerFILTER_2 block: a numeric type, five short
 * text fields, a numeric enable flag, an ID and two label strings. Every property setter clamps
 * numbers into the EConstants ranges, runs the matching IsValid check, stores only values that
 * pass, and then raises PropertyChanged if notifications are switched on. The same stored values
 * are written out as configuration lines, macro strings and a fixed-width command payload, and
 * SetEPACommandPayload reads that payload back through the setters. Field widths in Constants and
 * the static MaxParameterSize properties must stay in step, because the payload writer pads to one
 * and the reader slices by the other.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
   public class CTIMP017Bma360_SpeakerFILTER_2 : INotifyPropertyChanged
   {
      /// <summary>
      /// Byte widths of each field in the command payload; GetEPACommandPayload pads the text
      /// fields to these widths, SetEPACommandPayload slices them back out with the same widths,
      /// and the string validators use them as the maximum accepted length.
      /// </summary>
      private enum Constants : ushort
      {
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_SIZE = 3,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE in bytes */
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_SIZE = 10,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY in bytes */
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_SIZE = 7,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN in bytes */
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_SIZE = 7,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE in bytes */
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_SIZE = 3,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT in bytes */
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_SIZE = 7,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW in bytes */
         C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_SIZE = 6,      /** EPA Memory size of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE in bytes */
         /// <summary>
         /// ID, RmrLabel and RmrType have width zero, so none of them is written to or read from
         /// the command payload, and ID adds nothing to the length reported by GetEPAPayloadLength.
         /// </summary>
         C_EPA_PARAMETER_ID_SIZE = 0,      /** EPA Memory size of ID in bytes */
         C_EPA_PARAMETER_RmrLabel_SIZE = 0,      /** EPA Memory size of RmrLabel in bytes */
         C_EPA_PARAMETER_RmrType_SIZE = 0,      /** EPA Memory size of RmrType in bytes */

      }

      /// <summary>
      /// Inclusive value ranges used by the numeric setters for clamping and by the IsValid
      /// methods; the underlying type is long so that the large ID maximum fits without overflow.
      /// </summary>
      private enum EConstants : long
      {
         EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 0,      /** Enumeration of min value of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE */
         EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 11,      /** Enumeration of max value of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE */
         EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 0,      /** Enumeration of min value of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE */
         EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 2,      /** Enumeration of max value of TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE */
         EC_MIN_ID = 0,      /** Enumeration of min value of ID */
         /// <summary>
         /// The ID setter clamps any larger value down to this one, so the stored ID never exceeds
         /// it.
         /// </summary>
         EC_MAX_ID = 4294967040,      /** Enumeration of max value of ID */
         /// <summary>
         /// For RmrLabel and RmrType these are used as maximum string lengths in characters, not as
         /// numeric limits, because their Constants widths are zero.
         /// </summary>
         EC_MAX_RmrLabel = 255,      /** Enumeration of max value of RmrLabel */
         EC_MAX_RmrType = 255,      /** Enumeration of max value of RmrType */

      }

      /// <summary>
      /// Backing store for all ten property values; the properties read and write its fields, and
      /// Equals compares these fields directly instead of going through the getters.
      /// </summary>
      [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
         struct STIMP017Bma360_SpeakerFILTER_2
         {
            public byte TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            public string TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            public string TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            public string TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            public string TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            public string TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW;
            public byte TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
         }; 
      
      /// <summary>
      /// Raised only through OnPropertyChanged, and only while _SendNotification is true and at
      /// least one handler is attached.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Single shared state of the object; its string fields start as null in a fresh struct,
      /// which is why the constructor sets them before anything reads them.
      /// </summary>
      STIMP017Bma360_SpeakerFILTER_2 _TIMP017Bma360_SpeakerFILTER_2;
      /// <summary>
      /// Sets the string fields to empty first, so that the getters, Equals and the payload code
      /// never see null even before defaults are applied.
      /// </summary>
      public CTIMP017Bma360_SpeakerFILTER_2()
      {
         _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY = System.String.Empty;
         _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN = System.String.Empty;
         _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = System.String.Empty;
         _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT = System.String.Empty;
         _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW = System.String.Empty;
         _TIMP017Bma360_SpeakerFILTER_2.RmrLabel = System.String.Empty;
         _TIMP017Bma360_SpeakerFILTER_2.RmrType = System.String.Empty;
         // Because the strings already hold empty text, the string assignments here match the
         // current values and skip the store; they still reach the notification call, but no
         // handler can be attached yet during construction.
         SetDefaultValues();
      }

      /// <summary>
      /// Copy constructor: builds a default object and then copies the source field by field;
      /// passing null makes the property reads in SetValues throw a NullReferenceException.
      /// </summary>
      public CTIMP017Bma360_SpeakerFILTER_2(CTIMP017Bma360_SpeakerFILTER_2 timp017bma360_speakerfilter_2) : this()
      {
         SetValues( timp017bma360_speakerfilter_2 );
      }

      ~CTIMP017Bma360_SpeakerFILTER_2()
      {
      }

      public System.Byte TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE; 
         }
         set 
         { 
            // An unchanged value skips clamping and storing entirely, but the notification below
            // is still raised.
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE)
            {
               System.Byte valueToSet = value; 
               // Clamps instead of rejecting: setting 20 stores 11, the maximum type value.
               if (valueToSet > (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE)
               {
                  valueToSet = (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
               }
               if (valueToSet < (byte)EConstants.EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE)
               {
                  valueToSet = (byte)EConstants.EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
               }
               // After clamping, a value within 0 to 11 always passes this check, so for this
               // field the clamp decides what is stored.
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE = valueToSet;
               }
            }
            // Raised whether the value changed, was clamped or was left unchanged, so listeners
            // can get an event with no actual change.
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE" );
         }
      }

      /// <summary>
      /// Parameter numbers 1 to 7 are the same numbers written by GetEPAConfigString and matched by
      /// the switch in GetEPAMacroString; keep all three in step if a field is added or reordered.
      /// </summary>
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber
      {
         get { return 1; }
      }
      /// <summary>
      /// Same width as the TYPE entry in Constants; SetEPACommandPayload passes it when reading the
      /// number back and GetEPAPayloadLength adds it to the total.
      /// </summary>
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize
      {
         get { return 3; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID
      {
         get { return 4033; }
      }
      public System.String TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY; 
         }
         set 
         { 
            // String inequality here compares text by value, so assigning an equal but separate
            // string instance does not count as a change.
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY)
            {
               System.String valueToSet = value; 
               // A null value or one longer than 10 characters fails the check and is silently
               // dropped, leaving the old value in place; the empty string is accepted.
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY" );
         }
      }

      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber
      {
         get { return 2; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize
      {
         get { return 10; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_PropertyID
      {
         get { return 4034; }
      }
      public System.String TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN)
            {
               System.String valueToSet = value; 
               // Accepts at most 7 characters; for example, an 8-character value is ignored and
               // the previous value stays stored.
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN" );
         }
      }

      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
      {
         get { return 3; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
      {
         get { return 7; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
      {
         get { return 4035; }
      }
      public System.String TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE)
            {
               System.String valueToSet = value; 
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE" );
         }
      }

      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber
      {
         get { return 4; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize
      {
         get { return 7; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID
      {
         get { return 4036; }
      }
      public System.String TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT)
            {
               System.String valueToSet = value; 
               // Accepts at most 3 characters, matching the 3-byte slot this field takes in the
               // command payload.
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT" );
         }
      }

      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber
      {
         get { return 5; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize
      {
         get { return 3; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_PropertyID
      {
         get { return 4037; }
      }
      public System.String TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW)
            {
               System.String valueToSet = value; 
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW" );
         }
      }

      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber
      {
         get { return 6; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize
      {
         get { return 7; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_PropertyID
      {
         get { return 4038; }
      }
      public System.Byte TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE; 
         }
         set 
         { 
            // Clamps into 0 to 2; setting 5 stores 2.
            if (value != _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE)
            {
               System.Byte valueToSet = value; 
               if (valueToSet > (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE)
               {
                  valueToSet = (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
               }
               if (valueToSet < (byte)EConstants.EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE)
               {
                  valueToSet = (byte)EConstants.EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
               }
               if (IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE" );
         }
      }

      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber
      {
         get { return 7; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize
      {
         get { return 6; }
      }
      public static uint TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID
      {
         get { return 4039; }
      }
      public System.UInt32 ID
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.ID; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.ID)
            {
               System.UInt32 valueToSet = value; 
               // Values above the ID maximum are clamped down to it rather than rejected, so
               // IsValidID then always passes.
               if (valueToSet > (uint)EConstants.EC_MAX_ID)
               {
                  valueToSet = (uint)EConstants.EC_MAX_ID;
               }
               if (valueToSet < (uint)EConstants.EC_MIN_ID)
               {
                  valueToSet = (uint)EConstants.EC_MIN_ID;
               }
               if (IsValidID(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.ID = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "ID" );
         }
      }

      /// <summary>
      /// ID, RmrLabel and RmrType have parameter number and maximum size 0, so they appear in
      /// neither the numbered configuration lines nor the macro switch.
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
      public System.String RmrLabel
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.RmrLabel; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.RmrLabel)
            {
               System.String valueToSet = value; 
               // Unlike the filter text fields, this length limit comes from EConstants, so up to
               // 255 characters are accepted.
               if (IsValidRmrLabel(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.RmrLabel = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "RmrLabel" );
         }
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
      public System.String RmrType
      {
         get 
         { 
            return _TIMP017Bma360_SpeakerFILTER_2.RmrType; 
         }
         set 
         { 
            if (value != _TIMP017Bma360_SpeakerFILTER_2.RmrType)
            {
               System.String valueToSet = value; 
               if (IsValidRmrType(valueToSet))
               {
                  _TIMP017Bma360_SpeakerFILTER_2.RmrType = valueToSet;
               }
            }
            if( _SendNotification )
               OnPropertyChanged( "RmrType" );
         }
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
      /// Assigns through the setters, so each assignment raises PropertyChanged when notifications
      /// are on; for an object already holding values this resets them all to zero or empty text.
      /// </summary>
      public virtual void SetDefaultValues()
      {
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 0;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY = "";
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN = "";
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = "";
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT = "";
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW = "";
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
ID = 0;
RmrLabel = "";
RmrType = "";
      }

      /// <summary>
      /// Copies through the setters in declaration order, so the copied values are clamped and
      /// validated again and each one raises PropertyChanged when notifications are on.
      /// </summary>
      public void SetValues( CTIMP017Bma360_SpeakerFILTER_2 timp017bma360_speakerfilter_2 )
      {
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW;
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = timp017bma360_speakerfilter_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
ID = timp017bma360_speakerfilter_2.ID;
RmrLabel = timp017bma360_speakerfilter_2.RmrLabel;
RmrType = timp017bma360_speakerfilter_2.RmrType;
      }

      /// <summary>
      /// Returns false for null or any other type, and otherwise compares all ten stored fields,
      /// including ID and both labels, with text compared by value.
      /// </summary>
      public override bool Equals(Object other)
      {
         return other is CTIMP017Bma360_SpeakerFILTER_2 && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE
         && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY
         && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN
         && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE
         && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT
         && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW
         && this._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE
         && this._TIMP017Bma360_SpeakerFILTER_2.ID == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.ID
         && this._TIMP017Bma360_SpeakerFILTER_2.RmrLabel == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.RmrLabel
         && this._TIMP017Bma360_SpeakerFILTER_2.RmrType == ((CTIMP017Bma360_SpeakerFILTER_2)other)._TIMP017Bma360_SpeakerFILTER_2.RmrType;
      }
      
      public override int GetHashCode()
      {
         return base.GetHashCode();
      } 
      
      
      
      /// <summary>
      /// Joins the per-field checks with OR, so the result is true as soon as any one stored field
      /// passes its own check, and false only if every check fails.
      /// </summary>
      public virtual bool IsValid()
      {
         return IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE) || IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY) || IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN) || IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE) || IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT) || IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW) || IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP017Bma360_SpeakerFILTER_2.TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE) || IsValidID(_TIMP017Bma360_SpeakerFILTER_2.ID) || IsValidRmrLabel(_TIMP017Bma360_SpeakerFILTER_2.RmrLabel) || IsValidRmrType(_TIMP017Bma360_SpeakerFILTER_2.RmrType);
      }

      /// <summary>
      /// Builds the line prefix from the fixed number 3 and the ID, for example ID 7 gives "3,7,",
      /// and hands it to the overload below, which appends to configString.
      /// </summary>
      public virtual void GetEPAConfigString( ref string configString )
      {
         string configBeginning = string.Format("{0},{1},"
	        , (ushort)3
	        , ID);
GetEPAConfigString( configBeginning, ref configString );
      }

      /// <summary>
      /// Appends seven lines, one per filter field, each ending in CR LF; with prefix "3,7," and
      /// type 2 the first line reads "3,7,3,1,2". ID and the two labels are not written as lines,
      /// and the caller must supply a non-null starting string only if it wants existing text kept.
      /// </summary>
      public virtual void GetEPAConfigString( string configBeginning, ref string configString )
      {
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)1
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE);
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)2
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY);
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)3
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN);
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)4
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE);
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)5
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT);
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)6
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW);
         configString += string.Format( "{0}{1},{2},{3}\r\n"
	        , configBeginning
	        , (ushort)3
	        , (ushort)7
	        , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE);
      }

      /// <summary>
      /// Replaces configString instead of appending to it; ID 7 gives "3,7".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
configString = string.Format( "{0},{1}"
	        , (ushort)3
	        , ID);
      }

      /// <summary>
      /// Always clears macrostring first, so any sub-block other than 3 or any parameter number
      /// outside 1 to 7 leaves it empty.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
macrostring = string.Empty;

if (subBlockNumber == 3)
{
switch(parameterNumber)
{
default:
break;
case 1:
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE);
break;
case 2:
// For example, prefix "P" with an FCY value of "1000" gives "P,1000".
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY);
break;
case 3:
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN);
break;
case 4:
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE);
break;
case 5:
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT);
break;
case 6:
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW);
break;
case 7:
macrostring = string.Format( "{0},{1}"
			    , prefix
			    , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE);
break;
}
}
      }

      /// <summary>
      /// Sums the maximum sizes of the seven payload fields plus ID: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0
      /// = 43, returned as the text "43".
      /// </summary>
      public virtual void GetEPAPayloadLength( ref string payloadLength )
      {
uint totalLength = TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
payloadLength = string.Format( "{0}"
	     , totalLength);
      }

      /// <summary>
      /// Appends to the given string rather than replacing it, so the caller decides what comes
      /// before the payload.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
// The payload is the type number padded to its maximum size, then the five text fields padded
// with NUL characters to their fixed widths, then the enable number. The widths match the
// offsets that SetEPACommandPayload expects.
payload += C1Packet.ConvertNumberToString( TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE, TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length );
// PadRight never shortens a string, so the field keeps its fixed width only because the setter
// refuses values longer than 10 characters; an empty value becomes 10 NUL characters.
payload += TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_SIZE), '\0');
payload += TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_SIZE), '\0');
payload += TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_SIZE), '\0');
payload += TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_SIZE), '\0');
payload += TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_SIZE), '\0');
payload += C1Packet.ConvertNumberToString( TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE, TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize , TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length );
      }

      /// <summary>
      /// Reads fields in the same order and widths that GetEPACommandPayload writes them, assigning
      /// each through its setter so clamping and validation apply to incoming data as well.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
          int offset = 0;
// The number is read starting at offset, and offset is passed by reference; the next field is
// sliced from whatever offset this call leaves behind, since no explicit advance follows.
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref offset, TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize ));
// Substring throws ArgumentOutOfRangeException if the payload is shorter than the slot; Trim('\0')
// strips padding at both ends, so "12\0\0\0\0\0\0\0\0" becomes "12".
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(offset, (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_SIZE)).Trim('\0');
// Moves past the full 10-character slot regardless of how much text remained after trimming.
offset += (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_SIZE);
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(offset, (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_SIZE)).Trim('\0');
offset += (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_SIZE);
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(offset, (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_SIZE)).Trim('\0');
offset += (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_SIZE);
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(offset, (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_SIZE)).Trim('\0');
offset += (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_SIZE);
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(offset, (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_SIZE)).Trim('\0');
offset += (int)(Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_SIZE);
// The enable number is read last, after the five text slots; its slot width comes from the static
// MaxParameterSize property.
TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref offset, TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize ));
      }

      /// <summary>
      /// Checked both in every setter and in OnPropertyChanged; while false, values are still
      /// stored but no events are raised.
      /// </summary>
      protected bool _SendNotification = true;

      /// <summary>
      /// Called with no argument it switches notifications back on; bulk updates can turn them off
      /// first and on again afterwards.
      /// </summary>
      public virtual void SetSendNotification( bool send = true )
      {
         _SendNotification = send;
      }
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

      /// <summary>
      /// Accepts 0 to 11 inclusive; the setter clamps before calling this, so only direct callers
      /// such as IsValid can see a false result.
      /// </summary>
      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE(byte timp017bma360_speakerfilter_2_filter_2_type)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_type < (byte)EConstants.EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE 
         || timp017bma360_speakerfilter_2_filter_2_type > (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE) 
         {
            isValid = false;
         }
         else if (((timp017bma360_speakerfilter_2_filter_2_type % 1) != 0) && timp017bma360_speakerfilter_2_filter_2_type != (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_TYPE)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Rejects null and strings longer than the 10-byte payload slot; any text up to that length,
      /// including empty text, is accepted without checking its content.
      /// </summary>
      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY(string timp017bma360_speakerfilter_2_filter_2_fcy)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_fcy == null || timp017bma360_speakerfilter_2_filter_2_fcy.Length < 0 || timp017bma360_speakerfilter_2_filter_2_fcy.Length > (ushort)Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_FCY_SIZE) 
         {
            isValid = false;
         }
         return isValid;
      }

      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN(string timp017bma360_speakerfilter_2_filter_2_gain)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_gain == null || timp017bma360_speakerfilter_2_filter_2_gain.Length < 0 || timp017bma360_speakerfilter_2_filter_2_gain.Length > (ushort)Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_GAIN_SIZE) 
         {
            isValid = false;
         }
         return isValid;
      }

      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(string timp017bma360_speakerfilter_2_filter_2_slope)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_slope == null || timp017bma360_speakerfilter_2_filter_2_slope.Length < 0 || timp017bma360_speakerfilter_2_filter_2_slope.Length > (ushort)Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_SIZE) 
         {
            isValid = false;
         }
         return isValid;
      }

      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT(string timp017bma360_speakerfilter_2_filter_2_sft)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_sft == null || timp017bma360_speakerfilter_2_filter_2_sft.Length < 0 || timp017bma360_speakerfilter_2_filter_2_sft.Length > (ushort)Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_SFT_SIZE) 
         {
            isValid = false;
         }
         return isValid;
      }

      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW(string timp017bma360_speakerfilter_2_filter_2_bw)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_bw == null || timp017bma360_speakerfilter_2_filter_2_bw.Length < 0 || timp017bma360_speakerfilter_2_filter_2_bw.Length > (ushort)Constants.C_EPA_PARAMETER_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_BW_SIZE) 
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Accepts 0 to 2 inclusive, matching the range the setter clamps into.
      /// </summary>
      protected bool IsValidTIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(byte timp017bma360_speakerfilter_2_filter_2_enable)
      {
         bool isValid = true;
         if (timp017bma360_speakerfilter_2_filter_2_enable < (byte)EConstants.EC_MIN_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE 
         || timp017bma360_speakerfilter_2_filter_2_enable > (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE) 
         {
            isValid = false;
         }
         else if (((timp017bma360_speakerfilter_2_filter_2_enable % 1) != 0) && timp017bma360_speakerfilter_2_filter_2_enable != (byte)EConstants.EC_MAX_TIMP017Bma360_SpeakerFILTER_2_FILTER_2_ENABLE)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Accepts 0 up to the EConstants ID maximum inclusive.
      /// </summary>
      protected bool IsValidID(uint id)
      {
         bool isValid = true;
         if (id < (uint)EConstants.EC_MIN_ID 
         || id > (uint)EConstants.EC_MAX_ID) 
         {
            isValid = false;
         }
         else if (((id % 1) != 0) && id != (uint)EConstants.EC_MAX_ID)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Rejects null and strings longer than 255 characters.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool isValid = true;
         if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > (ushort)EConstants.EC_MAX_RmrLabel) 
         {
            isValid = false;
         }
         return isValid;
      }

      protected bool IsValidRmrType(string rmrtype)
      {
         bool isValid = true;
         if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > (ushort)EConstants.EC_MAX_RmrType) 
         {
            isValid = false;
         }
         return isValid;
      }


      /// <summary>
      /// Raises the event synchronously on the calling thread, passing the property name given by
      /// the setter.
      /// </summary>
      protected virtual void OnPropertyChanged( string name )
      {
         if( PropertyChanged != null && _SendNotification )
            PropertyChanged( this, new PropertyChangedEventArgs( name ) );
      }
   };
}
