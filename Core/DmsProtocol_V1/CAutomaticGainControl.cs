using static DmsProtocol_V1.Constants;
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using CommonResources;

namespace DmsProtocol_V1
{
   /// <summary>
   /// These are all the AGC properties that will be available to the User
   /// </summary>
   [DisplayName("AGC")]
   [RmrTypeMap(typeof(CAutomaticGainControl))]
   public class CAutomaticGainControl: IRRoomRObj, INotifyPropertyChanged, IRBaseObj, IDisposable
   {
      /// <summary>
      /// This object's structure for holding property info
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      struct SAutomaticGainControl
      {
         /// <summary>
         /// The field is decimal in memory but is carried as a float in the payload. Round-tripping
         /// through a payload can therefore change digits that float cannot hold.
         /// </summary>
         public System.Decimal Threshold; /**< This item is used to hold the Threshold value. */
         public System.Decimal Target; /**< This item is used to hold the Target value. */
         public System.UInt16 Attack; /**< This item is used to hold the Attack value. */
         public System.UInt32 ID; /**< This item is used to hold the ID value. */
         public System.Byte Enable; /**< This item is used to hold the Enable value. */
         public System.Decimal Gain; /**< This item is used to hold the Gain value. */
      };

      /// <summary>
      /// Field values are kept only through the property setters, so each stored value is within
      /// its limits and on its step.
      /// </summary>
      private SAutomaticGainControl _AutomaticGainControl; //!< The backing store for the non-array properties.

      private CLocationID _LocationID = new CLocationID(); /**< Object ID Sent in a payload that holds PropToLocation data. */

      /*! \var _UnknownNodes
      \brief These are all the extra nodes being held as part of the object when being displayed as xml. */
      protected List<XElement> _UnknownNodes = new List<XElement>();

      /*! \var _UnknownAttributes
      \brief These are all the extra nodes being held as part of the object when being displayed as xml. */
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

      /*! \var _SendNotification
      \brief This notification controls whether or not NotifyPropertyChanging errors are sent. */
      protected bool _SendNotification = true;

      //! Default Constructor.
      /*!
        This  constructor is the main constructor.
      */
      public CAutomaticGainControl()
      {
         // Defaults are applied before ExtInitializer hooks the command handler. Building an
         // object therefore never sends commands to the device.
         SetDefaultValues();
      }

      //! Copy Constructor.
      /*!
        This copy constructor is a simple copy constructor.
        \param automaticgaincontrol - Object to be copied.
      */
      public CAutomaticGainControl(CAutomaticGainControl automaticgaincontrol)
         :this()
      {
         // The values are copied before the handler is hooked, so copying an object sends no
         // commands.
         SetValues(automaticgaincontrol);

         ExtInitializer();
      }

      //! Payload Constructor.
      /*!
        This constructor takes the payload and directly assigns all the variables.
        \param payload - This is a standard RMR payload to be used to assign the variable values.
      */
      public CAutomaticGainControl(SPayload payload)
            : this()
      {
         SetPayloadData(payload);

         ExtInitializer();
      }

      //! Byte Constructor.
      /*!
        This constructor takes the byte array, transformes it into a SPayload and directly assigns all the variables.
        \param data - This is a standard RMR byte array to be used to create a payload that is then used to assign the variable values.
      */
      public CAutomaticGainControl(byte[] data)
            : this()
      {
         UInt32 index = 0;
         SPayload payload = ByteArrayToPayload(data, ref index);

         SetPayloadData(payload);

         ExtInitializer();
      }

      //! Destructor.
      /*!
        This destructor is the main Destructor.
      */
      ~CAutomaticGainControl()
      { }

      /*! \var Threshold
      \brief This item is used to hold the Threshold value. */
      /*! \var Threshold
      \brief The threshold in dB to start gain corrections. */
      [DisplayName("Threshold")]
      public System.Decimal Threshold
      {
         get { return _AutomaticGainControl.Threshold; }
         set
         {
            // An equal value skips the store but still falls through to the notification.
            // Assigning the current value again therefore still sends the device command in live
            // or macro-record mode.
            if (value != _AutomaticGainControl.Threshold)
            {
               //Make sure value falls in valid range
               System.Decimal tmpVal = value;
               // Out-of-range input is clamped to the nearest limit instead of being rejected. For
               // example, 10 becomes 0 and -80 becomes -50.
               if (tmpVal > Threshold_Max) tmpVal = Threshold_Max;
               if (tmpVal < Threshold_Min) tmpVal = Threshold_Min;

               // A clamped value that is not on the 0.5 step fails validation and is dropped
               // without an error, so the old value stays. The notification below is raised
               // anyway.
               if(IsValidThreshold(tmpVal))
                  _AutomaticGainControl.Threshold = tmpVal;
            }

            if (_SendNotification) OnPropertyChanged("Threshold");
         }
      }

      /*! \var Target
      \brief This item is used to hold the Target value. */
      /*! \var Target
      \brief The target in dB to pull audio toward as it gets quiter. */
      [DisplayName("Target")]
      public System.Decimal Target
      {
         get { return _AutomaticGainControl.Target; }
         set
         {
            if (value != _AutomaticGainControl.Target)
            {
               //Make sure value falls in valid range
               System.Decimal tmpVal = value;
               if (tmpVal > Target_Max) tmpVal = Target_Max;
               if (tmpVal < Target_Min) tmpVal = Target_Min;

               if(IsValidTarget(tmpVal))
                  _AutomaticGainControl.Target = tmpVal;
            }

            if (_SendNotification) OnPropertyChanged("Target");
         }
      }

