/*
 * Holds one speaker filter's settings, its ID and two labels, keeps each value within a fixed
 * range or length, and turns them into several text forms. The settings are a type, five
 * text-valued filter parameters and an enable flag. Every property setter clamps numeric input,
 * runs the matching IsValid check, stores only values that pass in one private struct, and then
 * raises PropertyChanged unless notifications are switched off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters, so the
 * same rules apply on every path in. The outgoing forms are comma-separated config lines, a group
 * header, a single macro value and a fixed-width payload. The payload's field widths come from the
 * MaxParameterSize constants and must match the widths SetEPACommandPayload reads back.
 */
namespace EPATimpProtocol_V8
{
    using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
using PelreTix;

	/// <summary>
	/// Implement BeamFormingPA Filter settings Filter1 class.
	/// </summary>
	public class CTIMP014CT_Beamforming_SpeakerFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all ten values; the properties read and write its fields, and Equals
		/// compares them one by one. Sequential layout with Pack = 1 keeps the declared field order
		/// without padding whenever the struct is marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014CT_Beamforming_SpeakerFILTER_1
        {
            // Filter 1 
            public byte TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;

            // Filter 1 
            public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;

            // Filter 1 
            public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;

            // Filter 1 
            public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;

            // Filter 1 
            public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;

            // Filter 1 
            public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;

            // Filter 1 
            public byte TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;

            /// <summary>
            /// 
    ///     An ID is a binary number (just a number, no decimal places) that is unique to every
    ///     device or instance of a device that has similar content.
    ///   
    /// </summary>
            public uint ID;

            /// <summary>
            /// 
    ///    User defined name that is assigned to an entity accessed via the REE protocol.
    ///    The field can be up to 255 characters long.
    ///   
    /// </summary>
            public string RmrLabel;

            /// <summary>
            /// 
    ///    User defined type-label that is normally assigned to one or more REE protocol entities that
    ///    HAVE THE SAME LABEL OR FUNCTION. For example, four mic-matrix modules in an array might have
    ///    the same type-label while the label is unique and enabled only for the mic-matrix user controls.
    ///    Various software user controls, that are providing same-named group views, can also be given the same type-label.
    ///    The field can be up to 255 characters long.
    ///   
    /// </summary>
            public string RmrType;
        };

		/// <summary>
		/// Its string members are null until the constructor fills them, and the setters modify
		/// this field in place.
		/// </summary>
		private STIMP014CT_Beamforming_SpeakerFILTER_1 _TIMP014CT_Beamforming_SpeakerFILTER_1;

