/*
 * Holds one block of eight settings (a gain, a mute value, a maximum and a minimum gain, a level
 * label, an ID and two Rmr strings) and converts them to and from text for config files, macros
 * and command payloads. All writes go through the public setters. A setter clamps a number to its
 * range, checks it with the matching IsValid method, stores an accepted value in one private
 * struct, and raises PropertyChanged unless notification is switched off. The constructors,
 * SetValues and SetEPACommandPayload all fill the object through those setters, so they share the
 * same clamping and rejection rules. The static MaxParameterSize values set the field widths used
 * by the payload methods, and GetEPACommandPayload and SetEPACommandPayload must keep the same
 * field order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Raises PropertyChanged with the property name after each setter call. Many members are
	/// virtual, so a derived class can replace the defaults, the validity summary, the config,
	/// macro and payload methods, and the notification path.
	/// </summary>
	public class CTIMP017Bma360_Voice_LiftLEVEL : INotifyPropertyChanged
	{
		//-------------------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		public CTIMP017Bma360_Voice_LiftLEVEL()
		{
            // The three string fields start as null in the struct. Setting them to empty here
            // keeps their getters from returning null, even if a derived override of the virtual
            // SetDefaultValues does not assign them.
            _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017Bma360_Voice_LiftLEVEL.RmrLabel = String.Empty;
            _TIMP017Bma360_Voice_LiftLEVEL.RmrType = String.Empty;
			// This method is virtual, so a derived override runs here, before the body of the
			// derived constructor. The field initializer has already set _SendNotification to
			// true.
			SetDefaultValues();
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Constructor with values
		/// </summary>
		/// <param name="timp017bma360_voice_liftlevel"> C TIMP 0 1 7 Bma 3 6 0  Voice  Lift LEVEL  </param>
		public CTIMP017Bma360_Voice_LiftLEVEL(CTIMP017Bma360_Voice_LiftLEVEL timp017bma360_voice_liftlevel) : this()
		{
			// this() has already applied the defaults, so each copied value replaces a default
			// through its setter and is clamped and validated again. A null argument throws
			// NullReferenceException inside SetValues.
			SetValues(timp017bma360_voice_liftlevel);
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP017Bma360_Voice_LiftLEVEL()
		{
		}

		#region  Member variables
        /// <summary>
        /// The single store for all eight values. The properties read and write it, and Equals
        /// compares its fields directly between two instances.
        /// </summary>
        private STIMP017Bma360_Voice_LiftLEVEL _TIMP017Bma360_Voice_LiftLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion

        #region Properties
		/// <summary>
		/// Represents the property for TIMP017Bma360_Voice_LiftLEVEL ! Invariant
		/// </summary>
        public decimal TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN; }
            set
            {
                // An equal value skips clamping and storing, but the notification below still
                // runs.
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN)
                {
                    decimal timp017bma360_voice_liftlevel_level_gain = value;
                	
                	// Out-of-range input is pulled to the nearest limit rather than rejected, so
                	// 30 becomes 20.000 and -80 becomes -65.000 before validation.
                	if (timp017bma360_voice_liftlevel_level_gain > 20.000M)
            		{
            			timp017bma360_voice_liftlevel_level_gain = 20.000M;
            		}
                	if (timp017bma360_voice_liftlevel_level_gain < -65.000M)
            		{
            			timp017bma360_voice_liftlevel_level_gain = -65.000M;
            		}
                    // After clamping, only the 0.5 step can still fail. For 3.25 the check gets
                    // 3250 thousandths, and 3250 % 500 = 250, so the value is dropped without
                    // error and the old gain stays.
                    if (IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN(timp017bma360_voice_liftlevel_level_gain))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN = timp017bma360_voice_liftlevel_level_gain;
                    }
                }
				// Raised whenever the setter runs with notification on, even when the value was
				// equal or rejected. A listener should re-read the property rather than assume the
				// new value was taken.
				if (_SendNotification) 
					OnPropertyChanged("TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN");
            }
        }
		/// <summary>
		/// Represents the property for TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE ! Invariant
		/// </summary>
        public byte TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE)
                {
                    byte timp017bma360_voice_liftlevel_level_mute = value;
                	
                	// Any byte above 2 is cut to 2, so 5 becomes 2. After this, every value is 0,
                	// 1 or 2 and passes the check below, so a mute write is never rejected.
                	if (timp017bma360_voice_liftlevel_level_mute > 2)
            		{
            			timp017bma360_voice_liftlevel_level_mute = 2;
            		}
                	if (timp017bma360_voice_liftlevel_level_mute < 0)
            		{
            			timp017bma360_voice_liftlevel_level_mute = 0;
            		}
                    if (IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE(timp017bma360_voice_liftlevel_level_mute))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE = timp017bma360_voice_liftlevel_level_mute;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE");
            }
        }
		/// <summary>
		/// Represents the property for TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN ! Invariant
		/// </summary>
        public decimal TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal timp017bma360_voice_liftlevel_level_max_gain = value;
                	
                	// Uses the same clamp limits and 0.5 step as the gain property. The value is
                	// checked on its own, not against the gain or the minimum.
                	if (timp017bma360_voice_liftlevel_level_max_gain > 20.000M)
            		{
            			timp017bma360_voice_liftlevel_level_max_gain = 20.000M;
            		}
                	if (timp017bma360_voice_liftlevel_level_max_gain < -65.000M)
            		{
            			timp017bma360_voice_liftlevel_level_max_gain = -65.000M;
            		}
                    if (IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(timp017bma360_voice_liftlevel_level_max_gain))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = timp017bma360_voice_liftlevel_level_max_gain;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN");
            }
        }
		/// <summary>
		/// Represents the property for TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN ! Invariant
		/// </summary>
        public decimal TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal timp017bma360_voice_liftlevel_level_min_gain = value;
                	
                	// Clamped and checked like the maximum. For example, -70 becomes -65.000, and
                	// -64.8 is rejected because -64800 % 500 = -300.
                	if (timp017bma360_voice_liftlevel_level_min_gain > 20.000M)
            		{
            			timp017bma360_voice_liftlevel_level_min_gain = 20.000M;
            		}
                	if (timp017bma360_voice_liftlevel_level_min_gain < -65.000M)
            		{
            			timp017bma360_voice_liftlevel_level_min_gain = -65.000M;
            		}
                    if (IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(timp017bma360_voice_liftlevel_level_min_gain))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = timp017bma360_voice_liftlevel_level_min_gain;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN");
            }
        }
		/// <summary>
		/// Represents the property for TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL ! Invariant
		/// </summary>
        public string TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL)
                {
                    string timp017bma360_voice_liftlevel_level_label = value;
                	
                    // Strings are not shortened. Null, or text longer than 129 characters, is
                    // rejected and the previous label kept; an empty string is accepted.
                    if (IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL(timp017bma360_voice_liftlevel_level_label))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL = timp017bma360_voice_liftlevel_level_label;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL");
            }
        }
		/// <summary>
		/// Represents the property for ID ! Invariant
		/// </summary>
        public uint ID
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.ID; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.ID)
                {
                    uint id = value;
                	
                	// Values from 4294967041 up to the uint maximum are cut to 4294967040. Every
                	// value at or below that then passes IsValidID, so an ID write is never
                	// rejected.
                	if (id > 4294967040)
            		{
            			id = 4294967040;
            		}
                	if (id < 0)
            		{
            			id = 0;
            		}
                    if (IsValidID(id))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.ID = id;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("ID");
            }
        }
		/// <summary>
		/// Represents the property for RmrLabel ! Invariant
		/// </summary>
        public string RmrLabel
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
                	
                    // Accepts empty text and up to 255 characters. Null or longer text leaves the
                    // stored label unchanged.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.RmrLabel = rmrlabel;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("RmrLabel");
            }
        }
		/// <summary>
		/// Represents the property for RmrType ! Invariant
		/// </summary>
        public string RmrType
        {
            get { return _TIMP017Bma360_Voice_LiftLEVEL.RmrType; }
            set
            {
                if (value != _TIMP017Bma360_Voice_LiftLEVEL.RmrType)
                {
                    string rmrtype = value;
                	
                    // Uses the same 255-character rule as RmrLabel, so null or overlong text keeps
                    // the previous type.
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017Bma360_Voice_LiftLEVEL.RmrType = rmrtype;
                    }
                }
				if (_SendNotification) 
					OnPropertyChanged("RmrType");
            }
        }
        #endregion
        #region Static Properties
        /// <summary>
        /// ParameterNumber matches the literal 1 to 5 that the config and macro methods write for
        /// each field. MaxParameterSize is the width reserved for the field in the command payload
        /// and in the payload length.
        /// </summary>
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN_ParameterNumber => 1;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize => 8;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN_PropertyID => 4272;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE_ParameterNumber => 2;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize => 3;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE_PropertyID => 4273;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_ParameterNumber => 3;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize => 6;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_PropertyID => 4274;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_ParameterNumber => 4;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize => 6;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_PropertyID => 4275;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_ParameterNumber => 5;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize => 129;
        public static uint TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_PropertyID => 4276;
        /// <summary>
        /// The ID and the two Rmr strings have parameter number 0 and size 0. They add nothing to
        /// the payload length and are not written to the payload; the ID only appears in the config
        /// and group prefixes.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;
		#endregion

		#region Method setting default values
		//-------------------------------------------------------------------------
		/// <summary>
		/// Sets default values.
		/// </summary>
        virtual public void SetDefaultValues()
        {
            // Defaults go through the setters. The gain of 0 equals the struct's zero, so it is
            // skipped. The maximum and minimum are set to the two ends of the allowed range, 20
            // and -65.
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN = 0.0M;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE = 0;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = -65.0M;
            // When called from the constructor, these empty strings equal the values already
            // stored, so nothing changes. When called later, they reset the strings like any other
            // setter call.
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL = ("");
            ID = 0;
            RmrLabel = ("");
            RmrType = ("");
        }
		#endregion

		#region Method setting to values of an other
		//-------------------------------------------------------------------------
		/// <summary>
		/// Sets internal values to other values.
		/// </summary>
        /// <param name="timp017bma360_voice_liftlevel">Object of type CTIMP017Bma360_Voice_LiftLEVEL.</param>
        public void SetValues(CTIMP017Bma360_Voice_LiftLEVEL timp017bma360_voice_liftlevel)
        {
            // Copies in declaration order through the setters rather than copying raw fields. Each
            // field raises its own notification, and the source's values are clamped and validated
            // again.
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN = timp017bma360_voice_liftlevel.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE = timp017bma360_voice_liftlevel.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = timp017bma360_voice_liftlevel.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = timp017bma360_voice_liftlevel.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN;
            TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL = timp017bma360_voice_liftlevel.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL;
            ID = timp017bma360_voice_liftlevel.ID;
            RmrLabel = timp017bma360_voice_liftlevel.RmrLabel;
            RmrType = timp017bma360_voice_liftlevel.RmrType;
        }
		#endregion

		#region
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for equality of this and another instance.
		/// </summary>
		/// <returns>Returns True if equal, otherwise False.</returns>
		public override bool Equals(Object other)
		{
			// The is test returns false for null and for unrelated types; instances of derived
			// classes pass it.
			if (!(other is CTIMP017Bma360_Voice_LiftLEVEL))
			{
				return false;
			}

			// Reads the private struct of both objects directly, so no setter logic runs. Decimals
			// compare by value, so 20.0 equals 20.000, and strings compare by content. The
			// unknown-node and unknown-attribute lists are not part of the comparison.
			return (
			        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN &&
			        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE &&
			        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN &&
			        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN &&
			        _TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL &&
			        _TIMP017Bma360_Voice_LiftLEVEL.ID == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.ID &&
			        _TIMP017Bma360_Voice_LiftLEVEL.RmrLabel == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.RmrLabel &&
			        _TIMP017Bma360_Voice_LiftLEVEL.RmrType == ((CTIMP017Bma360_Voice_LiftLEVEL)other)._TIMP017Bma360_Voice_LiftLEVEL.RmrType);
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Retreives this instance's hash code.
		/// </summary>
		/// <returns>This instance's hash code.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for validity.
		/// </summary>
		/// <returns>Returns True if any value is valid, otherwise False.</returns>
		public virtual bool IsValid()
		{
			// Uses ||, so the result is true as soon as one field passes its check. When the gain
			// is valid, the other seven checks are never evaluated.
			return (
			        IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN(_TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN) ||
			        IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE(_TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE) ||
			        IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(_TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN) ||
			        IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(_TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN) ||
			        IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL(_TIMP017Bma360_Voice_LiftLEVEL.TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL) ||
			        IsValidID(_TIMP017Bma360_Voice_LiftLEVEL.ID) ||
			        IsValidRmrLabel(_TIMP017Bma360_Voice_LiftLEVEL.RmrLabel) ||
			        IsValidRmrType(_TIMP017Bma360_Voice_LiftLEVEL.RmrType));
		}
		#endregion 
		#region Config file methods	
		//-------------------------------------------------------------------------
		/// <summary>
		/// Gets the configuration as a formatted string that may be printed to a configuration file.
		/// </summary>
        /// <param name="configString">Formatted string describing this instance, to be added to.</param>
		public virtual void GetEPAConfigString(ref string configString)
        {
			// Builds the prefix for every line from the constant 1 and the ID. For example, ID 7
			// gives "1,7,", which the overload below puts in front of each field line.
			string strPrefillString = string.Format("{0},{1},", (ushort) 1, ID);
           	GetEPAConfigString(strPrefillString, ref configString);
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Gets the configuration as a formatted string that may be printed to a configuration file.
		/// </summary>
		/// <param name="configBeginning">Commands to be printed before the configuration string; the macro identifier and attribute name.</param>
        /// <param name="configString">Formatted string describing this instance, to be added to.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        	// Appends and never clears. Writes one CRLF-ended line per field, with sub-block 1 and
        	// parameter numbers 1 to 5. A gain of -3.5 with the prefix above gives "1,7,1,1,-3.5".
        	// string.Format writes numbers using the current culture.
        	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 1, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN);
        	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 2, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE);
        	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 3, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN);
        	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 4, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN);
        	// The label is written as stored, so an empty label produces a line that ends right
        	// after its last comma.
        	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 5, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL);
        }
		#endregion
		#region EPA configuration methods
		//-------------------------------------------------------------------------
		/// <summary>
		/// Gets the EPA configuration group string.
		/// </summary>
        /// <param name="configString">Configuration string.</param>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, and has no trailing comma, unlike the prefix built
            // by GetEPAConfigString. ID 7 gives "1,7".
            configString = string.Format("{0},{1}", (ushort) 1, ID);
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Gets the EPA macro string.
		/// </summary>
        /// <param name="prefix">Prefix.</param>
        /// <param name="subBlockNumber">Sub block number.</param>
        /// <param name="parameterNumber">Parameter number.</param>
        /// <param name="macrostring">EPA macro string.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// Cleared first, so a sub-block other than 1, or a parameter number outside 1 to 5,
			// returns an empty string.
			macrostring = string.Empty;
           	switch(subBlockNumber)
           	{
           		case 1:
					switch(parameterNumber)
					{
						case 1:
        					// The value follows the prefix after one comma. A prefix "P" with a
        					// gain of -3.5 gives "P,-3.5".
        					macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN);
        					break;
						case 2:
        					macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE);
        					break;
						case 3:
        					macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN);
        					break;
						case 4:
        					macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN);
        					break;
						case 5:
        					// The label is inserted as is, with no padding, unlike the payload
        					// form.
        					macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL);
        				    break;
        			}
        			break;
			}
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Gets the EPA payload length.
		/// </summary>
		/// <param name="payloadLength">Length of EPA payload.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// The total comes from the static sizes, not from the current values: 8 + 3 + 6 + 6 +
			// 129 + 0 = 152, returned as the text "152".
			uint numberOfBytes = 0;
           	numberOfBytes += TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize;
           	numberOfBytes += TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize;
           	numberOfBytes += TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
           	numberOfBytes += TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
           	numberOfBytes += TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize;
           	numberOfBytes += ID_MaxParameterSize;
            
			payloadLength = string.Format("{0}", numberOfBytes);
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Gets the EPA command payload of the object.
		/// </summary>
        /// <param name="payload">String containing the command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the four numbers in the order SetEPACommandPayload reads them. Each call to
			// C1Packet.ConvertNumberToString gets the value, the field's maximum width and the
			// length of the value's default ToString text.
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// Padded with NUL characters to the full 129-character width. The setter never stores
			// more than 129 characters, so this field always takes exactly 129.
			payload += TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL.PadRight((int) TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Sets the EPA command payload to this object.
		/// </summary>
        /// <param name="payload">String containing the command payload.</param>
        public virtual void SetEPACommandPayload(string payload)
		{
			// Cursor into the payload, passed by ref to each number read. Whatever position those
			// reads leave becomes the start of the label, so the reads must follow the write order
			// of GetEPACommandPayload.
			int currentPosition = 0;
			// Each decoded value goes through its setter. A gain off the 0.5 grid is dropped and
			// the old value kept, while an out-of-range gain is clamped.
			TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize));
			TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
			TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
			// Takes exactly 129 characters and strips NUL padding from both ends. Substring throws
			// ArgumentOutOfRangeException if fewer than 129 characters remain after the numbers.
			TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL = payload.Substring(currentPosition, (int) TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			currentPosition += (int) TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize;
			
		}
		#endregion
		#region notification routines
		//-------------------------------------------------------------------------
		/// <summary>
		/// Sets the flag to determine whether or not to send change notification.
		/// </summary>
        /// <param name="send">Flag to determine whether or not to send change notification.</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Turning this off silences every setter, including those called by SetValues,
			// SetDefaultValues and SetEPACommandPayload. It stays off until it is set back.
			_SendNotification = send;
		}
		/// <summary>
		/// Starts true, and is checked both in the setters and again in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
		#region INotifyPropertyChanged members
        /// <summary>
        /// Occurs when a property value is changed.
        /// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		//-------------------------------------------------------------------------
        /// <summary>
        /// Reports on property changes.
        /// </summary>
        /// <param name="name">Name of the property.</param>
		protected virtual void OnPropertyChanged(string name)
		{
            // Skips the call when no handler is attached or notification is off.
            if((PropertyChanged != null) && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged members
		#endregion

		#region Validation methods
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN value.
		/// </summary>
		/// <param name="timp017bma360_voice_liftlevel_level_gain">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN(decimal timp017bma360_voice_liftlevel_level_gain)
        {
            bool isValid = true;
            // Scales the value to thousandths, so the range test becomes -65000 to 20000 and the
            // step test becomes a multiple of 500, which is 0.5. Convert.ToInt64 rounds to a whole
            // number first, so 3.0004 counts as 3000 and passes.
            if ((System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_gain * 1000)) < System.Convert.ToInt64(-65000.000M)) ||
                (System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_gain * 1000)) > System.Convert.ToInt64(20000.000M))) // min and max
            {
                isValid = false;
            }
            else if (((System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_gain * 1000)) % System.Convert.ToInt64(500.000M)) != 0) &&
            	(timp017bma360_voice_liftlevel_level_gain != 20.000M)) // steps 
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE value.
		/// </summary>
		/// <param name="timp017bma360_voice_liftlevel_level_mute">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE(byte timp017bma360_voice_liftlevel_level_mute)
        {
            bool isValid = true;
            // Accepts 0, 1 and 2. The step of 1 accepts every whole number, so only the range
            // decides.
            if ((timp017bma360_voice_liftlevel_level_mute < 0) ||
                (timp017bma360_voice_liftlevel_level_mute > 2)) // min and max
            {
                isValid = false;
            }
            else if (((timp017bma360_voice_liftlevel_level_mute % 1) != 0) &&
            	(timp017bma360_voice_liftlevel_level_mute != 2)) // steps 
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN value.
		/// </summary>
		/// <param name="timp017bma360_voice_liftlevel_level_max_gain">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(decimal timp017bma360_voice_liftlevel_level_max_gain)
        {
            bool isValid = true;
            // Same thousandths range and 500 step as the gain check.
            if ((System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_max_gain * 1000)) < System.Convert.ToInt64(-65000.000M)) ||
                (System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_max_gain * 1000)) > System.Convert.ToInt64(20000.000M))) // min and max
            {
                isValid = false;
            }
            else if (((System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_max_gain * 1000)) % System.Convert.ToInt64(500.000M)) != 0) &&
            	(timp017bma360_voice_liftlevel_level_max_gain != 20.000M)) // steps 
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN value.
		/// </summary>
		/// <param name="timp017bma360_voice_liftlevel_level_min_gain">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(decimal timp017bma360_voice_liftlevel_level_min_gain)
        {
            bool isValid = true;
            // The minimum has the same range as the maximum, so any value valid for one is valid
            // for the other.
            if ((System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_min_gain * 1000)) < System.Convert.ToInt64(-65000.000M)) ||
                (System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_min_gain * 1000)) > System.Convert.ToInt64(20000.000M))) // min and max
            {
                isValid = false;
            }
            else if (((System.Convert.ToInt64((timp017bma360_voice_liftlevel_level_min_gain * 1000)) % System.Convert.ToInt64(500.000M)) != 0) &&
            	(timp017bma360_voice_liftlevel_level_min_gain != 20.000M)) // steps 
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL value.
		/// </summary>
		/// <param name="timp017bma360_voice_liftlevel_level_label">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidTIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL(string timp017bma360_voice_liftlevel_level_label)
        {
            bool isValid = true;
            // Null and strings longer than 129 characters are invalid. The 129 limit equals the
            // label's payload width, so a stored label always fits.
            if ((timp017bma360_voice_liftlevel_level_label == null) ||
                (timp017bma360_voice_liftlevel_level_label.Length < 0) ||
                (timp017bma360_voice_liftlevel_level_label.Length > 129)) // min and max
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid ID value.
		/// </summary>
		/// <param name="id">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Any uint up to 4294967040 passes and larger ones fail. The ID setter clamps before
            // calling this, so it never rejects.
            if ((id < 0) ||
                (id > 4294967040)) // min and max
            {
                isValid = false;
            }
            else if (((id % 1) != 0) &&
            	(id != 4294967040)) // steps 
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid RmrLabel value.
		/// </summary>
		/// <param name="rmrlabel">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null or more than 255 characters fails; empty text passes.
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255)) // min and max
            {
                isValid = false;
            }
            return isValid;
        }
		//-------------------------------------------------------------------------
		/// <summary>
		/// Checks for a valid RmrType value.
		/// </summary>
		/// <param name="rmrtype">Value to check.</param>
		/// <returns>Returns True if valid, otherwise False.</returns>
         protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Null or more than 255 characters fails; empty text passes.
            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255)) // min and max
            {
                isValid = false;
            }
            return isValid;
        }
		#endregion Validation methods
        /// <summary>
        /// The sequential, pack-1 layout only affects how the struct is marshalled; this class
        /// reads and writes its fields by name. Its strings start as null, which is why the
        /// constructor sets them first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bma360_Voice_LiftLEVEL
        {
            public decimal TIMP017Bma360_Voice_LiftLEVEL_LEVEL_GAIN;
            public byte TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MUTE;
            public decimal TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN;
            public string TIMP017Bma360_Voice_LiftLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
