using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

using System.Xml.XPath;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    //
    // Configuration for an HUD002 Dialog360 BmaFILTER 3 structure in the HUD002 Dialog360.
    //
    public class CHUD002Dialog360_BmaFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain holder for every value of the block. Equals and the IsValid checks read this
        /// struct's fields directly rather than going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD002Dialog360_BmaFILTER_3
        {
            public byte HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE;
            public string HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY;
            public string HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN;
            public string HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE;
            public string HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT;
            public string HUD002Dialog360_BmaFILTER_3_FILTER_3_BW;
            public byte HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
				/// <summary>
				/// All state lives in this one struct field. Assigning a property changes it here,
				/// never through a second copy.
				/// </summary>
				private SHUD002Dialog360_BmaFILTER_3 _HUD002Dialog360_BmaFILTER_3;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Defaults to true, so every setter raises PropertyChanged until
		/// SetSendNotification(false) is called.
		/// </summary>
		protected bool _SendNotification = true;

        #region CHUD002Dialog360_BmaFILTER_3 Constructors
        public CHUD002Dialog360_BmaFILTER_3()
        {
            // Strings are set to empty before SetDefaultValues runs. That method is virtual, so an
            // override that skips some strings still leaves them non-null rather than null.
            _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY = String.Empty;
            _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN = String.Empty;
            _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE = String.Empty;
            _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT = String.Empty;
            _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW = String.Empty;
            _HUD002Dialog360_BmaFILTER_3.RmrLabel = String.Empty;
            _HUD002Dialog360_BmaFILTER_3.RmrType = String.Empty;

            // Every default goes through the public setters, so the range rules apply here too. No
            // handler can be attached yet, so no event reaches anyone.
            SetDefaultValues();
        }

        public CHUD002Dialog360_BmaFILTER_3(CHUD002Dialog360_BmaFILTER_3 hud002dialog360_bmafilter_3)
            : this()
        {
            // Runs after this() has set the defaults. A source value that a setter rejects leaves
            // the default in place. A null argument throws NullReferenceException on the first
            // read.
            SetValues(hud002dialog360_bmafilter_3);
        }

        ~CHUD002Dialog360_BmaFILTER_3()
        {

        }
        #endregion

        #region Members

        //
        // Type of filter: LPASS, HPASS, BANDP, BANDR, PARA, TREBS, BASS, HSHELF, LSHELF, HIFREQ, LOFREQ, OFF. The special type OFF means that filter is disabled and can be excluded from processing the same way as all other filters are also disabled.
        //
        public byte HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE; }
		    set
            {
			    // This equality test only decides whether to store the value. The notification
			    // below is raised either way.
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE)
				{
					byte newValue = value;
					// Values above 11 are clamped instead of rejected, so 200 is stored as 11.
					if ( newValue > 11 ) newValue = 11;
					if ( newValue < 0 ) newValue = 0;
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE = newValue;
                }
			
				// Raised even when the value was unchanged or rejected. Listeners must re-read the
				// property rather than assume it took the assigned value.
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE");
            }
        }

        //
        // General F_cut or F_ 0 filter parameter in Hz.
        //
        public string HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY)
				{
					string newValue = value;
					// Null or longer than 10 characters is dropped silently and the old text
					// stays. An empty string is accepted.
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_FCY(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY");
            }
        }

        //
        // General filter gain parameter in dB. The parameters resulting from direct fit interpretation of filter example. May be absolute difference from 0dB to 115 dB.
        //
        public string HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN)
				{
					string newValue = value;
					// Null or longer than 7 characters is dropped silently and the old text stays.
					// For example, "-115.00" (7 characters) fits but "-115.000" does not.
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN");
            }
        }

        //
        // Parametric filter slope in 1/100 scale where 0.707 alpha LPASS example corresponds to value 707, and 1.500 alpha HPASS example corresponds to value 1500.
        //
        public string HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE)
				{
					string newValue = value;
					// Null or longer than 7 characters is dropped silently. "707" and "1500" both
					// fit.
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE");
            }
        }

        //
        // Shelf filter transition frequency ratio where 2.0 represents one octave, 10.0 represents one decade of frequency.
        //
        public string HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT)
				{
					string newValue = value;
					// Only 3 characters are allowed. "2.0" is stored, but "10.0" has 4 characters
					// and is dropped, leaving the previous value.
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_SFT(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT");
            }
        }

        //
        // Filter bandwidth in Hz.
        //
        public string HUD002Dialog360_BmaFILTER_3_FILTER_3_BW
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW)
				{
					string newValue = value;
					// Null or longer than 7 characters is dropped silently and the old text stays.
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_BW(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_BW");
            }
        }

        //
        // Control the state of filter:  0 - Assumes fixed parameters, disable DMA write operation - no addition to standard equalization curve; 1 - Enable, DMA write operation, to enable/disable the additional filter; 2 - Set to Default.
        //
        public byte HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE
        {
            get { return _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE)
				{
					byte newValue = value;
					// Values above 2 are clamped instead of rejected, so 5 is stored as 2.
					if ( newValue > 2 ) newValue = 2;
					if ( newValue < 0 ) newValue = 0;
					if (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE(newValue))
						_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE");
            }
        }

        //
        // Auxiliary block identificator.
        //
        public uint ID
        {
            get { return _HUD002Dialog360_BmaFILTER_3.ID; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.ID)
				{
					uint newValue = value;
					// Values above the limit are clamped, so 4294967295 is stored as 4294967040.
					if ( newValue > 4294967040 ) newValue = 4294967040;
					if ( newValue < 0 ) newValue = 0;
					if (IsValidID(newValue))
						_HUD002Dialog360_BmaFILTER_3.ID = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("ID");
            }
        }

        //
        // Unique Rmr label that will be used to keep in sync the same parameter blocks in multiple products, [shared, stereo, headphone, slot1..], in multiple configurations, OperatingMode, SoftwareFunction, Parameter.. Most parameter structures carry this information for backward compatibility with old libraries.
        //
        public string RmrLabel
        {
            get { return _HUD002Dialog360_BmaFILTER_3.RmrLabel; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.RmrLabel)
				{
					string newValue = value;
					// Null or longer than 255 characters is dropped silently and the old label
					// stays.
					if (IsValidRmrLabel(newValue))
						_HUD002Dialog360_BmaFILTER_3.RmrLabel = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("RmrLabel");
            }
        }

        //
        // Rmr type that will be used by Tuningfile Manager to comulatively adjust the parameter blocks with same rmr types.
        //
        public string RmrType
        {
            get { return _HUD002Dialog360_BmaFILTER_3.RmrType; }
		    set
            {
			    if (value != _HUD002Dialog360_BmaFILTER_3.RmrType)
				{
					string newValue = value;
					// Null or longer than 255 characters is dropped silently and the old type
					// stays.
					if (IsValidRmrType(newValue))
						_HUD002Dialog360_BmaFILTER_3.RmrType = newValue;
                }
			
				if ( _SendNotification )
					OnPropertyChanged("RmrType");
            }
        }

        //Static Length and Offset  variables
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE. Calculate MaxLength = 3.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 7 are the same numbers written into the configuration lines
            // and matched by the macro switch. Change them together.
            get { return 1; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            // These widths fix the command payload layout. They sum to the payload length, and the
            // string length checks use the same limits.
            get { return 3; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4382, Hex 0x111E for HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get { return 4382; }
        }
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY. Calculate MaxLength = 10.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get { return 10; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4383, Hex 0x111F for HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_PropertyID
        {
            get { return 4383; }
        }
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN. Calculate MaxLength = 7.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4384, Hex 0x1120 for HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get { return 4384; }
        }
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE. Calculate MaxLength = 7.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get { return 7; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4385, Hex 0x1121 for HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get { return 4385; }
        }
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT. Calculate MaxLength = 3.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get { return 5; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get { return 3; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4386, Hex 0x1122 for HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_PropertyID
        {
            get { return 4386; }
        }
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_BW. Calculate MaxLength = 7.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get { return 6; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_BW.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get { return 7; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4387, Hex 0x1123 for HUD002Dialog360_BmaFILTER_3_FILTER_3_BW.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_PropertyID
        {
            get { return 4387; }
        }
        //DBus access parameter number for HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE. Calculate MaxLength = 6.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        //DBus maximum parameter block size for HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 4388, Hex 0x1124 for HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE.
        public static uint HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get { return 4388; }
        }
        //DBus access parameter number for ID. Calculate MaxLength = 0.
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        //DBus maximum parameter block size for ID.
        public static uint ID_MaxParameterSize
        {
            // A width of 0 means ID takes no room in the payload, even though it is added to the
            // length.
            get { return 0; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 5480, Hex 0x1568 for ID.
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        //DBus access parameter number for RmrLabel. Calculate MaxLength = 0.
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        //DBus maximum parameter block size for RmrLabel.
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 65538, Hex 0x10002 for RmrLabel.
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        //DBus access parameter number for RmrType. Calculate MaxLength = 0.
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        //DBus maximum parameter block size for RmrType.
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }            //calculated maxlength
        }
        //DBus Property Id is Decimal 65539, Hex 0x10003 for RmrType.
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        //
        // Set all class members to their default values
        //
        public virtual void SetDefaultValues()
        {
            // These defaults pass every IsValid check, so a fresh block reports valid.
            HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE = 0;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY = ""; //None
            HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN = ""; //None
            HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE = ""; //None
            HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT = ""; //None
            HUD002Dialog360_BmaFILTER_3_FILTER_3_BW = ""; //None
            HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        //
        // Copy all members values from the parameter items
        //
        public void SetValues(CHUD002Dialog360_BmaFILTER_3 hud002dialog360_bmafilter_3)
        {
            // Copies field by field through the setters. Each assignment raises its own
            // notification while _SendNotification is true.
            HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_BW = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW;
            HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE = hud002dialog360_bmafilter_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE;
            ID = hud002dialog360_bmafilter_3.ID;
            RmrLabel = hud002dialog360_bmafilter_3.RmrLabel;
            RmrType = hud002dialog360_bmafilter_3.RmrType;
        }

        //
        // Compare all items and return true when they are equal.
        //
        public override bool Equals(object? other)
        {
            // Compares the stored fields only. Strings use == and are therefore compared ordinally
            // and case-sensitively, so "1000" and "1000.0" differ.
            return
                (other is CHUD002Dialog360_BmaFILTER_3) &&
                ( this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE &&
                   this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY &&
                   this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN &&
                   this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE &&
                   this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT &&
                   this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW &&
                   this._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE &&
                   this._HUD002Dialog360_BmaFILTER_3.ID == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.ID &&
                   this._HUD002Dialog360_BmaFILTER_3.RmrLabel == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.RmrLabel&&
                   this._HUD002Dialog360_BmaFILTER_3.RmrType == ((CHUD002Dialog360_BmaFILTER_3)other)._HUD002Dialog360_BmaFILTER_3.RmrType
                );
        }

        //
        // Return HashCode
        //
        public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        //
        // Return true when at least one item has acceptable value.
        //
        public virtual bool IsValid()
        {
            // True as soon as any single field passes. Empty strings pass the text checks, so this
            // is true for a defaulted block.
            return
                (IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE) ||
                IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_FCY(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY) ||
                IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN) ||
                IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE) ||
                IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_SFT(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT) ||
                IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_BW(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_BW) ||
                IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE(_HUD002Dialog360_BmaFILTER_3.HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE) ||
                IsValidID(_HUD002Dialog360_BmaFILTER_3.ID) ||
                IsValidRmrLabel(_HUD002Dialog360_BmaFILTER_3.RmrLabel) ||
                IsValidRmrType(_HUD002Dialog360_BmaFILTER_3.RmrType));
        }

        //
        // Return IXDEZOConfiguration standard string.
        //
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from block type 9 and the ID. With ID 5 the prefix is "9,5,".
            string tmpStr = String.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(tmpStr, ref configString);
        }

        //
        // Return IXDEZOConfiguration standard string.
        //
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString and never clears it, so the caller decides what comes
            // before. There is one CRLF line per parameter, 1 to 7. With prefix "9,5," and type 3
            // the first line is "9,5,9,1,3". An empty string value gives a line ending in a comma.
            // ID, RmrLabel and RmrType get no line of their own.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 1, HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 2, HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 3, HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 4, HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 5, HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 6, HUD002Dialog360_BmaFILTER_3_FILTER_3_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 7, HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE);
        }

        //
        // Return IXDEZOConfiguration standard group string.
        //
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending. For ID 5 the result is "9,5", with no
            // trailing comma or line break.
            configString = String.Format("{0},{1}", (ushort)9, ID);
        }

        //
        // Return IXDEZOConfiguration standard macros to be used in the indexed algorithms.
        //
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 9 or a parameter number outside 1 to 7
            // returns an empty string.
            macrostring = string.Empty;
            string tmpStr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    case 1:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE); }
                        break;
                    case 2:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY); }
                        break;
                    case 3:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN); }
                        break;
                    case 4:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE); }
                        break;
                    case 5:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT); }
                        break;
                    case 6:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_BW); }
                        break;
                    case 7:
                        { macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE); }
                        break;
                }
            }
        }

        //
        // Return the payload length.
        //
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. RmrLabel and RmrType take no part in the
            // payload.
            uint totalLen =
			HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE_MaxParameterSize +
			HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_MaxParameterSize +
			HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_MaxParameterSize +
			HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
			HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_MaxParameterSize +
			HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_MaxParameterSize +
			HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
			ID_MaxParameterSize +
			0;
            // Returned as decimal text, for example "43".
            payloadLength = String.Format("{0}", totalLen);
        }

        //
        // Sync the HUD002Dialog360_BmaFILTER_3 to the platform. Copy all properties to the IXDEZO configuration payload.
        //
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the type, its field width of 3 and its digit count. For type 11 the digit
            // count is 2.
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE, HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE_MaxParameterSize, HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE.ToString().Length);
            // The string fields are padded with NUL characters to their field widths. Each one
            // adds exactly its field width.
            payload += HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY.PadRight((int)HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN.PadRight((int)HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE.PadRight((int)HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT.PadRight((int)HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += HUD002Dialog360_BmaFILTER_3_FILTER_3_BW.PadRight((int)HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // Passes the enable state, its field width of 6 and its digit count, which is 1 for 0
            // to 2.
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE, HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE_MaxParameterSize, HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        //
        // Sync the HUD002Dialog360_BmaFILTER_3 from the platform. Copy all properties from the IXDEZO configuration payload.
        //
        public virtual void SetEPACommandPayload(string payload)
        {
            // The reader assumes fixed widths in this order: type 3, FCY 10, GAIN 7, SLOPE 7, SFT
            // 3, BW 7, enable 6. That is 43 characters in total.
            int offset = 0; //Offset to the buffer

            // Convert.ToByte throws OverflowException for a number outside 0 to 255. A number
            // inside that range then goes through the setter clamp, so 40 becomes 11. The offset
            // is passed by ref, so the reads below start where this call leaves it.
            HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException when the payload is too short. NUL
			// padding is trimmed. Fields assigned before a throw keep their new values and have
			// already raised notifications.
			HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY = payload.Substring(offset, (int)HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
            offset += ( int )HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY_MaxParameterSize;
			// Reads the next 7 characters. The GAIN setter then applies its 7-character limit to
			// the trimmed text.
			HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN = payload.Substring(offset, (int)HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
            offset += ( int )HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE = payload.Substring(offset, (int)HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
            offset += ( int )HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			// Reads exactly 3 characters, so a trimmed value always fits the SFT limit.
			HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT = payload.Substring(offset, (int)HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
            offset += ( int )HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT_MaxParameterSize;
			HUD002Dialog360_BmaFILTER_3_FILTER_3_BW = payload.Substring(offset, (int)HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
            offset += ( int )HUD002Dialog360_BmaFILTER_3_FILTER_3_BW_MaxParameterSize;
            // Reads the enable state from the offset left after BW. Values above 2 are clamped by
            // the setter.
            HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications off mutes both the setters and OnPropertyChanged. Turning them
        /// back on does not replay any changes made in between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region IsValid Functions
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE. Rule is that HUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE is greater than or equal to 0 and less than or equal to 11.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_TYPE(byte hud002dialog360_bmafilter_3_filter_3_type)
        {
            bool result = true;
            // The allowed range is 0 to 11, the same bound the setter clamps to.
            if ((hud002dialog360_bmafilter_3_filter_3_type < 0) || (hud002dialog360_bmafilter_3_filter_3_type > 11))
                result = false;
            else if ((hud002dialog360_bmafilter_3_filter_3_type % 1 != 0) && (hud002dialog360_bmafilter_3_filter_3_type != 11))
                result = false;

            return result;
        }
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY. Rule is HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY may not be NULL, and also HUD002Dialog360_BmaFILTER_3_FILTER_3_FCY Length is less than or equal to 10.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_FCY(string hud002dialog360_bmafilter_3_filter_3_fcy)
        {
            bool result = true;
            // A null string is rejected before Length is read, so no NullReferenceException is
            // thrown here.
            if ((( hud002dialog360_bmafilter_3_filter_3_fcy == null ) || ( hud002dialog360_bmafilter_3_filter_3_fcy.Length < 0 ) ) || ( hud002dialog360_bmafilter_3_filter_3_fcy.Length > 10 ))
                result = false;

            return result;
        }
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN. Rule is HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN may not be NULL, and also HUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN Length is less than or equal to 7.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_GAIN(string hud002dialog360_bmafilter_3_filter_3_gain)
        {
            bool result = true;
            if ((( hud002dialog360_bmafilter_3_filter_3_gain == null ) || ( hud002dialog360_bmafilter_3_filter_3_gain.Length < 0 ) ) || ( hud002dialog360_bmafilter_3_filter_3_gain.Length > 7 ))
                result = false;

            return result;
        }
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE. Rule is HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE may not be NULL, and also HUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE Length is less than or equal to 7.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_SLOPE(string hud002dialog360_bmafilter_3_filter_3_slope)
        {
            bool result = true;
            if ((( hud002dialog360_bmafilter_3_filter_3_slope == null ) || ( hud002dialog360_bmafilter_3_filter_3_slope.Length < 0 ) ) || ( hud002dialog360_bmafilter_3_filter_3_slope.Length > 7 ))
                result = false;

            return result;
        }
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT. Rule is HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT may not be NULL, and also HUD002Dialog360_BmaFILTER_3_FILTER_3_SFT Length is less than or equal to 3.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_SFT(string hud002dialog360_bmafilter_3_filter_3_sft)
        {
            bool result = true;
            if ((( hud002dialog360_bmafilter_3_filter_3_sft == null ) || ( hud002dialog360_bmafilter_3_filter_3_sft.Length < 0 ) ) || ( hud002dialog360_bmafilter_3_filter_3_sft.Length > 3 ))
                result = false;

            return result;
        }
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_BW. Rule is HUD002Dialog360_BmaFILTER_3_FILTER_3_BW may not be NULL, and also HUD002Dialog360_BmaFILTER_3_FILTER_3_BW Length is less than or equal to 7.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_BW(string hud002dialog360_bmafilter_3_filter_3_bw)
        {
            bool result = true;
            if ((( hud002dialog360_bmafilter_3_filter_3_bw == null ) || ( hud002dialog360_bmafilter_3_filter_3_bw.Length < 0 ) ) || ( hud002dialog360_bmafilter_3_filter_3_bw.Length > 7 ))
                result = false;

            return result;
        }
        //
        // Individual check function for HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE. Rule is that HUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE is greater than or equal to 0 and less than or equal to 2.
        //
        protected bool IsValidHUD002Dialog360_BmaFILTER_3_FILTER_3_ENABLE(byte hud002dialog360_bmafilter_3_filter_3_enable)
        {
            bool result = true;
            // The allowed range is 0 to 2, the same bound the setter clamps to.
            if ((hud002dialog360_bmafilter_3_filter_3_enable < 0) || (hud002dialog360_bmafilter_3_filter_3_enable > 2))
                result = false;
            else if ((hud002dialog360_bmafilter_3_filter_3_enable % 1 != 0) && (hud002dialog360_bmafilter_3_filter_3_enable != 2))
                result = false;

            return result;
        }
        //
        // Individual check function for ID. Rule is that ID is greater than or equal to 0 and less than or equal to 4294967040.
        //
        protected bool IsValidID(uint id)
        {
            bool result = true;
            // The allowed range is 0 to 4294967040, the same bound the setter clamps to.
            if ((id < 0) || (id > 4294967040))
                result = false;
            else if ((id % 1 != 0) && (id != 4294967040))
                result = false;

            return result;
        }
        //
        // Individual check function for RmrLabel. Rule is RmrLabel may not be NULL, and also RmrLabel Length is less than or equal to 255.
        //
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            if ((( rmrlabel == null ) || ( rmrlabel.Length < 0 ) ) || ( rmrlabel.Length > 255 ))
                result = false;

            return result;
        }
        //
        // Individual check function for RmrType. Rule is RmrType may not be NULL, and also RmrType Length is less than or equal to 255.
        //
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if ((( rmrtype == null ) || ( rmrtype.Length < 0 ) ) || ( rmrtype.Length > 255 ))
                result = false;

            return result;
        }
        #endregion

        //
        // Built in event support
        //
        public virtual event PropertyChangedEventHandler? PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so a derived class calling this directly is muted as
            // well while notifications are off.
            if ( PropertyChanged != null && _SendNotification )
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
