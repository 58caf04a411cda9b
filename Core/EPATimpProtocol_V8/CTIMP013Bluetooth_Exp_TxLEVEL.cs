/*
 * Holds one TIMP013Bluetooth_Exp_TxLEVEL block's values (GAIN, MUTE, MAX_GAIN, MIN_GAIN, LABEL,
 * ID, RmrLabel and RmrType) in a private struct. It exposes them as properties that clamp,
 * validate, store and then report through PropertyChanged. Apart from the constructor's initial
 * empty strings, every write goes through those setters, so the same range and step rules apply
 * however a value arrives: defaults, copies and parsed payloads alike. Serialization methods turn
 * the values into comma-separated config lines, group and macro strings, and a positional command
 * payload whose layout follows the static parameter numbers and maximum sizes.
 * SetEPACommandPayload reads that layout back in the same field order, and the _SendNotification
 * flag, changed through SetSendNotification, silences every change event while it is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Bluetooth_Exp_TxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. It is a mutable struct held in a field, so the setters
        /// can assign its members in place.
        /// </summary>
        private STIMP013Bluetooth_Exp_TxLEVEL _TIMP013Bluetooth_Exp_TxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the property setters and OnPropertyChanged raise no PropertyChanged events.
        /// It is switched through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors
        public CTIMP013Bluetooth_Exp_TxLEVEL()
        {
            // The struct's string members start out null. Setting them to empty first keeps them
            // non-null even if a derived override of the virtual SetDefaultValues leaves them
            // untouched.
            _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel = string.Empty;
            _TIMP013Bluetooth_Exp_TxLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor's own body.
            SetDefaultValues();
        }

        public CTIMP013Bluetooth_Exp_TxLEVEL(CTIMP013Bluetooth_Exp_TxLEVEL timp013bluetooth_exp_txlevel)
            : this()
        {
            // Starts from the defaults, then copies each value through the setters, so the copy
            // gets the same clamping and validation as any other write. A null source makes
            // SetValues throw NullReferenceException.
            SetValues(timp013bluetooth_exp_txlevel);
        }

        ~CTIMP013Bluetooth_Exp_TxLEVEL()
        {
        }
        #endregion

        #region Public Property methods
        public decimal TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;  
            }

            set
            {
                // Decimal equality ignores scale, so 0.0 and 0 count as equal and the field keeps
                // its old representation.
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN)
                {
		    decimal val = value;
                    // Clamps into -65 to 20 before validation; for example 25 becomes 20 and -70
                    // becomes -65.
                    if (val > (20000 / ((decimal)(1000))))
                    {
                        val = (20000 / ((decimal)(1000)));
                    }
                    if (val < (65000 / ((decimal)(1000)) * -1))
                    {
                        val = (65000 / ((decimal)(1000)) * -1);
                    }
                    // After clamping, only the step check can fail. Values must be multiples of
                    // 0.5, so 3.5 is stored, while 3.25 (3250 % 500 = 250) is dropped and the
                    // previous gain stays.
                    if (IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = val;
                    }
                }

		// The event fires whenever notifications are on, whether or not the stored value changed,
		// including when the new value was equal or rejected.
		if (_SendNotification == true) 
		{
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN");
                }
            }   
        }

        public byte TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE)
                {
		    byte val = value;
                    // Values above 2 become 2, and a byte cannot be negative, so every input ends
                    // up between 0 and 2 and passes the validator.
                    if (val > 2)
                    {
                        val = 2;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = val;
                    }
                }

		if (_SendNotification == true) 
		{
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE");
                }
            }   
        }

        public decimal TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN)
                {
		    decimal val = value;
                    // Same clamping to -65..20 and the same 0.5-step rule as the GAIN setter.
                    // MAX_GAIN is checked on its own, without reference to the other gains.
                    if (val > (20000 / ((decimal)(1000))))
                    {
                        val = (20000 / ((decimal)(1000)));
                    }
                    if (val < (65000 / ((decimal)(1000)) * -1))
                    {
                        val = (65000 / ((decimal)(1000)) * -1);
                    }
                    if (IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = val;
                    }
                }

		if (_SendNotification == true) 
		{
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }   
        }

        public decimal TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN)
                {
		    decimal val = value;
                    // Same clamping and step rule as GAIN. For example, -65.5 is clamped to -65
                    // and stored.
                    if (val > (20000 / ((decimal)(1000))))
                    {
                        val = (20000 / ((decimal)(1000)));
                    }
                    if (val < (65000 / ((decimal)(1000)) * -1))
                    {
                        val = (65000 / ((decimal)(1000)) * -1);
                    }
                    if (IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = val;
                    }
                }

		if (_SendNotification == true) 
		{
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }   
        }

        public string TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL)
                {
		    string val = value;
                    // Strings are not clamped. Null, or anything longer than 129 characters, is
                    // rejected outright and the previous label is kept rather than a truncated
                    // one.
                    if (IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = val;
                    }
                }

		if (_SendNotification == true) 
		{
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL");
                }
            }   
        }

        public uint ID
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.ID;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.ID)
                {
		    uint val = value;
                    // Ids above 4294967040 (uint.MaxValue minus 255) are clamped to it, so
                    // uint.MaxValue is stored as 4294967040. The lower check cannot trigger for a
                    // uint.
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidID(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.ID = val;
                    }
                }

		if (_SendNotification == true) 
		{
                    OnPropertyChanged("ID");
                }
            }   
        }

        public string RmrLabel
        {
            get 
            {
                return _TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel)
                {
		    string val = value;
                    // The limit here is 255 characters, against 129 for LABEL; null is rejected
                    // and the old value kept.
                    if (IsValidRmrLabel(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel = val;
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
                return _TIMP013Bluetooth_Exp_TxLEVEL.RmrType;  
            }

            set
            {
                if (value != _TIMP013Bluetooth_Exp_TxLEVEL.RmrType)
                {
		    string val = value;
                    // Same null and 255-character rule as RmrLabel.
                    if (IsValidRmrType(val))
		    {
                        _TIMP013Bluetooth_Exp_TxLEVEL.RmrType = val;
                    }
                }

		if (_SendNotification == true) 
		{
                    OnPropertyChanged("RmrType");
                }
            }   
        }

        #endregion 

        #region Public static methods

        /// <summary>
        /// Parameter numbers 1, 2, 5, 6 and 7 match the literal second fields written by
        /// GetEPAConfigString and the cases in GetEPAMacroString. Changing one here does not change
        /// those literals.
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Maximum sizes give the width each value takes in the command payload. They are summed by
        /// GetEPAPayloadLength and passed to the C1Packet conversions in both payload methods.
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 2901;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2902;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 2903;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 2904;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// 129 is also the fixed width SetEPACommandPayload takes for the label and the length
        /// limit in IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL.
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        public static uint TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 2905;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They have no slot in the
        /// command payload, and ID adds nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion

        #region Public methods
        public virtual void SetDefaultValues()
        {

            // new decimal(lo, mid, hi, isNegative, scale) gives 0.0 here, 20.0 and -65.0 below, so
            // MAX_GAIN and MIN_GAIN default to the top and bottom of their range. On a fresh
            // instance the field already holds 0, so 0.0 compares equal and GAIN keeps scale 0 and
            // prints as "0". When resetting from another value, it is stored as 0.0 and prints as
            // "0.0", which changes the text length GetEPACommandPayload passes on.
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = new decimal(0, 0, 0, false, 1);
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 0;
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = new decimal(200, 0, 0, false, 1);
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = new decimal(650, 0, 0, true, 1);
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = "";
            // Each assignment goes through its setter, so with notifications on and a handler
            // attached, every property raises its own PropertyChanged event.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP013Bluetooth_Exp_TxLEVEL timp013bluetooth_exp_txlevel)
        {
            // Reads through the source's public getters and writes through this instance's
            // setters. The target re-clamps, re-validates and raises one event per property, and a
            // null source throws NullReferenceException on the first line.
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = timp013bluetooth_exp_txlevel.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = timp013bluetooth_exp_txlevel.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp013bluetooth_exp_txlevel.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp013bluetooth_exp_txlevel.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = timp013bluetooth_exp_txlevel.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            ID = timp013bluetooth_exp_txlevel.ID;
            RmrLabel = timp013bluetooth_exp_txlevel.RmrLabel;
            RmrType = timp013bluetooth_exp_txlevel.RmrType;
        }

        //
        // Returns whether the other instance holds the same values.
        //
        public override bool Equals(object other)
        {

            // Compares the stored struct members directly. Decimals compare by value regardless of
            // scale, strings by content, and an object of any other type, or null, gives false;
            // derived instances pass the type test.
            return ((other is CTIMP013Bluetooth_Exp_TxLEVEL)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.ID == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.ID)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel)
                    && (_TIMP013Bluetooth_Exp_TxLEVEL.RmrType == ((CTIMP013Bluetooth_Exp_TxLEVEL)other)._TIMP013Bluetooth_Exp_TxLEVEL.RmrType)
                    
                );
        }
        //
        // Returns the hash code for this instance.
        //
        public override int GetHashCode()
        {
            // Uses the base object hash, not the stored values.
            return base.GetHashCode();
        }

        //
        // Returns whether the instance is valid. An instance counts as valid if
        // any of its public properties is valid.
        //
        public virtual bool IsValid()
        {
            // The || chain short-circuits, so validators after the first one that returns true are
            // not run.
            return (
                IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN) ||
                IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE) ||
                IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_TIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP013Bluetooth_Exp_TxLEVEL.ID) ||
                IsValidRmrLabel(_TIMP013Bluetooth_Exp_TxLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP013Bluetooth_Exp_TxLEVEL.RmrType)
                
                );
        }

        //
        // Appends the configuration lines of this block to configString
        //
        public virtual void GetEPAConfigString(ref string configString)
        {

            // The prefix is sub-block 1 followed by the ID, so ID 7 gives "1,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //
        // Appends the configuration lines of this block to configString
        //
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

		   // Each line is the prefix, sub-block 1, the parameter number, the value and CR LF. With
		   // ID 7 and GAIN 3.5 this appends "1,7,1,1,3.5". Values are formatted with the current
		   // culture, so the decimal separator follows it.
		   configString += (configBeginning + string.Format("{0},{1},{2}\r\n",
                (ushort)1,
                (ushort)1,
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN));
		   configString += (configBeginning + string.Format("{0},{1},{2}\r\n",
                (ushort)1,
                (ushort)2,
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE));
		   // Parameter numbers go 1, 2, 5, 6, 7 to match the static ParameterNumber values; 3 and
		   // 4 get no line.
		   configString += (configBeginning + string.Format("{0},{1},{2}\r\n",
                (ushort)1,
                (ushort)5,
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN));
		   configString += (configBeginning + string.Format("{0},{1},{2}\r\n",
                (ushort)1,
                (ushort)6,
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN));
		   // The label is written raw, so a comma inside it becomes an extra field in the line.
		   // ID, RmrLabel and RmrType get no line of their own.
		   configString += (configBeginning + string.Format("{0},{1},{2}\r\n",
                (ushort)1,
                (ushort)7,
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL));
	}

	//
    // Sets configString with the group configuration of this block
    //
    public virtual void GetEPAGroupConfigString(ref string configString)
    {

        // Overwrites configString rather than appending, so ID 7 leaves exactly "1,7".
        configString = string.Format("{0},{1}", (ushort)1, ID);
    }

    //
    // Sets the Macrostring with EPA Macro of eligible Paramter for this Block
    //
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // Cleared first, so a sub-block other than 1, or parameter number 3, 4 or any above 7,
        // leaves an empty string.
        macrostring = string.Empty;
        switch (subBlockNumber)
        {
            case 1:
                {
                    switch (parameterNumber)
                    {
                        case 1:
                            {
                                // For prefix "P" and GAIN 3.5 this yields "P,3.5"; the other cases
                                // follow the same prefix-comma-value form.
                                macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
                                break;
                            }
                        case 2:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
                                break;
                            }
                        case 5:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
                                break;
                            }
                        case 6:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
                                break;
                            }
                        case 7:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                    break;
                }
            default:
                {
                    break;
                }
        }
    }

        //
        // Sets the parameter with the total Payload Length
        //
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // 7 + 3 + 6 + 6 + 129 + 0 = 151, written as "151". It counts the maximum widths, not
            // the current lengths of the values.
            uint totalPayloadLen = TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
                                    +TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
                                    +TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                                    +TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                                    +TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
                                    +ID_MaxParameterSize;

            payloadLength = string.Format("{0}", totalPayloadLen);

        }

        ////
        // Appends the command payload of this block to payload
        ////
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Each number is passed with its maximum width and the length of its current ToString
            // text. The field order must match the reads in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // Unlike the numbers, the label is appended with no width argument;
            // SetEPACommandPayload reads a fixed 129 characters for it.
            payload += TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
        }

        //
        // Sets the properties from the payload string
        //
        public virtual void SetEPACommandPayload(string payload)
        {
            // curPos is advanced by each ConvertStringToNumber call through ref, so the fields
            // must be read in the same order they are written.
            int curPos = 0;
                // Parsed values go through the setters, so out-of-range numbers are clamped and
                // off-step gains are dropped, leaving the previous value.
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref curPos, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
                // Convert.ToByte throws OverflowException for numbers outside 0 to 255, before the
                // MUTE clamp could apply.
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPos, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref curPos, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref curPos, TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
                // Takes exactly 129 characters from curPos and strips '\0' characters from both
                // ends. A payload with fewer characters remaining makes Substring throw
                // ArgumentOutOfRangeException. ID and the Rmr strings are left unchanged.
                TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(curPos, 129).Trim('\0');
        }

        //
        // Sets the switch to send notification
        //
        public virtual void SetSendNotification(bool send = true)
        {
            // Only gates later events. Nothing is replayed for changes made while the flag was
            // false.
            _SendNotification = send;
        }
    #endregion

        #region Protected methods
        protected bool IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(decimal timp013bluetooth_exp_txlevel_level_gain)
        {
            bool valid = true;
            // Compares in thousandths. The value times 1000 is rounded to a whole number by
            // Convert.ToInt64, then checked against -65000 and 20000.
            if (((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_gain*1000)) < (Convert.ToInt64((decimal)(65000)*-1)))
                || ((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_gain*1000)) > (Convert.ToInt64((decimal)(20000)))))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_gain*1000)) % (Convert.ToInt64((decimal)(500))) != 0) && (timp013bluetooth_exp_txlevel_level_gain != ((decimal)(20000)/1000)))
            {
                // A value that is not a multiple of 500 thousandths fails unless it is exactly 20.
                // Because of the rounding, 3.5004 becomes 3500 and passes, and the setter then
                // stores 3.5004 as given.
                valid = false;
            }
            return valid;
        }
        protected bool IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(byte timp013bluetooth_exp_txlevel_level_mute)
        {
            bool valid = true;
            // A byte cannot be below 0, and every whole number divides by 1, so only values above
            // 2 fail.
            if ((timp013bluetooth_exp_txlevel_level_mute < 0) 
                || (timp013bluetooth_exp_txlevel_level_mute > 2))
            {
                valid = false;
            }
            else if ((timp013bluetooth_exp_txlevel_level_mute % 1 !=0) && (timp013bluetooth_exp_txlevel_level_mute != 2))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp013bluetooth_exp_txlevel_level_max_gain)
        {
            bool valid = true;
            // Same thousandths range and 0.5-step rule as the GAIN check, applied to MAX_GAIN.
            if (((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_max_gain*1000)) < (Convert.ToInt64((decimal)(65000)*-1)))
                || ((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_max_gain*1000)) > (Convert.ToInt64((decimal)(20000)))))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_max_gain*1000)) % (Convert.ToInt64((decimal)(500))) != 0) && (timp013bluetooth_exp_txlevel_level_max_gain != ((decimal)(20000)/1000)))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp013bluetooth_exp_txlevel_level_min_gain)
        {
            bool valid = true;
            // Same thousandths range and 0.5-step rule as the GAIN check, applied to MIN_GAIN.
            if (((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_min_gain*1000)) < (Convert.ToInt64((decimal)(65000)*-1)))
                || ((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_min_gain*1000)) > (Convert.ToInt64((decimal)(20000)))))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp013bluetooth_exp_txlevel_level_min_gain*1000)) % (Convert.ToInt64((decimal)(500))) != 0) && (timp013bluetooth_exp_txlevel_level_min_gain != ((decimal)(20000)/1000)))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidTIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(string timp013bluetooth_exp_txlevel_level_label)
        {
            bool valid = true;
            // A length cannot be negative, so this rejects only null and texts over 129
            // characters; the empty string is valid.
            if ((timp013bluetooth_exp_txlevel_level_label == null) 
                || (timp013bluetooth_exp_txlevel_level_label.Length < 0) 
                || (timp013bluetooth_exp_txlevel_level_label.Length > 129))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Only ids above 4294967040 fail; 0 and every value up to that bound pass.
            if ((id < 0) 
                || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 !=0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Accepts the empty string and up to 255 characters; null fails.
            if ((rmrlabel == null) 
                || (rmrlabel.Length < 0) 
                || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same rule as RmrLabel: empty up to 255 characters is valid, and null fails.
            if ((rmrtype == null) 
                || (rmrtype.Length < 0) 
                || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

   	#region Protected structures

        #region Private/protected structures
		/// <summary>
		/// Holds every value the properties expose. The setters write its members directly and
		/// Equals reads them directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
        private struct STIMP013Bluetooth_Exp_TxLEVEL
        {
            public decimal TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            public byte TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            public decimal TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion
    
	#endregion


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        //
        // Notifies about the property changed event
        //
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag as well as for subscribers, so a derived class calling this directly
            // is also silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }    
        }
        #endregion      

    }
}