		// <summary>
		/// Default Constructor
		/// </summary>
		public CTIMP014CT_Beamforming_SpeakerFILTER_1()
		{

			// These direct writes skip the setters, so the getters return empty strings rather
			// than null from here on, before any validation has run.
			this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = string.Empty;

			this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty;

			this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty;

			this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = string.Empty;

			this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = string.Empty;

			this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel = string.Empty;

			this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType = string.Empty;

			// Now every field goes through its setter with its default. _SendNotification is
			// already true from its initializer, but no handler can be attached yet, so nothing is
			// raised. Because SetDefaultValues is virtual, a derived override runs here, before
			// the derived constructor body.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		public CTIMP014CT_Beamforming_SpeakerFILTER_1(CTIMP014CT_Beamforming_SpeakerFILTER_1 timp014ct_beamforming_speakerfilter_1)
			: this()
		{
			// Copying goes through the setters rather than the struct, so each value is clamped
			// and validated again. A null source throws NullReferenceException on its first
			// property read.
			this.SetValues(timp014ct_beamforming_speakerfilter_1);
		}

		// <summary>
		/// Destructor
		/// </summary>
		~CTIMP014CT_Beamforming_SpeakerFILTER_1()
		{
		}
		#region Filter 1 Properties

		public byte TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
			}
			set
			{
				// The comparison uses the raw value before clamping, so an equal value skips the
				// store step but still reaches the notification below.
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE)
				{
					/// Filter 1 
                    /// Check Range for TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE field
					var fVal0 = value;
                    // Values above 11 are clamped instead of rejected: assigning 200 stores 11.
                    // After clamping, every byte lies in 0 to 11, which the validator accepts, so
                    // any assigned byte ends up stored.
                    if (fVal0 > 11)
                    {
                        fVal0 = 11;
                    }
                    if (fVal0 < 0)
                    {
                        fVal0 = 0;
                    }
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(fVal0))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = fVal0;
                    }
				}
				
				// The notification fires on every assignment, including one that leaves the value
				// unchanged or is rejected. Listeners cannot take the event as proof that the
				// value changed.
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE");
				}
			} 
		}

		public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
			}
			set
			{
				// String setters do no clamping or trimming. A null value or one longer than the
				// field's limit (10 characters here) is dropped without error and the old value
				// kept, so an 11-character string leaves FCY unchanged.
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY)
				{
					/// Filter 1 
					var fVal1 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(fVal1))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = fVal1;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY");
				}
			} 
		}

		public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
			}
			set
			{
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN)
				{
					/// Filter 1 
					var fVal2 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(fVal2))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = fVal2;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN");
				}
			} 
		}

		public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
			}
			set
			{
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE)
				{
					/// Filter 1 
					var fVal3 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(fVal3))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = fVal3;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE");
				}
			} 
		}

		public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
			}
			set
			{
				// SFT has the tightest text limit, 3 characters: assigning "-12.5" is dropped and
				// the previous value stays.
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT)
				{
					/// Filter 1 
					var fVal4 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(fVal4))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = fVal4;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT");
				}
			} 
		}

		public string TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
			}
			set
			{
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW)
				{
					/// Filter 1 
					var fVal5 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(fVal5))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = fVal5;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW");
				}
			} 
		}

		public byte TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;
			}
			set
			{
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE)
				{
					/// Filter 1 
                    /// Check Range for TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE field
					var fVal6 = value;
                    // Clamped like TYPE but to 2: assigning 5 stores 2, so only 0, 1 or 2 can
                    // reach the store.
                    if (fVal6 > 2)
                    {
                        fVal6 = 2;
                    }
                    if (fVal6 < 0)
                    {
                        fVal6 = 0;
                    }
                    if (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(fVal6))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = fVal6;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE");
				}
			} 
		}

		public uint ID
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.ID;
			}
			set
			{
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.ID)
				{
                    /// Check Range for ID field
					var fVal7 = value;
                    // The upper bound sits below uint.MaxValue, so large IDs are capped rather
                    // than rejected: 4294967295 is stored as 4294967040.
                    if (fVal7 > 4294967040)
                    {
                        fVal7 = 4294967040;
                    }
                    if (fVal7 < 0)
                    {
                        fVal7 = 0;
                    }
                    if (this.IsValidID(fVal7))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.ID = fVal7;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("ID");
				}
			} 
		}

		public string RmrLabel
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel;
			}
			set
			{
				// The empty string passes, but a 256-character label is ignored without error, and
				// the old label stays.
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel)
				{
					var fVal8 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidRmrLabel(fVal8))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel = fVal8;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("RmrLabel");
				}
			} 
		}

		public string RmrType
		{
			get
			{ 
				return this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType;
			}
			set
			{
				if (value != this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType)
				{
					var fVal9 = value;
                    /// Validate value based on value present in constraints file
                    if (this.IsValidRmrType(fVal9))
                    {
                        this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType = fVal9;
                    }
				}
				
				if (_SendNotification) {
					this.OnPropertyChanged("RmrType");
				}
			} 
		}
		#endregion
		#region Filter 1 Constants

		/// <summary>
		/// The config and macro methods write and match the literals 1 to 7 instead of reading
		/// these properties, so a change to a ParameterNumber must be repeated there by hand.
		/// </summary>
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber
		{
			get
			{ 
				return 1;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
		{
			get
			{ 
				return 3;
			}
		}
		/// <summary>
		/// The seven filter fields take consecutive property IDs 3354 to 3360 in parameter order,
		/// so each one equals 3353 plus its ParameterNumber, e.g. FCY is 3353 + 2 = 3355.
		/// </summary>
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID
		{
			get
			{ 
				return 3354;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get
			{ 
				return 2;
			}
		}
		/// <summary>
		/// MaxParameterSize is the field's fixed width in the command payload. For the text fields
		/// it also equals the length limit in the matching validator, e.g. 10 both here and in the
		/// FCY check.
		/// </summary>
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get
			{ 
				return 10;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_PropertyID
		{
			get
			{ 
				return 3355;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{ 
				return 3;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{ 
				return 7;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{ 
				return 3356;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber
		{
			get
			{ 
				return 4;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{ 
				return 7;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID
		{
			get
			{ 
				return 3357;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber
		{
			get
			{ 
				return 5;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
		{
			get
			{ 
				return 3;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_PropertyID
		{
			get
			{ 
				return 3358;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber
		{
			get
			{ 
				return 6;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
		{
			get
			{ 
				return 7;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_PropertyID
		{
			get
			{ 
				return 3359;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber
		{
			get
			{ 
				return 7;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{ 
				return 6;
			}
		}
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID
		{
			get
			{ 
				return 3360;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They appear in no config
		/// line and take no payload bytes, and adding ID's 0 in GetEPAPayloadLength leaves the
		/// total unchanged.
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

		/// <summary>
		/// Writes through the setters, so defaults are validated like any other input. Strings
		/// default to empty, which passes every length check, and numbers default to 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = 0;
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = @"";
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = @"";
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = @"";
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = @"";
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = @"";
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Set Values method
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_SpeakerFILTER_1 timp014ct_beamforming_speakerfilter_1)
		{
			// Each field is copied through its setter, which raises one PropertyChanged per field
			// while notifications are on. Call SetSendNotification(false) first to copy without
			// events.
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;

			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;

			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;

			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;

			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;

			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;

			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = timp014ct_beamforming_speakerfilter_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;

			ID = timp014ct_beamforming_speakerfilter_1.ID;

			RmrLabel = timp014ct_beamforming_speakerfilter_1.RmrLabel;

			RmrType = timp014ct_beamforming_speakerfilter_1.RmrType;
		}

		/// <summary>
		/// Test to see if passed parameter is equal to this
		/// </summary>
		public override bool Equals(Object other)
		{
			// Compares the ten stored fields directly, bypassing the getters. Strings compare by
			// value, so two objects given the same inputs are equal. The is test also accepts
			// derived classes, and null or another type gives false.
			return (other is CTIMP014CT_Beamforming_SpeakerFILTER_1) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.ID == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.ID) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel) &&
			 (this._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType == ((CTIMP014CT_Beamforming_SpeakerFILTER_1)other)._TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType)
			;
		}

		/// <summary>
		/// Get hashcode method
		/// </summary>
		public override Int32 GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// IsValid method
		/// </summary>
		public virtual bool IsValid()
		{
			return 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE) || 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY) || 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN) || 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE) || 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT) || 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW) || 
					IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(_TIMP014CT_Beamforming_SpeakerFILTER_1.TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE) || 
					IsValidID(_TIMP014CT_Beamforming_SpeakerFILTER_1.ID) || 
					IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerFILTER_1.RmrLabel) || 
					IsValidRmrType(_TIMP014CT_Beamforming_SpeakerFILTER_1.RmrType)
			;
		}

		/// <summary>
		/// GetEPAConfigString method
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// check BeamFormingPA 
			string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
			// The prefix is the constant 2 followed by the ID, e.g. ID 7 gives "2,7,"; the
			// overload below appends its lines after it.
			GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
		/// GetEPAConfigString method
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Filter1
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE);
			// Each line appends to configString and never resets it. With ID 7 and FCY "1000",
			// this line adds "2,7,2,2,1000" and CRLF: prefix, sub-block 2, parameter 2, value.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)6, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW);
			// ENABLE goes last as parameter 7, so the seven lines come out in parameter order 1 to
			// 7. ID, RmrLabel and RmrType get no line of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE);
		}

        /// <summary>
		/// GetEPAGroupConfigString method
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// check BeamFormingPA 
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}

		/// <summary>
		/// GetEPAMacroString method
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
   		{
   			// Cleared first, so a sub-block other than 2 or a parameter outside 1 to 7 yields an
   			// empty string.
   			macrostring = string.Empty;
   			string macroBuilder = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
			// Only sub-block 2 is handled, the same sub-block number written into every config
			// line.
			if (subBlockNumber == 2) 
			{
				switch (parameterNumber)
				{
					 // The result holds only the prefix and the value. subBlockNumber and
					 // parameterNumber select the field but do not appear in the output: with
					 // prefix "M" and TYPE 4, case 1 gives "M,4".
					 case 1 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE);
						break;
					 // The text cases return the value as stored, so an empty FCY gives "M," with
					 // nothing after the comma.
					 case 2 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY);
						break;
					 case 3 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN);
						break;
					 case 4 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE);
						break;
					 case 5 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT);
						break;
					 case 6 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW);
						break;
					 case 7 : 
					 // Filter 1 
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE);
						break;
				}
			}
   		}

		/// <summary>
		/// Get Payload Length
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed field widths in payload order: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43.
			// In GetEPACommandPayload the text fields take exactly their widths, because the
			// validators cap their length and PadRight fills the rest with NUL characters.
			uint len = TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize + 
				TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize + 
				TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize + 
				TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize + 
				TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize + 
				TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize + 
				TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize;
			// Returned as decimal text, "43", which depends only on the constants and not on the
			// current field values.
			payloadLength = string.Format("{0}", len);
		}

		/// <summary>
		/// GetEPACommandPayload method
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
			payload += TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
			payload += TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
			payload += TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
			payload += TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
			payload += TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}

		/// <summary>
		/// SetEPACommandPayload method
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the fields in the order GetEPACommandPayload writes them: TYPE, FCY, GAIN,
			// SLOPE, SFT, BW, ENABLE. The numeric helper takes payloadIndex by ref, and the text
			// reads start wherever it leaves the index.
			int payloadIndex = 0;
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(payloadIndex,10).Trim('\0');
			// The literal widths 10, 7, 7, 3 and 7 must match the MaxParameterSize constants.
			// Trim('\0') strips the NUL padding added on the way out, so "1000" followed by six
			// NULs reads back as "1000".
			payloadIndex += 10;
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(payloadIndex,7).Trim('\0');
			// A payload too short for the next field makes Substring throw
			// ArgumentOutOfRangeException, and the fields already read stay updated.
			payloadIndex += 7;
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(payloadIndex,7).Trim('\0');
			payloadIndex += 7;
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(payloadIndex,3).Trim('\0');
			// Decoded values pass through the setters, so a numeric TYPE of 12 to 255 is clamped
			// to 11 and an ENABLE above 2 is clamped to 2. A decoded number above 255 makes
			// Convert.ToByte throw instead.
			payloadIndex += 3;
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(payloadIndex,7).Trim('\0');
			payloadIndex += 7;
			// Filter 1 TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
			TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Send Notification method
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Gates both the setters and OnPropertyChanged. Passing false before bulk updates such
			// as SetValues or SetEPACommandPayload suppresses the per-field events. Calling it
			// with no argument turns them back on, but raises no catch-up event for the changes
			// made in between.
			_SendNotification = send;
		}
		 
		#region Filter 1 Validations
		/// <summary>
		/// Accepts 0 to 11 inclusive. The setter clamps first, so when called from the setter this
		/// check only sees values in that range.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(byte timp014ct_beamforming_speakerfilter_1_filter_1_type)
		{
				bool isValid = true;
                byte fileRangeMax = 11;
                byte fileRangeContainsMax = 1;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_type < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_type > 11)
                {
                    isValid = false;
                }
                else if ((timp014ct_beamforming_speakerfilter_1_filter_1_type % fileRangeContainsMax != 0) && (timp014ct_beamforming_speakerfilter_1_filter_1_type != fileRangeMax))
                {
                   isValid = false;
                }
                return isValid;
		}

 /// <summary>
 /// Null is the only content check: any characters, including the empty string, pass as long as the
 /// length is at most 10.
 /// </summary>
 protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(string timp014ct_beamforming_speakerfilter_1_filter_1_fcy)
		{
				bool isValid = true;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_fcy == null || timp014ct_beamforming_speakerfilter_1_filter_1_fcy.Length < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_fcy.Length > 10)
                {
                    isValid = false;
                }
                return isValid;
		}

 protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(string timp014ct_beamforming_speakerfilter_1_filter_1_gain)
		{
				bool isValid = true;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_gain == null || timp014ct_beamforming_speakerfilter_1_filter_1_gain.Length < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_gain.Length > 7)
                {
                    isValid = false;
                }
                return isValid;
		}

 protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(string timp014ct_beamforming_speakerfilter_1_filter_1_slope)
		{
				bool isValid = true;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_slope == null || timp014ct_beamforming_speakerfilter_1_filter_1_slope.Length < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_slope.Length > 7)
                {
                    isValid = false;
                }
                return isValid;
		}

 protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(string timp014ct_beamforming_speakerfilter_1_filter_1_sft)
		{
				bool isValid = true;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_sft == null || timp014ct_beamforming_speakerfilter_1_filter_1_sft.Length < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_sft.Length > 3)
                {
                    isValid = false;
                }
                return isValid;
		}

 protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(string timp014ct_beamforming_speakerfilter_1_filter_1_bw)
		{
				bool isValid = true;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_bw == null || timp014ct_beamforming_speakerfilter_1_filter_1_bw.Length < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_bw.Length > 7)
                {
                    isValid = false;
                }
                return isValid;
		}

 /// <summary>
 /// Accepts 0, 1 and 2; a value of 3 or more fails.
 /// </summary>
 protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(byte timp014ct_beamforming_speakerfilter_1_filter_1_enable)
		{
				bool isValid = true;
                byte fileRangeMax = 2;
                byte fileRangeContainsMax = 1;
                if (timp014ct_beamforming_speakerfilter_1_filter_1_enable < 0 || timp014ct_beamforming_speakerfilter_1_filter_1_enable > 2)
                {
                    isValid = false;
                }
                else if ((timp014ct_beamforming_speakerfilter_1_filter_1_enable % fileRangeContainsMax != 0) && (timp014ct_beamforming_speakerfilter_1_filter_1_enable != fileRangeMax))
                {
                   isValid = false;
                }
                return isValid;
		}
		#endregion
		/// <summary>
		/// ID Validation
		/// </summary>
		protected bool IsValidID(uint id)
		{
				// Accepts every uint up to 4294967040. Only larger values fail, and the ID setter
				// clamps those before calling this.
				bool isValid = true;
                uint fileRangeMax = 4294967040;
                uint fileRangeContainsMax = 1;
                if (id < 0 || id > 4294967040)
                {
                    isValid = false;
                }
                else if ((id % fileRangeContainsMax != 0) && (id != fileRangeMax))
                {
                   isValid = false;
                }
                return isValid;
		}

		/// <summary>
		/// RmrLabel Validation
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
				// Null fails, so the setter never stores null. The getter keeps returning the
				// constructor's empty string until a valid value arrives.
				bool isValid = true;
                if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                {
                    isValid = false;
                }
                return isValid;
		}

		/// <summary>
		/// RmrType Validation
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
				// Same 255-character rule as RmrLabel, applied on its own to the type label.
				bool isValid = true;
                if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                {
                    isValid = false;
                }
                return isValid;
		}
		/// <summary>
		/// Notify property changed event
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raise property changed event
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks _SendNotification a second time, so a derived class calling this directly is
			// still silenced while notifications are off. With no subscribers the call does
			// nothing.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so notifications are on from construction; SetSendNotification is the only
		/// method here that changes it.
		/// </summary>
		protected bool _SendNotification = true;
    }
}
