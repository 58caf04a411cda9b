using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

/// <summary>
/// This class contains TIMP 2.0 Digital Communication Protocol TIMP017Bluetooth_Exp_RxLEVEL information.
/// </summary>
/// <remarks>
/// <para>CTIMP017Bluetooth_Exp_RxLEVEL object contains properties for TIMP017Bluetooth_Exp_RxLEVEL as well as functions to interpret the TIMP Protocol.</para>
/// </remarks>
namespace DaldaVan
{
    public class CTIMP017Bluetooth_Exp_RxLEVEL : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// This private struct holds every stored value. The public properties read and write its
        /// fields directly, so all changes go through the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto,Pack=1)]
        private struct STIMP017Bluetooth_Exp_RxLEVEL
        {
            /// <summary>
            /// Number: 1 
            /// Type: Float
            /// Max Size: 7
            /// Require: true
            /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN: This parameter indicates the current volume setting in dB for
            /// this device. LEVEL_MAX_GAIN and LEVEL_MIN_GAIN determine the maximum and minimum volume level settings.
            /// See TIMP 2.0 Part 2 Section 1.2.6 Volume Controller properties for more information on how the volume
            /// level is calculated.</para>Intended Range: -65.0 - 20.0
            /// </summary>
            public decimal TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            /// <summary>
            /// Number: 2 
            /// Type: Unsigned
            /// Max Size: 3
            /// Require: true
            /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE: This parameter controls the mute state for this device:</para> Intended Range: 0 - 2
            /// </summary>
            public byte TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            /// <summary>
            /// Number: 5 
            /// Type: Float
            /// Max Size: 6
            /// Require: true
            /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN: This parameter sets the maximum gain for the level.</para> Intended Range: -65.0 - 20.0
            /// </summary>
            public decimal TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            /// <summary>
            /// Number: 6 
            /// Type: Float
            /// Max Size: 6
            /// Require: true
            /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN: This parameter sets the minimum gain for the level.</para> Intended Range: -65.0 - 20.0
            /// </summary>
            public decimal TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            /// <summary>
            /// Number: 7 
            /// Type: String
            /// Max Size: 129
            /// Require: true
            /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL: This parameter is a string label for this level object.</para>
            /// </summary>
            public string TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        #endregion

        #region Private Members

        private STIMP017Bluetooth_Exp_RxLEVEL _TIMP017Bluetooth_Exp_RxLEVEL;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        protected bool _SendNotification = true;

        #endregion

        #region Public Members

        /// <summary>
        /// The three string fields are set to empty before SetDefaultValues runs. Each property
        /// setter compares the new value with the stored one, and so it sees an empty string rather
        /// than null.
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxLEVEL()
        {
            // By default constructor package recognizes the three parameters with strings.
            _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel = String.Empty;
            _TIMP017Bluetooth_Exp_RxLEVEL.RmrType = String.Empty;
            // The defaults go through the property setters. Because of that, clamping and
            // validation apply to them, and each one raises PropertyChanged while
            // _SendNotification is true.
            SetDefaultValues();
        }

        /// <summary>
        /// This copy constructor runs the default constructor first and then copies each value
        /// through the setters. The source argument must not be null.
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxLEVEL(CTIMP017Bluetooth_Exp_RxLEVEL timp017bluetooth_exp_rxlevel) : this()
        {
            SetValues(timp017bluetooth_exp_rxlevel);
        }

        ~CTIMP017Bluetooth_Exp_RxLEVEL()
        {
        }

        #region Public Access Methods, Get & Set

