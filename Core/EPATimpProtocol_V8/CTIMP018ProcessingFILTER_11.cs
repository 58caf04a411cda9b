/*
 * Holds the settings of one filter (seven numbered parameters plus an ID and two free-text labels)
 * and converts them between editable properties and several text forms. Values enter through the
 * property setters, which clamp or validate them and raise PropertyChanged. Those setters are
 * called directly, by SetDefaultValues, by SetValues and the copy constructor, or by
 * SetEPACommandPayload while it parses a fixed-width payload. Values leave through the GetEPA
 * methods as config lines, a group header, a single macro value, a payload length or a fixed-width
 * command payload. All members share the private backing struct and the _SendNotification flag,
 * and the payload reader must walk the fields in the same order and widths the payload writer
 * uses.
 */
namespace EPATimpProtocol_V8
{
	using System.ComponentModel;
	using System;
	using System.Runtime.InteropServices;
using PelreTix;
	using System.Xml.Linq;
	using System.Collections.Generic;

	/// <summary>
	/// Bindable wrapper: every public property reads from and writes to the private struct, and
	/// each setter goes through a matching IsValid check before storing.
	/// </summary>
	public class CTIMP018ProcessingFILTER_11 : INotifyPropertyChanged
	{

		#region Fields
		/// <summary>
		/// Single store for all ten values. Because it is a struct held in a field, setters change
		/// it in place, and Equals reads it directly instead of going through the properties.
		/// </summary>
		STIMP018ProcessingFILTER_11 _TIMP018ProcessingFILTER_11;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true. When false, setters still store values but neither the setter's own check
		/// nor OnPropertyChanged raises any event.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		#region Public Properties

