/*
 * Holds one record of gain, mute, maximum and minimum gain, mode and label, plus an ID and two
 * free-text strings, and converts it to and from several comma-separated and fixed-width text
 * forms. Every public property writes through its setter. The setter clamps numbers to their
 * range, stores only values its validator accepts, and raises PropertyChanged unless notifications
 * are switched off. SetDefaultValues, SetValues and SetEPACommandPayload all assign through those
 * setters, so the same rules apply to defaults, copies and decoded input. GetEPACommandPayload
 * writes the fields in a fixed order and width, and SetEPACommandPayload reads them back in that
 * same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    public class CTIMP018D20MicrophoneLEVEL : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Backing storage for all nine property values, laid out sequentially with one-byte
        /// packing. Outside code sees these values only through the public properties, because the
        /// struct and the field that holds it are private.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1,CharSet =CharSet.Auto )]
        private struct STIMP018D20MicrophoneLEVEL
        {

public   	short TIMP018D20MicrophoneLEVEL_LEVEL_GAIN;
public   	byte TIMP018D20MicrophoneLEVEL_LEVEL_MUTE;
public   	short TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
public   	short TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
public   	byte TIMP018D20MicrophoneLEVEL_LEVEL_MODE;
public   	string TIMP018D20MicrophoneLEVEL_LEVEL_LABEL;

public   	uint ID;
public   	string RmrLabel;
public   	string RmrType;



        }

        /// <summary>
        /// Single store behind every property. The getters return its fields directly, and Equals
        /// compares its fields between two instances.
        /// </summary>
        private STIMP018D20MicrophoneLEVEL _TIMP018D20MicrophoneLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Controls whether setters raise PropertyChanged. It starts true, SetSendNotification
        /// changes it, and OnPropertyChanged checks it a second time before raising.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion


        #region C'Tor / D'Tor
        /// <summary>
        /// Builds an instance that holds the default values, with every string non-null.
        /// </summary>
        public CTIMP018D20MicrophoneLEVEL()
        {

// A new struct holds null in its string fields, so these start as empty strings before any setter
// runs.
_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL = String.Empty;
_TIMP018D20MicrophoneLEVEL.RmrLabel = String.Empty;
_TIMP018D20MicrophoneLEVEL.RmrType = String.Empty;


            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();

        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues copies every
        /// property from the source through the setters. A null argument throws when SetValues
        /// reads from it.
        /// </summary>
        public CTIMP018D20MicrophoneLEVEL(CTIMP018D20MicrophoneLEVEL timp018d20microphonelevel)
            : this()
        {
            SetValues(timp018d20microphonelevel);
        }

        ~CTIMP018D20MicrophoneLEVEL()
        {

        }

        #endregion


        #region Properties

        /// <summary>
        /// Gain, clamped to the range -20 to 30.
        /// </summary>
        public Int16 TIMP018D20MicrophoneLEVEL_LEVEL_GAIN
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN;

            }
            set
            {


                // An equal value skips the clamp and store, but PropertyChanged is still raised
                // below.
                if (value != _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN)
                {
                    Int16 timp018d20microphonelevel_level_gain = value;
					// Out-of-range input is pulled to the nearest bound rather than rejected. For
					// example, 45 is stored as 30 and -50 as -20, so the validator that follows
					// accepts the clamped value.
					if (timp018d20microphonelevel_level_gain> 30) timp018d20microphonelevel_level_gain= 30;
					if (timp018d20microphonelevel_level_gain< -20) timp018d20microphonelevel_level_gain= -20;
                    if (IsValidTIMP018D20MicrophoneLEVEL_LEVEL_GAIN(timp018d20microphonelevel_level_gain))
                    {
                        _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN = timp018d20microphonelevel_level_gain;
                    }
                }

                // This block sits outside the change check, so listeners hear about every
                // assignment, including ones that store nothing new.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneLEVEL_LEVEL_GAIN");
                }
            }
         }

        /// <summary>
        /// Mute value, clamped to at most 2. For example, assigning 5 stores 2.
        /// </summary>
        public byte TIMP018D20MicrophoneLEVEL_LEVEL_MUTE
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE)
                {
                    byte timp018d20microphonelevel_level_mute = value;
					if (timp018d20microphonelevel_level_mute> 2) timp018d20microphonelevel_level_mute= 2;
					if (timp018d20microphonelevel_level_mute< 0) timp018d20microphonelevel_level_mute= 0;
                    if (IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MUTE(timp018d20microphonelevel_level_mute))
                    {
                        _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE = timp018d20microphonelevel_level_mute;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneLEVEL_LEVEL_MUTE");
                }
            }
         }

        /// <summary>
        /// Maximum gain, clamped to -20 to 30 in the same way as gain. Its default of 30 is the top
        /// of that range.
        /// </summary>
        public Int16 TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN)
                {
                    Int16 timp018d20microphonelevel_level_max_gain = value;
					if (timp018d20microphonelevel_level_max_gain> 30) timp018d20microphonelevel_level_max_gain= 30;
					if (timp018d20microphonelevel_level_max_gain< -20) timp018d20microphonelevel_level_max_gain= -20;
                    if (IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN(timp018d20microphonelevel_level_max_gain))
                    {
                        _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN = timp018d20microphonelevel_level_max_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN");
                }
            }
         }

        /// <summary>
        /// Minimum gain, clamped to -20 to 30. Its default of -20 is the bottom of that range.
        /// Minimum and maximum gain are clamped separately, with no check between the two.
        /// </summary>
        public Int16 TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN)
                {
                    Int16 timp018d20microphonelevel_level_min_gain = value;
					if (timp018d20microphonelevel_level_min_gain> 30) timp018d20microphonelevel_level_min_gain= 30;
					if (timp018d20microphonelevel_level_min_gain< -20) timp018d20microphonelevel_level_min_gain= -20;
                    if (IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN(timp018d20microphonelevel_level_min_gain))
                    {
                        _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN = timp018d20microphonelevel_level_min_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN");
                }
            }
         }

        /// <summary>
        /// Mode, clamped to at most 2, the same way as mute.
        /// </summary>
        public byte TIMP018D20MicrophoneLEVEL_LEVEL_MODE
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE)
                {
                    byte timp018d20microphonelevel_level_mode = value;
					if (timp018d20microphonelevel_level_mode> 2) timp018d20microphonelevel_level_mode= 2;
					if (timp018d20microphonelevel_level_mode< 0) timp018d20microphonelevel_level_mode= 0;
                    if (IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MODE(timp018d20microphonelevel_level_mode))
                    {
                        _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE = timp018d20microphonelevel_level_mode;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneLEVEL_LEVEL_MODE");
                }
            }
         }

        /// <summary>
        /// Label text. There is no clamping, so a null value or a string longer than 129 characters
        /// fails validation, and the old label stays in place.
        /// </summary>
        public string TIMP018D20MicrophoneLEVEL_LEVEL_LABEL
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL)
                {
                    string timp018d20microphonelevel_level_label = value;
					
                    // If validation fails, the assignment is silently dropped, yet PropertyChanged
                    // below is still raised.
                    if (IsValidTIMP018D20MicrophoneLEVEL_LEVEL_LABEL(timp018d20microphonelevel_level_label))
                    {
                        _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL = timp018d20microphonelevel_level_label;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneLEVEL_LEVEL_LABEL");
                }
            }
         }

        /// <summary>
        /// Identifier. It is written at the start of each config line but is not part of the
        /// command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018D20MicrophoneLEVEL.ID;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.ID)
                {
                    uint id = value;
					// Values above 4294967040 are pulled down to it. For example, uint.MaxValue
					// (4294967295) is stored as 4294967040.
					if (id> 4294967040u) id= 4294967040u;
					if (id< 0u) id= 0u;
                    if (IsValidID(id))
                    {
                        _TIMP018D20MicrophoneLEVEL.ID = id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }
        /// <summary>
        /// Free-text string of up to 255 characters. A null value is refused and the old value is
        /// kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.RmrLabel;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
					
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP018D20MicrophoneLEVEL.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Free-text string with the same rule as RmrLabel: 0 to 255 characters, and null is
        /// refused.
        /// </summary>
        public string RmrType
        {
            get
            {

                return _TIMP018D20MicrophoneLEVEL.RmrType;

            }
            set
            {


                if (value != _TIMP018D20MicrophoneLEVEL.RmrType)
                {
                    string rmrtype = value;
					
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP018D20MicrophoneLEVEL.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Each value has three static constants. ParameterNumber is written into config lines and
        /// matched in GetEPAMacroString. MaxParameterSize is the field's width in the command
        /// payload and counts toward the payload length. PropertyID is a fixed number per value.
        /// </summary>
        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_PropertyID { get { return  2172; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_PropertyID { get { return  2173; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return  2174; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return  2175; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MODE_ParameterNumber { get { return 7; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize { get { return 3; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_MODE_PropertyID { get { return  2176; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber { get { return 8; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }

        public static uint TIMP018D20MicrophoneLEVEL_LEVEL_LABEL_PropertyID { get { return  2177; } }

		/// <summary>
		/// The ID, RmrLabel and RmrType constants use 0 for both number and size, so none of the
		/// three adds anything to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }

        public static uint ID_MaxParameterSize { get { return 0; } }

        public static uint ID_PropertyID { get { return  5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        public static uint RmrLabel_PropertyID { get { return  65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }

        public static uint RmrType_MaxParameterSize { get { return 0; } }

        public static uint RmrType_PropertyID { get { return  65539; } }
        #endregion



        #region Public Methods

        //The method sets the ccObject instance to the default value.
        public virtual void SetDefaultValues()
        {
			
            // Each assignment goes through its property setter, so the values are clamped and
            // validated and, while notifications are on, each raises PropertyChanged.
            TIMP018D20MicrophoneLEVEL_LEVEL_GAIN=0;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MUTE=0;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN=30;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN=-20;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MODE=0;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_LABEL="";
			
			ID=0u;
			RmrLabel="";
			RmrType="";
			
        }
		//The method sets the ccObject instance to the given values.
        public void SetValues(CTIMP018D20MicrophoneLEVEL timp018d20microphonelevel)
        {
			
            // Copies property by property through the setters, so the target keeps its own event
            // subscribers and notification flag. A null argument throws on the first read.
            TIMP018D20MicrophoneLEVEL_LEVEL_GAIN = timp018d20microphonelevel.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MUTE = timp018d20microphonelevel.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN = timp018d20microphonelevel.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN = timp018d20microphonelevel.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_MODE = timp018d20microphonelevel.TIMP018D20MicrophoneLEVEL_LEVEL_MODE;
			
            TIMP018D20MicrophoneLEVEL_LEVEL_LABEL = timp018d20microphonelevel.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL;
			
			ID = timp018d20microphonelevel.ID;
			RmrLabel = timp018d20microphonelevel.RmrLabel;
			RmrType = timp018d20microphonelevel.RmrType;
			
        }
		
        // override object.Equals

        public override bool Equals(Object other)
        {
            // Equal only when the other object is this same type and all nine stored fields match.
            // The strings are compared by content with ==.
            return other is CTIMP018D20MicrophoneLEVEL && _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN  && _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE  && _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN  && _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN  && _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE  && _TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL   && _TIMP018D20MicrophoneLEVEL.ID == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.ID && _TIMP018D20MicrophoneLEVEL.RmrLabel == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.RmrLabel && _TIMP018D20MicrophoneLEVEL.RmrType == ((CTIMP018D20MicrophoneLEVEL)other)._TIMP018D20MicrophoneLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        //The method validates that all parameters are in a valid range in a given ccObject instance
        public virtual bool IsValid()
        {
            return IsValidTIMP018D20MicrophoneLEVEL_LEVEL_GAIN(_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN) 
            || IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MUTE(_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE) 
            || IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN(_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN) 
            || IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN(_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN) 
            || IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MODE(_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE) 
            || IsValidTIMP018D20MicrophoneLEVEL_LEVEL_LABEL(_TIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL) 
            || IsValidID(_TIMP018D20MicrophoneLEVEL.ID)|| IsValidRmrLabel(_TIMP018D20MicrophoneLEVEL.RmrLabel)|| IsValidRmrType(_TIMP018D20MicrophoneLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared prefix "1,ID,". For example, an ID of 7 gives "1,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)1,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // Each line is prefix + "1," + parameter number + "," + value + CRLF. For example,
            // with prefix "1,7," and gain 5 the line is "1,7,1,1,5". The text is appended, so
            // earlier content in configString is kept. ID, RmrLabel and RmrType get no line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber, TIMP018D20MicrophoneLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber, TIMP018D20MicrophoneLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE_ParameterNumber, TIMP018D20MicrophoneLEVEL_LEVEL_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber, TIMP018D20MicrophoneLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it. An
            // ID of 7 yields "1,7".
            configString =  string.Format("{0},{1}", (UInt16)1,ID);      
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {    
            // Starts empty, so any pair of sub-block and parameter numbers not matched below
            // returns an empty string.
            macrostring = String.Empty;
            string buffer = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
// Only sub-block 1 matches. Inside it, only parameter numbers 1, 2, 5, 6, 7 and 8 produce output,
// the same numbers as the ParameterNumber constants.
switch (subBlockNumber)
{
case 1:
switch(parameterNumber)
{
case 1:
// The output is prefix, a comma, then the current value. For example, prefix "X" with gain 5 gives
// "X,5".
macrostring = string.Format("{0},{1}",prefix,TIMP018D20MicrophoneLEVEL_LEVEL_GAIN);
break;
case 2:
macrostring = string.Format("{0},{1}",prefix,TIMP018D20MicrophoneLEVEL_LEVEL_MUTE);
break;
case 5:
macrostring = string.Format("{0},{1}",prefix,TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
break;
case 6:
macrostring = string.Format("{0},{1}",prefix,TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
break;
case 7:
macrostring = string.Format("{0},{1}",prefix,TIMP018D20MicrophoneLEVEL_LEVEL_MODE);
break;
case 8:
macrostring = string.Format("{0},{1}",prefix,TIMP018D20MicrophoneLEVEL_LEVEL_LABEL);
break;
}
break;
}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed widths: 8 + 3 + 6 + 6 + 3 + 129 + 0 = 155, returned as the text
            // "155". It does not depend on the current values.
            UInt32 uiTotalLength = TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize 
                        + TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize 
                        + TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize 
                        + TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize 
                        + TIMP018D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize 
                        + TIMP018D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize 
                        + ID_MaxParameterSize 
            ;
            // The total is returned as decimal text in the ref argument; nothing is appended to
            // it.
            payloadLength = string.Format("{0}", uiTotalLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each numeric field is encoded with its MaxParameterSize and with the length of its
            // decimal text. The order here (gain, mute, max gain, min gain, mode, label) must
            // match the order SetEPACommandPayload reads, or every later field would be misread.
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneLEVEL_LEVEL_GAIN, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize,TIMP018D20MicrophoneLEVEL_LEVEL_GAIN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneLEVEL_LEVEL_MUTE, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize,TIMP018D20MicrophoneLEVEL_LEVEL_MUTE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize,TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize,TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneLEVEL_LEVEL_MODE, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize,TIMP018D20MicrophoneLEVEL_LEVEL_MODE.ToString().Length);

            // The label is padded with nulls to its fixed width. SetEPACommandPayload reads a
            // fixed 129 characters at this point, so the payload length does not depend on the
            // label's length.
            payload += TIMP018D20MicrophoneLEVEL_LEVEL_LABEL.PadRight((int)CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');


        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
			// pos is passed by reference, so after each call it marks where the next field starts.
			// The results go through the setters, so decoded values are clamped like any other
			// assignment. Convert.ToInt16 and Convert.ToByte throw OverflowException if the number
			// does not fit the type.
			TIMP018D20MicrophoneLEVEL_LEVEL_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref pos, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize));
            TIMP018D20MicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref pos, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref pos, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
            TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref pos, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
            TIMP018D20MicrophoneLEVEL_LEVEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref pos, CTIMP018D20MicrophoneLEVEL.TIMP018D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize));
            // Takes exactly 129 characters at the current position and strips the '\0' padding
            // from both ends. Substring throws ArgumentOutOfRangeException if the payload is
            // shorter than pos + 129.
            TIMP018D20MicrophoneLEVEL_LEVEL_LABEL =payload.Substring(pos, 129).Trim('\0');
            pos +=129;

        }
        /// <summary>
        /// Calling it with no argument turns notifications back on. Passing false silences both the
        /// setters and OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        #endregion



        #region Protected Methods

        /// <summary>
        /// Accepts -20 through 30 inclusive. Because the setter clamps before calling this, a
        /// clamped gain always passes.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneLEVEL_LEVEL_GAIN(Int16 timp018d20microphonelevel_level_gain)
        {
            bool isValid = true;

            if (timp018d20microphonelevel_level_gain < -20 || timp018d20microphonelevel_level_gain > 30)
            {
                isValid = false;
            }
            else
            {
                if ((timp018d20microphonelevel_level_gain - -20) % 1 != 0 && timp018d20microphonelevel_level_gain != 30)
                {
                   isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 2. A byte is never negative, so in practice only the upper bound can
        /// reject a value.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MUTE(byte timp018d20microphonelevel_level_mute)
        {
            bool isValid = true;

            if (timp018d20microphonelevel_level_mute < 0 || timp018d20microphonelevel_level_mute > 2)
            {
                isValid = false;
            }
            else
            {
                if (timp018d20microphonelevel_level_mute % 1 != 0 && timp018d20microphonelevel_level_mute != 2)
                {
                   isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Same -20 to 30 range as the gain check.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MAX_GAIN(Int16 timp018d20microphonelevel_level_max_gain)
        {
            bool isValid = true;

            if (timp018d20microphonelevel_level_max_gain < -20 || timp018d20microphonelevel_level_max_gain > 30)
            {
                isValid = false;
            }
            else
            {
                if ((timp018d20microphonelevel_level_max_gain - -20) % 1 != 0 && timp018d20microphonelevel_level_max_gain != 30)
                {
                   isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Same -20 to 30 range as the gain check.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MIN_GAIN(Int16 timp018d20microphonelevel_level_min_gain)
        {
            bool isValid = true;

            if (timp018d20microphonelevel_level_min_gain < -20 || timp018d20microphonelevel_level_min_gain > 30)
            {
                isValid = false;
            }
            else
            {
                if ((timp018d20microphonelevel_level_min_gain - -20) % 1 != 0 && timp018d20microphonelevel_level_min_gain != 30)
                {
                   isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Same 0 to 2 range as the mute check.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneLEVEL_LEVEL_MODE(byte timp018d20microphonelevel_level_mode)
        {
            bool isValid = true;

            if (timp018d20microphonelevel_level_mode < 0 || timp018d20microphonelevel_level_mode > 2)
            {
                isValid = false;
            }
            else
            {
                if (timp018d20microphonelevel_level_mode % 1 != 0 && timp018d20microphonelevel_level_mode != 2)
                {
                   isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 129 characters, which is the label's payload width.
        /// The empty string passes.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneLEVEL_LEVEL_LABEL(string timp018d20microphonelevel_level_label)
        {
            bool isValid = true;

            if (timp018d20microphonelevel_level_label == null || timp018d20microphonelevel_level_label.Length < 0 || timp018d20microphonelevel_level_label.Length > 129)
            {
                isValid = false;
            }

            return isValid;
        }
/// <summary>
/// Accepts any value up to 4294967040 inclusive, the same ceiling the ID setter clamps to.
/// </summary>
protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                   isValid = false;
                }
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            //the rmrlabel length has to be between 1 and 255 or empty string
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: null and strings longer than 255 characters are rejected.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            //the rmrtype length has to be between 1 and 255 or empty string
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion



        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised by every property setter with the property's name, whether or not the stored
        /// value changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when there is at least one subscriber and notifications are on, so
            // listeners may be silenced here even if a setter does not check the flag.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion



    }
}
