/*
 * Holds one block of device settings (four text fields, two timeouts, three small flag values, a
 * numeric ID and two label strings) in a private struct. It moves them between that struct, a
 * fixed-width command payload, and comma-separated config and macro lines. Every write goes
 * through a property setter, which clamps numbers into range, stores only values its validator
 * accepts, and raises PropertyChanged while notification is on. The constructor fills defaults
 * through those setters, SetValues copies from another instance, and SetEPACommandPayload parses a
 * payload. Static properties give each field a parameter number, a maximum width and a property
 * ID; the widths drive payload padding, parse offsets and the payload-length sum.
 */
using System.ComponentModel;
using System.Xml.Linq;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq.Expressions;
using PelreTix;

namespace EPATimpProtocol_V8
{
   /// <summary>
   /// While notification is on, a setter raises PropertyChanged after every write attempt,
   /// including writes equal to the current value and writes its validator rejects. Listeners then
   /// read back whatever value is actually stored.
   /// </summary>
   public class CTIMP013Bluetooth_ExpEXP : INotifyPropertyChanged
   {
      /// <summary>
      /// Every property reads and writes these fields directly, and Equals compares them one by
      /// one, so this struct is the single store of the instance's state.
      /// </summary>
      [StructLayout(LayoutKind.Sequential,
                    CharSet = CharSet.Auto,
                    Pack = 1)]
      private struct STIMP013Bluetooth_ExpEXP
      {
         public String TIMP013Bluetooth_ExpEXP_EXP_SN;
         public String EXP_BT_MAC_ADDRESS;
         public String EXP_BT_PAIR_NAME;
         public String EXP_DEVICE_PAIRED_NAME;
         public UInt16 EXP_OUT_OF_RANGE_TIMEOUT;
         public UInt16 EXP_NO_AUDIO_TIMEOUT;
         public Byte EXP_OUT_OF_RANGE_ENABLE;
         public Byte EXP_NO_AUDIO_ENABLE;
         public Byte TIMP013Bluetooth_ExpEXP_EXP_DISABLE;
         public UInt32 ID;
         public String RmrLabel;
         public String RmrType;
      };
      /// <summary>
      /// The struct is a value held in this field, so the setters change it in place through the
      /// field, never through a copy.
      /// </summary>
      private STIMP013Bluetooth_ExpEXP _TIMP013Bluetooth_ExpEXP;
    

    #region Property vars
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// The flag is checked twice: once in each setter and again in OnPropertyChanged.
        /// SetSendNotification is what changes it.
        /// </summary>
        protected bool _SendNotification = true;
    #endregion
      
      /// <summary>
      /// String fields are emptied first and numeric fields start at zero. SetDefaultValues then
      /// writes every field through its setter.
      /// </summary>
      public CTIMP013Bluetooth_ExpEXP()
      {
         _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN = String.Empty;
         _TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS = String.Empty;
         _TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME = String.Empty;
         _TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME = String.Empty;
         _TIMP013Bluetooth_ExpEXP.RmrLabel = String.Empty;
         _TIMP013Bluetooth_ExpEXP.RmrType = String.Empty;
         // SetDefaultValues is virtual, so a derived override runs here, before a derived
         // constructor body. No handler can be attached yet, so the notifications raised during
         // this call reach no one.
         SetDefaultValues();
      }
   
      /// <summary>
      /// this() applies the defaults first, then SetValues copies each value through the setters,
      /// so the source's values are clamped and validated again. A null source throws
      /// NullReferenceException inside SetValues.
      /// </summary>
      public CTIMP013Bluetooth_ExpEXP(CTIMP013Bluetooth_ExpEXP timp013bluetooth_expexp)
         : this()
      {
         SetValues(timp013bluetooth_expexp);      
      }
      
      ~CTIMP013Bluetooth_ExpEXP()
      {
      }