		/// <summary>
		/// Numeric setter: the incoming value is clamped to at most 11 before validation, so
		/// setting 200 stores 11 rather than being rejected.
		/// </summary>
		public byte TIMP018ProcessingFILTER_11_FILTER_11_TYPE
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE; }
			set
			{
				// The comparison uses the raw, unclamped value, so with 11 already stored, setting
				// 200 still enters this block and writes 11 again.
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE)
				{
					byte tmp = value;
							if (tmp > 11)
					{
						tmp = 11;
					}
					else if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_TYPE(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE =  tmp;
					}

				}
				// Sits outside the change check, so an event is raised on every assignment while
				// notifications are on, even when the value is equal or was rejected.
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_TYPE");
			}
		}
		
		/// <summary>
		/// String setter with no clamping: a null value or one longer than 10 characters fails
		/// validation and is silently dropped, keeping the old value, yet the event below still
		/// fires.
		/// </summary>
		public string TIMP018ProcessingFILTER_11_FILTER_11_FCY
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY )
				{
							string tmp = value;
										if(IsValidTIMP018ProcessingFILTER_11_FILTER_11_FCY(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_FCY");
			}
		}
		
		/// <summary>
		/// Rejected when null or longer than 7 characters; the limit equals the GAIN payload width,
		/// so every stored value fits its slot.
		/// </summary>
		public string TIMP018ProcessingFILTER_11_FILTER_11_GAIN
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN )
				{
							string tmp = value;
										if(IsValidTIMP018ProcessingFILTER_11_FILTER_11_GAIN(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_GAIN");
			}
		}
		
		public string TIMP018ProcessingFILTER_11_FILTER_11_SLOPE
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE )
				{
							string tmp = value;
										if(IsValidTIMP018ProcessingFILTER_11_FILTER_11_SLOPE(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_SLOPE");
			}
		}
		
		/// <summary>
		/// Limited to 3 characters, the narrowest text slot in the payload.
		/// </summary>
		public string TIMP018ProcessingFILTER_11_FILTER_11_SFT
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT )
				{
							string tmp = value;
										if(IsValidTIMP018ProcessingFILTER_11_FILTER_11_SFT(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_SFT");
			}
		}
		
		public string TIMP018ProcessingFILTER_11_FILTER_11_BW
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW )
				{
							string tmp = value;
										if(IsValidTIMP018ProcessingFILTER_11_FILTER_11_BW(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_BW");
			}
		}
		
		/// <summary>
		/// Clamped to at most 2 before validation, so setting 9 stores 2.
		/// </summary>
		public byte TIMP018ProcessingFILTER_11_FILTER_11_ENABLE
		{
			get { return _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE)
				{
					byte tmp = value;
							if (tmp > 2)
					{
						tmp = 2;
					}
					else if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_ENABLE(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE =  tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("TIMP018ProcessingFILTER_11_FILTER_11_ENABLE");
			}
		}
		
		/// <summary>
		/// Values above 4294967040 are clamped to it, so assigning uint.MaxValue stores 4294967040.
		/// ID is not written into the payload, but it prefixes config lines and the group string.
		/// </summary>
		public uint ID
		{
			get { return _TIMP018ProcessingFILTER_11.ID; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.ID)
				{
					uint tmp = value;
							if (tmp > 4294967040)
					{
						tmp = 4294967040;
					}
					else if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidID(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.ID =  tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("ID");
			}
		}
		
		/// <summary>
		/// Checked only for null and a 255-character limit. Neither RmrLabel nor RmrType is written
		/// by any GetEPA method; both take part in Equals and SetValues.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP018ProcessingFILTER_11.RmrLabel; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.RmrLabel )
				{
							string tmp = value;
										if(IsValidRmrLabel(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.RmrLabel = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get { return _TIMP018ProcessingFILTER_11.RmrType; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_11.RmrType )
				{
							string tmp = value;
										if(IsValidRmrType(tmp) == true)
					{
					_TIMP018ProcessingFILTER_11.RmrType = tmp;
					}

				}
				if(_SendNotification == true)
					OnPropertyChanged("RmrType");
			}
		}
		
		#endregion Public Properties

		#region EPA Properties
		/// <summary>
		/// Each parameter has three constants. ParameterNumber matches the number hard-coded in
		/// GetEPAConfigString and GetEPAMacroString. MaxParameterSize sets the parameter's width in
		/// the command payload and its share of the payload length. Changing a width here moves
		/// every later field offset in SetEPACommandPayload.
		/// </summary>
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_TYPE_ParameterNumber
		{		
			get { return 1; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize
		{		
			get { return 3; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_TYPE_PropertyID
		{		
			get { return 1241; }
		}

		/// <summary>
		/// The FCY width of 10 equals the 10-character limit in its validator; the text widths and
		/// validator limits must stay equal.
		/// </summary>
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_FCY_ParameterNumber
		{		
			get { return 2; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize
		{		
			get { return 10; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_FCY_PropertyID
		{		
			get { return 1242; }
		}

		public static uint TIMP018ProcessingFILTER_11_FILTER_11_GAIN_ParameterNumber
		{		
			get { return 3; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize
		{		
			get { return 7; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_GAIN_PropertyID
		{		
			get { return 1243; }
		}

		public static uint TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_ParameterNumber
		{		
			get { return 4; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize
		{		
			get { return 7; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_PropertyID
		{		
			get { return 1244; }
		}

		public static uint TIMP018ProcessingFILTER_11_FILTER_11_SFT_ParameterNumber
		{		
			get { return 5; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize
		{		
			get { return 3; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_SFT_PropertyID
		{		
			get { return 1245; }
		}

		public static uint TIMP018ProcessingFILTER_11_FILTER_11_BW_ParameterNumber
		{		
			get { return 6; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize
		{		
			get { return 7; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_BW_PropertyID
		{		
			get { return 1246; }
		}

		public static uint TIMP018ProcessingFILTER_11_FILTER_11_ENABLE_ParameterNumber
		{		
			get { return 7; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize
		{		
			get { return 6; }
		}
		public static uint TIMP018ProcessingFILTER_11_FILTER_11_ENABLE_PropertyID
		{		
			get { return 1247; }
		}


		/// <summary>
		/// ID, RmrLabel and RmrType all have parameter number 0 and size 0, which keeps them out of
		/// the payload length sum and the payload itself.
		/// </summary>
		public static uint ID_ParameterNumber
		{		
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{		
			get { return 0; }
		}
		public static uint ID_PropertyID
		{		
			get { return 5480; }
		}
		public static uint RmrLabel_ParameterNumber
		{		
			get { return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{		
			get { return 0; }
		}
		public static uint RmrLabel_PropertyID
		{		
			get { return 65538; }
		}
		public static uint RmrType_ParameterNumber
		{		
			get { return 0; }
		}
		public static uint RmrType_MaxParameterSize
		{		
			get { return 0; }
		}
		public static uint RmrType_PropertyID
		{		
			get { return 65539; }
		}
		#endregion EPA Properties

		/// <summary>
		/// Nested without an access modifier, so it is private to this class, where it serves as
		/// the backing store; the layout attributes matter only if the struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
		struct STIMP018ProcessingFILTER_11
		{
			public byte TIMP018ProcessingFILTER_11_FILTER_11_TYPE;
			public string TIMP018ProcessingFILTER_11_FILTER_11_FCY;
			public string TIMP018ProcessingFILTER_11_FILTER_11_GAIN;
			public string TIMP018ProcessingFILTER_11_FILTER_11_SLOPE;
			public string TIMP018ProcessingFILTER_11_FILTER_11_SFT;
			public string TIMP018ProcessingFILTER_11_FILTER_11_BW;
			public byte TIMP018ProcessingFILTER_11_FILTER_11_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		#region C-tor/D-tor
		/// <summary>
		/// The default struct leaves every string field null.
		/// </summary>
		public CTIMP018ProcessingFILTER_11()
		{
			// These assignments make the strings empty before any setter runs, so getters never
			// return null even if an override of SetDefaultValues skips a field.
			_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY= string.Empty;
			_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN= string.Empty;
			_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE= string.Empty;
			_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT= string.Empty;
			_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW= string.Empty;
			_TIMP018ProcessingFILTER_11.RmrLabel= string.Empty;
			_TIMP018ProcessingFILTER_11.RmrType= string.Empty;

			// Runs through the public setters, so the defaults pass the same clamping and
			// validation as later input.
			SetDefaultValues();
		}

		/// <summary>
		/// The chained this() gives the copy a full set of defaults first. SetValues then
		/// overwrites them through the setters, so copied values are revalidated. A null argument
		/// throws when its properties are read.
		/// </summary>
		public CTIMP018ProcessingFILTER_11(CTIMP018ProcessingFILTER_11 timp018processingfilter_11):this()
		{
			SetValues(timp018processingfilter_11);
        }

        ~CTIMP018ProcessingFILTER_11()
        {
        }
	#endregion C-tor/D-tor
        /// <summary>
        /// Virtual, and called from the constructor, so an override runs before any derived
        /// constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			TIMP018ProcessingFILTER_11_FILTER_11_TYPE = 0;
			TIMP018ProcessingFILTER_11_FILTER_11_FCY = "";
			TIMP018ProcessingFILTER_11_FILTER_11_GAIN = "";
			TIMP018ProcessingFILTER_11_FILTER_11_SLOPE = "";
			TIMP018ProcessingFILTER_11_FILTER_11_SFT = "";
			TIMP018ProcessingFILTER_11_FILTER_11_BW = "";
			TIMP018ProcessingFILTER_11_FILTER_11_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies property by property through the setters. Each copied value is therefore
		/// reclamped and revalidated, and one PropertyChanged per field is raised while
		/// notifications are on.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_11 timp018processingfilter_11)
		{
			TIMP018ProcessingFILTER_11_FILTER_11_TYPE = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE;
			TIMP018ProcessingFILTER_11_FILTER_11_FCY = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY;
			TIMP018ProcessingFILTER_11_FILTER_11_GAIN = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN;
			TIMP018ProcessingFILTER_11_FILTER_11_SLOPE = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE;
			TIMP018ProcessingFILTER_11_FILTER_11_SFT = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT;
			TIMP018ProcessingFILTER_11_FILTER_11_BW = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_BW;
			TIMP018ProcessingFILTER_11_FILTER_11_ENABLE = timp018processingfilter_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE;
			ID = timp018processingfilter_11.ID;
			RmrLabel = timp018processingfilter_11.RmrLabel;
			RmrType = timp018processingfilter_11.RmrType;
		}

		/// <summary>
		/// Field-by-field comparison of the backing structs, returning false at the first
		/// difference; strings are compared by value with ==. Objects of other types, and null,
		/// give false.
		/// </summary>
		public override bool Equals (object other)
		{
			if(!(other is CTIMP018ProcessingFILTER_11)) 
				return false;
			CTIMP018ProcessingFILTER_11 other1 = (CTIMP018ProcessingFILTER_11)other;


			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE != other1._TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.ID != other1._TIMP018ProcessingFILTER_11.ID)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.RmrLabel != other1._TIMP018ProcessingFILTER_11.RmrLabel)
			{
				return false;
			}
			if (_TIMP018ProcessingFILTER_11.RmrType != other1._TIMP018ProcessingFILTER_11.RmrType)
			{
				return false;
			}

			return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_TYPE(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_TYPE) == true)
			{
				return true;
			}
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_FCY(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_FCY) == true)
			{
				return true;
			}
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_GAIN(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_GAIN) == true)
			{
				return true;
			}
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_SLOPE(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SLOPE) == true)
			{
				return true;
			}
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_SFT(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_SFT) == true)
			{
				return true;
			}
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_BW(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_BW) == true)
			{
				return true;
			}
			if (IsValidTIMP018ProcessingFILTER_11_FILTER_11_ENABLE(_TIMP018ProcessingFILTER_11.TIMP018ProcessingFILTER_11_FILTER_11_ENABLE) == true)
			{
				return true;
			}
			if (IsValidID(_TIMP018ProcessingFILTER_11.ID) == true)
			{
				return true;
			}
			if (IsValidRmrLabel(_TIMP018ProcessingFILTER_11.RmrLabel) == true)
			{
				return true;
			}
			if (IsValidRmrType(_TIMP018ProcessingFILTER_11.RmrType) == true)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Builds the shared prefix "sub-block,ID," and lets the overload append the lines, so
		/// overrides of the overload also change this output.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			ushort subBlockNumber = 14;

			// With ID 5 the prefix is "14,5,".
			string configBeginning = string.Format("{0},{1},",subBlockNumber, ID) ;
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter 1 to 7, in the form prefix,
		/// sub-block, parameter number, value. The caller's string is extended, not replaced.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			ushort subBlockNumber = 14;
			ushort parameterNumber = 1;
			// With prefix "14,5," and TYPE 3 this line reads "14,5,14,1,3" followed by CRLF.
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber,TIMP018ProcessingFILTER_11_FILTER_11_TYPE);

			ushort parameterNumber1 = 2;
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber1,TIMP018ProcessingFILTER_11_FILTER_11_FCY);

			ushort parameterNumber2 = 3;
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber2,TIMP018ProcessingFILTER_11_FILTER_11_GAIN);

			ushort parameterNumber3 = 4;
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber3,TIMP018ProcessingFILTER_11_FILTER_11_SLOPE);

			ushort parameterNumber4 = 5;
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber4,TIMP018ProcessingFILTER_11_FILTER_11_SFT);

			ushort parameterNumber5 = 6;
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber5,TIMP018ProcessingFILTER_11_FILTER_11_BW);

			ushort parameterNumber6 = 7;
			configString +=  string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, parameterNumber6,TIMP018ProcessingFILTER_11_FILTER_11_ENABLE);
		}

		/// <summary>
		/// Unlike the config methods, this overwrites configString. The result is "14,&lt;ID&gt;"
		/// with no trailing comma or line break, so ID 5 gives "14,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			ushort subBlockNumber = 14;
			configString = string.Format("{0},{1}",subBlockNumber, ID);
		}

		/// <summary>
		/// Returns one parameter's value after the caller's prefix and a comma. For example, prefix
		/// "P", sub-block 14, parameter 2 and FCY "100" give "P,100".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix,uint subBlockNumber, uint parameterNumber,ref string macrostring)
		{
			// Cleared first, so any other sub-block, or a parameter number outside 1 to 7, leaves
			// an empty string.
			macrostring = string.Empty;
			if(subBlockNumber == 14)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_TYPE);
						break;
					case 2:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_FCY);
						break;
					case 3:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_GAIN);
						break;
					case 4:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_SLOPE);
						break;
					case 5:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_SFT);
						break;
					case 6:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_BW);
						break;
					case 7:
						macrostring =  string.Format("{0},{1}",prefix, TIMP018ProcessingFILTER_11_FILTER_11_ENABLE);
						break;
				}
		
			}
		}

		/// <summary>
		/// Sums the fixed widths of the payload fields: 3+10+7+7+3+7+6 = 43, and ID adds 0, so the
		/// result is "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadSize = 0;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize;
			payloadSize += TIMP018ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize;
			payloadSize += ID_MaxParameterSize;

			payloadLength = string.Format("{0}",payloadSize);
		}

		/// <summary>
		/// Appends to the caller's string rather than replacing it, so several blocks can be
		/// chained into one payload. The numeric fields are passed to C1Packet with their width and
		/// current digit count. The text fields are padded with NULs to their MaxParameterSize.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload +=  C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_11_FILTER_11_TYPE,TIMP018ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_11_FILTER_11_TYPE.ToString().Length);
			// PadRight only pads and never cuts. The setters keep each string within its width, so
			// GAIN "1.5" becomes "1.5" plus four NULs, exactly 7 characters.
			payload += TIMP018ProcessingFILTER_11_FILTER_11_FCY.PadRight((int)TIMP018ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_11_FILTER_11_GAIN.PadRight((int)TIMP018ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_11_FILTER_11_SLOPE.PadRight((int)TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_11_FILTER_11_SFT.PadRight((int)TIMP018ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_11_FILTER_11_BW.PadRight((int)TIMP018ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize, '\0');
			payload +=  C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_11_FILTER_11_ENABLE,TIMP018ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_11_FILTER_11_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the same order and widths GetEPACommandPayload writes them. payloadIndex
		/// is a running offset: the number reader receives it by ref, and the text fields advance
		/// it here by their widths.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{

			int payloadIndex = 0;
			// The parsed number passes through the property setter, so it is clamped to the 0 to
			// 11 range like any other assignment.
			TIMP018ProcessingFILTER_11_FILTER_11_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP018ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// expected offset plus width. Trim removes NULs at both ends, so "1.5" followed by
			// NULs yields "1.5".
			TIMP018ProcessingFILTER_11_FILTER_11_FCY = payload.Substring(payloadIndex, (int)TIMP018ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP018ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize;
			TIMP018ProcessingFILTER_11_FILTER_11_GAIN = payload.Substring(payloadIndex, (int)TIMP018ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP018ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize;
			TIMP018ProcessingFILTER_11_FILTER_11_SLOPE = payload.Substring(payloadIndex, (int)TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP018ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize;
			TIMP018ProcessingFILTER_11_FILTER_11_SFT = payload.Substring(payloadIndex, (int)TIMP018ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP018ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize;
			TIMP018ProcessingFILTER_11_FILTER_11_BW = payload.Substring(payloadIndex, (int)TIMP018ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP018ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize;
			// ENABLE is the last field, read after BW, starting at offset 3+10+7+7+3+7 = 37 when
			// TYPE occupied its full 3 characters.
			TIMP018ProcessingFILTER_11_FILTER_11_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP018ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize));

		}

		/// <summary>
		/// Lets callers suppress PropertyChanged during bulk changes such as SetValues or
		/// SetEPACommandPayload; calling it without an argument turns events back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 to 11 inclusive. The TYPE setter clamps before calling this, so only direct
		/// callers can see false for a high value.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_TYPE(byte timp018processingfilter_11_filter_11_type)
		{
			bool result = true;

			if (timp018processingfilter_11_filter_11_type < 0 || timp018processingfilter_11_filter_11_type > 11)
			{
				result = false;
			}
			else if (timp018processingfilter_11_filter_11_type % 1 != 0 && timp018processingfilter_11_filter_11_type != 11)
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Rejects null and anything over 10 characters; an empty string is valid, which is the
		/// default set in the constructor.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_FCY(string timp018processingfilter_11_filter_11_fcy)
		{
			bool result = true;
			if (timp018processingfilter_11_filter_11_fcy == null || timp018processingfilter_11_filter_11_fcy.Length < 0 || timp018processingfilter_11_filter_11_fcy.Length > 10)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_GAIN(string timp018processingfilter_11_filter_11_gain)
		{
			bool result = true;
			if (timp018processingfilter_11_filter_11_gain == null || timp018processingfilter_11_filter_11_gain.Length < 0 || timp018processingfilter_11_filter_11_gain.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_SLOPE(string timp018processingfilter_11_filter_11_slope)
		{
			bool result = true;
			if (timp018processingfilter_11_filter_11_slope == null || timp018processingfilter_11_filter_11_slope.Length < 0 || timp018processingfilter_11_filter_11_slope.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_SFT(string timp018processingfilter_11_filter_11_sft)
		{
			bool result = true;
			if (timp018processingfilter_11_filter_11_sft == null || timp018processingfilter_11_filter_11_sft.Length < 0 || timp018processingfilter_11_filter_11_sft.Length > 3)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_BW(string timp018processingfilter_11_filter_11_bw)
		{
			bool result = true;
			if (timp018processingfilter_11_filter_11_bw == null || timp018processingfilter_11_filter_11_bw.Length < 0 || timp018processingfilter_11_filter_11_bw.Length > 7)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive, matching the clamp in the ENABLE setter.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_11_FILTER_11_ENABLE(byte timp018processingfilter_11_filter_11_enable)
		{
			bool result = true;

			if (timp018processingfilter_11_filter_11_enable < 0 || timp018processingfilter_11_filter_11_enable > 2)
			{
				result = false;
			}
			else if (timp018processingfilter_11_filter_11_enable % 1 != 0 && timp018processingfilter_11_filter_11_enable != 2)
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Accepts 0 up to 4294967040 inclusive, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;

			if (id < 0 || id > 4294967040)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Null is rejected and up to 255 characters accepted; the same rule applies to RmrType.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Checks the flag again, so events stay muted even when a derived class calls this
		/// directly, and nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Declared virtual, so a derived class may replace how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
	}
}