      /*! \var Attack
      \brief This item is used to hold the Attack value. */
      /*! \var Attack
      \brief How quickly the AGC responds to changes in audio levels (in milliseconds). */
      [DisplayName("Attack")]
      public System.UInt16 Attack
      {
         get { return _AutomaticGainControl.Attack; }
         set
         {
            if (value != _AutomaticGainControl.Attack)
            {
               //Make sure value falls in valid range
               System.UInt16 tmpVal = value;
               if (tmpVal > Attack_Max) tmpVal = Attack_Max;
               if (tmpVal < Attack_Min) tmpVal = Attack_Min;

               if(IsValidAttack(tmpVal))
                  _AutomaticGainControl.Attack = tmpVal;
            }

            if (_SendNotification) OnPropertyChanged("Attack");
         }
      }

      /*! \var ID
      \brief This item is used to hold the ID value. */
      /*! \var ID
      \brief ID is a value that will uniquely identify an object. */
      /// <summary>The object's index among its siblings, which is its ID.</summary>
      public uint ObjectIndex { get { return ID; } set { ID = value; } }
      public System.UInt32 ID
      {
         get { return _AutomaticGainControl.ID; }
         set
         {
            if (value != _AutomaticGainControl.ID)
            {
               //Make sure value falls in valid range
               System.UInt32 tmpVal = value;
               if (tmpVal > ID_Max) tmpVal = ID_Max;
               if (tmpVal < ID_Min) tmpVal = ID_Min;

               if(IsValidID(tmpVal))
                  _AutomaticGainControl.ID = tmpVal;
            }

            if (_SendNotification) OnPropertyChanged("ID");
         }
      }

      /*! \var Enable
      \brief This item is used to hold the Enable value. */
      /*! \var Enable
      \brief Enable will state whether or not to Enable the item. */
      [DisplayName("Enable")]
      [DisplayType(typeof(EBoolean))]
      [UtahCmdLang(UtahCmdLangControl.Toggleable)]
      public System.Byte Enable
      {
         get { return _AutomaticGainControl.Enable; }
         set
         {
            if (value != _AutomaticGainControl.Enable)
            {
               //Make sure value falls in valid range
               System.Byte tmpVal = value;
               if (tmpVal > Enable_Max) tmpVal = Enable_Max;
               if (tmpVal < Enable_Min) tmpVal = Enable_Min;

               if(IsValidEnable(tmpVal))
                  _AutomaticGainControl.Enable = tmpVal;
            }

            if (_SendNotification) OnPropertyChanged("Enable");
         }
      }

      /*! \var Gain
      \brief This item is used to hold the Gain value. */
      /*! \var Gain
      \brief This value is the amount of dB to apply to the input audio signal. */
      [DisplayName("Gain")]
      public System.Decimal Gain
      {
         get { return _AutomaticGainControl.Gain; }
         set
         {
            if (value != _AutomaticGainControl.Gain)
            {
               //Make sure value falls in valid range
               System.Decimal tmpVal = value;
               if (tmpVal > Gain_Max) tmpVal = Gain_Max;
               if (tmpVal < Gain_Min) tmpVal = Gain_Min;

               if(IsValidGain(tmpVal))
                  _AutomaticGainControl.Gain = tmpVal;
            }

            if (_SendNotification) OnPropertyChanged("Gain");
         }
      }

      /*! \var _LocationID
      \brief Object ID Sent in a payload that holds PropToLocation data. */
      /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
      public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
      public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
      public CLocationID LocationID
      {
         get { return _LocationID; }
         set { _LocationID = value; }
      }

      //! Threshold_Max
      /*!
        This is the max value that Threshold can be.
      */
      public static System.Decimal Threshold_Max
      {
         get { return 0.000m; }
      }
      //! Threshold_Min
      /*!
        This is the min value that Threshold can be.
      */
      public static System.Decimal Threshold_Min
      {
         get { return -50.000m; }
      }
      //! Threshold_Default
      /*!
        This is the default value assigned to Threshold on creation.
      */
      public static System.Decimal Threshold_Default
      {
         get { return -25.000m; }
      }
      //! Threshold_Increment
      /*!
        This is the valid increment in the range [ Threshold_Min, Threshold_Max ].
      */
      public static System.Decimal Threshold_Increment
      {
         get { return 0.500m; }
      }
      //! Threshold_Precision
      /*!
        This is the valid precision after the decimal point.
      */
      public static System.Byte Threshold_Precision
      {
         get { return 1; }
      }
      //! Threshold_ReadOnly
      /*!
        Can this Threshold be changed by the User.
      */
      public static System.Boolean Threshold_ReadOnly
      {
         get { return false; }
      }
      //! Threshold_ArrayCount
      /*!
        What is the array size of Threshold
      */
      public static System.UInt32 Threshold_ArrayCount
      {
         get { return 0; }
      }
      //! Threshold_Description
      /*!
        This is the description tag for Threshold.
      */
      public static System.String Threshold_Description
      {
         get { return "Threshold will set the level at which the object will start processing the audio."; }
      }
      //! Threshold_PropertyID
      /*!
        This is the Property ID for Threshold.
      */
      public static System.UInt32 Threshold_PropertyID
      {
         get { return 5; }
      }

      //! Target_Max
      /*!
        This is the max value that Target can be.
      */
      public static System.Decimal Target_Max
      {
         get { return 20.000m; }
      }
      //! Target_Min
      /*!
        This is the min value that Target can be.
      */
      public static System.Decimal Target_Min
      {
         get { return -30.000m; }
      }
      //! Target_Default
      /*!
        This is the default value assigned to Target on creation.
      */
      public static System.Decimal Target_Default
      {
         get { return 0.000m; }
      }
      //! Target_Increment
      /*!
        This is the valid increment in the range [ Target_Min, Target_Max ].
      */
      public static System.Decimal Target_Increment
      {
         get { return 0.500m; }
      }
      //! Target_Precision
      /*!
        This is the valid precision after the decimal point.
      */
      public static System.Byte Target_Precision
      {
         get { return 1; }
      }
      //! Target_ReadOnly
      /*!
        Can this Target be changed by the User.
      */
      public static System.Boolean Target_ReadOnly
      {
         get { return false; }
      }
      //! Target_ArrayCount
      /*!
        What is the array size of Target
      */
      public static System.UInt32 Target_ArrayCount
      {
         get { return 0; }
      }
      //! Target_Description
      /*!
        This is the description tag for Target.
      */
      public static System.String Target_Description
      {
         get { return "Target will set the level to which the audio processing will strive to adjust the audio to this point."; }
      }
      //! Target_PropertyID
      /*!
        This is the Property ID for Target.
      */
      public static System.UInt32 Target_PropertyID
      {
         get { return 6; }
      }