        /// <summary>
        /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN: This parameter indicates the current volume setting in dB for
        /// this device. LEVEL_MAX_GAIN and LEVEL_MIN_GAIN determine the maximum and minimum volume level settings.
        /// See TIMP 2.0 Part 2 Section 1.2.6 Volume Controller properties for more information on how the volume
        /// level is calculated.</para>
        /// </summary>
        /// <remarks>Intended Range: -65.0 - 20.0</remarks>
        /// <value>Set/Get TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN</value>
        public decimal TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN; }
            set 
            {
                // The clamp and the validation run only when the incoming value differs from the
                // stored one. PropertyChanged is raised on every set, even when nothing changed or
                // the value was rejected.
                if (value != _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
                {
                    decimal tempValue = value;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxRange
                    if (tempValue > 20.000m)
                        tempValue = 20.000m;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MinRange
                    if (tempValue < -65.000m)
                        tempValue = -65.000m;
                    // Validate the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN and add to the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_Object
                    if (IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(tempValue))
                        _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = tempValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN");
            }
        }
        /// <summary>
        /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE: This parameter controls the mute state for this device:</para>
        /// </summary>
        /// <remarks>Intended Range: 0 - 2</remarks>
        /// <value>Set/Get TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE</value>
        public byte TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE; }
            set 
            {
                if (value != _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
                {
                    byte tempValue = value;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxRange
                    if (tempValue > 2)
                        tempValue = 2;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MinRange
                    if (tempValue < 0)
                        tempValue = 0;
                    // Validate the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE and add to the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_Object
                    if (IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(tempValue))
                        _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = tempValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE");
            }
        }
        /// <summary>
        /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN: This parameter sets the maximum gain for the level.</para>
        /// </summary>
        /// <remarks>Intended Range: -65.0 - 20.0</remarks>
        /// <value>Set/Get TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN</value>
        public decimal TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN; }
            set 
            {
                if (value != _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal tempValue = value;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxRange
                    if (tempValue > 20.000m)
                        tempValue = 20.000m;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MinRange
                    if (tempValue < -65.000m)
                        tempValue = -65.000m;
                    // Validate the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN and add to the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_Object
                    if (IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(tempValue))
                        _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = tempValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN");
            }
        }
        /// <summary>
        /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN: This parameter sets the minimum gain for the level.</para>
        /// </summary>
        /// <remarks>Intended Range: -65.0 - 20.0</remarks>
        /// <value>Set/Get TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN</value>
        public decimal TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN; }
            set 
            {
                if (value != _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal tempValue = value;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxRange
                    if (tempValue > 20.000m)
                        tempValue = 20.000m;
                    // Force the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN within TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MinRange
                    if (tempValue < -65.000m)
                        tempValue = -65.000m;
                    // Validate the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN and add to the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_Object
                    if (IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(tempValue))
                        _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = tempValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN");
            }
        }
        /// <summary>
        /// <para>TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL: This parameter is a string label for this level object.</para>
        /// </summary>
        /// <remarks></remarks>
        /// <value>Set/Get TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL</value>
        public string TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL; }
            set 
            {
                // The label is stored only when it is non-null and at most 129 characters long.
                // Otherwise the previous label stays in place.
                if (value != _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
                {
                    string tempValue = value;
                    // Validate the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL and add to the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_Object
                    if (IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(tempValue))
                        _TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = tempValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL");
            }
        }
		
		public uint ID
		{
			get { return _TIMP017Bluetooth_Exp_RxLEVEL.ID; }
			set 
			{
				if (value != _TIMP017Bluetooth_Exp_RxLEVEL.ID)
				{
					uint tempValue = value;
					// Force the ID within IDMaxRange
					if (tempValue > 4294967040u)
						tempValue = 4294967040u;
					// Force the ID within IDMinRange
					if (tempValue < 0u)
						tempValue = 0u;
					// Validate the ID and add to the ID_Object
					if (IsValidID(tempValue))
						_TIMP017Bluetooth_Exp_RxLEVEL.ID = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel; }
			set { if (value != _TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel)
				{
					// RmrLabel and RmrType accept any non-null string of up to 255 characters. A
					// null or longer value leaves the old value unchanged.
					string tempValue = value;
					// Validate the RmrLabel and add to the RmrLabel_Object
					if (IsValidRmrLabel(tempValue))
						_TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _TIMP017Bluetooth_Exp_RxLEVEL.RmrType; }
			set { if (value != _TIMP017Bluetooth_Exp_RxLEVEL.RmrType)
				{
					string tempValue = value;
					// Validate the RmrType and add to the RmrType_Object
					if (IsValidRmrType(tempValue))
						_TIMP017Bluetooth_Exp_RxLEVEL.RmrType = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

        /// <summary>
        /// Communication Parameter Number for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Communication MaxParameterSize for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Property ID for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 2877;} }
        /// <summary>
        /// Communication Parameter Number for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Communication MaxParameterSize for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Property ID for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 2878;} }
        /// <summary>
        /// Communication Parameter Number for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        /// <summary>
        /// Communication MaxParameterSize for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Property ID for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2879;} }
        /// <summary>
        /// Communication Parameter Number for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Communication MaxParameterSize for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Property ID for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2880;} }
        /// <summary>
        /// Communication Parameter Number for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        /// <summary>
        /// Communication MaxParameterSize for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        /// <summary>
        /// Property ID for TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 2881;} }
		
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Property ID for ID
        /// </summary>
        public static uint ID_PropertyID { get { return 5480;} }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Property ID for RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538;} }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Property ID for RmrType
        /// </summary>
        public static uint RmrType_PropertyID { get { return 65539;} }

        /// <summary>
        /// The defaults are gain 0 dB, unmuted (0), the full -65 to 20 dB range, an empty label, ID
        /// 0 and empty Rmr strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = 0.0m;
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = 0;
			TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.0m;
			TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = "";
			ID =  0;
			RmrLabel = "";
			RmrType = "";
        }
        /// <summary>
        /// Method sets all member variable data items to the data items of the snapshot object.
        /// </summary>
        /// <param name="timp017bluetooth_exp_rxlevel">A snapshot object of type CTIMP017Bluetooth_Exp_RxLEVEL.</param>
        public void SetValues(CTIMP017Bluetooth_Exp_RxLEVEL timp017bluetooth_exp_rxlevel)
        {
            // The values are copied through the public setters, one at a time. Each copy is
            // validated again and raises its own change notification.
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = timp017bluetooth_exp_rxlevel.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = timp017bluetooth_exp_rxlevel.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp017bluetooth_exp_rxlevel.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp017bluetooth_exp_rxlevel.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = timp017bluetooth_exp_rxlevel.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
			ID = timp017bluetooth_exp_rxlevel.ID;
			RmrLabel = timp017bluetooth_exp_rxlevel.RmrLabel;
			RmrType = timp017bluetooth_exp_rxlevel.RmrType;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other">Other Object to be used for comparison.</param>
        /// <returns>returns true if the objects are equal</returns>
        public override bool Equals(Object other)
        {
            // Every stored field is compared by value, and the strings use ordinal string
            // equality.
            return (other is CTIMP017Bluetooth_Exp_RxLEVEL)
                && (_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
                && (_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
                && (_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                && (_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                && (_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
				&& (_TIMP017Bluetooth_Exp_RxLEVEL.ID == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.ID)
				&& (_TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel)
				&& (_TIMP017Bluetooth_Exp_RxLEVEL.RmrType == ((CTIMP017Bluetooth_Exp_RxLEVEL)other)._TIMP017Bluetooth_Exp_RxLEVEL.RmrType);
        }
        /// <summary>
        /// The hash code is based on object identity. Two instances that are Equals can therefore
        /// hash differently, so using these as dictionary or hash set keys by value will not match.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Method to validate the object
        /// </summary>
        /// <returns>Returns true if the _TIMP017Bluetooth_Exp_RxLEVELObject is valid</returns>
		public virtual bool IsValid()
		{
            // The individual checks are joined with OR, so this returns true as soon as any one
            // field passes its own check. It does not require all fields to pass.
            return 
                IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN) ||
                IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE) ||
                IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(_TIMP017Bluetooth_Exp_RxLEVEL.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP017Bluetooth_Exp_RxLEVEL.ID) ||
				IsValidRmrLabel(_TIMP017Bluetooth_Exp_RxLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP017Bluetooth_Exp_RxLEVEL.RmrType);
		}

        /// <summary>
        /// Method gets the IXDEZO Config Parameter(s) to send to the COMPACT(s).
        /// </summary>
        /// <param name="configString">Reference to the IXDEZO Config Parameters.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
            // The config prefix is "1,<ID>,". For example, with ID 42 each line starts with
            // "1,42,".
            string configBeginning = String.Format("{0},{1},", 1, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Method gets the IXDEZO Config Parameter(s) to send to the COMPACT(s).
        /// </summary>
        /// <param name="configBeginning">The first part of the config string with Block Number, Instance Number and first comma.</param>
        /// <param name="configString">Reference to the IXDEZO Config Parameters.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then subblock 1, the parameter number, the value, and CRLF.
            // For example, with prefix "1,42," and gain -10.5 the line is "1,42,1,1,-10.5". The
            // parameter numbers 1, 2, 5, 6 and 7 match the *_ParameterNumber constants. The
            // numbers are formatted with the current culture, so the decimal separator may not be
            // a period.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
		/// Method gets the IXDEZO Group Config Parameter(s) to send to the COMPACT(s).
		/// </summary>
		/// <param name="configString">Reference to the IXDEZO Config Parameters.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, and gives "1,<ID>" with no
			// trailing comma.
			configString = String.Format("{0},{1}", 1, this.ID);
		}

        /// <summary>
        /// Method gets the IXDEZO Macro Parameter(s) to send to the COMPACT(s).
        /// </summary>
        /// <param name="prefix">Prefix to the Parameters.</param>
        /// <param name="subBlockNumber">Number of subblock in the datablock.</param>
        /// <param name="parameterNumber">Number of the parameter in the subblock</param>
        /// <param name="macrostring">Reference to the IXDEZO Macro Parameters.</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			// The result of this String.Format is discarded, so it has no effect on macrostring.
			String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 1 and parameter numbers 1, 2, 5, 6 and 7 produce output. Any other
            // combination leaves macrostring empty. The output is the prefix, a comma and the
            // value, without the subblock or parameter number. For example, prefix "P" and mute 1
            // give "P,1".
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
                        break;
                }
            }
		}
		
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // The length is the sum of the fixed field sizes: 7 + 3 + 6 + 6 + 129 + 0 for the ID
            // gives 151. It is returned as the string "151".
            uint payloadLen = TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
                + TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
                + TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                + TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                + TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
				+ ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLen);
		}

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written through C1Packet with its maximum field size and the length
            // of its own text form. The fields go in the order gain, mute, max gain, min gain, and
            // SetEPACommandPayload reads them back in that same order.
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to the 129 character field size.
            payload += TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// The payload is read left to right, with offset advanced by each C1Packet call. The field
        /// order and sizes must match GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws if the parsed number does not fit in a byte. A value from 3 to
            // 255 fits and is then clamped to 2 by the setter.
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // The label is read from a fixed window of 129 characters, with NUL padding trimmed
            // from both ends. Substring throws if fewer than 129 characters remain after the
            // numbers.
            TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring(offset, (int)TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            offset += (int)TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

		/// <summary>
		/// With send set to false, the setters and OnPropertyChanged stay silent, for example
		/// during a bulk update. The flag is not restored automatically.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        #endregion

        #region Validation

        /// <summary>
        /// 
        /// Checks to see if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN within the min/max
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MinRange</para>
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxRange</para>
        /// and it is a multiple of 0.5.
        /// Multiple of 0.5 Description: This parameter indicates the current volume setting in dB for
        ///this device. LEVEL_MAX_GAIN and LEVEL_MIN_GAIN determine the maximum and minimum volume level settings.
        ///See TIMP 2.0 Part 2 Section 1.2.6 Volume Controller properties for more information on how the volume
        ///level is calculated.
        /// </summary>
        /// <returns>True if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN  is valid.</returns>
        protected bool IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(decimal timp017bluetooth_exp_rxlevel_level_gain)
        {
            bool isValid = true;
            // Gain is compared in thousandths as Int64, so the range check and the 0.5 step test
            // are exact integer arithmetic. For example, -12.5 becomes -12500, and -12500 % 500 is
            // 0, so it passes. A value of 3.25 becomes 3250, which leaves 250 and is rejected.
            // Convert.ToInt64 rounds any digits past the third decimal before the test.
            if (Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_gain * 1000) < Convert.ToInt64(-65.000m * 1000) ||
               Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_gain * 1000) > Convert.ToInt64(20.000m * 1000))
                isValid = false;
            else if (Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0 
                   && timp017bluetooth_exp_rxlevel_level_gain != 20.000m)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// 
        /// Checks to see if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE within the min/max
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MinRange</para>
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxRange</para>
        /// and it is a multiple of 1.0f.
        /// Multiple of 1.0f Description: This parameter controls the mute state for this device:
        /// </summary>
        /// <returns>True if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE  is valid.</returns>
        protected bool IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(byte timp017bluetooth_exp_rxlevel_level_mute)
        {
            bool isValid = true;
            if (timp017bluetooth_exp_rxlevel_level_mute < 0 || 
                timp017bluetooth_exp_rxlevel_level_mute > 2)
                isValid = false;
            else if (timp017bluetooth_exp_rxlevel_level_mute % 1 != 0 && timp017bluetooth_exp_rxlevel_level_mute != 2)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// 
        /// Checks to see if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN within the min/max
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MinRange</para>
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxRange</para>
        /// and it is a multiple of 0.5.
        /// Multiple of 0.5 Description: This parameter sets the maximum gain for the level.
        /// </summary>
        /// <returns>True if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN  is valid.</returns>
        protected bool IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp017bluetooth_exp_rxlevel_level_max_gain)
        {
            bool isValid = true;
            // This uses the same thousandths arithmetic as the gain check, with the same range and
            // the same 0.5 dB step. For example, 19.5 becomes 19500, which divides by 500 and is
            // accepted.
            if (Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.000m * 1000) ||
               Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20.000m * 1000))
                isValid = false;
            else if (Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_max_gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0
                   && timp017bluetooth_exp_rxlevel_level_max_gain != 20.000m)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// 
        /// Checks to see if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN within the min/max
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MinRange</para>
        /// <para>:TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxRange</para>
        /// and it is a multiple of 0.5.
        /// Multiple of 0.5 Description: This parameter sets the minimum gain for the level.
        /// </summary>
        /// <returns>True if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN  is valid.</returns>
        protected bool IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp017bluetooth_exp_rxlevel_level_min_gain)
        {
            bool isValid = true;
            // This is the same range and 0.5 dB step rule as for the other two gain values.
            // Nothing here or in the setters compares MIN_GAIN against MAX_GAIN, so MIN_GAIN may
            // hold a value above MAX_GAIN.
            if (Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.000m * 1000) ||
               Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20.000m * 1000))
                isValid = false;
            else if (Convert.ToInt64(timp017bluetooth_exp_rxlevel_level_min_gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0
                   && timp017bluetooth_exp_rxlevel_level_min_gain != 20.000m)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Checks to see if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL has the correct TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxSize and TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MinSize.
        /// </summary>
        /// <returns>True if the TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL has the correct TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MinSize and TIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxSize.</returns>
        protected bool IsValidTIMP017Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(string timp017bluetooth_exp_rxlevel_level_label)
        {
            bool isValid = true;
            if (timp017bluetooth_exp_rxlevel_level_label == null ||
               timp017bluetooth_exp_rxlevel_level_label.Length < 0 ||
               timp017bluetooth_exp_rxlevel_level_label.Length > 129)
                isValid = false;
            return isValid;
        }
		/// <summary>
		/// 
		/// Checks to see if the ID within the min/max
		/// <para>:IDMinRange</para>
		/// <para>:IDMaxRange</para>
		/// and it is a multiple of 1.
		/// </summary>
		/// <returns>True if the ID is valid.</returns>
		protected bool IsValidID(uint id)
		{
		 	bool isValid = true;
			if (id < 0u || id > 4294967040u)
				isValid = false;
			else if (id % 1 != 0 && id != 4294967040u)
				isValid = false;
			return isValid;
		}
		/// <summary>
		/// Checks to see if the RmrLabel has the correct RmrLabelMaxSize and RmrLabelMinSize.
		/// </summary>
		/// <returns>True if the RmrLabel has the correct RmrLabelMinSize and RmrLabelMaxSize.</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
		 	bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length  > 255)
				isValid = false;
			return isValid;
		}
		/// <summary>
		/// Checks to see if the RmrType has the correct RmrTypeMaxSize and RmrTypeMinSize.
		/// </summary>
		/// <returns>True if the RmrType has the correct RmrTypeMinSize and RmrTypeMaxSize.</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
		 	bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length  > 255)
				isValid = false;
			return isValid;
		}
        #endregion

        #region INotification
        #endregion
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method will fire provided the _SendNotification is true.
        /// OnPropertyChanged will fire the notifyPropertySource if notifyPropertySource
        /// is not null.
        /// </summary>
        /// <param name="name">Name of the Property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when someone has subscribed and notifications are on. The
            // flag is checked both here and at each call site.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
