/*
 * Keeps one record of seven numbered parameters plus an ID and two labels, and turns it into and
 * back from the text formats of sub-block 12. All values live in a single private struct, and
 * every public setter clamps numeric input to its range, keeps the old value when text fails its
 * length check, and then raises PropertyChanged unless notifications are off. The output methods
 * read through the public getters and emit parameters in order 1 to 7. SetEPACommandPayload reads
 * them back in that same order and at the same widths. SetSendNotification(false) lets a caller
 * load many values without a PropertyChanged event per field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Observers subscribe to PropertyChanged. Each setter also raises it when the value is
	/// unchanged or rejected, so listeners should re-read the property rather than assume a change
	/// was stored.
	/// </summary>
	public  class CTIMP017Beamforming_MicFILTER_3 : INotifyPropertyChanged
    {
		/// <summary>
		/// Both lists start empty, so they are never null at construction; this class only creates
		/// them.
		/// </summary>
		protected List< XElement > _UnknownNodes = new List< XElement >();
		protected List< XAttribute > _UnknownAttributes = new List< XAttribute >();
	

        #region Constructors

        /// <summary>
        /// The struct's string fields are set to empty before SetDefaultValues runs, so no getter
        /// returns null at any point. The byte and uint fields already start at 0 as struct
        /// defaults. SetDefaultValues then assigns the same values through the setters.
        /// </summary>
        public CTIMP017Beamforming_MicFILTER_3()
        {
			_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
			_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
			_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
			_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
			_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
			_TIMP017Beamforming_MicFILTER_3.RmrLabel = string.Empty;
			_TIMP017Beamforming_MicFILTER_3.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the public setters. The source's
        /// values are therefore checked again, though a valid source always passes. A null argument
        /// throws when SetValues reads its first property.
        /// </summary>
        public CTIMP017Beamforming_MicFILTER_3(CTIMP017Beamforming_MicFILTER_3 timp017beamforming_micfilter_3)
            : this()
        {
			SetValues(timp017beamforming_micfilter_3);
        }

		~CTIMP017Beamforming_MicFILTER_3()
        {
		}

        #endregion

        #region Properties

		/// <summary>
		/// Holds every backing value in one place, and Equals compares these fields directly.
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding,
		/// should the struct ever be marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Beamforming_MicFILTER_3
		{
			public byte TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE;
			public string TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY;
			public string TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN;
			public string TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE;
			public string TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT;
			public string TIMP017Beamforming_MicFILTER_3_FILTER_3_BW;
			public byte TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// The single backing store for all ten properties. Because it is a struct field, the
		/// setters change it in place.
		/// </summary>
		private STIMP017Beamforming_MicFILTER_3 _TIMP017Beamforming_MicFILTER_3;

		/// <summary>
		/// Type code in the range 0 to 11. GetEPAConfigString writes it as parameter 1, and it is
		/// the first field of the command payload.
		/// </summary>
		public byte TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE)
				{
					byte _TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = value;
 					// Out-of-range input is clamped, not rejected. For example, setting 200 stores
 					// 11, and setting 12 also stores 11.
 					if (_TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE > 11)
					{
					    _TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = 11;
					}
 					if (_TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE < 0)
					{
					    _TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
					}
					// After clamping, the value is always between 0 and 11, so this check passes
					// for every byte that reaches it.
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE(_TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = _TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE;
					}
				}
		        // This runs outside the change check, so assigning the current value, or a value
		        // the validator refused, still raises PropertyChanged.
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE");
		        }
			}
		}
		public string TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY;
			}
			set 
			{
				// String comparison here is by value, so assigning an equal string skips
				// validation and the store but still notifies below.
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY)
				{
					string _TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY = value;
 	
					// A null or over-long string is dropped silently and the previous value stays.
					// For example, an 11-character FCY is refused because its limit is 10. An
					// empty string is accepted.
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_FCY(_TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY = _TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY");
		        }
			}

		}
		public string TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN;
			}
			set 
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN)
				{
					string _TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN = value;
 	
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN(_TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN = _TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN");
		        }
			}

		}
		public string TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE;
			}
			set 
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE)
				{
					string _TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE = value;
 	
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE(_TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE = _TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE");
		        }
			}

		}
		public string TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT;
			}
			set 
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT)
				{
					string _TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT = value;
 	
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_SFT(_TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT = _TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT");
		        }
			}

		}
		public string TIMP017Beamforming_MicFILTER_3_FILTER_3_BW
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW;
			}
			set 
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW)
				{
					string _TIMP017Beamforming_MicFILTER_3_FILTER_3_BW = value;
 	
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_BW(_TIMP017Beamforming_MicFILTER_3_FILTER_3_BW))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW = _TIMP017Beamforming_MicFILTER_3_FILTER_3_BW;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_BW");
		        }
			}

		}
		/// <summary>
		/// Enable code in the range 0 to 2, written as parameter 7. Setting 5 stores 2.
		/// </summary>
		public byte TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE)
				{
					byte _TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = value;
 					if (_TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE > 2)
					{
					    _TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = 2;
					}
 					if (_TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE < 0)
					{
					    _TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
					}
					if (IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE(_TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE))
					{
					    _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = _TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE");
		        }
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.ID;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.ID)
				{
					uint _ID = value;
 					// Values above 4294967040 are pulled down to it; for example, uint.MaxValue
 					// 4294967295 is stored as 4294967040.
 					if (_ID > 4294967040)
					{
					    _ID = 4294967040;
					}
 					if (_ID < 0)
					{
					    _ID = 0;
					}
					if (IsValidID(_ID))
					{
					    _TIMP017Beamforming_MicFILTER_3.ID = _ID;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("ID");
		        }
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.RmrLabel;
			}
			set 
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.RmrLabel)
				{
					string _RmrLabel = value;
 	
					// Labels may be empty but not null, and at most 255 characters long. Longer
					// text leaves the old label in place.
					if (IsValidRmrLabel(_RmrLabel))
					{
					    _TIMP017Beamforming_MicFILTER_3.RmrLabel = _RmrLabel;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("RmrLabel");
		        }
			}

		}
		public string RmrType
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_3.RmrType;
			}
			set 
			{
				if (value != _TIMP017Beamforming_MicFILTER_3.RmrType)
				{
					string _RmrType = value;
 	
					if (IsValidRmrType(_RmrType))
					{
					    _TIMP017Beamforming_MicFILTER_3.RmrType = _RmrType;
					}
				}
		        if (_SendNotification)
		        {
		            OnPropertyChanged("RmrType");
		        }
			}

		}

    #endregion

        #region Methods

        /// <summary>
        /// Each parameter has three constants. ParameterNumber is its position in the config and
        /// macro strings (1 to 7). MaxParameterSize is its fixed width in the command payload.
        /// PropertyID is the number for the property.
        /// </summary>
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                 return 1;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                 return 3;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                 return 1551;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                 return 2;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                 return 10;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                 return 1552;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                 return 3;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                 return 7;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                 return 1553;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                 return 4;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                 return 7;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                 return 1554;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                 return 5;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                 return 3;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                 return 1555;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                 return 6;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                 return 7;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                 return 1556;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                 return 7;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                 // The enable byte occupies 6 payload characters, although its value never exceeds
                 // 2.
                 return 6;
            } 
        }
        public static uint TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                 return 1557;
            } 
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are not among the
        /// numbered parameters, add nothing to the payload length, and are not part of the command
        /// payload.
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

	/// <summary>
	/// Assigns through the setters, so defaults pass the same checks as any other input and raise
	/// PropertyChanged if someone is subscribed. Subclasses may override to supply other defaults;
	/// the base constructor calls this virtual method.
	/// </summary>
	public virtual void SetDefaultValues()
        {
			TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY = @"";
			TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN = @"";
			TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE = @"";
			TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT = @"";
			TIMP017Beamforming_MicFILTER_3_FILTER_3_BW = @"";
			TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
        }

        /// <summary>
        /// Copies all ten values through the setters in declaration order. Each copied value is
        /// checked again, so a string the source holds will not be dropped unless a subclass
        /// changes the checks.
        /// </summary>
        public void SetValues(CTIMP017Beamforming_MicFILTER_3 timp017beamforming_micfilter_3)
        {
			TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_BW = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp017beamforming_micfilter_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE;
			ID = timp017beamforming_micfilter_3.ID;
			RmrLabel = timp017beamforming_micfilter_3.RmrLabel;
			RmrType = timp017beamforming_micfilter_3.RmrType;
        }

        /// <summary>
        /// Two records are equal when all ten stored fields match, with strings compared by
        /// content. A null argument or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool ret = true;

            if (other is CTIMP017Beamforming_MicFILTER_3)
            {
                ret &= (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE)
					 &&  (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY)
					 &&  (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN)
					 &&  (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE)
					 &&  (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT)
					 &&  (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW)
					 &&  (_TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE)
					 &&  (_TIMP017Beamforming_MicFILTER_3.ID == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.ID)
					 &&  (_TIMP017Beamforming_MicFILTER_3.RmrLabel == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.RmrLabel)
					 &&  (_TIMP017Beamforming_MicFILTER_3.RmrType == ((CTIMP017Beamforming_MicFILTER_3)other)._TIMP017Beamforming_MicFILTER_3.RmrType);
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as one stored field passes,
        /// and evaluation stops there. With its defaults of 0 and empty strings, a new instance
        /// returns true.
        /// </summary>
        public virtual bool IsValid()
        {
 			return ( IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE ) || IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_FCY( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY ) || IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN ) || IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE ) || IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_SFT( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT ) || IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_BW( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_BW ) || IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE( _TIMP017Beamforming_MicFILTER_3.TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE ) || IsValidID( _TIMP017Beamforming_MicFILTER_3.ID ) || IsValidRmrLabel( _TIMP017Beamforming_MicFILTER_3.RmrLabel ) || IsValidRmrType( _TIMP017Beamforming_MicFILTER_3.RmrType ) );
        }

        /// <summary>
        /// Builds the line prefix "12,&lt;ID&gt;," and hands it to the overload. For example, ID 5
        /// gives the prefix "12,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines to configString without clearing it, one per
        /// parameter in order 1 to 7. Each line is the prefix, then 12, the parameter number and
        /// the value.
        /// </summary>
        public virtual void GetEPAConfigString (string configBeginning, ref string configString)
        {
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 1,(ushort)TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE);
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 2,TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY);
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 3,TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN);
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 4,TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE);
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 5,TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT);
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 6,TIMP017Beamforming_MicFILTER_3_FILTER_3_BW);
    		configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)12, 7,(ushort)TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE);
        }

		/// <summary>
		/// Overwrites configString instead of appending, and has no trailing comma. For example, ID
		/// 5 gives "12,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
		    configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        /// <summary>
        /// Always clears macrostring first, so any sub-block other than 12, or a parameter number
        /// outside 1 to 7, returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			macrostring = string.Empty;
    		// Parameter numbers in the cases match the ParameterNumber constants. For example,
    		// prefix "P", parameter 2 and FCY "1000" give "P,1000". The byte parameters are
    		// written as their decimal value.
    		if( subBlockNumber == 12)
    		{
    			switch (parameterNumber) 
    			{
    				case 1://TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE);
    					break;
    				case 2://TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY);
    					break;
    				case 3://TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN);
    					break;
    				case 4://TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE);
    					break;
    				case 5://TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT);
    					break;
    				case 6://TIMP017Beamforming_MicFILTER_3_FILTER_3_BW
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_BW);
    					break;
    				case 7://TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE
    					macrostring = string.Format("{0},{1}", prefix,TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE);
    					break;
    			}
    		}
        }

        /// <summary>
        /// Sums the fixed widths of the seven parameters and ID: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 =
        /// 43, so payloadLength becomes "43". The labels are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint payloadLengthInt = TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP017Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize+ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Appends to payload without clearing it, in the same order SetEPACommandPayload reads.
        /// Because the setters reject strings longer than their width, each PadRight below yields
        /// exactly that width. For example, GAIN "1.5" becomes "1.5" followed by four NUL
        /// characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
 			string temp = string.Empty;

			// The number is formatted by C1Packet using the field's width (3) and its digit count.
			// For example, type 11 has a digit count of 2.
			temp = C1Packet.ConvertNumberToString(TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE, TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
			payload += temp;
			// Text fields are padded with NUL characters to their MaxParameterSize, matching the
			// fixed widths that SetEPACommandPayload reads and trims.
			temp = TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			payload += temp;
			temp = TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += temp;
			temp = TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += temp;
			temp = TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += temp;
			temp = TIMP017Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP017Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			payload += temp;
			// The enable byte is formatted the same way with width 6. It closes the payload, and
			// is read last on the way back in.
			temp = C1Packet.ConvertNumberToString(TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE, TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
			payload += temp;
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them and assigns them through
        /// the setters. A numeric type above 11 or an enable above 2 is clamped there. A payload
        /// too short for any Substring call throws ArgumentOutOfRangeException, and fields already
        /// assigned keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndexer = 0;
 			
			// payloadIndexer is passed by ref so the number reader can move it. The text fields
			// that follow are cut from wherever it leaves off.
			TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndexer, TIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// The literal widths 10, 7, 7, 3 and 7 must stay equal to the MaxParameterSize
			// constants used when writing. Relative to FCY's start, FCY takes characters 0 to 9,
			// GAIN 10 to 16, SLOPE 17 to 23, SFT 24 to 26 and BW 27 to 33. Trim('\0') strips the
			// padding from both ends.
			TIMP017Beamforming_MicFILTER_3_FILTER_3_FCY = payload.Substring(payloadIndexer, 10).Trim('\0');
			payloadIndexer += 10;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN = payload.Substring(payloadIndexer, 7).Trim('\0');
			payloadIndexer += 7;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(payloadIndexer, 7).Trim('\0');
			payloadIndexer += 7;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_SFT = payload.Substring(payloadIndexer, 3).Trim('\0');
			payloadIndexer += 3;
			TIMP017Beamforming_MicFILTER_3_FILTER_3_BW = payload.Substring(payloadIndexer, 7).Trim('\0');
			payloadIndexer += 7;
			// The enable field is read from the index left after BW. Anything in the payload
			// beyond it is ignored.
			TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndexer, TIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off stops both the setters and OnPropertyChanged from raising events, so it
        /// must be set back to true to resume. Values set in between raise nothing later.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation Methods

        /// <summary>
        /// Accepts 0 to 11 inclusive. Called by the setter after clamping, and by IsValid on the
        /// stored value.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_TYPE(byte timp017beamforming_micfilter_3_filter_3_type)
        {
			bool bRet = true;
			if (timp017beamforming_micfilter_3_filter_3_type < 0 || timp017beamforming_micfilter_3_filter_3_type > 11)
			{
				bRet = false;
			}
			else if ((timp017beamforming_micfilter_3_filter_3_type % 1) !=0 && timp017beamforming_micfilter_3_filter_3_type != 11)
			{
				bRet = false;
			}
			return bRet;
        }

        /// <summary>
        /// Null fails and an empty string passes; only strings longer than 10 are refused. The
        /// GAIN, SLOPE, SFT and BW checks below follow the same rule with limits of 7, 7, 3 and 7.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_FCY(string timp017beamforming_micfilter_3_filter_3_fcy)
        {
			bool bRet = true;
			if ( timp017beamforming_micfilter_3_filter_3_fcy == null || (timp017beamforming_micfilter_3_filter_3_fcy.Length < 0 || timp017beamforming_micfilter_3_filter_3_fcy.Length > 10) )
			{
				bRet = false;
			}
			return bRet;
        }

        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_GAIN(string timp017beamforming_micfilter_3_filter_3_gain)
        {
			bool bRet = true;
			if ( timp017beamforming_micfilter_3_filter_3_gain == null || (timp017beamforming_micfilter_3_filter_3_gain.Length < 0 || timp017beamforming_micfilter_3_filter_3_gain.Length > 7) )
			{
				bRet = false;
			}
			return bRet;
        }

        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_SLOPE(string timp017beamforming_micfilter_3_filter_3_slope)
        {
			bool bRet = true;
			if ( timp017beamforming_micfilter_3_filter_3_slope == null || (timp017beamforming_micfilter_3_filter_3_slope.Length < 0 || timp017beamforming_micfilter_3_filter_3_slope.Length > 7) )
			{
				bRet = false;
			}
			return bRet;
        }

        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_SFT(string timp017beamforming_micfilter_3_filter_3_sft)
        {
			bool bRet = true;
			if ( timp017beamforming_micfilter_3_filter_3_sft == null || (timp017beamforming_micfilter_3_filter_3_sft.Length < 0 || timp017beamforming_micfilter_3_filter_3_sft.Length > 3) )
			{
				bRet = false;
			}
			return bRet;
        }

        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_BW(string timp017beamforming_micfilter_3_filter_3_bw)
        {
			bool bRet = true;
			if ( timp017beamforming_micfilter_3_filter_3_bw == null || (timp017beamforming_micfilter_3_filter_3_bw.Length < 0 || timp017beamforming_micfilter_3_filter_3_bw.Length > 7) )
			{
				bRet = false;
			}
			return bRet;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive, matching the clamp in the ENABLE setter.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte timp017beamforming_micfilter_3_filter_3_enable)
        {
			bool bRet = true;
			if (timp017beamforming_micfilter_3_filter_3_enable < 0 || timp017beamforming_micfilter_3_filter_3_enable > 2)
			{
				bRet = false;
			}
			else if ((timp017beamforming_micfilter_3_filter_3_enable % 1) !=0 && timp017beamforming_micfilter_3_filter_3_enable != 2)
			{
				bRet = false;
			}
			return bRet;
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
			bool bRet = true;
			if (id < 0 || id > 4294967040)
			{
				bRet = false;
			}
			else if ((id % 1) !=0 && id != 4294967040)
			{
				bRet = false;
			}
			return bRet;
        }

        /// <summary>
        /// RmrLabel and RmrType share this rule: not null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool bRet = true;
			if ( rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255) )
			{
				bRet = false;
			}
			return bRet;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
			bool bRet = true;
			if ( rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255) )
			{
				bRet = false;
			}
			return bRet;
        }

        #endregion
 
        #region INotifyPropertyChanged    
	/// <summary>
	/// Starts true, so a new instance notifies subscribers from the start. It is changed only
	/// through SetSendNotification.
	/// </summary>
	protected bool _SendNotification = true;
        /// <summary>
        /// Declared virtual, so a subclass can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. The setters
        /// already test the flag, so this second check also covers callers in subclasses.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
           }
        }
         
        #endregion
    }
}
