/*
 * Holds one set of seven filter parameters plus an ID and two free-text fields, and moves them
 * between this object, text config lines, macro strings and a fixed-width command payload. Every
 * property setter clamps numeric input, runs the matching IsValid check, stores the value in the
 * private struct only if that check passes, and then raises PropertyChanged while notifications
 * are on. SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters,
 * so they share the same clamping, validation and notification behaviour. The static
 * ParameterNumber and MaxParameterSize values tie the formats together: parameter numbers 1 to 7
 * label config and macro entries, and the sizes fix each field's payload width and maximum string
 * length. SetSendNotification switches the events off and on for the whole instance.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
#region Using directives

#endregion

namespace EPATimpProtocol_V8
{
   /// <summary>
   /// Implements INotifyPropertyChanged so that listeners are told about each property assignment;
   /// the name passed with the event is the property's own name.
   /// </summary>
   public class CTIMP013ProcessingFILTER_3 :INotifyPropertyChanged
   {
      /// <summary>
      /// Single backing store for every property, created with the instance; because it is a struct
      /// held in a field, the setters' member assignments change this stored value in place rather
      /// than a copy.
      /// </summary>
      private STIMP013ProcessingFILTER_3 _TIMP013ProcessingFILTER_3 = new STIMP013ProcessingFILTER_3();
      /// <summary>
      /// Protected lists of XElement and XAttribute items, each starting empty, reachable from
      /// derived classes.
      /// </summary>
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// Sequential layout with 1-byte packing fixes the field order and removes padding if the
      /// struct is marshalled; CharSet.Auto leaves string marshalling to the platform's default
      /// character set.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct STIMP013ProcessingFILTER_3
      {
            /// <summary>
            /// Numeric fields are bytes, which the setters keep within 0 to 11 for TYPE and 0 to 2
            /// for ENABLE.
            /// </summary>
            public byte TIMP013ProcessingFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// The five parameter strings are null in a fresh struct; the constructor sets them to
            /// empty before any property can be read.
            /// </summary>
            public string TIMP013ProcessingFILTER_3_FILTER_3_FCY;
            public string TIMP013ProcessingFILTER_3_FILTER_3_GAIN;
            public string TIMP013ProcessingFILTER_3_FILTER_3_SLOPE;
            public string TIMP013ProcessingFILTER_3_FILTER_3_SFT;
            public string TIMP013ProcessingFILTER_3_FILTER_3_BW;
            public byte TIMP013ProcessingFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// ID is capped at 4294967040 by its setter; it appears only in the config prefixes,
            /// not in the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType may hold up to 255 characters; they take part in Equals and
            /// IsValid but in none of the generated strings.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
      }
      /// <summary>
      /// Constructor that takes no arguments.
      /// </summary>
      public CTIMP013ProcessingFILTER_3()
      {
         // Fields are filled directly, bypassing the setters, so getters never return null even
         // before SetDefaultValues runs, and no notification is raised for these writes.
         _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY = string.Empty;
         _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN = string.Empty;
         _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE = string.Empty;
         _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT = string.Empty;
         _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW = string.Empty;
         _TIMP013ProcessingFILTER_3.RmrLabel = string.Empty;
         _TIMP013ProcessingFILTER_3.RmrType = string.Empty;

         // Runs through the public setters, so defaults pass the same clamping and validation; no
         // handler can be attached yet, so the events reach no one. The call is virtual, so an
         // override in a derived class runs before that class's constructor body.
         SetDefaultValues();
      }
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <remarks>
      /// This copy constructor is designed to do 'value copies' rather
      /// than 'reference copies'.
      /// </remarks>
      /// <param name="timp013processingfilter_3">Object being copied.</param>
      public CTIMP013ProcessingFILTER_3(CTIMP013ProcessingFILTER_3 timp013processingfilter_3) : this()
      {
         // this() first resets every field to its default, then SetValues copies through the
         // setters; a null argument throws NullReferenceException when its first property is read.
         // Strings are immutable, so sharing their references gives the value-copy behaviour
         // described above.
         SetValues(timp013processingfilter_3);
      }

      ~CTIMP013ProcessingFILTER_3()
      {
      }

      /// <summary>
      /// Filter 3 type parameter.
      /// </summary>
      public byte TIMP013ProcessingFILTER_3_FILTER_3_TYPE
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE;
         }
         set
         {
            // An equal value skips the store but still falls through to the notification below, so
            // every assignment raises PropertyChanged while notifications are on.
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE)
            {
                byte value1 = value;
                // Out-of-range input is clamped, not rejected: assigning 20 stores 11.
                if (value1 > 11) value1 = 11;  
                if (value1 < 0) value1 = 0;
                // After the clamp the value lies in 0 to 11, which the check accepts, so it is
                // then stored.
                if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_TYPE(value1))
                  _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE = value1;
            }
            // Tested here and again inside OnPropertyChanged; a false flag suppresses the event.
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_TYPE");
         }
      }

      /// <summary>
      /// Filter 3 FCY parameter.
      /// </summary>
      public string TIMP013ProcessingFILTER_3_FILTER_3_FCY
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY;
         }
         set
         {
            // Strings compare by content, so reassigning an equal string only raises the event.
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY)
            {
               string value1 = value;
               // Null or more than 10 characters is silently ignored and the old value kept: an
               // 11-character string leaves FCY unchanged, yet PropertyChanged still fires below.
               if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_FCY(value1))
                  _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_FCY");
         }
      }

      /// <summary>
      /// Filter 3 gain parameter.
      /// </summary>
      public string TIMP013ProcessingFILTER_3_FILTER_3_GAIN
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN)
            {
               string value1 = value;
               // The limit is 7 characters, matching the GAIN payload width; longer or null input
               // is dropped without an error.
               if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_GAIN(value1))
                  _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_GAIN");
         }
      }

      /// <summary>
      /// Filter 3 slope parameter.
      /// </summary>
      public string TIMP013ProcessingFILTER_3_FILTER_3_SLOPE
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE)
            {
               string value1 = value;
               // Same rule as GAIN, with a 7-character limit.
               if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_SLOPE(value1))
                  _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_SLOPE");
         }
      }

      /// <summary>
      /// Filter 3 SFT parameter.
      /// </summary>
      public string TIMP013ProcessingFILTER_3_FILTER_3_SFT
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT)
            {
               string value1 = value;
               // SFT allows only 3 characters, so "1234" is refused and the previous value stays.
               if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_SFT(value1))
                  _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_SFT");
         }
      }

      /// <summary>
      /// Filter 3 bandwidth parameter.
      /// </summary>
      public string TIMP013ProcessingFILTER_3_FILTER_3_BW
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW)
            {
               string value1 = value;
               // Limit of 7 characters; rejected input still triggers the notification below.
               if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_BW(value1))
                  _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_BW");
         }
      }

      /// <summary>
      /// Filter 3 enable parameter.
      /// </summary>
      public byte TIMP013ProcessingFILTER_3_FILTER_3_ENABLE
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE)
            {
                byte value1 = value;
                // Clamped to 2 before validation, so assigning 5 stores 2, while 0 to 2 pass
                // unchanged.
                if (value1 > 2) value1 = 2;
                if (value1 < 0) value1 = 0;
                if (IsValidTIMP013ProcessingFILTER_3_FILTER_3_ENABLE(value1))
                _TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("TIMP013ProcessingFILTER_3_FILTER_3_ENABLE");
         }
      }

      /// <summary>
      /// Filter ID parameter.
      /// </summary>
      public uint ID
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.ID;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.ID)
            {
                uint value1 = value;
                // Values above 4294967040 are clamped down to it, so assigning uint.MaxValue
                // stores 4294967040.
                if (value1 > 4294967040) value1 = 4294967040;
                if (value1 < 0) value1 = 0;
               // The check accepts everything up to that cap, so the clamped value is stored.
               if (IsValidID(value1))
                  _TIMP013ProcessingFILTER_3.ID = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("ID");
         }
      }

      public string RmrLabel
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.RmrLabel;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.RmrLabel)
            {
               string value1 = value;
               // Null or more than 255 characters is ignored and the previous label kept.
               if (IsValidRmrLabel(value1))
                  _TIMP013ProcessingFILTER_3.RmrLabel = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("RmrLabel");
         }
      }

      public string RmrType
      {
         get
         {
            return _TIMP013ProcessingFILTER_3.RmrType;
         }
         set
         {
            if (value != _TIMP013ProcessingFILTER_3.RmrType)
            {
               string value1 = value;
               // Same 255-character rule as RmrLabel; rejected input leaves the previous type in
               // place.
               if (IsValidRmrType(value1))
                  _TIMP013ProcessingFILTER_3.RmrType = value1;
            }
            if (_SendNotification)
               OnPropertyChanged("RmrType");
         }
      }


      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_TYPE property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber
      {
         get
         {
            // Parameter numbers 1 to 7 label the seven filter fields in the config lines and
            // select the case in GetEPAMacroString.
            return 1;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_TYPE property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize
      {
         get
         {
            // Width reserved for TYPE at the start of the command payload; it is also passed to
            // the C1Packet helpers when encoding and decoding that field.
            return 3;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_TYPE property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_TYPE_PropertyID
      {
         get
         {
            // Property IDs 654 to 660 follow the parameter order; they are only exposed here and
            // not read by this class's own methods.
            return 654;
         }
      }

      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_FCY property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_FCY_ParameterNumber
      {
         get
         {
            return 2;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_FCY property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize
      {
         get
         {
            // Ten characters: the FCY slot width in the payload and the length limit in its
            // validator.
            return 10;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_FCY property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_FCY_PropertyID
      {
         get
         {
            return 655;
         }
      }

      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_GAIN property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber
      {
         get
         {
            return 3;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_GAIN property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize
      {
         get
         {
            // GAIN, SLOPE and BW each take 7 characters and SFT takes 3; every width feeds
            // GetEPAPayloadLength and the offsets in SetEPACommandPayload.
            return 7;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_GAIN property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_GAIN_PropertyID
      {
         get
         {
            return 656;
         }
      }

      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_SLOPE property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber
      {
         get
         {
            return 4;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_SLOPE property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize
      {
         get
         {
            return 7;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_SLOPE property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_PropertyID
      {
         get
         {
            return 657;
         }
      }

      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_SFT property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_SFT_ParameterNumber
      {
         get
         {
            return 5;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_SFT property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize
      {
         get
         {
            return 3;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_SFT property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_SFT_PropertyID
      {
         get
         {
            return 658;
         }
      }

      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_BW property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_BW_ParameterNumber
      {
         get
         {
            return 6;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_BW property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize
      {
         get
         {
            return 7;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_BW property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_BW_PropertyID
      {
         get
         {
            return 659;
         }
      }

      /// <summary>
      /// Get the parameter number for the TIMP013ProcessingFILTER_3_FILTER_3_ENABLE property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber
      {
         get
         {
            return 7;
         }
      }

      /// <summary>
      /// Get the maximum size of the TIMP013ProcessingFILTER_3_FILTER_3_ENABLE property value.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize
      {
         get
         {
            // ENABLE reserves 6 characters in the payload even though its value is at most 2.
            return 6;
         }
      }

      /// <summary>
      /// Get the property ID for the TIMP013ProcessingFILTER_3_FILTER_3_ENABLE property.
      /// </summary>
      public static uint TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_PropertyID
      {
         get
         {
            return 660;
         }
      }

      /// <summary>
      /// Get the parameter number for the ID property.
      /// </summary>
      public static uint ID_ParameterNumber
      {
         get
         {
            // ID, RmrLabel and RmrType have parameter number 0 and size 0, so they occupy no
            // payload space and add nothing to the payload length.
            return 0;
         }
      }

      /// <summary>
      /// Get the maximum size of the ID property value.
      /// </summary>
      public static uint ID_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Get the property ID for the ID property.
      /// </summary>
      public static uint ID_PropertyID
      {
         get
         {
            return 5480;
         }
      }

      /// <summary>
      /// Get the parameter number for the RmrLabel property.
      /// </summary>
      public static uint RmrLabel_ParameterNumber
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Get the maximum size of the RmrLabel property value.
      /// </summary>
      public static uint RmrLabel_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Get the property ID for the RmrLabel property.
      /// </summary>
      public static uint RmrLabel_PropertyID
      {
         get
         {
            return 65538;
         }
      }

      /// <summary>
      /// Get the parameter number for the RmrType property.
      /// </summary>
      public static uint RmrType_ParameterNumber
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Get the maximum size of the RmrType property value.
      /// </summary>
      public static uint RmrType_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Get the property ID for the RmrType property.
      /// </summary>
      public static uint RmrType_PropertyID
      {
         get
         {
            return 65539;
         }
      }


      /// <summary>
      /// Writes default values to members.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         // Each assignment goes through its setter, so with notifications on this raises ten
         // PropertyChanged events, including for fields that already hold the default.
         TIMP013ProcessingFILTER_3_FILTER_3_TYPE = 0;
         TIMP013ProcessingFILTER_3_FILTER_3_FCY = "";
         TIMP013ProcessingFILTER_3_FILTER_3_GAIN = "";
         TIMP013ProcessingFILTER_3_FILTER_3_SLOPE = "";
         TIMP013ProcessingFILTER_3_FILTER_3_SFT = "";
         TIMP013ProcessingFILTER_3_FILTER_3_BW = "";
         TIMP013ProcessingFILTER_3_FILTER_3_ENABLE = 0;
         ID = 0;
         RmrLabel = "";
         RmrType = "";
      }

      /// <summary>
      /// Sets values of this object equal to the values of the specified object.
      /// </summary>
      /// <remarks>
      /// The copy process is a 'value copy' and not a 'reference copy'.
      /// </remarks>
      /// <param name="timp013processingfilter_3">Object being copied.</param>
      public void SetValues(CTIMP013ProcessingFILTER_3 timp013processingfilter_3)
      {
         // Copies field by field through the setters, so each value is clamped and validated again
         // and up to ten events fire; the source is only read, never changed.
         TIMP013ProcessingFILTER_3_FILTER_3_TYPE = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE;
         TIMP013ProcessingFILTER_3_FILTER_3_FCY = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY;
         TIMP013ProcessingFILTER_3_FILTER_3_GAIN = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN;
         TIMP013ProcessingFILTER_3_FILTER_3_SLOPE = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE;
         TIMP013ProcessingFILTER_3_FILTER_3_SFT = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT;
         TIMP013ProcessingFILTER_3_FILTER_3_BW = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_BW;
         TIMP013ProcessingFILTER_3_FILTER_3_ENABLE = timp013processingfilter_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE;
         ID = timp013processingfilter_3.ID;
         // RmrLabel and RmrType are copied as well, though no generated string carries them.
         RmrLabel = timp013processingfilter_3.RmrLabel;
         RmrType = timp013processingfilter_3.RmrType;
      }

      /// <summary>
      /// Indicates whether the values of this instance are equal to the values of the specified object.
      /// </summary>
      /// <param name="other">Object this instance is to be compared to.</param>
      /// <returns>Boolean 'true' or 'false' indicating the result of the comparison.</returns>
      public override bool Equals(object other)
      {
         // Reads the other instance's private struct directly, which C# allows within the same
         // class; the is test also accepts derived instances. All ten fields must match, with
         // strings compared by content, so two instances made by the default constructor compare
         // equal.
         return (other is CTIMP013ProcessingFILTER_3) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW) &&
            (_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE) &&
            (_TIMP013ProcessingFILTER_3.ID == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.ID) &&
            (_TIMP013ProcessingFILTER_3.RmrLabel == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.RmrLabel) &&
            (_TIMP013ProcessingFILTER_3.RmrType == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.RmrType);
      }

      /// <summary>
      /// Gets the hash code for the values of this object.
      /// </summary>
      /// <returns>Hash code value.</returns>
      public override int GetHashCode()
      {
          // Returns the inherited object hash rather than one built from the compared fields.
          return base.GetHashCode();
      }

      /// <summary>
      /// Indicates whether this is a valid state for the class.
      /// </summary>
      /// <returns>Boolean value indicating true '1' or false '0'.</returns>
      public virtual bool IsValid()
      {
         // Chained with ||, so evaluation stops at the first field whose check passes and returns
         // true; false comes back only when every one of the ten checks fails.
         return IsValidTIMP013ProcessingFILTER_3_FILTER_3_TYPE(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE) ||
            IsValidTIMP013ProcessingFILTER_3_FILTER_3_FCY(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY) ||
            IsValidTIMP013ProcessingFILTER_3_FILTER_3_GAIN(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN) ||
            IsValidTIMP013ProcessingFILTER_3_FILTER_3_SLOPE(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE) ||
            IsValidTIMP013ProcessingFILTER_3_FILTER_3_SFT(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT) ||
            IsValidTIMP013ProcessingFILTER_3_FILTER_3_BW(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW) ||
            IsValidTIMP013ProcessingFILTER_3_FILTER_3_ENABLE(_TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE) ||
            IsValidID(_TIMP013ProcessingFILTER_3.ID) ||
            IsValidRmrLabel(_TIMP013ProcessingFILTER_3.RmrLabel) ||
            IsValidRmrType(_TIMP013ProcessingFILTER_3.RmrType);
      }

      /// <summary>
      /// Gets a string containing all of the current property values.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
         // The prefix is 6 and the ID, each followed by a comma: ID 3 gives "6,3,", which the
         // overload below puts before each line.
         String configBeginning = String.Format("{0},{1},", 6, ID);
         GetEPAConfigString(configBeginning, ref configString);
      }

      /// <summary>
      /// Gets a string containing all of the current property values.
      /// </summary>
      public virtual void GetEPAConfigString(String configBeginning, ref string configString)
      {
         // Appends and never clears, so the caller's earlier text stays and a null string acts as
         // empty. Each line is prefix, 6, parameter number and value followed by CR LF: ID 3 with
         // TYPE 2 gives "6,3,6,1,2".
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_TYPE);
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_FCY_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_FCY);
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_GAIN);
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_SLOPE);
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_SFT_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_SFT);
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_BW_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_BW);
         // Seven lines are emitted, one per filter field in parameter order; ID, RmrLabel and
         // RmrType get no lines of their own.
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber, TIMP013ProcessingFILTER_3_FILTER_3_ENABLE);
      }

      public virtual void GetEPAGroupConfigString(ref string configString)
      {
          // Replaces, rather than appends to, the caller's string with sub-block 6 and the ID: ID
          // 3 gives "6,3".
          configString = String.Format("{0},{1}", 6, ID);
      }


      public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         // Cleared first, so any block or parameter number not handled below yields an empty
         // string.
         macrostring = String.Empty;

         String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);


         // Only sub-block 6 is served; the parameter number picks the field using the same 1 to 7
         // numbering as the ParameterNumber properties.
         if (subBlockNumber == 6)
         {
            switch (parameterNumber)
            {
               case 1:
                  // The result is prefix, comma, value: prefix "P" with TYPE 2 gives "P,2"; the
                  // block and parameter numbers are not part of the output.
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_TYPE);
                  break;
               case 2:
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_FCY);
                  break;
               case 3:
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_GAIN);
                  break;
               case 4:
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_SLOPE);
                  break;
               case 5:
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_SFT);
                  break;
               case 6:
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_BW);
                  break;
               case 7:
                  macrostring = String.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_3_FILTER_3_ENABLE);
                  break;
            }
         }
      }

      /// <summary>
      /// Gets a string containing the payload length of all of the current property values.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         uint payload_length = 0;

         // Sums the fixed widths, not the current values: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so
         // the result is "43" whatever the fields hold.
         payload_length = TIMP013ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize +
                          TIMP013ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize +
                          TIMP013ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize +
                          TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
                          TIMP013ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize +
                          TIMP013ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize +
                          TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
                          ID_MaxParameterSize;
         // Overwrites the caller's string instead of appending.
         payloadLength = String.Format("{0}", payload_length);
      }

      /// <summary>
      /// Gets a string that containing all of the current property values.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         // Appends to the caller's string. TYPE goes to C1Packet.ConvertNumberToString with its
         // 3-character slot width and its own digit count, which is 2 for a value of 11.
         payload += C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_3_FILTER_3_TYPE, TIMP013ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP013ProcessingFILTER_3_FILTER_3_TYPE.ToString().Length);
         // The five strings are appended as currently held, after TYPE and before ENABLE, in
         // parameter order.
         payload += TIMP013ProcessingFILTER_3_FILTER_3_FCY;
         payload += TIMP013ProcessingFILTER_3_FILTER_3_GAIN;
         payload += TIMP013ProcessingFILTER_3_FILTER_3_SLOPE;
         payload += TIMP013ProcessingFILTER_3_FILTER_3_SFT;
         payload += TIMP013ProcessingFILTER_3_FILTER_3_BW;
         // ENABLE closes the payload through the same helper, with its 6-character width.
         payload += C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_3_FILTER_3_ENABLE, TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP013ProcessingFILTER_3_FILTER_3_ENABLE.ToString().Length);
      }

      /// <summary>
      /// Sets the values of all attributes according to the specified string of values.
      /// </summary>
      /// <param name="payload">String of values, one for each value to be set.</param>
      public virtual void SetEPACommandPayload(string payload)
      {
         // Running read position into the payload; fields are consumed in the same order
         // GetEPACommandPayload writes them.
         int parameterOffset = 0;

         // C1Packet.ConvertStringToNumber takes the offset by reference, and FCY is read from
         // whatever offset that call leaves. The number goes through Convert.ToByte and then the
         // TYPE setter, which clamps it to 0 to 11.
         TIMP013ProcessingFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterOffset, TIMP013ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize));
         // Fixed-width slots: if the TYPE call advances the offset by 3, FCY is characters 3 to
         // 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29, BW 30 to 36, and ENABLE starts at 37,
         // whose 6 characters complete the 43 of GetEPAPayloadLength. NUL characters are trimmed
         // from both ends, spaces are kept.
         TIMP013ProcessingFILTER_3_FILTER_3_FCY = payload.Substring(parameterOffset, (int) TIMP013ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
         // The offset is advanced by hand after each string, so each slot width and its advance
         // must stay equal.
         parameterOffset += (int)TIMP013ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize;
         // A payload too short for a slot makes Substring throw ArgumentOutOfRangeException,
         // leaving the fields already assigned changed.
         TIMP013ProcessingFILTER_3_FILTER_3_GAIN = payload.Substring(parameterOffset, (int) TIMP013ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
         parameterOffset += (int)TIMP013ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize;
         TIMP013ProcessingFILTER_3_FILTER_3_SLOPE = payload.Substring(parameterOffset, (int) TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
         parameterOffset += (int)TIMP013ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
         TIMP013ProcessingFILTER_3_FILTER_3_SFT = payload.Substring(parameterOffset, (int) TIMP013ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
         parameterOffset += (int)TIMP013ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize;
         TIMP013ProcessingFILTER_3_FILTER_3_BW = payload.Substring(parameterOffset, (int) TIMP013ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
         parameterOffset += (int)TIMP013ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize;
         // ENABLE is decoded last and clamped to 0 to 2 by its setter.
         TIMP013ProcessingFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterOffset, TIMP013ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
      }

      /// <summary>
      /// The default argument true turns events back on; passing false silences every setter and
      /// OnPropertyChanged until this is called again.
      /// </summary>
      public virtual void SetSendNotification(bool send = true)
      {
         _SendNotification = send;
      }
      /// <summary>
      /// Starts true, so events can fire from construction on; besides SetSendNotification, only
      /// this class and derived classes can change it.
      /// </summary>
      protected bool _SendNotification = true;

      /// <summary>
      /// Accepts 0 to 11; the TYPE setter clamps into this range before calling it.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_TYPE(byte timp013processingfilter_3_filter_3_type)
      {
         bool retval = true;

         if ((timp013processingfilter_3_filter_3_type < 0) || (timp013processingfilter_3_filter_3_type > 11))
            retval = false;
         else if (((timp013processingfilter_3_filter_3_type % 1) != 0) && (timp013processingfilter_3_filter_3_type != 11))
            retval = false;

         return retval;
      }
      /// <summary>
      /// FCY is valid when non-null and at most 10 characters; the empty default is allowed.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_FCY(string timp013processingfilter_3_filter_3_fcy)
      {
         bool retval = true;

         if (timp013processingfilter_3_filter_3_fcy == null ||
            timp013processingfilter_3_filter_3_fcy.Length < 0 ||
            timp013processingfilter_3_filter_3_fcy.Length > 10)
            retval = false;


         return retval;
      }
      /// <summary>
      /// GAIN is valid when non-null and at most 7 characters, empty included.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_GAIN(string timp013processingfilter_3_filter_3_gain)
      {
         bool retval = true;

         if (timp013processingfilter_3_filter_3_gain == null ||
            timp013processingfilter_3_filter_3_gain.Length < 0 ||
            timp013processingfilter_3_filter_3_gain.Length > 7)
            retval = false;


         return retval;
      }
      /// <summary>
      /// SLOPE is valid when non-null and at most 7 characters, empty included.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_SLOPE(string timp013processingfilter_3_filter_3_slope)
      {
         bool retval = true;

         if (timp013processingfilter_3_filter_3_slope == null ||
            timp013processingfilter_3_filter_3_slope.Length < 0 ||
            timp013processingfilter_3_filter_3_slope.Length > 7)
            retval = false;


         return retval;
      }
      /// <summary>
      /// SFT is valid when non-null and at most 3 characters, empty included.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_SFT(string timp013processingfilter_3_filter_3_sft)
      {
         bool retval = true;

         if (timp013processingfilter_3_filter_3_sft == null ||
            timp013processingfilter_3_filter_3_sft.Length < 0 ||
            timp013processingfilter_3_filter_3_sft.Length > 3)
            retval = false;


         return retval;
      }
      /// <summary>
      /// BW is valid when non-null and at most 7 characters, empty included.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_BW(string timp013processingfilter_3_filter_3_bw)
      {
         bool retval = true;

         if (timp013processingfilter_3_filter_3_bw == null ||
            timp013processingfilter_3_filter_3_bw.Length < 0 ||
            timp013processingfilter_3_filter_3_bw.Length > 7)
            retval = false;


         return retval;
      }
      /// <summary>
      /// Accepts 0 to 2; the ENABLE setter clamps into this range before calling it.
      /// </summary>
      protected bool IsValidTIMP013ProcessingFILTER_3_FILTER_3_ENABLE(byte timp013processingfilter_3_filter_3_enable)
      {
         bool retval = true;

         if ((timp013processingfilter_3_filter_3_enable < 0) || (timp013processingfilter_3_filter_3_enable > 2))
            retval = false;
         else if (((timp013processingfilter_3_filter_3_enable % 1) != 0) && (timp013processingfilter_3_filter_3_enable != 2))
            retval = false;

         return retval;
      }
      /// <summary>
      /// Accepts 0 up to 4294967040, the same cap the ID setter clamps to.
      /// </summary>
      protected bool IsValidID(uint id)
      {
         bool retval = true;

         if ((id < 0) || (id > 4294967040))
            retval = false;
         else if (((id % 1) != 0) && (id != 4294967040))
            retval = false;

         return retval;
      }
      /// <summary>
      /// A label is valid when non-null and at most 255 characters, so the empty default passes.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool retval = true;

         if (rmrlabel == null ||
            rmrlabel.Length < 0 ||
            rmrlabel.Length > 255)
            retval = false;


         return retval;
      }
      /// <summary>
      /// Same 255-character rule as the label check, with empty allowed.
      /// </summary>
      protected bool IsValidRmrType(string rmrtype)
      {
         bool retval = true;

         if (rmrtype == null ||
            rmrtype.Length < 0 ||
            rmrtype.Length > 255)
            retval = false;


         return retval;
      }


      /// <summary>
      /// Virtual event; handlers receive this instance and the name of the property that was
      /// assigned.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Every setter funnels its notification through here, so this is the single point where
      /// events leave the object.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
         // Raises the event only when at least one handler is attached and notifications are
         // switched on.
         if ((PropertyChanged != null) && (_SendNotification == true))
            PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
   }
}
