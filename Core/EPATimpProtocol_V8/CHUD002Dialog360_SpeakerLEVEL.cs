/*
 * Keeps a block of settings (three decimal gain values, two byte settings, a label, a numeric ID
 * and two extra strings) in one private struct and exposes each value through a property that
 * clamps, validates and raises PropertyChanged. Every write goes through those setters, including
 * defaults, copies and payload parsing, so the same clamp-then-validate rules apply everywhere.
 * Equals compares the struct fields directly. The EPA methods turn the block into config lines,
 * macro strings and a fixed-width payload, and SetEPACommandPayload reads that payload back in the
 * same order and widths. SetSendNotification switches events off until it is called again with
 * true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD002Dialog360_SpeakerLEVEL : INotifyPropertyChanged
    {
        #region Fields

        //Entire class data in a structure, for copies, comparisons and serialization
        #region SHUD002Dialog360_SpeakerLEVEL
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD002Dialog360_SpeakerLEVEL
        {
            /// <summary>
            /// Gain values are kept as decimals in the range -65 to 20, on a 0.5 grid enforced by
            /// the validators.
            /// </summary>
            public decimal HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN;
            /// <summary>
            /// Mute and polarity are bytes that the setters clamp to 0..2.
            /// </summary>
            public byte HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE;
            public byte HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY;
            public decimal HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN;
            public string HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion SHUD002Dialog360_SpeakerLEVEL
        /// <summary>
        /// Single store for all property values; the getters read it and Equals compares it field
        /// by field, bypassing the setters.
        /// </summary>
        private SHUD002Dialog360_SpeakerLEVEL _HUD002Dialog360_SpeakerLEVEL = new SHUD002Dialog360_SpeakerLEVEL();

        //XML content not explicitly handled
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both in every setter and again in OnPropertyChanged, so turning it off silences
        /// all property events.
        /// </summary>
        protected bool _SendNotification = true;
        
        #endregion Fields

        #region Constructors

        //constructs the default object
        public CHUD002Dialog360_SpeakerLEVEL()
        {
            //initialize non-default values
            _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL = string.Empty;
            // The strings start as empty rather than null. SetDefaultValues is virtual, so a
            // derived override runs here before the derived constructor body and might not reset
            // them.
            _HUD002Dialog360_SpeakerLEVEL.RmrLabel = string.Empty;
            _HUD002Dialog360_SpeakerLEVEL.RmrType = string.Empty;

            // Defaults go through the setters and so raise PropertyChanged, but in this class no
            // handler can be attached this early.
            SetDefaultValues();
        }

        //creates a copy of the object using the contents of the one passed in
        public CHUD002Dialog360_SpeakerLEVEL(CHUD002Dialog360_SpeakerLEVEL hud002dialog360_speakerlevel)
            :this()
        {
            //set each nonstatic, non-default field in the object to the nonstatic, non-default field in the object passed in;
            SetValues(hud002dialog360_speakerlevel);
        }

        #endregion Constructors

        #region Destructors
	
	    ~CHUD002Dialog360_SpeakerLEVEL()
	    {
	    }
        #endregion Destructors
        #region Properites
        /// <summary>
        /// The setter clamps to [-65, 20] and then checks the 0.5 grid. Example: -70 is stored as
        /// -65, 3.5 is stored, but 3.25 fails validation and the old value silently stays.
        /// </summary>
        public decimal HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN)
                {
                    decimal temp = value;
                    // (decimal)20000/1000 is 20 and (decimal)-65000/1000 is -65, matching the
                    // limits the validator accepts.
                    if (temp > (decimal)20000/1000)
                        temp = (decimal)20000/1000;
                    if (temp < (decimal)-65000/1000)
                        temp = (decimal)-65000/1000;
                    // A clamped value can still be rejected here when it lies off the 0.5 step;
                    // then nothing is stored.
                    if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN = temp;
                    }
                }
                // Runs whether or not the value changed or was rejected, so listeners get an event
                // even for an unchanged or discarded write.
                if (_SendNotification)
                    OnPropertyChanged("HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN");
            }
        }

        public byte HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE)
                {
                    byte temp = value;
                    // The value is a byte, so the lower test can never apply. Any value above 2,
                    // such as 7, becomes 2, and the validator then accepts it.
                    if (temp > (uint)2)
                        temp = 2;
                    if (temp < (uint)0)
                        temp = 0;
                    if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE");
            }
        }

        public byte HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY)
                {
                    byte temp = value;
                    // Same clamp as mute: bytes above 2 become 2, so every write ends in 0, 1 or
                    // 2.
                    if (temp > (uint)2)
                        temp = 2;
                    if (temp < (uint)0)
                        temp = 0;
                    if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY");
            }
        }

        public decimal HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal temp = value;
                    // Uses the same limits as the main gain, so the defaults of 20 and -65 sit
                    // exactly on the clamp bounds.
                    if (temp > (decimal)20000/1000)
                        temp = (decimal)20000/1000;
                    if (temp < (decimal)-65000/1000)
                        temp = (decimal)-65000/1000;
                    if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN");
            }
        }

        public decimal HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal temp = value;
                    if (temp > (decimal)20000/1000)
                        temp = (decimal)20000/1000;
                    if (temp < (decimal)-65000/1000)
                        temp = (decimal)-65000/1000;
                    if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN");
            }
        }

        public string HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL; }
            set
            {
                // String comparison here is by value. A null write is rejected by the validator,
                // and the old label stays.
                if (value != _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL)
                {
                    string temp = value;
                    // Labels longer than 129 characters are rejected whole, not truncated; the
                    // payload layout depends on this cap.
                    if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL");
            }
        }

        public uint ID
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.ID; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.ID)
                {
                    uint temp = value;
                    // Values above 4294967040 are clamped down to it, and the validator then
                    // accepts every clamped value.
                    if (temp > 4294967040)
                        temp = 4294967040;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidID(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.ID = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.RmrLabel; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.RmrLabel)
                {
                    string temp = value;
                    // Null or anything over 255 characters is rejected, leaving the previous
                    // value.
                    if (IsValidRmrLabel(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _HUD002Dialog360_SpeakerLEVEL.RmrType; }
            set
            {
                if (value != _HUD002Dialog360_SpeakerLEVEL.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                    {
                        _HUD002Dialog360_SpeakerLEVEL.RmrType = temp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion Properites

        #region Constants
        //Parameter number
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Fixed character width of this field in the command payload; GetEPAPayloadLength sums
        /// these widths.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN_PropertyID { get { return 4412; } }

        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE_PropertyID { get { return 4413; } }

        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber { get { return 3; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY_PropertyID { get { return 4414; } }

        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 4; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 4415; } }

        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 5; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 4416; } }

        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Width of the label in the payload. It matches the validator's 129-character limit and
        /// the Substring length in SetEPACommandPayload.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL_PropertyID { get { return 4417; } }

        /// <summary>
        /// ID and the two Rmr values have parameter number 0 and size 0, so they add nothing to the
        /// payload length and never appear in macro strings.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion Constants

        /// <summary>
        /// Runs every value through its setter, so the defaults are clamped and validated like any
        /// other write and each raises PropertyChanged when enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN = (decimal)0/1000;
            HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE = 0;
            // 0/1 is integer division and gives 0.
            HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY = 0/1;
            // (decimal)200/10 is 20 and (decimal)-650/10 is -65: the upper and lower clamp limits.
            HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN = (decimal)200/10;
            HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN = (decimal)-650/10;
            HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public setters, so each copied value is re-clamped and re-validated
        /// and raises its own event. A null argument throws NullReferenceException at the first
        /// property read.
        /// </summary>
        public void SetValues(CHUD002Dialog360_SpeakerLEVEL hud002dialog360_speakerlevel)
        {
            //set each nonstatic, non-default field in the object to the nonstatic, non-default field in the object passed in;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN = hud002dialog360_speakerlevel.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE = hud002dialog360_speakerlevel.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY = hud002dialog360_speakerlevel.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN = hud002dialog360_speakerlevel.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN = hud002dialog360_speakerlevel.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL = hud002dialog360_speakerlevel.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL;
            this.ID = hud002dialog360_speakerlevel.ID;
            this.RmrLabel = hud002dialog360_speakerlevel.RmrLabel;
            this.RmrType = hud002dialog360_speakerlevel.RmrType;
        }

        public override bool Equals(Object other)
        {
            //Test for reference equality
            if ((object)this == other)
                return true;

            //Test for type and null reference
            if (!(other is CHUD002Dialog360_SpeakerLEVEL))
                return false;

            // The cast cannot fail because the type test above has passed.
            CHUD002Dialog360_SpeakerLEVEL hud002dialog360_speakerlevel = (CHUD002Dialog360_SpeakerLEVEL)other;

            //Compare each field
            if (_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN)
                return false;
            // String inequality compares contents, not references.
            if (_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.ID != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.ID)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.RmrLabel != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.RmrLabel)
                return false;
            if (_HUD002Dialog360_SpeakerLEVEL.RmrType != hud002dialog360_speakerlevel._HUD002Dialog360_SpeakerLEVEL.RmrType)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            //Calculate hash code value
            return base.GetHashCode();
        }
        #region Validation
        public virtual bool IsValid()
        {
            //Test the values contained directly by this object
            //If any is valid, exit this method immediately with true
            if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN(_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN))
                return true;
            if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE(_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE))
                return true;
            if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY(_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY))
                return true;
            if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN(_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN))
                return true;
            if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN(_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN))
                return true;
            if (IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL(_HUD002Dialog360_SpeakerLEVEL.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL))
                return true;
            if (IsValidID(_HUD002Dialog360_SpeakerLEVEL.ID))
                return true;
            if (IsValidRmrLabel(_HUD002Dialog360_SpeakerLEVEL.RmrLabel))
                return true;
            if (IsValidRmrType(_HUD002Dialog360_SpeakerLEVEL.RmrType))
                return true;
            //Because this object does not derive from a base class, there are no additional values to test here.
            return false;
        }

        #endregion Validation

        #region EPA Functions

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,{ID},". For example, ID 7 gives "1,7,", which the overload puts
            // in front of every line.
            string beginning = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>
        /// Appends six CRLF-terminated lines, one per parameter 1..6, in the form prefix + "1," +
        /// parameter number + "," + value. For example, ID 7 with the default max gain gives
        /// "1,7,1,4,20". ID and the Rmr strings are not written as lines. Callers that need a fresh
        /// string must clear it first.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN);
            // The label is written as is, with no padding or escaping.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the whole string rather than appending, and has no trailing comma. For
            // example, ID 7 gives "1,7".
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// GetEPAMacroString returns the Eprom macro command data segments based on the requested sub block and parameter numbers.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //initialize the requested command to empty
            macrostring = string.Empty;

            // create the default beginning header
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only the gain sub block produces text; any other sub block leaves macrostring empty.
            // An unlisted number just falls to default. The
            // result is "prefix,value", for example prefix "M" with gain -6.5 gives "M,-6.5".
            switch (subBlockNumber)
            {
                case 1:
                    // Parameter numbers 1..6 match the _ParameterNumber constants.
                    switch (parameterNumber)
                    {
                        case 1: macrostring = String.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN); break;
                        case 2: macrostring = String.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE); break;
                        case 3: macrostring = String.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY); break;
                        case 4: macrostring = String.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN); break;
                        case 5: macrostring = String.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN); break;
                        case 6: macrostring = String.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL); break;
                        default: break;
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Sums the fixed widths: 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154, returned as the text "154".
        /// The Rmr fields are left out, but their size is 0 anyway.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //Return the sum of the parameter MaxSize settings.
            uint payloadSize = HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize + HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize + HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize + HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends the fields in parameter order, each at its MaxParameterSize width.
        /// SetEPACommandPayload must read them back in exactly this order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // C1Packet.ConvertNumberToString receives the value, its field width and the length of
            // the value's current text.
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN, HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE, HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY, HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN, HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN, HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label setter rejects null and anything over 129 characters, so the label padded
            // with '\0' is always exactly 129 characters.
            payload += this.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL.PadRight((int)HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses fields in the order GetEPACommandPayload writes them. The results go through the
        /// setters, so out-of-range or off-grid numbers are clamped or dropped, not stored raw.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Passed by reference so each C1Packet call can move it past the field it read; the
            // label is then read from wherever it ends.
            int startindex = 0;
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startindex, HUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the parsed number falls outside 0..255.
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, HUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, HUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startindex, HUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startindex, HUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
            // Trim('\0') removes the padding from both ends.
            this.HUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(startindex, 129).Trim('\0');
            startindex += 129;
        }

        #endregion EPA Functions

        /// <summary>
        /// allows for class properties to fire in succession of other properties that may need to fire at once...
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Nothing resets the flag, so after SetSendNotification(false) the caller must call it
            // again with true to get events back.
            _SendNotification = send;
            return;
        }


        #region Validators
        //Validators
        protected bool IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_GAIN(decimal hud002dialog360_speakerlevel_level_gain)
        {
            bool temp = true;
            // Scales to thousandths and compares with -65000 and 20000. Integer division makes
            // -65000/1000 equal -65 before scaling. Convert.ToInt64 rounds to the nearest whole
            // number, with ties to even, so a sub-thousandth fraction is rounded only for this
            // check.
            if (Convert.ToInt64(hud002dialog360_speakerlevel_level_gain * 1/0.001M) < Convert.ToInt64(-65000/1000 * 1/0.001M)
                || Convert.ToInt64(hud002dialog360_speakerlevel_level_gain * 1/0.001M) > Convert.ToInt64(20000/1000 * 1/0.001M))
                temp = false;
            else if (Convert.ToInt64(hud002dialog360_speakerlevel_level_gain * 1/0.001M) % Convert.ToInt64(500000 * 0.001M) != 0 && hud002dialog360_speakerlevel_level_gain != (Convert.ToInt64(20000 * 0.001M)))
                temp = false;
            return temp;
        }

        protected bool IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MUTE(byte hud002dialog360_speakerlevel_level_mute)
        {
            bool temp = true;
            // Remainder by 1 is always 0, so only the 0..2 range test can reject a value.
            if (hud002dialog360_speakerlevel_level_mute < 0 || hud002dialog360_speakerlevel_level_mute > 2)
                temp = false;
            else if ((hud002dialog360_speakerlevel_level_mute % (Convert.ToInt64(1) * 1)) != 0 && hud002dialog360_speakerlevel_level_mute != (2))
                temp = false;
            return temp;
        }

        protected bool IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_POLARITY(byte hud002dialog360_speakerlevel_level_polarity)
        {
            bool temp = true;
            if (hud002dialog360_speakerlevel_level_polarity < 0 || hud002dialog360_speakerlevel_level_polarity > 2)
                temp = false;
            else if ((hud002dialog360_speakerlevel_level_polarity % (Convert.ToInt64(1) * 1)) != 0 && hud002dialog360_speakerlevel_level_polarity != (2))
                temp = false;
            return temp;
        }

        protected bool IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MAX_GAIN(decimal hud002dialog360_speakerlevel_level_max_gain)
        {
            bool temp = true;
            if (Convert.ToInt64(hud002dialog360_speakerlevel_level_max_gain * 1/0.001M) < Convert.ToInt64(-65000/1000 * 1/0.001M)
                || Convert.ToInt64(hud002dialog360_speakerlevel_level_max_gain * 1/0.001M) > Convert.ToInt64(20000/1000 * 1/0.001M))
                temp = false;
            else if (Convert.ToInt64(hud002dialog360_speakerlevel_level_max_gain * 1/0.001M) % Convert.ToInt64(500000 * 0.001M) != 0 && hud002dialog360_speakerlevel_level_max_gain != (Convert.ToInt64(20000 * 0.001M)))
                temp = false;
            return temp;
        }

        protected bool IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_MIN_GAIN(decimal hud002dialog360_speakerlevel_level_min_gain)
        {
            bool temp = true;
            if (Convert.ToInt64(hud002dialog360_speakerlevel_level_min_gain * 1/0.001M) < Convert.ToInt64(-65000/1000 * 1/0.001M)
                || Convert.ToInt64(hud002dialog360_speakerlevel_level_min_gain * 1/0.001M) > Convert.ToInt64(20000/1000 * 1/0.001M))
                temp = false;
            else if (Convert.ToInt64(hud002dialog360_speakerlevel_level_min_gain * 1/0.001M) % Convert.ToInt64(500000 * 0.001M) != 0 && hud002dialog360_speakerlevel_level_min_gain != (Convert.ToInt64(20000 * 0.001M)))
                temp = false;
            return temp;
        }

        protected bool IsValidHUD002Dialog360_SpeakerLEVEL_LEVEL_LABEL(string hud002dialog360_speakerlevel_level_label)
        {
            bool temp = true;
            // Only null or more than 129 characters fails; an empty label is valid because a
            // length can never be negative.
            if (hud002dialog360_speakerlevel_level_label == null || hud002dialog360_speakerlevel_level_label.Length < 0 || hud002dialog360_speakerlevel_level_label.Length > 129)
                temp = false;
            return temp;
        }

        protected bool IsValidID(uint id)
        {
            bool temp = true;
            // The remainder by 1 is always 0, so any ID up to 4294967040 passes.
            if (id < 0 || id > 4294967040)
                temp = false;
            else if ((id % (Convert.ToInt64(1))) != 0 && id != ( 4294967040))
                temp = false;
            return temp;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool temp = true;
            // Only null or more than 255 characters fails; empty is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                temp = false;
            return temp;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool temp = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                temp = false;
            return temp;
        }

        #endregion Validators

        /// <summary>
        /// Raised only when _SendNotification is true and at least one handler is attached.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again, so calls from outside the setters are also silenced while
            // notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
