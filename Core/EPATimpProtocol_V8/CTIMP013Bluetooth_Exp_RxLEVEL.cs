/*
 * Holds one block's settings (a gain, a mute value, maximum and minimum gains, a label, an ID and
 * two free-text strings) in one private struct behind change-notifying properties. Every property
 * setter clamps the incoming value, then stores it only if the matching IsValid method accepts it.
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters, so each of
 * them is clamped, validated and notified. Fixed parameter numbers and field widths drive four
 * text forms: config lines, a group line, one-value macro strings and a fixed-width command
 * payload. GetEPACommandPayload writes the payload and SetEPACommandPayload reads it back in the
 * same field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Security.Cryptography;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Two instances compare equal when all eight stored fields match. PropertyChanged is raised
    /// from the setters only while _SendNotification is true.
    /// </summary>
    public  class CTIMP013Bluetooth_Exp_RxLEVEL : INotifyPropertyChanged
    {

        /// <summary>
        /// The three string fields are set to string.Empty before SetDefaultValues runs.
        /// SetDefaultValues is virtual, so an override that skips the strings still leaves them
        /// non-null rather than at the struct default of null.
        /// </summary>
        public CTIMP013Bluetooth_Exp_RxLEVEL()
        {
            _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel = string.Empty;
            _TIMP013Bluetooth_Exp_RxLEVEL.RmrType = string.Empty;
            // This runs after the direct struct writes, so the defaults pass through the property
            // setters and raise PropertyChanged if anything is subscribed.
            SetDefaultValues();
        }

        /// <summary>
        /// Public copy constructor taking in object.
        /// </summary>
        public CTIMP013Bluetooth_Exp_RxLEVEL(CTIMP013Bluetooth_Exp_RxLEVEL timp013bluetooth_exp_rxlevel)
            : this()
        {
            // this() has already applied the defaults, so every field ends up with the source's
            // value. A null source makes SetValues throw a NullReferenceException on its first
            // read.
            SetValues(timp013bluetooth_exp_rxlevel);
        }

        /// <summary>
        /// Public finalizer.
        /// </summary>
        ~CTIMP013Bluetooth_Exp_RxLEVEL()
        {
        }
        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN Get method
        /// </summary>
        public decimal TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        {
            // The getter returns the stored struct field directly. The setter below clamps the
            // value to -65..20 and then requires a 0.5 step before storing it.
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
                {
                    // The clamp works on a copy, so a rejected value never touches the stored
                    // field. For example, 25 becomes 20 and is stored, -70 becomes -65 and is
                    // stored, and 3.3 stays 3.3, fails the step test and is dropped, so the old
                    // value remains.
                    decimal tmp = value;
            
            if (tmp > 20.0M)  tmp = 20.0M;
            if (tmp < -65.0M)  tmp = -65.0M;

                   if (IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = tmp;
                   }
                }

                // The notification is outside the change check. It fires after every assignment
                // while _SendNotification is true, including assignments that leave the value
                // unchanged or are rejected.
                if (_SendNotification)
                 {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN");
                 }
            }
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE Get method
        /// </summary>
        public byte TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
                {
                    // The mute value is clamped to at most 2, so an assignment of 5 stores 2. The
                    // validator then accepts any value from 0 to 2.
                    byte tmp = value;
            
            if (tmp > 2)  tmp = 2;
            if (tmp < 0)  tmp = 0;
      
    if (IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE");
                 }
            }
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN Get method
        /// </summary>
        public decimal TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    // This uses the same -65..20 clamp and 0.5-step rule as the gain. The setter
                    // does not compare it with the minimum gain, so the maximum can end up below
                    // the minimum.
                    decimal tmp = value;
            
            if (tmp > 20.0M)  tmp = 20.0M;
            if (tmp < -65.0M)  tmp = -65.0M;

                   if (IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN");
                 }
            }
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN Get method
        /// </summary>
        public decimal TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    // This applies the same clamp and step rule as the other two gains. The
                    // default of -65.0 is the bottom of that range.
                    decimal tmp = value;
            
            if (tmp > 20.0M)  tmp = 20.0M;
            if (tmp < -65.0M)  tmp = -65.0M;

                   if (IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN");
                 }
            }
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL Get method
        /// </summary>
        public string TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
                {
                    // There is no clamp for the label, so a null value or one longer than 129
                    // characters is rejected outright and the previous label stays. The 129 limit
                    // matches the label's payload width.
                    string tmp = value;
            
      
    if (IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL");
                 }
            }
        }


        /// <summary>
        /// ID Get method
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.ID; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.ID)
                {
                    // Values above 4294967040 are clamped down to 4294967040 before validation, so
                    // every assignment that reaches the validator is accepted.
                    UInt32 tmp = value;
            
            if (tmp > 4294967040)  tmp = 4294967040;
            if (tmp < 0)  tmp = 0;
      
    if (IsValidID(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.ID = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("ID");
                 }
            }
        }


        /// <summary>
        /// RmrLabel Get method
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel)
                {
                    // RmrLabel has no clamp; null or more than 255 characters is rejected. It is
                    // not written to any config, macro or payload string here.
                    string tmp = value;
            
                   if (IsValidRmrLabel(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("RmrLabel");
                 }
            }
        }


        /// <summary>
        /// RmrType Get method
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL.RmrType; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxLEVEL.RmrType)
                {
                    // RmrType follows the same rules as RmrLabel: null or longer than 255 is
                    // dropped, and the field is not part of any string output.
                    string tmp = value;
            
                   if (IsValidRmrType(tmp))
                   { 
                        _TIMP013Bluetooth_Exp_RxLEVEL.RmrType = tmp;
                   }
                }

                if (_SendNotification)
                 {
                    OnPropertyChanged("RmrType");
                 }
            }
        }


   
         /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN ParameterNumber Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            // Parameter number 1 is the index written into the gain's config line and matched by
            // case 1 in GetEPAMacroString.
            get { return 1; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN MaxParameterSize Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            // This is the gain's width in the command payload. It is summed by
            // GetEPAPayloadLength, passed to C1Packet when writing, and used to advance the offset
            // when reading.
            get { return 7; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN PropertyID Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 2861; }
        }

   
         /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE ParameterNumber Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE MaxParameterSize Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE PropertyID Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 2862; }
        }

   
         /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN ParameterNumber Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN MaxParameterSize Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN PropertyID Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 2863; }
        }

   
         /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN ParameterNumber Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN MaxParameterSize Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN PropertyID Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 2864; }
        }

   
         /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL ParameterNumber Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL MaxParameterSize Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // The label's 129-character width is used by the validator limit, by the PadRight in
            // GetEPACommandPayload and by the Substring length in SetEPACommandPayload. Changing
            // one of them means changing the other two.
            get { return 129; }
        }

        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL PropertyID Get method
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2865; }
        }

   
         /// <summary>
        /// ID ParameterNumber Get method
        /// </summary>
        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType all have parameter number 0 and width 0. None of them is
            // written to the payload, and the ID adds nothing to the payload length.
            get { return 0; }
        }

        /// <summary>
        /// ID MaxParameterSize Get method
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// ID PropertyID Get method
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

   
         /// <summary>
        /// RmrLabel ParameterNumber Get method
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel MaxParameterSize Get method
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel PropertyID Get method
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            // RmrLabel and RmrType use PropertyIDs 65538 and 65539, which sit outside the
            // 2861..2865 run used by the five level parameters.
            get { return 65538; }
        }

   
         /// <summary>
        /// RmrType ParameterNumber Get method
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrType MaxParameterSize Get method
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrType PropertyID Get method
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// Sets member variables with default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                // Each default goes through its setter. Equality tests in the setters are by
                // numeric value, so a default that equals the current stored value, such as 0.0
                // against a fresh 0, is not written again.
                TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = 	0.0M;
                TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = 	0;
                // The maximum gain defaults to the top of the clamp range (20.0), and the minimum
                // gain on the next line defaults to the bottom (-65.0).
                TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = 	20.0M;
                TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = 	-65.0M;
                TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = 	"";
                ID = 	0;
                RmrLabel = "";
                RmrType = "";
        }


        /// <summary>
        /// Sets member variables with values from CTIMP013Bluetooth_Exp_RxLEVEL object. 
        /// </summary>
        public void SetValues(CTIMP013Bluetooth_Exp_RxLEVEL timp013bluetooth_exp_rxlevel)
        {
            // Each value is copied through the public setters rather than struct to struct. Every
            // field is therefore re-clamped and re-validated, and one PropertyChanged per property
            // can fire in this order.
            TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = timp013bluetooth_exp_rxlevel.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;			
            TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = timp013bluetooth_exp_rxlevel.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;			
            TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp013bluetooth_exp_rxlevel.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;			
            TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp013bluetooth_exp_rxlevel.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;			
            TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = timp013bluetooth_exp_rxlevel.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;			
            ID = timp013bluetooth_exp_rxlevel.ID;			
            RmrLabel = timp013bluetooth_exp_rxlevel.RmrLabel;			
            RmrType = timp013bluetooth_exp_rxlevel.RmrType;			
        }

        /// <summary>
        /// This struct is the only storage for the property values. Equals compares its fields
        /// directly, without going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Bluetooth_Exp_RxLEVEL
        {
                public decimal TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
                public byte TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
                public decimal TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
                public decimal TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
                public string TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
                public UInt32 ID;
                public string RmrLabel;
                public string RmrType;
        }

        /// <summary>
        /// Tests for equality between object's fields
        /// </summary>
        public override bool Equals(object other)
        {
            // Any other type, or null, compares unequal because the is test fails.
            if (!(other is CTIMP013Bluetooth_Exp_RxLEVEL))
                return false;

            // Decimal == compares by value, so 20.0 and 20 are equal. String == compares
            // characters ordinally, so two labels that differ only in case are unequal.
            return _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN &&
               _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE &&
               _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN &&
               _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN &&
               _TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL &&
               _TIMP013Bluetooth_Exp_RxLEVEL.ID == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.ID &&
               _TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel &&
               _TIMP013Bluetooth_Exp_RxLEVEL.RmrType == ((CTIMP013Bluetooth_Exp_RxLEVEL)other)._TIMP013Bluetooth_Exp_RxLEVEL.RmrType;         
        }

        /// <summary>
        /// Returns whether or not we are valid
        /// </summary>
        public virtual bool IsValid()
        {

            return IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(_TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN) ||
               IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(_TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE) ||
               IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN) ||
               IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN) ||
               IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(_TIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL) ||
               IsValidID(_TIMP013Bluetooth_Exp_RxLEVEL.ID) ||
               IsValidRmrLabel(_TIMP013Bluetooth_Exp_RxLEVEL.RmrLabel) ||
               IsValidRmrType(_TIMP013Bluetooth_Exp_RxLEVEL.RmrType);
        }

        /// <summary>
        /// Appends the configuration lines of all parameters to the argument string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "1,<ID>,". With ID 42 it is "1,42,", and the overload below then
            // prepends it to each parameter line.
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads prefix, subblock 1, parameter number, value, then CRLF. With ID 42
            // and a gain of -3.5 the first line is "1,42,1,1,-3.5". Lines are appended to the
            // existing text, and decimals are formatted with the current culture.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
        }


        /// <summary>
        /// fill argument string with comma delimited items
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites the argument. With ID 42 the result is
            // "1,42", with no trailing comma or line break.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string instance = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Output is produced only for subblock 1 and parameter numbers 1, 2, 5, 6 or 7. Every
            // other combination leaves macrostring empty.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            // Only the prefix and the value are emitted. With prefix "P" and a
                            // gain of -3.5 the result is "P,-3.5".
                            macrostring =  string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
                            break;
                        }
                    case 2:
                        {
                            macrostring =  string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
                            break;
                        }
                    case 5:
                        {
                            macrostring =  string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        }
                    case 6:
                        {
                            macrostring =  string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        }
                    case 7:
                        {
                            macrostring =  string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
                            break;
                        }
                    // An unknown parameter number, such as 3 or 4, falls through here and leaves
                    // macrostring as the empty string set at the top.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the widths written by GetEPACommandPayload: 7 + 3 + 6 + 6 + 129 + 0 gives
            // "151".
            UInt32 pLength = TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;


            payloadLength = string.Format("{0}", pLength);
        }



        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The four numbers are appended in the order gain, mute, max gain, min gain.
            // C1Packet.ConvertNumberToString receives each value, its field width and the length
            // of its ToString text. SetEPACommandPayload reads them back in this same order, so
            // the two methods must be changed together.
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is appended after the four fixed-width numbers, null-padded to its field width.
            payload += TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// The offset starts at 0 and is advanced by C1Packet.ConvertStringToNumber by each field's
        /// width. The payload must use the exact layout written by GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // The parsed values go through the setters, so an out-of-range number from the payload
            // is clamped and an off-step one is dropped, leaving the previous value.
            TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws an OverflowException for a number outside 0..255 before the
			// mute setter's clamp can run.
			TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
                    // Substring throws an ArgumentOutOfRangeException if fewer than 129 characters
                    // remain after the numeric fields. Trim('\0') removes the padding that
                    // GetEPACommandPayload added to the right, along with any leading null
                    // characters.
                    TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL =  payload.Substring(offset, 129).Trim('\0');
			offset += 129;
        }

        /// <summary>
        /// With no argument this turns notifications back on. Passing false silences every property
        /// setter and OnPropertyChanged until notifications are re-enabled.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN Validation method.
        /// </summary>
        /// <param name="timp013bluetooth_exp_rxlevel_level_gain">TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN to check for validity</param>
        protected bool IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(decimal timp013bluetooth_exp_rxlevel_level_gain)
        {
            bool isValid = true;
            // The value is scaled by 1000 and converted to an integer count of thousandths. It is
            // then checked against -65000..20000 and for divisibility by 500, which enforces a 0.5
            // step. For example, -64.5 gives -64500, which is valid, while -64.75 gives -64750,
            // whose remainder is -250, so it is invalid.
            if (Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_gain * 1000.0M) < Convert.ToInt64(-65.0M * 1000.0M) || Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_gain * 1000.0M) > Convert.ToInt64(20.0M * 1000.0M))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_gain * 1000.0M) % Convert.ToInt64(0.5M * 1000.0M) != 0 && timp013bluetooth_exp_rxlevel_level_gain != 20.0M)
            {
                isValid = false;
            }
            return isValid;
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE Validation method.
        /// </summary>
        /// <param name="timp013bluetooth_exp_rxlevel_level_mute">TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE to check for validity</param>
        protected bool IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(byte timp013bluetooth_exp_rxlevel_level_mute)
        {
            bool isValid = true;
            // The range check accepts 0, 1 and 2. The mute setter clamps to 2 first, so only
            // values above 2 that bypass the setter could fail here.
            if (timp013bluetooth_exp_rxlevel_level_mute < 0|| timp013bluetooth_exp_rxlevel_level_mute > 2)
            {
                isValid = false;
            }
            else if (timp013bluetooth_exp_rxlevel_level_mute % 1 != 0 && timp013bluetooth_exp_rxlevel_level_mute != 2 )
            {
                isValid = false;
            }
            return isValid;
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN Validation method.
        /// </summary>
        /// <param name="timp013bluetooth_exp_rxlevel_level_max_gain">TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN to check for validity</param>
        protected bool IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp013bluetooth_exp_rxlevel_level_max_gain)
        {
            bool isValid = true;
            // This uses the same thousandths arithmetic as the gain validator: -65000..20000 in
            // steps of 500.
            if (Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_max_gain * 1000.0M) < Convert.ToInt64(-65.0M * 1000.0M) || Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_max_gain * 1000.0M) > Convert.ToInt64(20.0M * 1000.0M))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_max_gain * 1000.0M) % Convert.ToInt64(0.5M * 1000.0M) != 0 && timp013bluetooth_exp_rxlevel_level_max_gain != 20.0M)
            {
                isValid = false;
            }
            return isValid;
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN Validation method.
        /// </summary>
        /// <param name="timp013bluetooth_exp_rxlevel_level_min_gain">TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN to check for validity</param>
        protected bool IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp013bluetooth_exp_rxlevel_level_min_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_min_gain * 1000.0M) < Convert.ToInt64(-65.0M * 1000.0M) || Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_min_gain * 1000.0M) > Convert.ToInt64(20.0M * 1000.0M))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013bluetooth_exp_rxlevel_level_min_gain * 1000.0M) % Convert.ToInt64(0.5M * 1000.0M) != 0 && timp013bluetooth_exp_rxlevel_level_min_gain != 20.0M)
            {
                isValid = false;
            }
            return isValid;
        }


        /// <summary>
        /// TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL Validation method.
        /// </summary>
        /// <param name="timp013bluetooth_exp_rxlevel_level_label">TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL to check for validity</param>
        protected bool IsValidTIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(string timp013bluetooth_exp_rxlevel_level_label)
        {
            bool isValid = true;
            // Null or more than 129 characters is invalid, and an empty label is valid. The same
            // limit fixes the label's padded width in the payload.
            if (timp013bluetooth_exp_rxlevel_level_label == null || timp013bluetooth_exp_rxlevel_level_label.Length < 0 || timp013bluetooth_exp_rxlevel_level_label.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }


        /// <summary>
        /// ID Validation method.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Any ID from 0 up to 4294967040 passes. The setter clamps larger values down to that
            // limit before calling this validator.
            if (id < 0|| id  > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// RmrLabel Validation method.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null or more than 255 characters is invalid. IsValidRmrType below applies the same
            // rule to RmrType.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// RmrType Validation method.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Both the setters and this method check _SendNotification, so turning it off through
            // SetSendNotification stops every event. With no subscriber, nothing is raised.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The struct is held by value inside this object, so a copy made through the copy
        /// constructor shares no storage with its source; each field is copied through the setters.
        /// </summary>
        private STIMP013Bluetooth_Exp_RxLEVEL _TIMP013Bluetooth_Exp_RxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Notifications start on, so the defaults set in the constructor already go through the
        /// event path. Any subscriber attached later only sees changes made after it was attached.
        /// </summary>
        protected bool _SendNotification = true;
    }

}