      //! Attack_Max
      /*!
        This is the max value that Attack can be.
      */
      public static System.UInt16 Attack_Max
      {
         get { return 10000; }
      }
      //! Attack_Min
      /*!
        This is the min value that Attack can be.
      */
      public static System.UInt16 Attack_Min
      {
         get { return 100; }
      }
      //! Attack_Default
      /*!
        This is the default value assigned to Attack on creation.
      */
      public static System.UInt16 Attack_Default
      {
         get { return 2000; }
      }
      //! Attack_Increment
      /*!
        This is the valid increment in the range [ Attack_Min, Attack_Max ].
      */
      public static System.UInt16 Attack_Increment
      {
         get { return 1; }
      }
      //! Attack_Precision
      /*!
        This is the valid precision after the decimal point.
      */
      public static System.Byte Attack_Precision
      {
         get { return 1; }
      }
      //! Attack_ReadOnly
      /*!
        Can this Attack be changed by the User.
      */
      public static System.Boolean Attack_ReadOnly
      {
         get { return false; }
      }
      //! Attack_ArrayCount
      /*!
        What is the array size of Attack
      */
      public static System.UInt32 Attack_ArrayCount
      {
         get { return 0; }
      }
      //! Attack_Description
      /*!
        This is the description tag for Attack.
      */
      public static System.String Attack_Description
      {
         get { return "Attack will set the speed that the audio processing will happen."; }
      }
      //! Attack_PropertyID
      /*!
        This is the Property ID for Attack.
      */
      public static System.UInt32 Attack_PropertyID
      {
         get { return 7; }
      }

      //! ID_Max
      /*!
        This is the max value that ID can be.
      */
      public static System.UInt32 ID_Max
      {
         get { return 4294967295; }
      }
      //! ID_Min
      /*!
        This is the min value that ID can be.
      */
      public static System.UInt32 ID_Min
      {
         get { return 0; }
      }
      //! ID_Default
      /*!
        This is the default value assigned to ID on creation.
      */
      public static System.UInt32 ID_Default
      {
         get { return 0; }
      }
      //! ID_Increment
      /*!
        This is the valid increment in the range [ ID_Min, ID_Max ].
      */
      public static System.UInt32 ID_Increment
      {
         get { return 1; }
      }
      //! ID_Precision
      /*!
        This is the valid precision after the decimal point.
      */
      public static System.Byte ID_Precision
      {
         get { return 1; }
      }
      //! ID_ReadOnly
      /*!
        Can this ID be changed by the User.
      */
      public static System.Boolean ID_ReadOnly
      {
         get { return false; }
      }
      //! ID_ArrayCount
      /*!
        What is the array size of ID
      */
      public static System.UInt32 ID_ArrayCount
      {
         get { return 0; }
      }
      //! ID_Description
      /*!
        This is the description tag for ID.
      */
      public static System.String ID_Description
      {
         get { return "ID is a value that will uniquely identify an object."; }
      }
      //! ID_PropertyID
      /*!
        This is the Property ID for ID.
      */
      public static System.UInt32 ID_PropertyID
      {
         get { return 154; }
      }

      //! Enable_Max
      /*!
        This is the max value that Enable can be.
      */
      public static System.Byte Enable_Max
      {
         get { return 2; }
      }
      //! Enable_Min
      /*!
        This is the min value that Enable can be.
      */
      public static System.Byte Enable_Min
      {
         get { return 0; }
      }
      //! Enable_Default
      /*!
        This is the default value assigned to Enable on creation.
      */
      public static System.Byte Enable_Default
      {
         get { return 0; }
      }
      //! Enable_Increment
      /*!
        This is the valid increment in the range [ Enable_Min, Enable_Max ].
      */
      public static System.Byte Enable_Increment
      {
         get { return 1; }
      }
      //! Enable_Precision
      /*!
        This is the valid precision after the decimal point.
      */
      public static System.Byte Enable_Precision
      {
         get { return 1; }
      }
      //! Enable_ReadOnly
      /*!
        Can this Enable be changed by the User.
      */
      public static System.Boolean Enable_ReadOnly
      {
         get { return false; }
      }
      //! Enable_ArrayCount
      /*!
        What is the array size of Enable
      */
      public static System.UInt32 Enable_ArrayCount
      {
         get { return 0; }
      }
      //! Enable_Description
      /*!
        This is the description tag for Enable.
      */
      public static System.String Enable_Description
      {
         get { return "Enable will state whether or not to Enable the item."; }
      }
      //! Enable_PropertyID
      /*!
        This is the Property ID for Enable.
      */
      public static System.UInt32 Enable_PropertyID
      {
         get { return 178; }
      }