      public string TIMP013Bluetooth_ExpEXP_EXP_SN
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN; 
         }
         set
         {
            // A value equal to the stored one skips validation. A different value is stored only
            // if the validator accepts it: null or a 33-character string is dropped and the old
            // serial stays. The other string setters follow the same pattern.
            string newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN)
            {
               if ( IsValidTIMP013Bluetooth_ExpEXP_EXP_SN(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN = newvalue;
               }
            }
            // This fires whether or not the value changed or was accepted, as long as notification
            // is on.
            if (_SendNotification)
            {
              OnPropertyChanged("TIMP013Bluetooth_ExpEXP_EXP_SN");
            }
         }
      }

      public string EXP_BT_MAC_ADDRESS
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS; 
         }
         set
         {
            string newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS)
            {
               if ( IsValidEXP_BT_MAC_ADDRESS(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_BT_MAC_ADDRESS");
            }
         }
      }

      public string EXP_BT_PAIR_NAME
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME; 
         }
         set
         {
            string newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME)
            {
               if ( IsValidEXP_BT_PAIR_NAME(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_BT_PAIR_NAME");
            }
         }
      }

      public string EXP_DEVICE_PAIRED_NAME
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME; 
         }
         set
         {
            string newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME)
            {
               if ( IsValidEXP_DEVICE_PAIRED_NAME(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_DEVICE_PAIRED_NAME");
            }
         }
      }

      public UInt16 EXP_OUT_OF_RANGE_TIMEOUT
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_TIMEOUT; 
         }
         set
         {
            UInt16 newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_TIMEOUT)
            {
               // Out-of-range input is pulled to the nearest bound before validation: 5000 becomes
               // 3600 and 0 becomes 1. With 60 stored, writing 0 stores 1. The clamp runs only for
               // a value that differs from the stored one.
               if(newvalue > 3600)
               {
                  newvalue = 3600;
               }
               if(newvalue < 1)
               {
                  newvalue = 1;
               }
               if ( IsValidEXP_OUT_OF_RANGE_TIMEOUT(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_TIMEOUT = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_OUT_OF_RANGE_TIMEOUT");
            }
         }
      }

      public UInt16 EXP_NO_AUDIO_TIMEOUT
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_TIMEOUT; 
         }
         set
         {
            UInt16 newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_TIMEOUT)
            {
               // The clamp matches the out-of-range timeout, 1 to 3600. The default of 900 lies
               // inside it.
               if(newvalue > 3600)
               {
                  newvalue = 3600;
               }
               if(newvalue < 1)
               {
                  newvalue = 1;
               }
               if ( IsValidEXP_NO_AUDIO_TIMEOUT(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_TIMEOUT = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_NO_AUDIO_TIMEOUT");
            }
         }
      }

      public Byte EXP_OUT_OF_RANGE_ENABLE
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_ENABLE; 
         }
         set
         {
            Byte newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_ENABLE)
            {
               // Values from 2 to 255 become 1, so the stored flag is always 0 or 1 when the write
               // is accepted.
               if(newvalue > 1)
               {
                  newvalue = 1;
               }
               if(newvalue < 0)
               {
                  newvalue = 0;
               }
               if ( IsValidEXP_OUT_OF_RANGE_ENABLE(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_ENABLE = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_OUT_OF_RANGE_ENABLE");
            }
         }
      }

      public Byte EXP_NO_AUDIO_ENABLE
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_ENABLE; 
         }
         set
         {
            Byte newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_ENABLE)
            {
               // Values from 2 to 255 become 1, the same as the other enable flag.
               if(newvalue > 1)
               {
                  newvalue = 1;
               }
               if(newvalue < 0)
               {
                  newvalue = 0;
               }
               if ( IsValidEXP_NO_AUDIO_ENABLE(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_ENABLE = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("EXP_NO_AUDIO_ENABLE");
            }
         }
      }

      public Byte TIMP013Bluetooth_ExpEXP_EXP_DISABLE
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_DISABLE; 
         }
         set
         {
            Byte newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_DISABLE)
            {
               // Values from 3 to 255 become 2, leaving 0, 1 or 2 as the stored values.
               if(newvalue > 2)
               {
                  newvalue = 2;
               }
               if(newvalue < 0)
               {
                  newvalue = 0;
               }
               if ( IsValidTIMP013Bluetooth_ExpEXP_EXP_DISABLE(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_DISABLE = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("TIMP013Bluetooth_ExpEXP_EXP_DISABLE");
            }
         }
      }

      public UInt32 ID
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.ID; 
         }
         set
         {
            UInt32 newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.ID)
            {
               // A value above 4294967040 is lowered to it. For example, writing uint.MaxValue
               // stores 4294967040.
               if(newvalue > 4294967040)
               {
                  newvalue = 4294967040;
               }
               if(newvalue < 0)
               {
                  newvalue = 0;
               }
               if ( IsValidID(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.ID = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("ID");
            }
         }
      }

      public string RmrLabel
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.RmrLabel; 
         }
         set
         {
            string newvalue = value;
            // The length limit here is 255 characters, checked by IsValidRmrLabel. No payload
            // width applies, because this field is never packed into the command payload.
            if(newvalue != _TIMP013Bluetooth_ExpEXP.RmrLabel)
            {
               if ( IsValidRmrLabel(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.RmrLabel = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("RmrLabel");
            }
         }
      }

      public string RmrType
      {
         get
         {
            return _TIMP013Bluetooth_ExpEXP.RmrType; 
         }
         set
         {
            string newvalue = value;
            if(newvalue != _TIMP013Bluetooth_ExpEXP.RmrType)
            {
               if ( IsValidRmrType(newvalue) == true)
               {
                  _TIMP013Bluetooth_ExpEXP.RmrType = newvalue;
               }
            }
            if (_SendNotification)
            {
              OnPropertyChanged("RmrType");
            }
         }
      }

      /// <summary>
      /// Each field has three static values: a parameter number, a maximum width and a property ID.
      /// The parameter numbers 3 and 5 to 9 are the same numbers that GetEPAConfigString and
      /// GetEPAMacroString write as literals.
      /// </summary>
      static public UInt32 TIMP013Bluetooth_ExpEXP_EXP_SN_ParameterNumber
      {
         get
         {
            return 1;
         }
      }

      /// <summary>
      /// Width 32 equals the limit in IsValidTIMP013Bluetooth_ExpEXP_EXP_SN, so a stored serial
      /// never grows past its padded slot in the command payload.
      /// </summary>
      static public UInt32 TIMP013Bluetooth_ExpEXP_EXP_SN_MaxParameterSize
      {
         get
         {
            return 32;
         }
      }

      static public UInt32 TIMP013Bluetooth_ExpEXP_EXP_SN_PropertyID
      {
         get
         {
            return 2954;
         }
      }

      static public UInt32 EXP_BT_MAC_ADDRESS_ParameterNumber
      {
         get
         {
            return 2;
         }
      }

      /// <summary>
      /// Width 129 both caps the MAC string in its validator and fixes its slot in the command
      /// payload and in the parse offsets.
      /// </summary>
      static public UInt32 EXP_BT_MAC_ADDRESS_MaxParameterSize
      {
         get
         {
            return 129;
         }
      }

      static public UInt32 EXP_BT_MAC_ADDRESS_PropertyID
      {
         get
         {
            return 2955;
         }
      }

      static public UInt32 EXP_BT_PAIR_NAME_ParameterNumber
      {
         get
         {
            return 3;
         }
      }

      static public UInt32 EXP_BT_PAIR_NAME_MaxParameterSize
      {
         get
         {
            return 52;
         }
      }

      static public UInt32 EXP_BT_PAIR_NAME_PropertyID
      {
         get
         {
            return 2956;
         }
      }

      static public UInt32 EXP_DEVICE_PAIRED_NAME_ParameterNumber
      {
         get
         {
            return 4;
         }
      }

      static public UInt32 EXP_DEVICE_PAIRED_NAME_MaxParameterSize
      {
         get
         {
            return 129;
         }
      }

      static public UInt32 EXP_DEVICE_PAIRED_NAME_PropertyID
      {
         get
         {
            return 2957;
         }
      }

      static public UInt32 EXP_OUT_OF_RANGE_TIMEOUT_ParameterNumber
      {
         get
         {
            return 5;
         }
      }

      /// <summary>
      /// Numeric widths (5 for each timeout, 3 for each flag) are passed to C1Packet for formatting
      /// and parsing. Five characters are at least the four digits of 3600.
      /// </summary>
      static public UInt32 EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize
      {
         get
         {
            return 5;
         }
      }

      static public UInt32 EXP_OUT_OF_RANGE_TIMEOUT_PropertyID
      {
         get
         {
            return 2958;
         }
      }

      static public UInt32 EXP_NO_AUDIO_TIMEOUT_ParameterNumber
      {
         get
         {
            return 6;
         }
      }

      static public UInt32 EXP_NO_AUDIO_TIMEOUT_MaxParameterSize
      {
         get
         {
            return 5;
         }
      }

      static public UInt32 EXP_NO_AUDIO_TIMEOUT_PropertyID
      {
         get
         {
            return 2959;
         }
      }

      static public UInt32 EXP_OUT_OF_RANGE_ENABLE_ParameterNumber
      {
         get
         {
            return 7;
         }
      }

      static public UInt32 EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize
      {
         get
         {
            return 3;
         }
      }

      static public UInt32 EXP_OUT_OF_RANGE_ENABLE_PropertyID
      {
         get
         {
            return 2960;
         }
      }

      static public UInt32 EXP_NO_AUDIO_ENABLE_ParameterNumber
      {
         get
         {
            return 8;
         }
      }

      static public UInt32 EXP_NO_AUDIO_ENABLE_MaxParameterSize
      {
         get
         {
            return 3;
         }
      }

      static public UInt32 EXP_NO_AUDIO_ENABLE_PropertyID
      {
         get
         {
            return 2961;
         }
      }

      static public UInt32 TIMP013Bluetooth_ExpEXP_EXP_DISABLE_ParameterNumber
      {
         get
         {
            return 9;
         }
      }

      static public UInt32 TIMP013Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize
      {
         get
         {
            return 3;
         }
      }

      static public UInt32 TIMP013Bluetooth_ExpEXP_EXP_DISABLE_PropertyID
      {
         get
         {
            return 2962;
         }
      }

      /// <summary>
      /// ID, RmrLabel and RmrType have parameter number and width 0. ID adds nothing to the
      /// payload-length sum, and none of the three is written to or read from the command payload.
      /// </summary>
      static public UInt32 ID_ParameterNumber
      {
         get
         {
            return 0;
         }
      }

      static public UInt32 ID_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      static public UInt32 ID_PropertyID
      {
         get
         {
            return 5480;
         }
      }

      static public UInt32 RmrLabel_ParameterNumber
      {
         get
         {
            return 0;
         }
      }

      static public UInt32 RmrLabel_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      static public UInt32 RmrLabel_PropertyID
      {
         get
         {
            return 65538;
         }
      }

      static public UInt32 RmrType_ParameterNumber
      {
         get
         {
            return 0;
         }
      }

      static public UInt32 RmrType_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      static public UInt32 RmrType_PropertyID
      {
         get
         {
            return 65539;
         }
      }

      /// <summary>
      /// Sets the timeouts to 60 and 900 and every flag to 0. Each assignment goes through a
      /// setter, so an override that changes these literals still gets clamping: 0 for a timeout
      /// would become 1.
      /// </summary>
      virtual public void SetDefaultValues()
      {
         this.TIMP013Bluetooth_ExpEXP_EXP_SN = ("");
         this.EXP_BT_MAC_ADDRESS = ("");
         this.EXP_BT_PAIR_NAME = ("");
         this.EXP_DEVICE_PAIRED_NAME = ("");
         this.EXP_OUT_OF_RANGE_TIMEOUT = (60);
         this.EXP_NO_AUDIO_TIMEOUT = (900);
         this.EXP_OUT_OF_RANGE_ENABLE = (0);
         this.EXP_NO_AUDIO_ENABLE = (0);
         this.TIMP013Bluetooth_ExpEXP_EXP_DISABLE = (0);
         this.ID = (0);
         this.RmrLabel = ("");
         this.RmrType = ("");
      }

      /// <summary>
      /// Copies property by property through the getters and setters, so each value is checked
      /// again. With notification on, one PropertyChanged is raised per field, twelve in all.
      /// Fields already assigned stay assigned if a later read throws.
      /// </summary>
      public void SetValues(CTIMP013Bluetooth_ExpEXP timp013bluetooth_expexp)
      {
         this.TIMP013Bluetooth_ExpEXP_EXP_SN = (timp013bluetooth_expexp.TIMP013Bluetooth_ExpEXP_EXP_SN);
         this.EXP_BT_MAC_ADDRESS = (timp013bluetooth_expexp.EXP_BT_MAC_ADDRESS);
         this.EXP_BT_PAIR_NAME = (timp013bluetooth_expexp.EXP_BT_PAIR_NAME);
         this.EXP_DEVICE_PAIRED_NAME = (timp013bluetooth_expexp.EXP_DEVICE_PAIRED_NAME);
         this.EXP_OUT_OF_RANGE_TIMEOUT = (timp013bluetooth_expexp.EXP_OUT_OF_RANGE_TIMEOUT);
         this.EXP_NO_AUDIO_TIMEOUT = (timp013bluetooth_expexp.EXP_NO_AUDIO_TIMEOUT);
         this.EXP_OUT_OF_RANGE_ENABLE = (timp013bluetooth_expexp.EXP_OUT_OF_RANGE_ENABLE);
         this.EXP_NO_AUDIO_ENABLE = (timp013bluetooth_expexp.EXP_NO_AUDIO_ENABLE);
         this.TIMP013Bluetooth_ExpEXP_EXP_DISABLE = (timp013bluetooth_expexp.TIMP013Bluetooth_ExpEXP_EXP_DISABLE);
         this.ID = (timp013bluetooth_expexp.ID);
         this.RmrLabel = (timp013bluetooth_expexp.RmrLabel);
         this.RmrType = (timp013bluetooth_expexp.RmrType);
      }

      /// <summary>
      /// Compares all twelve backing fields of both structs. Strings use value equality, so two
      /// instances holding equal text are equal. A null or other-typed argument fails the type test
      /// and returns false.
      /// </summary>
      public override bool Equals(object other)
      {
         if(other is CTIMP013Bluetooth_ExpEXP && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN == this._TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS == this._TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME == this._TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME == this._TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_TIMEOUT == this._TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_TIMEOUT && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_TIMEOUT == this._TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_TIMEOUT && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_ENABLE == this._TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_ENABLE && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_ENABLE == this._TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_ENABLE && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_DISABLE == this._TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_DISABLE && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.ID == this._TIMP013Bluetooth_ExpEXP.ID && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.RmrLabel == this._TIMP013Bluetooth_ExpEXP.RmrLabel && ((CTIMP013Bluetooth_ExpEXP)other)._TIMP013Bluetooth_ExpEXP.RmrType == this._TIMP013Bluetooth_ExpEXP.RmrType)
         {
            return true;
         }
         else
         {
            return false;
         }
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      public virtual bool IsValid()
      {
         if(IsValidTIMP013Bluetooth_ExpEXP_EXP_SN(_TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_SN) == true || IsValidEXP_BT_MAC_ADDRESS(_TIMP013Bluetooth_ExpEXP.EXP_BT_MAC_ADDRESS) == true || IsValidEXP_BT_PAIR_NAME(_TIMP013Bluetooth_ExpEXP.EXP_BT_PAIR_NAME) == true || IsValidEXP_DEVICE_PAIRED_NAME(_TIMP013Bluetooth_ExpEXP.EXP_DEVICE_PAIRED_NAME) == true || IsValidEXP_OUT_OF_RANGE_TIMEOUT(_TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_TIMEOUT) == true || IsValidEXP_NO_AUDIO_TIMEOUT(_TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_TIMEOUT) == true || IsValidEXP_OUT_OF_RANGE_ENABLE(_TIMP013Bluetooth_ExpEXP.EXP_OUT_OF_RANGE_ENABLE) == true || IsValidEXP_NO_AUDIO_ENABLE(_TIMP013Bluetooth_ExpEXP.EXP_NO_AUDIO_ENABLE) == true || IsValidTIMP013Bluetooth_ExpEXP_EXP_DISABLE(_TIMP013Bluetooth_ExpEXP.TIMP013Bluetooth_ExpEXP_EXP_DISABLE) == true || IsValidID(_TIMP013Bluetooth_ExpEXP.ID) == true || IsValidRmrLabel(_TIMP013Bluetooth_ExpEXP.RmrLabel) == true || IsValidRmrType(_TIMP013Bluetooth_ExpEXP.RmrType) == true)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Builds a prefix of "5," plus the ID and a comma, for example "5,7," for ID 7, then hands
      /// it to the overload below.
      /// </summary>
      virtual public void GetEPAConfigString(ref string configString)
      {
         string configBeginning = string.Format("{0},{1},", 5, this.ID);

         GetEPAConfigString(configBeginning, ref configString);
      }

      /// <summary>
      /// Appends without clearing one CRLF-terminated line for each of parameters 3, 5, 6, 7, 8 and
      /// 9. The serial, the MAC and the paired-device name (parameters 1, 2 and 4) are not written.
      /// With ID 7 and default values, the first two lines are "5,7,5,3," and "5,7,5,5,60".
      /// </summary>
      virtual public void GetEPAConfigString(string configBeginning, ref string configString)
      {
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, this.EXP_BT_PAIR_NAME); 
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, this.EXP_OUT_OF_RANGE_TIMEOUT); 
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, this.EXP_NO_AUDIO_TIMEOUT); 
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, this.EXP_OUT_OF_RANGE_ENABLE); 
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 8, this.EXP_NO_AUDIO_ENABLE); 
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 9, this.TIMP013Bluetooth_ExpEXP_EXP_DISABLE); 
      }

      /// <summary>
      /// Overwrites rather than appends and has no trailing comma: ID 7 gives "5,7".
      /// </summary>
      virtual public void GetEPAGroupConfigString(ref string configString)
      {
         configString = string.Format("{0},{1}", 5, this.ID);
      }

      /// <summary>
      /// Produces "prefix,value" for a single parameter. For example, prefix "M", sub-block 5,
      /// parameter 5 and a timeout of 60 give "M,60".
      /// </summary>
      virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
      {
         // Clearing first means any other sub-block, or a parameter outside 3 and 5 to 9, returns
         // an empty string instead of the caller's old text.
         macrostring = string.Empty;
         string macroStringBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

         if(subBlockNumber == 5)
         {
            switch(parameterNumber)
            {
               case 3:
               {
                  macrostring = string.Format("{0},{1}", prefix, EXP_BT_PAIR_NAME);
                  break;
               }
               case 5:
               {
                  macrostring = string.Format("{0},{1}", prefix, EXP_OUT_OF_RANGE_TIMEOUT);
                  break;
               }
               case 6:
               {
                  macrostring = string.Format("{0},{1}", prefix, EXP_NO_AUDIO_TIMEOUT);
                  break;
               }
               case 7:
               {
                  macrostring = string.Format("{0},{1}", prefix, EXP_OUT_OF_RANGE_ENABLE);
                  break;
               }
               case 8:
               {
                  macrostring = string.Format("{0},{1}", prefix, EXP_NO_AUDIO_ENABLE);
                  break;
               }
               case 9:
               {
                  macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_ExpEXP_EXP_DISABLE);
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Sums the widths: 32+129+52+129 for the strings, 5+5 for the timeouts, 3+3+3 for the flags
      /// and 0 for ID. That gives 361, returned as the string "361". RmrLabel and RmrType are not
      /// part of the sum.
      /// </summary>
      virtual public void GetEPAPayloadLength(ref string payloadLength)
      {
         UInt32 length = (TIMP013Bluetooth_ExpEXP_EXP_SN_MaxParameterSize + EXP_BT_MAC_ADDRESS_MaxParameterSize + EXP_BT_PAIR_NAME_MaxParameterSize + EXP_DEVICE_PAIRED_NAME_MaxParameterSize + EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize + EXP_NO_AUDIO_TIMEOUT_MaxParameterSize + EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize + EXP_NO_AUDIO_ENABLE_MaxParameterSize + TIMP013Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize);
         payloadLength = string.Format("{0}", length);
      }

      /// <summary>
      /// Appends to payload and does not clear it first. The four strings are padded with NUL
      /// characters to their field widths. Each number is passed to C1Packet.ConvertNumberToString together with its
      /// field width and its current digit count, for example 60 with width 5 and 2 digits.
      /// </summary>
      virtual public void GetEPACommandPayload(ref string payload)
      {
         // PadRight only lengthens a string and never cuts it. The slots stay fixed because the
         // validators cap each string at its width, so a 10-character serial is followed by 22 NUL
         // characters.
         payload += this.TIMP013Bluetooth_ExpEXP_EXP_SN.PadRight((int)TIMP013Bluetooth_ExpEXP_EXP_SN_MaxParameterSize, '\0');

         payload += this.EXP_BT_MAC_ADDRESS.PadRight((int)EXP_BT_MAC_ADDRESS_MaxParameterSize, '\0');

         payload += this.EXP_BT_PAIR_NAME.PadRight((int)EXP_BT_PAIR_NAME_MaxParameterSize, '\0');

         payload += this.EXP_DEVICE_PAIRED_NAME.PadRight((int)EXP_DEVICE_PAIRED_NAME_MaxParameterSize, '\0');

         payload += C1Packet.ConvertNumberToString(this.EXP_OUT_OF_RANGE_TIMEOUT, EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize, EXP_OUT_OF_RANGE_TIMEOUT.ToString().Length);

         payload += C1Packet.ConvertNumberToString(this.EXP_NO_AUDIO_TIMEOUT, EXP_NO_AUDIO_TIMEOUT_MaxParameterSize, EXP_NO_AUDIO_TIMEOUT.ToString().Length);

         payload += C1Packet.ConvertNumberToString(this.EXP_OUT_OF_RANGE_ENABLE, EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize, EXP_OUT_OF_RANGE_ENABLE.ToString().Length);

         payload += C1Packet.ConvertNumberToString(this.EXP_NO_AUDIO_ENABLE, EXP_NO_AUDIO_ENABLE_MaxParameterSize, EXP_NO_AUDIO_ENABLE.ToString().Length);

         payload += C1Packet.ConvertNumberToString(this.TIMP013Bluetooth_ExpEXP_EXP_DISABLE, TIMP013Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP013Bluetooth_ExpEXP_EXP_DISABLE.ToString().Length);
      }

      /// <summary>
      /// Reads fields in the same order and widths that GetEPACommandPayload writes them: strings
      /// at offsets 0, 32, 161 and 213, numbers from 342 on. A payload too short for a slot makes
      /// Substring throw ArgumentOutOfRangeException, and fields assigned before the throw keep
      /// their new values.
      /// </summary>
      virtual public void SetEPACommandPayload(string payload)
      {
         int payloadIndex = 0;

         // Trim('\0') strips NUL padding from both ends. The result then goes through the setter,
         // so text the validator rejects leaves the old value in place.
         this.TIMP013Bluetooth_ExpEXP_EXP_SN = payload.Substring(payloadIndex, (int)(TIMP013Bluetooth_ExpEXP_EXP_SN_MaxParameterSize)).Trim('\0'); 
         payloadIndex += (int)(TIMP013Bluetooth_ExpEXP_EXP_SN_MaxParameterSize); 

         this.EXP_BT_MAC_ADDRESS = payload.Substring(payloadIndex, (int)(EXP_BT_MAC_ADDRESS_MaxParameterSize)).Trim('\0'); 
         payloadIndex += (int)(EXP_BT_MAC_ADDRESS_MaxParameterSize); 

         this.EXP_BT_PAIR_NAME = payload.Substring(payloadIndex, (int)(EXP_BT_PAIR_NAME_MaxParameterSize)).Trim('\0'); 
         payloadIndex += (int)(EXP_BT_PAIR_NAME_MaxParameterSize); 

         this.EXP_DEVICE_PAIRED_NAME = payload.Substring(payloadIndex, (int)(EXP_DEVICE_PAIRED_NAME_MaxParameterSize)).Trim('\0'); 
         payloadIndex += (int)(EXP_DEVICE_PAIRED_NAME_MaxParameterSize); 

         // The index is not advanced here. It is passed by ref so each helper call can move it
         // forward for the next read. Convert.ToUInt16 throws OverflowException for a result above
         // 65535, and a parsed 0 is clamped to 1 by the setter.
         this.EXP_OUT_OF_RANGE_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize)); 

         this.EXP_NO_AUDIO_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EXP_NO_AUDIO_TIMEOUT_MaxParameterSize)); 

         // A parsed flag of 2 to 255 is clamped to 1 by the setter. A value above 255 makes
         // Convert.ToByte throw before the setter is reached.
         this.EXP_OUT_OF_RANGE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize)); 

         this.EXP_NO_AUDIO_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EXP_NO_AUDIO_ENABLE_MaxParameterSize)); 

         // A parsed value above 2 is lowered to 2 by the setter. This is the last field read, so
         // characters past it in the payload are not looked at.
         this.TIMP013Bluetooth_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize)); 
      }

      /// <summary>
      /// Turning notification off suppresses every PropertyChanged until it is turned back on. No
      /// events are raised afterwards for writes made in the meantime, so bulk loads through
      /// SetValues or SetEPACommandPayload stay silent.
      /// </summary>
      virtual public void SetSendNotification(bool send = true)
      {
         this._SendNotification = send;
      }      
   
      /// <summary>
      /// Only null and strings longer than 32 characters fail. The empty string passes, which is
      /// why the "" default is accepted.
      /// </summary>
      protected bool IsValidTIMP013Bluetooth_ExpEXP_EXP_SN(string timp013bluetooth_expexp_exp_sn)
      {
         bool ret = true;
         if (timp013bluetooth_expexp_exp_sn == null || timp013bluetooth_expexp_exp_sn.Length < 0 || timp013bluetooth_expexp_exp_sn.Length > 32)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Null fails, and up to 129 characters pass, matching the field's payload width.
      /// </summary>
      protected bool IsValidEXP_BT_MAC_ADDRESS(string exp_bt_mac_address)
      {
         bool ret = true;
         if (exp_bt_mac_address == null || exp_bt_mac_address.Length < 0 || exp_bt_mac_address.Length > 129)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Null fails, and up to 52 characters pass, matching the field's payload width.
      /// </summary>
      protected bool IsValidEXP_BT_PAIR_NAME(string exp_bt_pair_name)
      {
         bool ret = true;
         if (exp_bt_pair_name == null || exp_bt_pair_name.Length < 0 || exp_bt_pair_name.Length > 52)
         {
            ret = false;
         }
         return ret;
      }

      protected bool IsValidEXP_DEVICE_PAIRED_NAME(string exp_device_paired_name)
      {
         bool ret = true;
         if (exp_device_paired_name == null || exp_device_paired_name.Length < 0 || exp_device_paired_name.Length > 129)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Accepts 1 through 3600 inclusive, the same bounds the setter clamps to, so any value that
      /// leaves the setter's clamp passes here.
      /// </summary>
      protected bool IsValidEXP_OUT_OF_RANGE_TIMEOUT(UInt16 exp_out_of_range_timeout)
      {
         bool ret = true;
         if(exp_out_of_range_timeout < 1 || exp_out_of_range_timeout > 3600)
         {
            ret = false;
         }
         else if(((exp_out_of_range_timeout - 1) % 1) != 0 && exp_out_of_range_timeout != 3600)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Accepts 1 through 3600 inclusive, the bounds the no-audio setter clamps to.
      /// </summary>
      protected bool IsValidEXP_NO_AUDIO_TIMEOUT(UInt16 exp_no_audio_timeout)
      {
         bool ret = true;
         if(exp_no_audio_timeout < 1 || exp_no_audio_timeout > 3600)
         {
            ret = false;
         }
         else if(((exp_no_audio_timeout - 1) % 1) != 0 && exp_no_audio_timeout != 3600)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Accepts 0 or 1, the only results the setter's clamp can produce.
      /// </summary>
      protected bool IsValidEXP_OUT_OF_RANGE_ENABLE(Byte exp_out_of_range_enable)
      {
         bool ret = true;
         if(exp_out_of_range_enable < 0 || exp_out_of_range_enable > 1)
         {
            ret = false;
         }
         else if((exp_out_of_range_enable % 1) != 0 && exp_out_of_range_enable != 1)
         {
            ret = false;
         }
         return ret;
      }

      protected bool IsValidEXP_NO_AUDIO_ENABLE(Byte exp_no_audio_enable)
      {
         bool ret = true;
         if(exp_no_audio_enable < 0 || exp_no_audio_enable > 1)
         {
            ret = false;
         }
         else if((exp_no_audio_enable % 1) != 0 && exp_no_audio_enable != 1)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Accepts 0, 1 or 2, the values the setter's clamp leaves.
      /// </summary>
      protected bool IsValidTIMP013Bluetooth_ExpEXP_EXP_DISABLE(Byte timp013bluetooth_expexp_exp_disable)
      {
         bool ret = true;
         if(timp013bluetooth_expexp_exp_disable < 0 || timp013bluetooth_expexp_exp_disable > 2)
         {
            ret = false;
         }
         else if((timp013bluetooth_expexp_exp_disable % 1) != 0 && timp013bluetooth_expexp_exp_disable != 2)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Accepts 0 up to 4294967040 inclusive, the same upper bound as the ID setter's clamp.
      /// </summary>
      protected bool IsValidID(UInt32 id)
      {
         bool ret = true;
         if(id < 0 || id > 4294967040)
         {
            ret = false;
         }
         else if((id % 1) != 0 && id != 4294967040)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Null fails, and up to 255 characters pass. RmrLabel has no payload width, so this is its
      /// only limit.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool ret = true;
         if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Null fails, and up to 255 characters pass, the same as for RmrLabel.
      /// </summary>
      protected bool IsValidRmrType(string rmrtype)
      {
         bool ret = true;
         if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
         {
            ret = false;
         }
         return ret;
      }

      /// <summary>
      /// Declared virtual, so a derived class can override the event's add and remove accessors.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;

      protected virtual void OnPropertyChanged(string name)
      {
         // The flag is checked here as well as in each setter, so a derived class calling this
         // method directly is still silenced while notification is off.
         if (PropertyChanged != null && _SendNotification)
         {
           PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }
   }
}
