/*
 * Holds one filter parameter block: seven block fields, plus an ID and two strings of up to 255
 * characters, and converts the block to and from several text formats. Every value lives in one
 * private struct. The public setters clamp numeric input to its range, keep the old value when the
 * matching IsValid check rejects the input, and raise PropertyChanged while notifications are
 * enabled. SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters,
 * so they share the same clamping, validation and notification. The output methods turn the seven
 * block fields into comma-separated config lines, a single macro value or a fixed-width payload
 * whose widths come from the static MaxParameterSize properties, and SetEPACommandPayload reads
 * that payload back in the same order.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP018ProcessingFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Single storage record for every property of the class. Sequential layout with Pack = 1
		/// keeps the declared field order with no padding when the struct is marshaled, and
		/// CharSet.Auto lets the platform pick the string encoding. A new instance starts with both
		/// bytes and ID at 0 and every string null until the constructor fills them in.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018ProcessingFILTER_4
		{
			public byte TIMP018ProcessingFILTER_4_FILTER_4_TYPE;
			public string TIMP018ProcessingFILTER_4_FILTER_4_FCY;
			public string TIMP018ProcessingFILTER_4_FILTER_4_GAIN;
			public string TIMP018ProcessingFILTER_4_FILTER_4_SLOPE;
			public string TIMP018ProcessingFILTER_4_FILTER_4_SFT;
			public string TIMP018ProcessingFILTER_4_FILTER_4_BW;
			public byte TIMP018ProcessingFILTER_4_FILTER_4_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Held by value, so the setters change this copy's fields in place. Equals reads another
		/// instance's copy of this field directly rather than going through its getters.
		/// </summary>
		private STIMP018ProcessingFILTER_4 _TIMP018ProcessingFILTER_4;

		#region Unknown Nodes/Attributes

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion

		/// <summary>
		/// Starts true, so setters notify from the moment the object exists. It is checked both in
		/// every setter and again in OnPropertyChanged, and only SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;

        /// default Constructor
		public CTIMP018ProcessingFILTER_4()
		{
            // The struct's strings start as null. Setting them to empty here means a
            // SetDefaultValues override that skips a field still leaves a non-null string behind
            // for the getters, Equals and the payload methods.
            _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP018ProcessingFILTER_4.RmrLabel = string.Empty;
            _TIMP018ProcessingFILTER_4.RmrType = string.Empty;
            // Virtual call made from the constructor. A subclass override runs before the subclass
            // constructor body, and since PropertyChanged has no subscribers yet, the setter calls
            // it makes raise nothing.
            SetDefaultValues();
		}

        /// CTIMP018ProcessingFILTER_4(CTIMP018ProcessingFILTER_4)
        /// Constructor Copy
		public CTIMP018ProcessingFILTER_4( CTIMP018ProcessingFILTER_4 timp018processingfilter_4) : this()
		{
			 // this() has already applied the defaults. SetValues then overwrites each field
			 // through the setters, so copied values are re-clamped and re-validated. A null
			 // source throws NullReferenceException on the first property read.
			 SetValues(timp018processingfilter_4);
		}

        // Destructor
		~CTIMP018ProcessingFILTER_4()
		{
		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_TYPE
		public byte TIMP018ProcessingFILTER_4_FILTER_4_TYPE
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE;
			 }

			 set
			 {
				  // A value equal to the stored one skips clamping and storing, but the
				  // notification below still fires.
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE)
				  {
						   byte saveValue = value;
						// Clamps instead of rejecting. For example, setting 15 stores 11, and 200
						// also stores 11.
						if(saveValue > 11){
							saveValue = 11;
						}
						if(saveValue < 0){
							saveValue = 0;
						}

							// Once clamped to 11 or below, any byte lies inside the validator's
							// 0–11 range, so this check accepts every clamped value.
							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_TYPE(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE = saveValue;
							}
				  }

                  // Runs whether the value was stored, unchanged or rejected, so listeners can get
                  // an event even when the getter returns the same value as before.
                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_TYPE" );
				  }
			 }

		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_FCY
		public string TIMP018ProcessingFILTER_4_FILTER_4_FCY
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY;
			 }

			 set
			 {
				  // String != compares contents, not references, so assigning an equal string with
				  // a different reference does nothing but notify.
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY)
				  {
						  string saveValue = value;

							// Null or anything longer than 10 characters is refused and the
							// previous value stays. An 11-character string is not truncated, it is
							// dropped whole.
							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_FCY(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_FCY" );
				  }
			 }

		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_GAIN
		public string TIMP018ProcessingFILTER_4_FILTER_4_GAIN
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN)
				  {
						  string saveValue = value;

							// GAIN accepts up to 7 characters, which matches its payload slot
							// width, so the padded field never grows past 7.
							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_GAIN(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_GAIN" );
				  }
			 }

		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
		public string TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE)
				  {
						  string saveValue = value;

							// SLOPE allows 7 characters, the same as its MaxParameterSize.
							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_SLOPE(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_SLOPE" );
				  }
			 }

		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_SFT
		public string TIMP018ProcessingFILTER_4_FILTER_4_SFT
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT)
				  {
						  string saveValue = value;

							// SFT is the shortest text field, with at most 3 characters. A
							// 4-character value is rejected and the old one kept.
							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_SFT(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_SFT" );
				  }
			 }

		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_BW
		public string TIMP018ProcessingFILTER_4_FILTER_4_BW
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW)
				  {
						  string saveValue = value;

							// BW allows up to 7 characters, matching its payload width of 7.
							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_BW(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_BW" );
				  }
			 }

		}

        /// TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
		public byte TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE)
				  {
						   byte saveValue = value;
						// ENABLE is held to 0–2, so setting 5 stores 2.
						if(saveValue > 2){
							saveValue = 2;
						}
						if(saveValue < 0){
							saveValue = 0;
						}

							if(IsValidTIMP018ProcessingFILTER_4_FILTER_4_ENABLE(saveValue))
							{
								_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"TIMP018ProcessingFILTER_4_FILTER_4_ENABLE" );
				  }
			 }

		}

        /// ID
		public UInt32 ID
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.ID;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.ID)
				  {
						    // verify min/max
						UInt32 saveValue = value;
						// For example, setting 4294967295 stores 4294967040. Values at or below
						// that bound are stored as given.
						if(saveValue > 4294967040){
							saveValue = 4294967040;
						}
						if(saveValue < 0){
							saveValue = 0;
						}

							if(IsValidID(saveValue))
							{
								_TIMP018ProcessingFILTER_4.ID = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"ID" );
				  }
			 }

		}

        /// RmrLabel
		public string RmrLabel
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.RmrLabel;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.RmrLabel)
				  {
						  string saveValue = value;

							// RmrLabel and RmrType accept null-free strings of up to 255
							// characters. They take no part in the config, macro or payload
							// output.
							if(IsValidRmrLabel(saveValue))
							{
								_TIMP018ProcessingFILTER_4.RmrLabel = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"RmrLabel" );
				  }
			 }

		}

        /// RmrType
		public string RmrType
		{
			 get
			 {
				  return _TIMP018ProcessingFILTER_4.RmrType;
			 }

			 set
			 {
				  if (value != _TIMP018ProcessingFILTER_4.RmrType)
				  {
						  string saveValue = value;

							if(IsValidRmrType(saveValue))
							{
								_TIMP018ProcessingFILTER_4.RmrType = saveValue;
							}
				  }

                  if (_SendNotification)
				  {
                       OnPropertyChanged( @"RmrType" );
				  }
			 }

		}


		#region Static Properties

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_TYPE
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_TYPE_ParameterNumber
	    {
	        get
	        {
	            return 1;
	        }
	    }

	    /// <summary>
	    /// These widths fix the payload layout. Each text field is NUL-padded to its width, and
	    /// GetEPAPayloadLength sums them.
	    /// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize
	    {
	        get
	        {
	            return 3;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_TYPE_PropertyID
	    {
	        get
	        {
	            return 1192;
	        }
	    }

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_FCY
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_FCY_ParameterNumber
	    {
	        get
	        {
	            return 2;
	        }
	    }

	    /// <summary>
	    /// FCY gets 10 characters, the same limit its validator enforces, so a stored FCY always
	    /// pads to exactly 10.
	    /// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize
	    {
	        get
	        {
	            return 10;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_FCY_PropertyID
	    {
	        get
	        {
	            return 1193;
	        }
	    }

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_GAIN
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_GAIN_ParameterNumber
	    {
	        get
	        {
	            return 3;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize
	    {
	        get
	        {
	            return 7;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_GAIN_PropertyID
	    {
	        get
	        {
	            return 1194;
	        }
	    }

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_ParameterNumber
	    {
	        get
	        {
	            return 4;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize
	    {
	        get
	        {
	            return 7;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_PropertyID
	    {
	        get
	        {
	            return 1195;
	        }
	    }

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_SFT
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_SFT_ParameterNumber
	    {
	        get
	        {
	            return 5;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize
	    {
	        get
	        {
	            return 3;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_SFT_PropertyID
	    {
	        get
	        {
	            return 1196;
	        }
	    }

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_BW
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_BW_ParameterNumber
	    {
	        get
	        {
	            return 6;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize
	    {
	        get
	        {
	            return 7;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_BW_PropertyID
	    {
	        get
	        {
	            return 1197;
	        }
	    }

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
		/// </summary>
	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_ENABLE_ParameterNumber
	    {
	        get
	        {
	            return 7;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize
	    {
	        get
	        {
	            return 6;
	        }
	    }

	    public static UInt32 TIMP018ProcessingFILTER_4_FILTER_4_ENABLE_PropertyID
	    {
	        get
	        {
	            return 1198;
	        }
	    }

		/// <summary>
		/// ID
		/// </summary>
	    public static UInt32 ID_ParameterNumber
	    {
	        get
	        {
	            return 0;
	        }
	    }

	    /// <summary>
	    /// Zero, as are the RmrLabel and RmrType sizes. ID therefore adds nothing to the payload
	    /// length and travels only in the config and group prefixes.
	    /// </summary>
	    public static UInt32 ID_MaxParameterSize
	    {
	        get
	        {
	            return 0;
	        }
	    }

	    public static UInt32 ID_PropertyID
	    {
	        get
	        {
	            return 5480;
	        }
	    }

		/// <summary>
		/// RmrLabel
		/// </summary>
	    public static UInt32 RmrLabel_ParameterNumber
	    {
	        get
	        {
	            return 0;
	        }
	    }

	    public static UInt32 RmrLabel_MaxParameterSize
	    {
	        get
	        {
	            return 0;
	        }
	    }

	    public static UInt32 RmrLabel_PropertyID
	    {
	        get
	        {
	            return 65538;
	        }
	    }

		/// <summary>
		/// RmrType
		/// </summary>
	    public static UInt32 RmrType_ParameterNumber
	    {
	        get
	        {
	            return 0;
	        }
	    }

	    public static UInt32 RmrType_MaxParameterSize
	    {
	        get
	        {
	            return 0;
	        }
	    }

	    public static UInt32 RmrType_PropertyID
	    {
	        get
	        {
	            return 65539;
	        }
	    }


		#endregion

        /// SetDefaultValues
        /// Sets field data to defaults
		public virtual void SetDefaultValues()
		{
			 // Each assignment goes through its setter. With notifications enabled and a
			 // subscriber attached, calling this later raises ten PropertyChanged events, one per
			 // property, in this order.
			 TIMP018ProcessingFILTER_4_FILTER_4_TYPE = 0;
			 TIMP018ProcessingFILTER_4_FILTER_4_FCY = "";
			 TIMP018ProcessingFILTER_4_FILTER_4_GAIN = "";
			 TIMP018ProcessingFILTER_4_FILTER_4_SLOPE = "";
			 TIMP018ProcessingFILTER_4_FILTER_4_SFT = "";
			 TIMP018ProcessingFILTER_4_FILTER_4_BW = "";
			 TIMP018ProcessingFILTER_4_FILTER_4_ENABLE = 0;
			 ID = 0;
			 RmrLabel = "";
			 RmrType = "";
			
		}
	
        /// SetValues
        /// Initializes all fields from another instance
		public void SetValues(CTIMP018ProcessingFILTER_4 timp018processingfilter_4)
		{
			 // Reads the source's getters and writes this instance's setters one field at a time.
			 // A listener watching this instance can therefore see a mix of old and new values
			 // between events. Copying an instance onto itself leaves every value as it was.
			 TIMP018ProcessingFILTER_4_FILTER_4_TYPE = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE;
			 TIMP018ProcessingFILTER_4_FILTER_4_FCY = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY;
			 TIMP018ProcessingFILTER_4_FILTER_4_GAIN = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN;
			 TIMP018ProcessingFILTER_4_FILTER_4_SLOPE = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE;
			 TIMP018ProcessingFILTER_4_FILTER_4_SFT = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT;
			 TIMP018ProcessingFILTER_4_FILTER_4_BW = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_BW;
			 TIMP018ProcessingFILTER_4_FILTER_4_ENABLE = timp018processingfilter_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE;
			 ID = timp018processingfilter_4.ID;
			 RmrLabel = timp018processingfilter_4.RmrLabel;
			 RmrType = timp018processingfilter_4.RmrType;
		}
	
        /// Equals
        /// Verifies if all fields are equal
		public override bool Equals(object other)
		{
			// Compares all ten stored values. Strings are compared by content and numbers by
			// value. For example, two blocks that differ only in ID are unequal, and a null or
			// non-matching type fails the is test first.
			return (other is CTIMP018ProcessingFILTER_4
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW
			&& _TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
			&& _TIMP018ProcessingFILTER_4.ID== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.ID
			&& _TIMP018ProcessingFILTER_4.RmrLabel== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.RmrLabel
			&& _TIMP018ProcessingFILTER_4.RmrType== ((CTIMP018ProcessingFILTER_4)other)._TIMP018ProcessingFILTER_4.RmrType
			);
		}
	
        /// GetHashCode
        /// override
		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}
	
        /// IsValid
        /// Verifies if any field is valid
		public virtual bool IsValid()
		{
			 return (IsValidTIMP018ProcessingFILTER_4_FILTER_4_TYPE(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_TYPE)
			|| IsValidTIMP018ProcessingFILTER_4_FILTER_4_FCY(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_FCY)
			|| IsValidTIMP018ProcessingFILTER_4_FILTER_4_GAIN(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_GAIN)
			|| IsValidTIMP018ProcessingFILTER_4_FILTER_4_SLOPE(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SLOPE)
			|| IsValidTIMP018ProcessingFILTER_4_FILTER_4_SFT(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_SFT)
			|| IsValidTIMP018ProcessingFILTER_4_FILTER_4_BW(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_BW)
			|| IsValidTIMP018ProcessingFILTER_4_FILTER_4_ENABLE(_TIMP018ProcessingFILTER_4.TIMP018ProcessingFILTER_4_FILTER_4_ENABLE)
			|| IsValidID(_TIMP018ProcessingFILTER_4.ID)
			|| IsValidRmrLabel(_TIMP018ProcessingFILTER_4.RmrLabel)
			|| IsValidRmrType(_TIMP018ProcessingFILTER_4.RmrType)
			);
		}
	
        /// GetEPAConfigString
        /// return filled message string
		public virtual void GetEPAConfigString(ref string configString)
		{
			 // Builds the shared prefix from the block number 7 and the ID. With ID 42, each line
			 // below starts with "7,42,".
			 string configBeginning = string.Format("{0},{1},",(UInt16)7,ID);
			 // Same output as calling the overload with a custom prefix. Only the prefix differs.
			 GetEPAConfigString(configBeginning, ref configString);
		}
	
        /// GetEPAConfigString
        /// return filled message string
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// TIMP018ProcessingFILTER_4_FILTER_4_TYPE
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)1, TIMP018ProcessingFILTER_4_FILTER_4_TYPE);
			 // Each of the seven lines is prefix, block number 7, parameter number 1–7 and value.
			 // For example, TYPE 3 with ID 42 gives "7,42,7,1,3" followed by CRLF. The lines are
			 // appended to whatever configString already holds, and a null configString is treated
			 // as empty by +=. ID, RmrLabel and RmrType get no line of their own.
			 configString += "\r\n";
			// TIMP018ProcessingFILTER_4_FILTER_4_FCY
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)2, TIMP018ProcessingFILTER_4_FILTER_4_FCY);
			 configString += "\r\n";
			// TIMP018ProcessingFILTER_4_FILTER_4_GAIN
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)3, TIMP018ProcessingFILTER_4_FILTER_4_GAIN);
			 configString += "\r\n";
			// TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)4, TIMP018ProcessingFILTER_4_FILTER_4_SLOPE);
			 configString += "\r\n";
			// TIMP018ProcessingFILTER_4_FILTER_4_SFT
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)5, TIMP018ProcessingFILTER_4_FILTER_4_SFT);
			 configString += "\r\n";
			// TIMP018ProcessingFILTER_4_FILTER_4_BW
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)6, TIMP018ProcessingFILTER_4_FILTER_4_BW);
			 configString += "\r\n";
			// TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
			 configString += string.Format(@"{0}{1},{2},{3}",configBeginning ,(UInt16)7, (UInt16)7, TIMP018ProcessingFILTER_4_FILTER_4_ENABLE);
			 configString += "\r\n";
		}
	
        /// GetEPAGroupConfigString
        /// return filled group message string
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			 // Unlike the config methods, this replaces configString. With ID 42 it becomes
			 // "7,42", with no trailing comma.
			 configString = string.Format("{0},{1}",(UInt16)7,ID);
		}
	
        /// GetEPAMacroString
        /// return filled macro string
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so any input this method does not handle returns an empty string.
			macrostring = string.Empty;
			string parameterBegin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 7 is answered. Any other number leaves macrostring empty.
			if (subBlockNumber == 7) // TIMP018ProcessingFILTER_4
			{
				switch (parameterNumber)
				{
					// A parameter number outside 1–7 returns with macrostring still empty.
					default:
						return; // error
				case 1: // TIMP018ProcessingFILTER_4_FILTER_4_TYPE
				{
				    // The output holds only the prefix and the value. For example, prefix "P" with
				    // TYPE 4 gives "P,4". The sub-block and parameter numbers are not repeated.
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_TYPE);
				}
				break;
				case 2: // TIMP018ProcessingFILTER_4_FILTER_4_FCY
				{
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_FCY);
				}
				break;
				case 3: // TIMP018ProcessingFILTER_4_FILTER_4_GAIN
				{
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_GAIN);
				}
				break;
				case 4: // TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
				{
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_SLOPE);
				}
				break;
				case 5: // TIMP018ProcessingFILTER_4_FILTER_4_SFT
				{
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_SFT);
				}
				break;
				case 6: // TIMP018ProcessingFILTER_4_FILTER_4_BW
				{
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_BW);
				}
				break;
				case 7: // TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
				{
				    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_4_FILTER_4_ENABLE);
				}
				break;
				}
				
			}
		}
	
        /// GetEPAPayloadLength
        /// return filled payload length
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// A constant sum: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43.
			UInt32 payloadLengthValue = TIMP018ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize
			+TIMP018ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize 
			+TIMP018ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize 
			+TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize 
			+TIMP018ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize 
			+TIMP018ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize 
			+TIMP018ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize 
			+ID_MaxParameterSize ;
			// Written as plain decimal text, for example "43", and replaces any earlier content of
			// payloadLength.
			payloadLength = string.Format("{0}", payloadLengthValue);
		}
	
        /// GetEPACommandPayload
        /// return filled command payload
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TIMP018ProcessingFILTER_4_FILTER_4_TYPE
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFILTER_4_FILTER_4_TYPE, TIMP018ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_4_FILTER_4_TYPE.ToString().Length);
			// TIMP018ProcessingFILTER_4_FILTER_4_FCY
			payload += TIMP018ProcessingFILTER_4_FILTER_4_FCY.PadRight((int)TIMP018ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			// TIMP018ProcessingFILTER_4_FILTER_4_GAIN
			payload += TIMP018ProcessingFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP018ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			// TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
			payload += TIMP018ProcessingFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			// TIMP018ProcessingFILTER_4_FILTER_4_SFT
			payload += TIMP018ProcessingFILTER_4_FILTER_4_SFT.PadRight((int)TIMP018ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			// TIMP018ProcessingFILTER_4_FILTER_4_BW
			payload += TIMP018ProcessingFILTER_4_FILTER_4_BW.PadRight((int)TIMP018ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			// TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFILTER_4_FILTER_4_ENABLE, TIMP018ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}
	
        /// SetEPACommandPayload
        /// return filled command payload
		public virtual void SetEPACommandPayload(string payload)
		{
		    // TIMP018ProcessingFILTER_4
			int parameterPosition = 0;
			// TIMP018ProcessingFILTER_4_FILTER_4_TYPE
			TIMP018ProcessingFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref parameterPosition, TIMP018ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// TIMP018ProcessingFILTER_4_FILTER_4_FCY
			TIMP018ProcessingFILTER_4_FILTER_4_FCY = payload.Substring(parameterPosition, (int)TIMP018ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
			// The FCY substring just read began wherever the TYPE read's ConvertStringToNumber
			// call left parameterPosition, which was passed by ref. Substring does not move the
			// position, so each text field advances it by its own width here. Each read takes
			// exactly MaxParameterSize characters and trims NULs from both ends, so "100" followed
			// by seven NULs comes back as "100". If the payload is shorter than position plus
			// width, Substring throws ArgumentOutOfRangeException.
			parameterPosition += (int)TIMP018ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize;
			// TIMP018ProcessingFILTER_4_FILTER_4_GAIN
			TIMP018ProcessingFILTER_4_FILTER_4_GAIN = payload.Substring(parameterPosition, (int)TIMP018ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
			// If the TYPE read ended at position p, FCY spans p to p+9 and GAIN spans p+10 to
			// p+16, so the next read starts at p+17.
			parameterPosition += (int)TIMP018ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize;
			// TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
			TIMP018ProcessingFILTER_4_FILTER_4_SLOPE = payload.Substring(parameterPosition, (int)TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
			// SLOPE spans p+17 to p+23. The order of these advances must match the order
			// GetEPACommandPayload writes fields in.
			parameterPosition += (int)TIMP018ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
			// TIMP018ProcessingFILTER_4_FILTER_4_SFT
			TIMP018ProcessingFILTER_4_FILTER_4_SFT = payload.Substring(parameterPosition, (int)TIMP018ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
			// SFT covers only three characters, p+24 to p+26.
			parameterPosition += (int)TIMP018ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize;
			// TIMP018ProcessingFILTER_4_FILTER_4_BW
			TIMP018ProcessingFILTER_4_FILTER_4_BW = payload.Substring(parameterPosition, (int)TIMP018ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
			// BW spans p+27 to p+33, so ENABLE is read from p+34. Its number goes through
			// Convert.ToByte, which throws for values outside 0–255. The ENABLE setter then clamps
			// it, so a parsed 5 is stored as 2.
			parameterPosition += (int)TIMP018ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize;
			// TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
			TIMP018ProcessingFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref parameterPosition, TIMP018ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}
	
        /// SetSendNotification
        /// Force send notification to PropertyChanged.
		public virtual void SetSendNotification(bool send=true )
		{
			 // Passing false silences every setter, including bulk calls such as SetValues,
			 // SetDefaultValues and SetEPACommandPayload. Turning it back on does not replay the
			 // changes made while it was off.
			 _SendNotification = send;
		}

		#region Type Validation

		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_TYPE
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_TYPE(byte timp018processingfilter_4_filter_4_type)
		{
			// Accepts 0 through 11 inclusive. 12 or more returns false.
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_type < 0 || timp018processingfilter_4_filter_4_type > 11)
			{
				isValid = false;
			}
			else if (timp018processingfilter_4_filter_4_type % 1 != 0 && timp018processingfilter_4_filter_4_type != 11)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_FCY
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_FCY(string timp018processingfilter_4_filter_4_fcy)
		{
			// Null or longer than 10 characters returns false. The empty string, the default, is
			// accepted.
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_fcy == null || timp018processingfilter_4_filter_4_fcy.Length < 0 || timp018processingfilter_4_filter_4_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_GAIN
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_GAIN(string timp018processingfilter_4_filter_4_gain)
		{
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_gain == null || timp018processingfilter_4_filter_4_gain.Length < 0 || timp018processingfilter_4_filter_4_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_SLOPE
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_SLOPE(string timp018processingfilter_4_filter_4_slope)
		{
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_slope == null || timp018processingfilter_4_filter_4_slope.Length < 0 || timp018processingfilter_4_filter_4_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_SFT
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_SFT(string timp018processingfilter_4_filter_4_sft)
		{
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_sft == null || timp018processingfilter_4_filter_4_sft.Length < 0 || timp018processingfilter_4_filter_4_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_BW
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_BW(string timp018processingfilter_4_filter_4_bw)
		{
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_bw == null || timp018processingfilter_4_filter_4_bw.Length < 0 || timp018processingfilter_4_filter_4_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// TIMP018ProcessingFILTER_4_FILTER_4_ENABLE
		/// return true if value is valid
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_4_FILTER_4_ENABLE(byte timp018processingfilter_4_filter_4_enable)
		{
			// Accepts 0, 1 or 2. Any larger byte returns false.
			bool isValid = true;
			if (timp018processingfilter_4_filter_4_enable < 0 || timp018processingfilter_4_filter_4_enable > 2)
			{
				isValid = false;
			}
			else if (timp018processingfilter_4_filter_4_enable % 1 != 0 && timp018processingfilter_4_filter_4_enable != 2)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// ID
		/// return true if value is valid
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			// Accepts every UInt32 up to 4294967040 inclusive. For example, 4294967041 is refused.
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// RmrLabel
		/// return true if value is valid
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Null or over 255 characters returns false. An empty label is valid.
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// RmrType
		/// return true if value is valid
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


		#endregion

		#region INotifyPropertyChanged Implementation
		/// <summary>
		/// The PropertyChange event
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// property changed event invocation method
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// With no subscribers nothing is raised, which is why setter calls made during
			// construction produce no events. The flag is checked here as well as in the setters,
			// so direct calls from a subclass are also silenced when notifications are off.
			if( PropertyChanged != null && _SendNotification)
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		#endregion
	}
}
