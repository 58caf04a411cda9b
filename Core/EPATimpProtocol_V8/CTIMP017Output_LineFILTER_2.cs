using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
	public class CTIMP017Output_LineFILTER_2 :  INotifyPropertyChanged
	{
	#region Constructors

		public CTIMP017Output_LineFILTER_2()
		{
			// Setting the struct strings directly means the later setter comparisons see an empty
			// string rather than null. SetDefaultValues then writes the same defaults through the
			// setters, which raises notifications.
			_TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY = String.Empty;
			_TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN = String.Empty;
			_TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE = String.Empty;
			_TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT = String.Empty;
			_TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW = String.Empty;
			_TIMP017Output_LineFILTER_2.RmrLabel = String.Empty;
			_TIMP017Output_LineFILTER_2.RmrType = String.Empty;
			// SetDefaultValues is virtual, so an override runs here before the derived constructor
			// has run.
			SetDefaultValues();
		}


		/// <summary>
		/// This constructor chains to the default constructor first, so defaults are applied and
		/// then overwritten by the source's values.
		/// </summary>
		public CTIMP017Output_LineFILTER_2(CTIMP017Output_LineFILTER_2 timp017output_linefilter_2):this()
		{
			// Copying goes through the setters, so each value is clamped and validated again and a
			// notification is raised for each property. A null source throws.
			SetValues(timp017output_linefilter_2);
		}

		~CTIMP017Output_LineFILTER_2()
		{
		}

		#endregion
		#region Public Properties

			public byte TIMP017Output_LineFILTER_2_FILTER_2_TYPE
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE )
                    {
                        byte val = value;
                        // Values above 11 are clamped to 11 before they are validated. A byte can
                        // never be below zero, so the lower branch never runs.
                        if (val > 11)
                        {
                            val = 11;
                        }
                        else if (val < 0)
                        {
                            val = 0;
                        }

                        // The stored value changes only when the clamped value passes validation;
                        // otherwise the previous value is kept.
                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_TYPE(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE = val;
                        }
                    }
                    // A notification is raised on every set, even when the value is unchanged or
                    // was rejected.
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_TYPE");
                    }
				}
			}


			public string TIMP017Output_LineFILTER_2_FILTER_2_FCY
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY )
                    {
                        string val = value;
                        // A null string or one longer than 10 characters is rejected silently, and
                        // the old value is kept.
                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_FCY(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_FCY");
                    }
				}
			}


			public string TIMP017Output_LineFILTER_2_FILTER_2_GAIN
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN )
                    {
                        string val = value;
                        // A null string or one longer than 7 characters is rejected, leaving the
                        // previous gain in place.
                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_GAIN(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_GAIN");
                    }
				}
			}


			public string TIMP017Output_LineFILTER_2_FILTER_2_SLOPE
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE )
                    {
                        string val = value;
                        // A null string or one longer than 7 characters is rejected, leaving the
                        // previous slope in place.
                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_SLOPE(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_SLOPE");
                    }
				}
			}


			public string TIMP017Output_LineFILTER_2_FILTER_2_SFT
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT )
                    {
                        string val = value;
                        // A null string or one longer than 3 characters is rejected, leaving the
                        // previous shift in place.
                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_SFT(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_SFT");
                    }
				}
			}


			public string TIMP017Output_LineFILTER_2_FILTER_2_BW
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW )
                    {
                        string val = value;
                        // A null string or one longer than 7 characters is rejected, leaving the
                        // previous bandwidth in place.
                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_BW(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_BW");
                    }
				}
			}


			public byte TIMP017Output_LineFILTER_2_FILTER_2_ENABLE
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE )
                    {
                        byte val = value;
                        // Values above 2 are clamped to 2, so the stored value always lies in the
                        // range 0 to 2.
                        if (val > 2)
                        {
                            val = 2;
                        }
                        else if (val < 0)
                        {
                            val = 0;
                        }

                        if (IsValidTIMP017Output_LineFILTER_2_FILTER_2_ENABLE(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("TIMP017Output_LineFILTER_2_FILTER_2_ENABLE");
                    }
				}
			}


			public uint ID
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.ID;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.ID )
                    {
                        uint val = value;
                        // IDs above 4294967040 are clamped to that value instead of being
                        // rejected.
                        if (val > 4294967040)
                        {
                            val = 4294967040;
                        }
                        else if (val < 0)
                        {
                            val = 0;
                        }

                        if (IsValidID(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.ID = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("ID");
                    }
				}
			}


			public string RmrLabel
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.RmrLabel;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.RmrLabel )
                    {
                        string val = value;
                        // A null label or one longer than 255 characters is rejected.
                        if (IsValidRmrLabel(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.RmrLabel = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("RmrLabel");
                    }
				}
			}


			public string RmrType
			{
				get
				{
					return this._TIMP017Output_LineFILTER_2.RmrType;
				}
				set
				{
					// Validate the value
                    if( value != this._TIMP017Output_LineFILTER_2.RmrType )
                    {
                        string val = value;
                        // A null type string or one longer than 255 characters is rejected.
                        if (IsValidRmrType(val))
                        {
                            // Enough checks have been done, let's assign it now
                            this._TIMP017Output_LineFILTER_2.RmrType = val;
                        }
                    }
                    if (this._SendNotification)
                    {
                        OnPropertyChanged("RmrType");
                    }
				}
			}


		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		/// <summary>
		/// These property IDs run in sequence from 458 to 464, in the same order as parameter
		/// numbers 1 to 7.
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 458;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_FCY_PropertyID
		{
			get
			{
				return 459;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 460;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get
			{
				return 461;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_SFT_PropertyID
		{
			get
			{
				return 462;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_BW_PropertyID
		{
			get
			{
				return 463;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP017Output_LineFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 464;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they are left
				// out of the config lines, the macros and the payload.
				return 0;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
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
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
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
				// This evaluates to 65538. RmrType uses 65539, and both lie above the protocol
				// parameter IDs.
				return 256 * 256 + 2;
			}
		}
		/// <summary>
		/// This parameter's number to be used when building an EPA command for this property
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// This parameter's max payload size to be used when building an EPA command for this property
		/// </summary>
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
				return 256 * 256 + 3;
			}
		}

		#endregion
		#region Public functions

		public virtual void SetDefaultValues()
		{
			// Every property is assigned through its setter, so listeners get one change
			// notification per property while _SendNotification is true.
			TIMP017Output_LineFILTER_2_FILTER_2_TYPE = 0;
			TIMP017Output_LineFILTER_2_FILTER_2_FCY = "";
			TIMP017Output_LineFILTER_2_FILTER_2_GAIN = "";
			TIMP017Output_LineFILTER_2_FILTER_2_SLOPE = "";
			TIMP017Output_LineFILTER_2_FILTER_2_SFT = "";
			TIMP017Output_LineFILTER_2_FILTER_2_BW = "";
			TIMP017Output_LineFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP017Output_LineFILTER_2 timp017output_linefilter_2)
		{
			TIMP017Output_LineFILTER_2_FILTER_2_TYPE = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE;
			TIMP017Output_LineFILTER_2_FILTER_2_FCY = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY;
			TIMP017Output_LineFILTER_2_FILTER_2_GAIN = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN;
			TIMP017Output_LineFILTER_2_FILTER_2_SLOPE = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE;
			TIMP017Output_LineFILTER_2_FILTER_2_SFT = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT;
			TIMP017Output_LineFILTER_2_FILTER_2_BW = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_BW;
			TIMP017Output_LineFILTER_2_FILTER_2_ENABLE = timp017output_linefilter_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE;
			ID = timp017output_linefilter_2.ID;
			RmrLabel = timp017output_linefilter_2.RmrLabel;
			RmrType = timp017output_linefilter_2.RmrType;
		}
        // - Overrides
        public override bool Equals(Object other)
        {
            // Strings are compared by value with ==, and all ten stored fields must match.
            return  ( other is CTIMP017Output_LineFILTER_2                                                                               &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW &&
                    this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE &&
                    this._TIMP017Output_LineFILTER_2.ID    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.ID &&
                    this._TIMP017Output_LineFILTER_2.RmrLabel    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.RmrLabel &&
                    this._TIMP017Output_LineFILTER_2.RmrType    == ((CTIMP017Output_LineFILTER_2)other)._TIMP017Output_LineFILTER_2.RmrType );
        }

        /// <summary>
        /// The hash is based on object identity, so two instances that compare equal can still have
        /// different hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		/// <summary>
		/// This function verifies that the rules and conditions are met for all of the parameters
		/// that apply to this service. It will returns false when any one of the parameters
		/// fail their check.
		/// </summary>
		public virtual bool IsValid()
		{
            // Verify each parameter within this service

			return IsValidTIMP017Output_LineFILTER_2_FILTER_2_TYPE(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_TYPE) &&
				IsValidTIMP017Output_LineFILTER_2_FILTER_2_FCY(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_FCY) &&
				IsValidTIMP017Output_LineFILTER_2_FILTER_2_GAIN(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_GAIN) &&
				IsValidTIMP017Output_LineFILTER_2_FILTER_2_SLOPE(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SLOPE) &&
				IsValidTIMP017Output_LineFILTER_2_FILTER_2_SFT(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_SFT) &&
				IsValidTIMP017Output_LineFILTER_2_FILTER_2_BW(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_BW) &&
				IsValidTIMP017Output_LineFILTER_2_FILTER_2_ENABLE(this._TIMP017Output_LineFILTER_2.TIMP017Output_LineFILTER_2_FILTER_2_ENABLE) &&
				IsValidID(this._TIMP017Output_LineFILTER_2.ID) &&
				IsValidRmrLabel(this._TIMP017Output_LineFILTER_2.RmrLabel) &&
				IsValidRmrType(this._TIMP017Output_LineFILTER_2.RmrType);
		}



		/// <summary>
		/// This function generates an EPA Protocol command to configure this service with its current values
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
            // The default beginning is "3,<ID>,", so with ID 5 the type line reads
            // "3,5,3,1,<type>".
            String begin = String.Format("{0},{1},", 3, this.ID);

			GetEPAConfigString(begin, ref configString);
		}
		/// <summary>
		/// This function generates an EPA Protocol configuration command to configure this service
		/// with its current values that start with a beginning configuration string
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP017Output_LineFILTER_2_FILTER_2_TYPE);

            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP017Output_LineFILTER_2_FILTER_2_FCY);

            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, TIMP017Output_LineFILTER_2_FILTER_2_GAIN);

            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, TIMP017Output_LineFILTER_2_FILTER_2_SLOPE);

            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, TIMP017Output_LineFILTER_2_FILTER_2_SFT);

            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, TIMP017Output_LineFILTER_2_FILTER_2_BW);

            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, TIMP017Output_LineFILTER_2_FILTER_2_ENABLE);

		}
        /// <summary>
		/// This function generates the configuration string for the block portion of this service
		/// It is useful for loops when there are multiple services of the same type
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // This overwrites configString instead of appending to it, giving for example "3,5"
            // for ID 5, with no trailing comma.
            configString = String.Format("{0},{1}", 3, this.ID);

		}

		/// <summary>
		/// This function generates an EPA Protocol macro command string to build out an EPA protocol command
		/// for this parameter. It can be used to combine multiple parameters of a service together.
		/// It contains the prefix and the parameters full content for macro insertion.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The macro string is cleared first, so it stays empty for any sub-block other than 3
			// or for any parameter number outside 1 to 7.
			macrostring=String.Empty;
			// Sub-block 3 is the only sub-block this service answers to; parameter numbers follow
			// the *_ParameterNumber properties.
			if(subBlockNumber == 3)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_TYPE) );
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_FCY) );
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_GAIN) );
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_SLOPE) );
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_SFT) );
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_BW) );
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, (TIMP017Output_LineFILTER_2_FILTER_2_ENABLE) );
						break;
				}
			}
		}

		/// <summary>
		/// This function generates the total maximum payload length of all parameters of this service.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the per-parameter maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID
			// contributes 0, and the label and type strings are not included.
			uint payload_length = TIMP017Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize +
									TIMP017Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize +
									TIMP017Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize +
									TIMP017Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
									TIMP017Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize +
									TIMP017Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize +
									TIMP017Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
									ID_MaxParameterSize;
			// The total is returned as decimal text, for example "43".
			payloadLength = String.Format("{0}", payload_length);
		}


		/// <summary>
		/// This function generates a contiguous string of characters that represent this parameters' calue it contains.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The type is written as a number within a 3-character slot; the current digit count
			// is passed as the value length, for example 11 gives 2.
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineFILTER_2_FILTER_2_TYPE, TIMP017Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP017Output_LineFILTER_2_FILTER_2_TYPE.ToString().Length);
			// Text fields are padded with NUL characters to their slot width, so the payload
			// matches the fixed widths SetEPACommandPayload reads back.
			payload += TIMP017Output_LineFILTER_2_FILTER_2_FCY.PadRight(10, '\0');
			payload += TIMP017Output_LineFILTER_2_FILTER_2_GAIN.PadRight(7, '\0');
			payload += TIMP017Output_LineFILTER_2_FILTER_2_SLOPE.PadRight(7, '\0');
			payload += TIMP017Output_LineFILTER_2_FILTER_2_SFT.PadRight(3, '\0');
			payload += TIMP017Output_LineFILTER_2_FILTER_2_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineFILTER_2_FILTER_2_ENABLE, TIMP017Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP017Output_LineFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}


		/// <summary>
		/// This function accepts a contiguous string of characters that represent this parameters' calue it contains.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{

			int placeHolder = 0;
			// The cursor starts at zero and is advanced by ConvertStringToNumber past the
			// 3-character type slot, so the text slots that follow begin where it leaves off.
			// Reading order must match the order GetEPACommandPayload writes in.
			TIMP017Output_LineFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref placeHolder, TIMP017Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize));

			// Each text field occupies a fixed-width slot (10, 7, 7, 3, 7 characters), so the
			// cursor advances by the full width even when the value is shorter; trailing NUL
			// padding is stripped. Substring throws if the payload is shorter than the sum of
			// these slots.
			TIMP017Output_LineFILTER_2_FILTER_2_FCY = payload.Substring(placeHolder, 10).Trim('\0');
			placeHolder += 10;

			TIMP017Output_LineFILTER_2_FILTER_2_GAIN = payload.Substring(placeHolder, 7).Trim('\0');
			placeHolder += 7;

			TIMP017Output_LineFILTER_2_FILTER_2_SLOPE = payload.Substring(placeHolder, 7).Trim('\0');
			placeHolder += 7;

			TIMP017Output_LineFILTER_2_FILTER_2_SFT = payload.Substring(placeHolder, 3).Trim('\0');
			placeHolder += 3;

			TIMP017Output_LineFILTER_2_FILTER_2_BW = payload.Substring(placeHolder, 7).Trim('\0');
			placeHolder += 7;

			// The enable value is read after the cursor has moved past all five text slots.
			// Convert.ToByte throws if the parsed number falls outside 0 to 255; values from 3 to
			// 255 are then clamped to 2 by the setter.
			TIMP017Output_LineFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref placeHolder, TIMP017Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize));

		}


        /// <summary>
        /// This property controls whether notifications of set changes are sent to subscribed listeners
        /// This applies only to those instances of this class and the container
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off suppresses every PropertyChanged event, both the setters' own
            // checks and the check inside OnPropertyChanged.
            this._SendNotification = send;
        }
		#endregion
        #region Protected variables and types

		/// <summary>
		/// The struct holds every stored value; all reads and writes in this class go through this
		/// single instance.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Output_LineFILTER_2
		{
                public Byte TIMP017Output_LineFILTER_2_FILTER_2_TYPE;
                public string TIMP017Output_LineFILTER_2_FILTER_2_FCY;
                public string TIMP017Output_LineFILTER_2_FILTER_2_GAIN;
                public string TIMP017Output_LineFILTER_2_FILTER_2_SLOPE;
                public string TIMP017Output_LineFILTER_2_FILTER_2_SFT;
                public string TIMP017Output_LineFILTER_2_FILTER_2_BW;
                public Byte TIMP017Output_LineFILTER_2_FILTER_2_ENABLE;
                public UInt32 ID;
                public string RmrLabel;
                public string RmrType;
        }

		// Containers for unexpected data
		protected List<System.Xml.Linq.XElement>      _UnknownNodes      = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute>    _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

		// Private class variable
		protected Boolean _SendNotification = true;
		/// <summary>
		/// Being a struct field, it is copied by value if assigned elsewhere, so every change has
		/// to target this field directly.
		/// </summary>
		private STIMP017Output_LineFILTER_2 _TIMP017Output_LineFILTER_2;


		#endregion
        #region Protected methods

		// - Validation functions

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_TYPE(byte timp017output_linefilter_2_filter_2_type)
		{
			// By default every property is valid
			bool valid = true;
			// Maximum value check
			if (timp017output_linefilter_2_filter_2_type < 0 || timp017output_linefilter_2_filter_2_type > 11)
			{
				valid = false;
			}
			// Only valid values
			else if (timp017output_linefilter_2_filter_2_type%1 != 0 && timp017output_linefilter_2_filter_2_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_FCY(string timp017output_linefilter_2_filter_2_fcy)
		{
			// By default every property is valid
			bool valid = true;
			// Null is the only rejection besides overlength; the empty string is valid and is the
			// default.
			if(timp017output_linefilter_2_filter_2_fcy == null)
			{
				valid = false;
			}
			else if(timp017output_linefilter_2_filter_2_fcy.Length < 0 || timp017output_linefilter_2_filter_2_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_GAIN(string timp017output_linefilter_2_filter_2_gain)
		{
			// By default every property is valid
			bool valid = true;
			if(timp017output_linefilter_2_filter_2_gain == null)
			{
				valid = false;
			}
			else if(timp017output_linefilter_2_filter_2_gain.Length < 0 || timp017output_linefilter_2_filter_2_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_SLOPE(string timp017output_linefilter_2_filter_2_slope)
		{
			// By default every property is valid
			bool valid = true;
			if(timp017output_linefilter_2_filter_2_slope == null)
			{
				valid = false;
			}
			else if(timp017output_linefilter_2_filter_2_slope.Length < 0 || timp017output_linefilter_2_filter_2_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_SFT(string timp017output_linefilter_2_filter_2_sft)
		{
			// By default every property is valid
			bool valid = true;
			if(timp017output_linefilter_2_filter_2_sft == null)
			{
				valid = false;
			}
			else if(timp017output_linefilter_2_filter_2_sft.Length < 0 || timp017output_linefilter_2_filter_2_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_BW(string timp017output_linefilter_2_filter_2_bw)
		{
			// By default every property is valid
			bool valid = true;
			if(timp017output_linefilter_2_filter_2_bw == null)
			{
				valid = false;
			}
			else if(timp017output_linefilter_2_filter_2_bw.Length < 0 || timp017output_linefilter_2_filter_2_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_2_FILTER_2_ENABLE(byte timp017output_linefilter_2_filter_2_enable)
		{
			// By default every property is valid
			bool valid = true;
			// Maximum value check
			if (timp017output_linefilter_2_filter_2_enable < 0 || timp017output_linefilter_2_filter_2_enable > 2)
			{
				valid = false;
			}
			// Only valid values
			else if (timp017output_linefilter_2_filter_2_enable%1 != 0 && timp017output_linefilter_2_filter_2_enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			// By default every property is valid
			bool valid = true;
			// Maximum value check
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			// Only valid values
			else if (id%1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// By default every property is valid
			bool valid = true;
			if(rmrlabel == null)
			{
				valid = false;
			}
			else if(rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			// By default every property is valid
			bool valid = true;
			if(rmrtype == null)
			{
				valid = false;
			}
			else if(rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}


		#endregion
        #region INotifyPropertyChanged

			/// <summary>
			/// Events related to property changes
			/// </summary>
			public virtual event PropertyChangedEventHandler PropertyChanged;
			// Create the OnPropertyChanged method to raise the event
			protected virtual void OnPropertyChanged(string name)
			{
				// The event is raised only when there is at least one subscriber and notifications
				// are switched on.
				if (PropertyChanged != null && _SendNotification) //Only inform on demand
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
        #endregion
	}
}