      //! Gain_Max
      /*!
        This is the max value that Gain can be.
      */
      public static System.Decimal Gain_Max
      {
         get { return 18.000m; }
      }
      //! Gain_Min
      /*!
        This is the min value that Gain can be.
      */
      public static System.Decimal Gain_Min
      {
         get { return 0.000m; }
      }
      //! Gain_Default
      /*!
        This is the default value assigned to Gain on creation.
      */
      public static System.Decimal Gain_Default
      {
         get { return 6.000m; }
      }
      //! Gain_Increment
      /*!
        This is the valid increment in the range [ Gain_Min, Gain_Max ].
      */
      public static System.Decimal Gain_Increment
      {
         get { return 0.500m; }
      }
      //! Gain_Precision
      /*!
        This is the valid precision after the decimal point.
      */
      public static System.Byte Gain_Precision
      {
         get { return 1; }
      }
      //! Gain_ReadOnly
      /*!
        Can this Gain be changed by the User.
      */
      public static System.Boolean Gain_ReadOnly
      {
         get { return false; }
      }
      //! Gain_ArrayCount
      /*!
        What is the array size of Gain
      */
      public static System.UInt32 Gain_ArrayCount
      {
         get { return 0; }
      }
      //! Gain_Description
      /*!
        This is the description tag for Gain.
      */
      public static System.String Gain_Description
      {
         get { return "Gain will control the volume level of the audio within the object."; }
      }
      //! Gain_PropertyID
      /*!
        This is the Property ID for Gain.
      */
      public static System.UInt32 Gain_PropertyID
      {
         get { return 65541; }
      }

      //! SetDefaultValues
      /*!
        This function sets the values of this object to their default values.
      */
      public virtual void SetDefaultValues()
      {
        Threshold = Threshold_Default;
        Target = Target_Default;
        Attack = Attack_Default;
        ID = ID_Default;
        Enable = Enable_Default;
        Gain = Gain_Default;

        //Create Sub-Objects
        LocationID.SetDefaultValues();
      }

      //! SetValues
      /*!
        This function is a simple copy function where all the values are taken from
        the input object and copied to this object.
        \param automaticgaincontrol - Object to be copied.
        */
      public void SetValues(CAutomaticGainControl automaticgaincontrol)
      {
         //Direct Copy
         Threshold = automaticgaincontrol.Threshold;
         Target = automaticgaincontrol.Target;
         Attack = automaticgaincontrol.Attack;
         ID = automaticgaincontrol.ID;
         Enable = automaticgaincontrol.Enable;
         Gain = automaticgaincontrol.Gain;

         //Create Sub-Objects
         LocationID = new CLocationID(automaticgaincontrol.LocationID);
      }

      //! Equals
      /*!
        This function is a simple compare where the data held by the input object is
        compared to the data help by this object and if they are the same values true
        is returned other false.
        \param other - Object to be compared.
        \return True - If Equals, False - If not Equal.
        */
      public override bool Equals(object other)
      {
         return (other is CAutomaticGainControl &&
            _AutomaticGainControl.Threshold == ((CAutomaticGainControl)other)._AutomaticGainControl.Threshold &&
            _AutomaticGainControl.Target == ((CAutomaticGainControl)other)._AutomaticGainControl.Target &&
            _AutomaticGainControl.Attack == ((CAutomaticGainControl)other)._AutomaticGainControl.Attack &&
            _AutomaticGainControl.ID == ((CAutomaticGainControl)other)._AutomaticGainControl.ID &&
            _AutomaticGainControl.Enable == ((CAutomaticGainControl)other)._AutomaticGainControl.Enable &&
            _AutomaticGainControl.Gain == ((CAutomaticGainControl)other)._AutomaticGainControl.Gain &&
            _LocationID.Equals(((CAutomaticGainControl)other)._LocationID));
      }

      //! GetHashCode
      /*!
        This function returns the Hash Code for this object.
        \return System.Int32 - The hash code for this object.
        */
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }
      //! IsValid
      /*!
        This function tests validity of all the data and returns a bool.
        \return True - If data is valid, False - Otherwise.
        */
      public virtual bool IsValid()
      {
         return (
         IsValidThreshold(_AutomaticGainControl.Threshold) ||
         IsValidTarget(_AutomaticGainControl.Target) ||
         IsValidAttack(_AutomaticGainControl.Attack) ||
         IsValidID(_AutomaticGainControl.ID) ||
         IsValidEnable(_AutomaticGainControl.Enable) ||
         IsValidGain(_AutomaticGainControl.Gain) 
         );
      }
      //! GetPayloadData
      /*!
        This function creates a payload for all the data in this object and returns it to the caller.
        \param payload - This is a standard RMR payload to be filled with the variable values.
        \return True - If creation is successful, False - Otherwise.
      */
      public virtual bool GetPayloadData(out SPayload payload)
      {
         bool Success = true;

         InitPayload(out payload, (int)EDataType.AutomaticGainControl, 10);

         try
         {
            //Create Sub-Objects' Payloads
            _LocationID.GetPayloadData(out SPayload _LocationIDPayload);

            UInt32 index = 0;
            UInt32 PayloadLength = _LocationIDPayload.Header.PayloadLength;
            // The length is 16+16+2+4+1+16 = 55 bytes of fields plus the whole LocationID payload.
            // It must be computed with the same sizes the write steps use, or CopyTo runs past the
            // end of the array and the catch turns the call into a false return.
            PayloadLength +=    sizeof(decimal)       // Threshold
            + sizeof(decimal)       // Target
            + sizeof(UInt16)       // Attack
            + sizeof(UInt32)       // ID
            + 1       // Enable
            + sizeof(decimal)       // Gain
            ;
            payload.Payload = new byte[PayloadLength];

            // Each decimal property goes on the wire as a 4-byte float, but the write position
            // still advances by sizeof(decimal), which is 16. So 4 bytes are written and the 12
            // after them stay zero from the array allocation. The resulting layout is Threshold at
            // offset 0, Target at 16, Attack at 32, ID at 34, Enable at 38, Gain at 39, and the
            // LocationID payload from offset 55.
            BitConverter.GetBytes((float)_AutomaticGainControl.Threshold).CopyTo(payload.Payload, index); index += sizeof(decimal);
            BitConverter.GetBytes((float)_AutomaticGainControl.Target).CopyTo(payload.Payload, index); index += sizeof(decimal);
            BitConverter.GetBytes(_AutomaticGainControl.Attack).CopyTo(payload.Payload, index); index += sizeof(UInt16);
            BitConverter.GetBytes(_AutomaticGainControl.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
            payload.Payload[index++] = _AutomaticGainControl.Enable;
            BitConverter.GetBytes((float)_AutomaticGainControl.Gain).CopyTo(payload.Payload, index); index += sizeof(decimal);

            //Add Payload to outgoing payload
            PayloadToByteArray(_LocationIDPayload).CopyTo(payload.Payload, index); index += _LocationIDPayload.Header.PayloadLength;

            CalculatePayloadLength(ref payload);
         }
         catch
         {
            Success = false;
         }

         return Success;
      }

      //! SetPayloadData
      /*!
        This function takes the payload and sets the values in this object.
        \param payload - This is a standard RMR payload to be used to fill the variable values.
        \param isCopy - If we are copying a payload, make sure not to set certain values.
        \param sendNotifications - If notifications should not be sent this is false.
        \return True: If assigned correctly, False: otherwise.
        */
      public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
         bool success = true;

         // A payload of any other type is refused before any field is touched, so a mismatched
         // payload never changes this object.
         if( (EDataType)payload.Header.PayloadType == EDataType.AutomaticGainControl )
         {
            try
            {
               //Make sure we don't send any notifications while setting the values of the properties
               if(!sendNotifications)
               {
                  // Property notifications are turned off for the whole batch. The single
                  // aggregate event at the end then replaces six separate ones, and with them six
                  // separate device commands.
                  _SendNotification = false;
               }

               UInt32 Index = 0;
               //Get values from the Payload in order, starting at index 0
               Threshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index); Index += sizeof(decimal);
               Target = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index); Index += sizeof(decimal);
               Attack = BitConverter.ToUInt16(payload.Payload, (int)Index); Index += sizeof(UInt16);
               // On a copy the ID stays unchanged, so a copied object keeps its own identity.
               if(!isCopy)
                  ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
               // The index still moves past the ID bytes on a copy, so Enable, Gain and LocationID
               // are read from the right offsets.
               Index += sizeof(UInt32);
               Enable = payload.Payload[Index++];
               Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index); Index += sizeof(decimal);
               //Get the Sub-Object's values now
               //LocationID:
               SPayload _LocationIDPayload = ByteArrayToPayload(payload.Payload, ref Index);
               if (!isCopy)
                  LocationID.SetPayloadData(_LocationIDPayload, isCopy, sendNotifications);

