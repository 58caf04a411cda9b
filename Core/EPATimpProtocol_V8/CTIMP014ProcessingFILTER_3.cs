/*
 * Holds one block of seven filter settings plus an ID and two label strings, and converts them to
 * and from the text forms used by the EPA methods. All values live in one private struct, and
 * public writes go through property setters that clamp numbers, ignore invalid strings and raise
 * PropertyChanged unless SetSendNotification(false) was called. GetEPAConfigString,
 * GetEPAGroupConfigString and GetEPAMacroString render the seven settings as comma-separated text
 * under sub-block 6. GetEPACommandPayload and SetEPACommandPayload write and read a packed
 * fixed-width form whose field widths follow the MaxParameterSize properties, so those widths and
 * the hard-coded offsets in SetEPACommandPayload must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
	public class CTIMP014ProcessingFILTER_3 : INotifyPropertyChanged
	{
		#region Member variables
		/// <summary>
		/// Single store for every property value; getters read it, setters write it after
		/// validation, and Equals compares two instances field by field through it.
		/// </summary>
		private CTIMP014ProcessingFILTER_3.STIMP014ProcessingFILTER_3 _TIMP014ProcessingFILTER_3;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters and OnPropertyChanged raise no PropertyChanged events; it starts
		/// true and is changed only by SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Sequential layout with Pack = 1 places the fields in declaration order with no padding
		/// whenever the struct is marshalled.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFILTER_3
		{
			public byte TIMP014ProcessingFILTER_3_FILTER_3_TYPE;
			
			public string TIMP014ProcessingFILTER_3_FILTER_3_FCY;
			
			public string TIMP014ProcessingFILTER_3_FILTER_3_GAIN;
			
			public string TIMP014ProcessingFILTER_3_FILTER_3_SLOPE;
			
			public string TIMP014ProcessingFILTER_3_FILTER_3_SFT;
			
			public string TIMP014ProcessingFILTER_3_FILTER_3_BW;
			
			public byte TIMP014ProcessingFILTER_3_FILTER_3_ENABLE;
			
			public uint ID;
			
			public string RmrLabel;
			
			public string RmrType;
			
		}
		#endregion

		#region Construction and destruction
		/// <summary>
		/// The string fields are set to empty before SetDefaultValues runs, so they are non-null
		/// even if an override of SetDefaultValues skips one of them.
		/// </summary>
		public CTIMP014ProcessingFILTER_3()
		{
			_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY = string.Empty;
			_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT = string.Empty;
			_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW = string.Empty;
			_TIMP014ProcessingFILTER_3.RmrLabel = string.Empty;
			_TIMP014ProcessingFILTER_3.RmrType = string.Empty;
			// SetDefaultValues assigns through the setters, so the defaults pass the same
			// validation as any later write.
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so copied values
		/// are clamped and validated again; a null argument throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP014ProcessingFILTER_3(CTIMP014ProcessingFILTER_3 timp014processingfilter_3)
			: this()
		{
			SetValues(timp014processingfilter_3);
		}

		~CTIMP014ProcessingFILTER_3()
		{
		}
		#endregion

		
		#region properties
		public byte TIMP014ProcessingFILTER_3_FILTER_3_TYPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE;
			}
			// Values above 11 are clamped to 11 before validation, so setting 200 stores 11.
			// PropertyChanged is raised even when the value is unchanged, because the notification
			// sits outside the inequality check.
			set
			{
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE)
				{
						byte propvalue = value;
						
						if (propvalue > 11)
							propvalue = 11;
						if (propvalue < 0)
							propvalue = 0;
						
					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_TYPE(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_TYPE");
				}
			}
		}
		public string TIMP014ProcessingFILTER_3_FILTER_3_FCY
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY;
			}
			set
			{
				// A null value or one longer than 10 characters fails validation and is ignored,
				// leaving the old value in place; PropertyChanged is still raised either way.
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY)
				{
					string propvalue = value;

					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_FCY(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_FCY");
				}
			}
		}
		public string TIMP014ProcessingFILTER_3_FILTER_3_GAIN
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN;
			}
			set
			{
				// Accepts any non-null string of at most 7 characters; anything else is ignored
				// and the previous value is kept.
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN)
				{
					string propvalue = value;

					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_GAIN(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_GAIN");
				}
			}
		}
		public string TIMP014ProcessingFILTER_3_FILTER_3_SLOPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE;
			}
			set
			{
				// Same rule as GAIN: non-null, at most 7 characters, otherwise the old value
				// stays.
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE)
				{
					string propvalue = value;

					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_SLOPE(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_SLOPE");
				}
			}
		}
		public string TIMP014ProcessingFILTER_3_FILTER_3_SFT
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT;
			}
			set
			{
				// Accepts non-null strings of at most 3 characters, matching the 3-character slot
				// this field takes in the command payload.
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT)
				{
					string propvalue = value;

					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_SFT(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_SFT");
				}
			}
		}
		public string TIMP014ProcessingFILTER_3_FILTER_3_BW
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW;
			}
			set
			{
				// Accepts non-null strings of at most 7 characters; longer input is ignored rather
				// than truncated.
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW)
				{
					string propvalue = value;

					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_BW(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_BW");
				}
			}
		}
		public byte TIMP014ProcessingFILTER_3_FILTER_3_ENABLE
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE;
			}
			set
			{
				// Values above 2 are clamped to 2, so setting 5 stores 2, and then validation
				// accepts it.
				if (value != _TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE)
				{
						byte propvalue = value;
						
						if (propvalue > 2)
							propvalue = 2;
						if (propvalue < 0)
							propvalue = 0;
						
					if (IsValidTIMP014ProcessingFILTER_3_FILTER_3_ENABLE(propvalue))
					{
						_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_3_FILTER_3_ENABLE");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFILTER_3.ID;
			}
			set
			{
				// Values above 4294967040 are clamped to 4294967040, so the largest uint,
				// 4294967295, is stored as 4294967040.
				if (value != _TIMP014ProcessingFILTER_3.ID)
				{
						uint propvalue = value;
						
						if (propvalue > 4294967040)
							propvalue = 4294967040;
						if (propvalue < 0)
							propvalue = 0;
						
					if (IsValidID(propvalue))
					{
						_TIMP014ProcessingFILTER_3.ID = propvalue;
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
				return _TIMP014ProcessingFILTER_3.RmrLabel;
			}
			set
			{
				// RmrLabel and RmrType allow up to 255 characters; null is ignored and the
				// previous value is kept.
				if (value != _TIMP014ProcessingFILTER_3.RmrLabel)
				{
					string propvalue = value;

					if (IsValidRmrLabel(propvalue))
					{
						_TIMP014ProcessingFILTER_3.RmrLabel = propvalue;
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
				return _TIMP014ProcessingFILTER_3.RmrType;
			}
			set
			{
				if (value != _TIMP014ProcessingFILTER_3.RmrType)
				{
					string propvalue = value;

					if (IsValidRmrType(propvalue))
					{
						_TIMP014ProcessingFILTER_3.RmrType = propvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
	    #endregion

		#region EPA 7 Properties
        /// <summary>
        /// ParameterNumber gives each setting's slot inside sub-block 6 and matches the numbers
        /// written by GetEPAConfigString and matched by GetEPAMacroString. MaxParameterSize gives
        /// its width in the command payload.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_TYPE_PropertyID { get { return 831;} }

        public static uint TIMP014ProcessingFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_FCY_PropertyID { get { return 832;} }

        public static uint TIMP014ProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_GAIN_PropertyID { get { return 833;} }

        public static uint TIMP014ProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 834;} }

        public static uint TIMP014ProcessingFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_SFT_PropertyID { get { return 835;} }

        public static uint TIMP014ProcessingFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_BW_PropertyID { get { return 836;} }

        public static uint TIMP014ProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6;} }
        public static uint TIMP014ProcessingFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 837;} }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to
        /// GetEPAPayloadLength and are absent from the command payload and config lines.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0;} }
        public static uint ID_MaxParameterSize { get { return 0;} }
        public static uint ID_PropertyID { get { return 5480;} }

        public static uint RmrLabel_ParameterNumber { get { return 0;} }
        public static uint RmrLabel_MaxParameterSize { get { return 0;} }
        public static uint RmrLabel_PropertyID { get { return 65538;} }

        public static uint RmrType_ParameterNumber { get { return 0;} }
        public static uint RmrType_MaxParameterSize { get { return 0;} }
        public static uint RmrType_PropertyID { get { return 65539;} }

        #endregion

        #region Methods
	    /// <summary>
	    /// Virtual and called from the constructor, so an override runs before any derived
	    /// constructor body; every assignment passes through its setter.
	    /// </summary>
	    public virtual void SetDefaultValues()
		{
			TIMP014ProcessingFILTER_3_FILTER_3_TYPE = 0;
			TIMP014ProcessingFILTER_3_FILTER_3_FCY = "";
			TIMP014ProcessingFILTER_3_FILTER_3_GAIN = "";
			TIMP014ProcessingFILTER_3_FILTER_3_SLOPE = "";
			TIMP014ProcessingFILTER_3_FILTER_3_SFT = "";
			TIMP014ProcessingFILTER_3_FILTER_3_BW = "";
			TIMP014ProcessingFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets the values of this instance from the passed in instance
		/// </summary>
		/// <param name="timp014processingfilter_3"></param>
		public void SetValues(CTIMP014ProcessingFILTER_3 timp014processingfilter_3)
		{
			// Each assignment passes through a setter, so PropertyChanged fires once per field
			// unless notifications are off, and the source's values are revalidated.
			TIMP014ProcessingFILTER_3_FILTER_3_TYPE = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE;
			TIMP014ProcessingFILTER_3_FILTER_3_FCY = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY;
			TIMP014ProcessingFILTER_3_FILTER_3_GAIN = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN;
			TIMP014ProcessingFILTER_3_FILTER_3_SLOPE = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE;
			TIMP014ProcessingFILTER_3_FILTER_3_SFT = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT;
			TIMP014ProcessingFILTER_3_FILTER_3_BW = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_BW;
			TIMP014ProcessingFILTER_3_FILTER_3_ENABLE = timp014processingfilter_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE;
			ID = timp014processingfilter_3.ID;
			RmrLabel = timp014processingfilter_3.RmrLabel;
			RmrType = timp014processingfilter_3.RmrType;
		}

		/// <summary>
		/// Uses "is", so an instance of a derived type can compare equal. Strings are compared by
		/// content, and null is never equal because "is" fails for null.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP014ProcessingFILTER_3))
				return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE) return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY) return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN) return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE) return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT) return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW) return false;
			if (this._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE) return false;
			if (this._TIMP014ProcessingFILTER_3.ID != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.ID) return false;
			if (this._TIMP014ProcessingFILTER_3.RmrLabel != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.RmrLabel) return false;
			if (this._TIMP014ProcessingFILTER_3.RmrType != ((CTIMP014ProcessingFILTER_3)other)._TIMP014ProcessingFILTER_3.RmrType) return false;
			return true;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_TYPE
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_TYPE(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_TYPE)) return true;
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_FCY
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_FCY(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_FCY)) return true;
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_GAIN
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_GAIN(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_GAIN)) return true;
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_SLOPE
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_SLOPE(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SLOPE)) return true;
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_SFT
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_SFT(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_SFT)) return true;
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_BW
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_BW(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_BW)) return true;
			// Check for valid TIMP014ProcessingFILTER_3_FILTER_3_ENABLE
			if(IsValidTIMP014ProcessingFILTER_3_FILTER_3_ENABLE(_TIMP014ProcessingFILTER_3.TIMP014ProcessingFILTER_3_FILTER_3_ENABLE)) return true;
			// Check for valid ID
			if(IsValidID(_TIMP014ProcessingFILTER_3.ID)) return true;
			// Check for valid RmrLabel
			if(IsValidRmrLabel(_TIMP014ProcessingFILTER_3.RmrLabel)) return true;
			// Check for valid RmrType
			if(IsValidRmrType(_TIMP014ProcessingFILTER_3.RmrType)) return true;

			return false;
		}

		#region Source code string generation part B

		/// <summary>
		/// With ID 12 the prefix is "6,12,", and the first line appended is "6,12,6,1,&lt;type&gt;"
		/// followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},",(ushort)6, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per setting, parameters 1 to 7 in order, each as
		/// prefix, 6, parameter number and value. Because it uses +=, a null configString starts
		/// out empty and existing text is kept.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, TIMP014ProcessingFILTER_3_FILTER_3_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, TIMP014ProcessingFILTER_3_FILTER_3_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, TIMP014ProcessingFILTER_3_FILTER_3_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, TIMP014ProcessingFILTER_3_FILTER_3_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, TIMP014ProcessingFILTER_3_FILTER_3_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, TIMP014ProcessingFILTER_3_FILTER_3_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, TIMP014ProcessingFILTER_3_FILTER_3_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending and adds no trailing comma, so ID 12
			// gives "6,12".
			configString = String.Format("{0},{1}",(ushort)6, ID);
		}

		/// <summary>
		/// macrostring is reset first, so any sub-block other than 6 or any parameter outside 1 to
		/// 7 returns an empty string. With prefix "P", sub-block 6 and parameter 3, a GAIN of "1.5"
		/// gives "P,1.5".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 6:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_TYPE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_FCY);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_GAIN);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_SLOPE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_SFT);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_BW);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_3_FILTER_3_ENABLE);
							break;
					}
					break;
			}

		}

		/// <summary>
		/// Sums the MaxParameterSize values: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the
		/// text "43". It uses only the constants and does not depend on the current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			
			length += TIMP014ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize;
			length += TIMP014ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize;
			length += TIMP014ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			length += TIMP014ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			length += TIMP014ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize;
			length += TIMP014ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize;
			length += TIMP014ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize;
			length += ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends in the same order that SetEPACommandPayload reads. The third argument to
		/// ConvertNumberToString is the digit count of the value's decimal text, so a TYPE of 11
		/// passes 2.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_3_FILTER_3_TYPE, TIMP014ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_3_FILTER_3_TYPE.ToString().Length);
			// The string fields are padded with NUL characters to their MaxParameterSize, so
			// SetEPACommandPayload can split them at fixed offsets and trim the padding.
			payload += TIMP014ProcessingFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_3_FILTER_3_BW.PadRight((int)TIMP014ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_3_FILTER_3_ENABLE, TIMP014ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_3_FILTER_3_ENABLE.ToString().Length);

		}

		/// <summary>
		/// Fields are read in the order that GetEPACommandPayload writes them. A payload too short
		/// for any Substring throws ArgumentOutOfRangeException, and the fields already read keep
		/// their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;

			// startIndex is passed by ref and the next Substring reads from it unchanged, so the
			// string fields line up only if this call moves startIndex past the type field.
			// Convert.ToByte throws if the parsed number does not fit in a byte, before the
			// setter's clamp to 11 applies.
			TIMP014ProcessingFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// The widths 10, 7, 7, 3 and 7 repeat the MaxParameterSize constants; if a constant
			// changes, the matching literal here must change too. Trim removes NUL padding from
			// both ends.
			TIMP014ProcessingFILTER_3_FILTER_3_FCY = payload.Substring(startIndex, 10).Trim(new char[] { '\0' });
			startIndex += 10;
			TIMP014ProcessingFILTER_3_FILTER_3_GAIN = payload.Substring(startIndex, 7).Trim(new char[] { '\0' });
			startIndex += 7;
			TIMP014ProcessingFILTER_3_FILTER_3_SLOPE = payload.Substring(startIndex, 7).Trim(new char[] { '\0' });
			startIndex += 7;
			TIMP014ProcessingFILTER_3_FILTER_3_SFT = payload.Substring(startIndex, 3).Trim(new char[] { '\0' });
			startIndex += 3;
			TIMP014ProcessingFILTER_3_FILTER_3_BW = payload.Substring(startIndex, 7).Trim(new char[] { '\0' });
			startIndex += 7;
			// startIndex has been moved past the five string fields, here 34 characters after the
			// type field, before the enable number is read.
			TIMP014ProcessingFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}
		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Turning notifications off before bulk updates such as SetValues or SetEPACommandPayload
		/// stops one event per field; the caller must turn them back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Does nothing when nobody subscribes or when notifications are off, so setters that check
		/// _SendNotification themselves are checked twice.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region IsValid Functions (used by internal and external)
		/// <summary>
		/// Accepts 0 to 11 inclusive, the same range the TYPE setter clamps to, so clamped values
		/// always pass.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_TYPE(byte timp014processingfilter_3_filter_3_type)
		{
			bool rc = true;

			if (timp014processingfilter_3_filter_3_type < 0 || timp014processingfilter_3_filter_3_type > 11)
				rc = false;
			else if (timp014processingfilter_3_filter_3_type % 1 != 0 && timp014processingfilter_3_filter_3_type != 11)
				rc = false;

			return rc;
		}
		/// <summary>
		/// Rejects null and strings longer than 10 characters; an empty string is valid, which is
		/// why the defaults of "" are accepted.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_FCY(string timp014processingfilter_3_filter_3_fcy)
		{
			bool rc = true;

			if(timp014processingfilter_3_filter_3_fcy == null || timp014processingfilter_3_filter_3_fcy.Length < 0 || timp014processingfilter_3_filter_3_fcy.Length > 10)
			{
				rc = false;
			}
			return rc;
		}
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_GAIN(string timp014processingfilter_3_filter_3_gain)
		{
			bool rc = true;

			if(timp014processingfilter_3_filter_3_gain == null || timp014processingfilter_3_filter_3_gain.Length < 0 || timp014processingfilter_3_filter_3_gain.Length > 7)
			{
				rc = false;
			}
			return rc;
		}
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_SLOPE(string timp014processingfilter_3_filter_3_slope)
		{
			bool rc = true;

			if(timp014processingfilter_3_filter_3_slope == null || timp014processingfilter_3_filter_3_slope.Length < 0 || timp014processingfilter_3_filter_3_slope.Length > 7)
			{
				rc = false;
			}
			return rc;
		}
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_SFT(string timp014processingfilter_3_filter_3_sft)
		{
			bool rc = true;

			if(timp014processingfilter_3_filter_3_sft == null || timp014processingfilter_3_filter_3_sft.Length < 0 || timp014processingfilter_3_filter_3_sft.Length > 3)
			{
				rc = false;
			}
			return rc;
		}
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_BW(string timp014processingfilter_3_filter_3_bw)
		{
			bool rc = true;

			if(timp014processingfilter_3_filter_3_bw == null || timp014processingfilter_3_filter_3_bw.Length < 0 || timp014processingfilter_3_filter_3_bw.Length > 7)
			{
				rc = false;
			}
			return rc;
		}
		/// <summary>
		/// Accepts 0 to 2 inclusive, matching the ENABLE setter's clamp.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_3_FILTER_3_ENABLE(byte timp014processingfilter_3_filter_3_enable)
		{
			bool rc = true;

			if (timp014processingfilter_3_filter_3_enable < 0 || timp014processingfilter_3_filter_3_enable > 2)
				rc = false;
			else if (timp014processingfilter_3_filter_3_enable % 1 != 0 && timp014processingfilter_3_filter_3_enable != 2)
				rc = false;

			return rc;
		}
		/// <summary>
		/// Accepts every uint up to 4294967040, matching the ID setter's clamp.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool rc = true;

			if (id < 0 || id > 4294967040)
				rc = false;
			else if (id % 1 != 0 && id != 4294967040)
				rc = false;

			return rc;
		}
		/// <summary>
		/// Rejects null and strings longer than 255 characters; RmrType below uses the same rule.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool rc = true;

			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				rc = false;
			}
			return rc;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool rc = true;

			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				rc = false;
			}
			return rc;
		}

		#endregion
}

	#endregion
}