               //Send Notifications if we were asked to, and reset notifications flag
               if (!sendNotifications)
               {
                  _SendNotification = true;
                  // The name "AutomaticGainControl" is the aggregate event. The command handler
                  // turns it into Gain, Threshold, Target and Attack commands in one go.
                  OnPropertyChanged("AutomaticGainControl");
               }
            }
            catch
            {
               success = false;
            }
         }
         else
         {
            success = false;
         }

         return success;
      }
      //! SetLocationNodes
      /*!
        This function sets the id node values in the location-id of this object.
        \param nodes - Nodes to be set in the id.
        \param addNode - Do the nodes contain their own information or should auto-generated node be added.
        \return void.
      */
      public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
      public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
      {
         // With addNode false, nothing is changed. The given nodes are not stored at all in that
         // case.
         if (addNode)
         {
            CIDNode objectNode = new CIDNode();
            objectNode.ObjectID = this.ID;
            objectNode.Type = (uint)EDataType.AutomaticGainControl;

            // This object's own node, which holds its ID and type, is appended as the last element
            // after the parent path. Three incoming nodes therefore give a four-node ID.
            CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

            // Add incoming array to the new
            for (int i = 0; i < nodes.Length; i++)
            {
               newNodes[i] = nodes[i];
            }

            // Add the Object node to the end of the new array
            newNodes[newNodes.Length - 1] = objectNode;

            // IDNode has to be set before the payload is built, because TotalSize is taken from
            // the length of that payload.
            LocationID.VersionNumber = 1;
            LocationID.IDNode = newNodes;

            // Set total size
            SPayload payload;
            LocationID.GetPayloadData(out payload);
            LocationID.TotalSize = payload.Header.PayloadLength;
         }
      }

      //! GetLocalObject
      /*!
        This function determines the object of an object withthis LocationID.
        \param locationid - The locationid sent in the payload.
        \return System.Object - This is the found object or null.
      */
      /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
      public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public virtual object GetLocalObject(CLocationID locationid)
      {
         object localObject = null;
         CLocationID thisLocation = this.LocationID;

         // The request matches when this object's node path is a prefix of the requested path. An
         // equal length means this object is the target, and a longer path is handed to a child. A
         // shorter path can never match.
         if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
         {
            //Object's is at a higher or equal level than this class.

            //Check for what child links to this object
            bool isMatch = true;
            for (ushort idIndex = 0; idIndex < thisLocation.IDNode.Length; idIndex++)
            {
               if (!thisLocation.IDNode[idIndex].Equals(locationid.IDNode[idIndex]))
               {
                  isMatch = false;
                  break;
               }
            }

            //Return the found object
            if (isMatch)
            {
               if (locationid.IDNode.Length > thisLocation.IDNode.Length)
               {
                  localObject = GetLocalObjectFromChild(locationid);
               }
               else
               {
                  localObject = this;
               }
            }
         }
         //else - Object isn't here, look elsewere.

         return localObject;
      }
      //! SetLocalObject
      /*!
        This function sets the value of an object if this LocationID should be local to this object.
        \param locationid - The locationid sent in the payload.
        \param obj - The object with the new variable values.
        \return True: If this Local Object's location == the location, False: otherwise.
      */
      public virtual bool SetLocalObject(CLocationID locationid, object obj)
      {
         bool foundObject = false;
         CLocationID thisLocationID = LocationID;

         if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
         {
            //Object's is at a higher or equal level than this class.

            //Check for what child links to this object
            bool isMatch = true;
            for (ushort idIndex = 0; idIndex < thisLocationID.IDNode.Length; idIndex++)
            {
               if (!thisLocationID.IDNode[idIndex].Equals(locationid.IDNode[idIndex]))
               {
                  isMatch = false;
                  break;
               }
            }

            //Return the found object
            if (isMatch)
            {
               // A deeper path goes to the child hook. In this class that hook always returns
               // false, so a deeper path is never set here.
               if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
               {
                  foundObject = SetLocalObjectToChild(locationid, obj);
               }
               else if (obj is CAutomaticGainControl)
               {
                  SetValues(obj as CAutomaticGainControl);
                  foundObject = true;
               }
               //else wasn't a type we can handle.
            }
         }
         //else - Object isn't here, look elsewere.

         return foundObject;
      }

      public virtual object GetValue(CLocationID locationid, uint propertyid)
      {
         object value = null;

         // The type of the found object is only known at run time, so a non-AGC match is
         // dispatched through the dynamic binder to its own GetValue.
         dynamic obj = GetLocalObject(locationid);

         if (obj != null)
         {
            if (obj is CAutomaticGainControl)
            {
               // An unknown property ID leaves the value null.
               switch(propertyid)
               {
                  case 5: // Threshold
                  {
                     value = Threshold;
                     break;
                  }
                  case 6: // Target
                  {
                     value = Target;
                     break;
                  }
                  case 7: // Attack
                  {
                     value = Attack;
                     break;
                  }
                  case 154: // ID
                  {
                     value = ID;
                     break;
                  }
                  case 178: // Enable
                  {
                     value = Enable;
                     break;
                  }
                  case 65541: // Gain
                  {
                     value = Gain;
                     break;
                  }
               }
            }
            else
            {
               value = obj.GetValue(locationid, propertyid);
            }
         }

         return value;
      }
      public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
      public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
      public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
      {
         bool foundObject = false;

         dynamic obj = GetLocalObject(locationid);

         if (obj != null)
         {
            if (obj is CAutomaticGainControl)
            {
               switch(propertyid)
               {
                  case 5: // Threshold
                  {
                     // Convert throws on text or objects that cannot be converted, and nothing
                     // here catches it. The conversion result then still goes through the setter's
                     // clamp and step check.
                     Threshold = Convert.ToDecimal(value);
                     break;
                  }
                  case 6: // Target
                  {
                     Target = Convert.ToDecimal(value);
                     break;
                  }
                  case 7: // Attack
                  {
                     Attack = Convert.ToUInt16(value);
                     break;
                  }
                  case 154: // ID
                  {
                     ID = Convert.ToUInt32(value);
                     break;
                  }
                  case 178: // Enable
                  {
                     Enable = Convert.ToByte(value);
                     break;
                  }
                  case 65541: // Gain
                  {
                     Gain = Convert.ToDecimal(value);
                     break;
                  }
               }

               // True is returned for any property ID once the location matches, even if no case
               // handled it.
               foundObject = true;
            }
            else
            {
               foundObject = obj.SetValue(locationid, propertyid, value);
            }
         }

         return foundObject;
      }

      //! ToXml
      /*!
        This function creates an xml node inside the rootNode to describe all the
        data contained within the object. Can be used to save to a file for creating
        human readable code for an object.
        \param rootNode - This node is to be appened to as a child.
        \param name - This string is the name to be given to the node's name.
        \param index - This is if the parent node is an array this is the index
        to be added to the name.
        \return True: If the function was successful, False: Otherwise.
        */
      public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0U)
      {
         bool success = true;

         try
         {
            // A name is used as a prefix. For example, the name "Mic" gives the element
            // "Mic_AutomaticGainControl", and an empty name gives the bare type name.
            XElement automaticgaincontrolNode = new XElement((name == "") ? "AutomaticGainControl" : name + "_AutomaticGainControl");

            automaticgaincontrolNode.SetAttributeValue("XmlArrayIndex", index);

            // The backing fields are written directly, so the XML holds the stored values and
            // raises no notifications.
            automaticgaincontrolNode.SetAttributeValue("Threshold", _AutomaticGainControl.Threshold);
            automaticgaincontrolNode.SetAttributeValue("Target", _AutomaticGainControl.Target);
            automaticgaincontrolNode.SetAttributeValue("Attack", _AutomaticGainControl.Attack);
            automaticgaincontrolNode.SetAttributeValue("ID", _AutomaticGainControl.ID);
            automaticgaincontrolNode.SetAttributeValue("Enable", _AutomaticGainControl.Enable);
            automaticgaincontrolNode.SetAttributeValue("Gain", _AutomaticGainControl.Gain);

            //Write-back Extra Attributes
            foreach (XAttribute strayAttribute in _UnknownAttributes)
            {
               // Attributes that were not recognised on load are written back, so a load and save
               // round trip keeps them.
               automaticgaincontrolNode.SetAttributeValue(strayAttribute.Name, strayAttribute.Value);
            }


            //Create Sub-Objects' Xml:
            success = _LocationID.ToXml(ref automaticgaincontrolNode, "LocationID");
            if (!success)
               return success;

            //Write-back Extra Nodes
            foreach (XElement strayNode in _UnknownNodes)
            {
               automaticgaincontrolNode.Add(strayNode);
            }

            // The node is added to the root only after the LocationID child is written. A failed
            // child write returns early and leaves the root unchanged.
            rootNode.Add(automaticgaincontrolNode);
         }
         catch
         {
            success = false;
         }
         return success;
      }
      //! FromXml
      /*!
        This function searches the xmlNode to see if all the data is contained
        within it, and if all the data is valid it parses the data and sets the
        values of this object.
        \param rootNode - This node is to be searched through.
        \param name - This is the name to be given to the search for the node's name.
        \param isCopy - If we are copying a node, make sure not to set certain values.
        \param sendNotifications - If notifications should not be sent this is false.
        \return True: If the xml data was valid and parsed properly, False: Otherwise.
        */
      public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
      {
         bool foundNode = true;
         // The lists of unknown attributes and nodes are cleared on every load, so parsing twice
         // does not write the leftovers back twice.
         _UnknownAttributes.Clear();
         _UnknownNodes.Clear();
         
         //Make sure we don't send any notifications while setting the values of the properties
         if(!sendNotifications)
         {
            _SendNotification = false;
         }

         // Set attributes
         foreach(XAttribute att in rootNode.Attributes())
         {
            switch(att.Name.LocalName)
            {
               case "Threshold":
               {
                  // en-US number format is used so that a "." decimal point parses the same way on
                  // any machine culture. Attack, Enable and ID are parsed with the current
                  // culture.
                  Threshold = Convert.ToDecimal(att.Value, (new System.Globalization.CultureInfo("en-US")).NumberFormat);
                  break;
               }
               case "Target":
               {
                  Target = Convert.ToDecimal(att.Value, (new System.Globalization.CultureInfo("en-US")).NumberFormat);
                  break;
               }
               case "Attack":
               {
                  Attack = Convert.ToUInt16(att.Value);
                  break;
               }
               case "ID":
               {
                  // On a copy the ID attribute is skipped by moving straight to the next
                  // attribute. The ID is therefore kept, just as in SetPayloadData.
                  if(isCopy)
                     continue;
                  ID = Convert.ToUInt32(att.Value);
                  break;
               }
               case "Enable":
               {
                  Enable = Convert.ToByte(att.Value);
                  break;
               }
               case "Gain":
               {
                  Gain = Convert.ToDecimal(att.Value, (new System.Globalization.CultureInfo("en-US")).NumberFormat);
                  break;
               }
               case "XmlArrayIndex":
               {
                  // The index is parsed only so that badly formed text throws. The value itself is
                  // not kept.
                  Convert.ToUInt32(att.Value);
                  break;
               }
               default:
               {
                  _UnknownAttributes.Add(att);
                  break;
               }
            }
         }

         // Look for child nodes in the doc
         foreach (XElement element in rootNode.Elements())
         {
            switch (element.Name.LocalName)
            {
               //Sub-Objects are nodes also:
               case "LocationID":
               // The child element is accepted under either name. Any other child element is kept
               // as an unknown node and written back by ToXml.
               case "LocationID_LocationID":
               {
                  //LocationID
                  if (!isCopy)
                     foundNode = LocationID.FromXml(element, "", isCopy, sendNotifications);
                  // A failed LocationID parse returns at once. When sendNotifications is false,
                  // the reset below is then skipped.
                  if (!foundNode)
                     return foundNode;

                  break;
               }
               default:
               {
                  _UnknownNodes.Add(element);
                  break;
               }
            }
         }

         //Send Notifications if we were asked to, and reset notifications flag
         if(!sendNotifications)
         {
            // Notifications are switched back on before the aggregate event is raised. Otherwise
            // OnPropertyChanged would suppress that event as well.
            _SendNotification = true;
            OnPropertyChanged("AutomaticGainControl");
         }

         return foundNode;
      }

      //! ClearExtraNodes
      /*!
        This function clears all the extra nodes found when parsed with the FromXml.
      */
      public virtual void ClearExtraNodes()
      {
         _UnknownNodes.Clear();
         _UnknownAttributes.Clear();
         LocationID.ClearExtraNodes();
      }

      //! SetSendNotification
      /*!
        This function determines whether or not to send notifications when a Property is changed.
        \param send - Send notification or not.
      */
      public virtual void SetSendNotification(bool send = true)
      {
         // The flag is also passed to the LocationID, so a quiet batch does not raise events from
         // the location either.
         _SendNotification = send;
         _LocationID.SetSendNotification(send);
      }

      //! IsValid****
      /*!
        This function tests validity of the data passed in.
        \param **** - This is the value to be tested.
        \return bool - True - If data is valid, False - Otherwise.
        */
      protected bool IsValidThreshold(System.Decimal threshold)
      {
         bool Valid = true;

         if (Convert.ToInt64(threshold * 1000) < Convert.ToInt64(-50000.000m * 1000) || Convert.ToInt64(threshold * 1000) > Convert.ToInt64(0.000m * 1000))
         {
            Valid = false;
         }
         else
         {
            if (Convert.ToInt64(threshold * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && threshold != 0.000m)
               Valid = false;
         }

         return Valid;
      }
      protected bool IsValidTarget(System.Decimal target)
      {
         bool Valid = true;

         if (Convert.ToInt64(target * 1000) < Convert.ToInt64(-30.000m * 1000) || Convert.ToInt64(target * 1000) > Convert.ToInt64(20.000m * 1000))
         {
            Valid = false;
         }
         else
         {
            // Values are scaled by 1000 and compared as integers, so the step test is exact. For
            // example, -24.5 gives -24500 % 500 = 0 and is accepted, while -24.3 gives -24300 %
            // 500 = -300 and is rejected. The maximum is let through even when it is off-step.
            if (Convert.ToInt64(target * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && target != 20.000m)
               Valid = false;
         }

         return Valid;
      }
      protected bool IsValidAttack(System.UInt16 attack)
      {
         bool Valid = true;

         // With a step of 1, every whole value from 100 to 10000 passes. The modulo test below can
         // never reject anything.
         if (attack < 100 || attack > 10000)
         {
            Valid = false;
         }
         else
         {
            if ((attack - 100) % 1 != 0 && attack != 10000)
               Valid = false;
         }

         return Valid;
      }
      protected bool IsValidID(System.UInt32 id)
      {
         bool Valid = true;

         if (id < 0 || id > 4294967295)
         {
            Valid = false;
         }
         else
         {
            if (id % 1 != 0 && id != 4294967295)
               Valid = false;
         }

         return Valid;
      }
      protected bool IsValidEnable(System.Byte enable)
      {
         bool Valid = true;

         // A byte is never below zero, so only values above 2 fail here.
         if (enable < 0 || enable > 2)
         {
            Valid = false;
         }
         else
         {
            if (enable % 1 != 0 && enable != 2)
               Valid = false;
         }

         return Valid;
      }
      protected bool IsValidGain(System.Decimal gain)
      {
         bool Valid = true;

         if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(0.000m * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(18.000m * 1000))
         {
            Valid = false;
         }
         else
         {
            // For example, 6.0 gives 6000 % 500 = 0 and is valid, while 6.2 gives 6200 % 500 = 200
            // and is not. Convert.ToInt64 rounds to even, so digits past the third decimal are
            // rounded before the test.
            if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && gain != 18.000m)
               Valid = false;
         }

         return Valid;
      }

      //! LocationIDEquals
      /*!
        This function tests to see if the locationid is the same as this object's locationid.
        \param other - This is the LocationID to be compared.
      */
      public bool LocationIDEquals(CLocationID other)
      {
         return LocationID.Equals(other);
      }

      //! GetLocalObjectFromChild
      /*!
        This function determines the Object from a Child Object and returns it.
        \param locationid - Object's LocationID to identify object.
        \return System.Object - Found Object, otherwise null.
        */
      protected virtual object GetLocalObjectFromChild(CLocationID locationid)
      {
         return null;
      }

      //! SetLocalObjectToChild
      /*!
        This function sets an Object that the child should set and returns true if successful.
        \param locationid - Object's LocationID to identify object.
        \param obj - Object with the new variable values.
        \return True - If successca for setting the object, False - otherwise.
        */
      protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
      {
         return false;
      }


      public virtual event PropertyChangedEventHandler PropertyChanged;

      protected virtual void OnPropertyChanged(string name)
      {
         // A value changed while notifications are off is stored but raises no event. The command
         // for it is sent only if an aggregate event follows.
         if (PropertyChanged != null)
         {
            if (_SendNotification)
            {
               PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
         }
      }
      /// <summary>
      /// Only the copy, payload and byte constructors call this. An object made with the default
      /// constructor sends no commands until this is called. Calling it twice hooks the handler
      /// twice, and every command is then sent twice.
      /// </summary>
      public void ExtInitializer()
      {
         //Hook up the PropertyChanged handler
         this.PropertyChanged += CAutomaticGainControl_PropertyChanged;
      }

      private void CAutomaticGainControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Commands go out only when sending is allowed, the mode is macro-record or runtime, and
         // a consumer is set. In any other state a property change only updates the local value.
         if (AllowSendingCommands)
         {
            if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
            {
               if (CommandConsumer != null)
               {
                  // The sender is used instead of this, so the command carries the location and
                  // values of the object that raised the event.
                  CAutomaticGainControl obj = sender as CAutomaticGainControl;

                  if (obj != null)
                  {
                     IRCommand cmd = null;

                     switch (e.PropertyName)
                     {
                        case "Gain":
                        {
                           // Decimal properties are sent as EDataType.Decimal, while Attack goes
                           // as a 16-bit value and Enable as an 8-bit value. These types have to
                           // match the property types or the device reads the wrong width.
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Gain_PropertyID, EDataType.Decimal, obj.Gain);
                           CommandConsumer.SendCommand(cmd);
                           break;
                        }
                        case "Threshold":
                        {
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Threshold_PropertyID, EDataType.Decimal, obj.Threshold);
                           CommandConsumer.SendCommand(cmd);
                           break;
                        }
                        case "Target":
                        {
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Target_PropertyID, EDataType.Decimal, obj.Target);
                           CommandConsumer.SendCommand(cmd);
                           break;
                        }
                        case "Attack":
                        {
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Attack_PropertyID, EDataType.UInt_16, obj.Attack);
                           CommandConsumer.SendCommand(cmd);
                           break;
                        }
                        case "Enable":
                        {
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Enable_PropertyID, EDataType.UInt_8, obj.Enable);
                           CommandConsumer.SendCommand(cmd);
                           break;
                        }
                        // The bulk event sends Gain, Threshold, Target and Attack in that order.
                        // Enable and ID are not part of it.
                        case "AutomaticGainControl":
                        {
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Gain_PropertyID, EDataType.Decimal, obj.Gain);
                           CommandConsumer.SendCommand(cmd);
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Threshold_PropertyID, EDataType.Decimal, obj.Threshold);
                           CommandConsumer.SendCommand(cmd);
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Target_PropertyID, EDataType.Decimal, obj.Target);
                           CommandConsumer.SendCommand(cmd);
                           cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Attack_PropertyID, EDataType.UInt_16, obj.Attack);
                           CommandConsumer.SendCommand(cmd);
                           break;
                        }
                     }
                  }
               }
            }
         }
      }

      public EEditMode EditMode { get; set; }

      public bool CanEditRuntime { get; set; }

      public bool AllowSendingCommands { get; set; }

      public string GroupName { get; set; }

      public uint GroupID { get; set; }

      public ICommandConsumer CommandConsumer { get; set; }

      public SPayload Payload
      {
         get
         {
            // The success flag is dropped here. A failed build still returns whatever payload
            // InitPayload and the later steps produced.
            GetPayloadData(out SPayload pload);
            return pload;
         }
         set
         {
            // The result of SetPayloadData is ignored. A payload of the wrong type leaves the
            // object unchanged without any error.
            SetPayloadData(value);
         }
      }

      public EDataType DataType
      {
         get
         {
            // The type is fixed and matches the type checked in SetPayloadData and written by
            // GetPayloadData.
            return EDataType.AutomaticGainControl;
         }
      }

      public string ChannelName
      {
         // There is no channel name for this object. Reads always give an empty string and writes
         // are ignored.
         get { return string.Empty; }
         set
         {

         }
      }

      public void Dispose()
      {
         // Dispose removes the handler hooked by ExtInitializer, so a disposed object stops
         // sending commands. Other subscribers to PropertyChanged stay attached.
         this.PropertyChanged -= CAutomaticGainControl_PropertyChanged;
      }
   }
}
