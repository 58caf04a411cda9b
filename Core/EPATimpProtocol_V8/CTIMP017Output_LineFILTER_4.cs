/*
 * Holds one filter-block record of seven settings (a type byte, five short strings and an enable
 * byte) plus an ID and two label strings. The values live in a private packed struct and are
 * converted to and from the text forms used elsewhere. Every write goes through a property setter
 * that clamps numeric values, drops values that fail the matching IsValid check, and then raises
 * PropertyChanged when _SendNotification is set. The static ParameterNumber and MaxParameterSize
 * members shape the output: parameter numbers 1 to 7 label the config and macro lines, and the
 * sizes fix the field widths of the command payload. GetEPACommandPayload writes that payload and
 * SetEPACommandPayload parses it back, both walking the fields in the same order, so a change to
 * one order or width must be matched in the other.
 */
using System;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
	#pragma warning disable 0282 // disable warning about struct mem layout

	/// <summary>
	/// Wraps STIMP017Output_LineFILTER_4 so callers reach the data only through validating
	/// properties, and PropertyChanged lets subscribers follow each assignment.
	/// </summary>
	public class CTIMP017Output_LineFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; Equals and IsValid read it directly and bypass the
		/// getters.
		/// </summary>
		private STIMP017Output_LineFILTER_4 _TIMP017Output_LineFILTER_4;

		#region Contructor

		/// <summary>
		/// A new struct starts with null strings and zeroed numbers, so the string fields are set
		/// to empty before SetDefaultValues runs through the setters. No handler can be attached
		/// yet, so those setters raise no event here even though _SendNotification is already true.
		/// </summary>
		public CTIMP017Output_LineFILTER_4()
			: base()
		{
			_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP017Output_LineFILTER_4.RmrLabel = string.Empty;
			_TIMP017Output_LineFILTER_4.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults, then copies every field of the argument through the setters; a
		/// null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017Output_LineFILTER_4(CTIMP017Output_LineFILTER_4 timp017output_linefilter_4)
			: this()
		{
			SetValues(timp017output_linefilter_4);
		}

		~CTIMP017Output_LineFILTER_4()
		{
		}
		#endregion

		#region Properties

		public byte TIMP017Output_LineFILTER_4_FILTER_4_TYPE
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE)
				{
					byte theValue = value;
					// Values above 11 are stored as 11, so setting 20 leaves the field at 11.
					if (theValue > 11)
						theValue = 11;
					if (theValue < 0)
						theValue = 0;

					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_TYPE(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE = theValue;
					}
				}

				// Sits outside the change check, so assigning the same value still raises
				// PropertyChanged for this name whenever notifications are on; every setter below
				// follows the same pattern.
				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_TYPE");
			}
		}

		public string TIMP017Output_LineFILTER_4_FILTER_4_FCY
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY)
				{
					string theValue = value;
					// A value that fails the check (null, or longer than 10 characters) is dropped
					// silently and the old value stays, e.g. an 11-character string leaves FCY
					// unchanged; the other string setters follow this rule with their own limits.
					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_FCY(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_FCY");
			}
		}

		public string TIMP017Output_LineFILTER_4_FILTER_4_GAIN
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN)
				{
					string theValue = value;
					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_GAIN(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_GAIN");
			}
		}

		public string TIMP017Output_LineFILTER_4_FILTER_4_SLOPE
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE)
				{
					string theValue = value;
					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_SLOPE(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_SLOPE");
			}
		}

		public string TIMP017Output_LineFILTER_4_FILTER_4_SFT
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT)
				{
					string theValue = value;
					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_SFT(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_SFT");
			}
		}

		public string TIMP017Output_LineFILTER_4_FILTER_4_BW
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW)
				{
					string theValue = value;
					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_BW(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_BW");
			}
		}

		public byte TIMP017Output_LineFILTER_4_FILTER_4_ENABLE
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE)
				{
					byte theValue = value;
					// ENABLE is capped at 2, so setting 5 stores 2.
					if (theValue > 2)
						theValue = 2;
					if (theValue < 0)
						theValue = 0;

					if (IsValidTIMP017Output_LineFILTER_4_FILTER_4_ENABLE(theValue))
					{
						_TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("TIMP017Output_LineFILTER_4_FILTER_4_ENABLE");
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.ID;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.ID)
				{
					uint theValue = value;
					// Caps the ID at 0xffffff00, so assigning 0xFFFFFFFF stores 0xFFFFFF00.
					if (theValue > 0xffffff00)
						theValue = 0xffffff00;
					if (theValue < 0)
						theValue = 0;

					if (IsValidID(theValue))
					{
						_TIMP017Output_LineFILTER_4.ID = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.RmrLabel;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.RmrLabel)
				{
					string theValue = value;
					if (IsValidRmrLabel(theValue))
					{
						_TIMP017Output_LineFILTER_4.RmrLabel = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017Output_LineFILTER_4.RmrType;
			}
			set
			{
				if (value != _TIMP017Output_LineFILTER_4.RmrType)
				{
					string theValue = value;
					if (IsValidRmrType(theValue))
					{
						_TIMP017Output_LineFILTER_4.RmrType = theValue;
					}
				}

				if( _SendNotification )
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// For each field, ParameterNumber is the index written into config and macro lines,
		/// MaxParameterSize is its width in the command payload, and PropertyID is a per-field
		/// constant that nothing in this class reads.
		/// </summary>
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_TYPE_PropertyID { get { return 472; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_FCY_PropertyID { get { return 473; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_GAIN_PropertyID { get { return 474; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_PropertyID { get { return 475; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return 3; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_SFT_PropertyID { get { return 476; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_BW_PropertyID { get { return 477; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint TIMP017Output_LineFILTER_4_FILTER_4_ENABLE_PropertyID { get { return 478; } }
		/// <summary>
		/// ID and the two Rmr fields have parameter number 0 and size 0, so they take no room in
		/// the payload and never appear among the seven config lines.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// Evaluates to 65538; RmrType_PropertyID below evaluates to 65539.
		/// </summary>
		public static uint RmrLabel_PropertyID { get { return 1*65536+2; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 1*65536+3; } }
		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Methods

		/// <summary>
		/// Assigns through the setters, so each default passes validation and, once a handler is
		/// attached, raises PropertyChanged; call SetSendNotification(false) first to reset without
		/// events.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            this.TIMP017Output_LineFILTER_4_FILTER_4_TYPE = 0;
            this.TIMP017Output_LineFILTER_4_FILTER_4_FCY = "";
            this.TIMP017Output_LineFILTER_4_FILTER_4_GAIN = "";
            this.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE = "";
            this.TIMP017Output_LineFILTER_4_FILTER_4_SFT = "";
            this.TIMP017Output_LineFILTER_4_FILTER_4_BW = "";
            this.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE = 0;
		    this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies in declaration order through the setters, so clamping, validation and
		/// notification all apply. The source's unknown XML lists are not copied.
		/// </summary>
		public void SetValues(CTIMP017Output_LineFILTER_4 timp017output_linefilter_4)
		{
			this.TIMP017Output_LineFILTER_4_FILTER_4_TYPE = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE;
			this.TIMP017Output_LineFILTER_4_FILTER_4_FCY = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY;
			this.TIMP017Output_LineFILTER_4_FILTER_4_GAIN = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN;
			this.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE;
			this.TIMP017Output_LineFILTER_4_FILTER_4_SFT = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT;
			this.TIMP017Output_LineFILTER_4_FILTER_4_BW = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_BW;
			this.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE = timp017output_linefilter_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE;
			this.ID = timp017output_linefilter_4.ID;
			this.RmrLabel = timp017output_linefilter_4.RmrLabel;
			this.RmrType = timp017output_linefilter_4.RmrType;
		}

		/// <summary>
		/// Compares all ten stored fields, with strings compared by ordinal content, so two
		/// distinct instances holding equal values are equal. Any other type, including null, gives
		/// false.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (other is CTIMP017Output_LineFILTER_4)
			{
				CTIMP017Output_LineFILTER_4 _other = (CTIMP017Output_LineFILTER_4) other;
				return (
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE &&
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY &&
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN &&
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE &&
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT &&
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW &&
					this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE == _other._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE &&
					this._TIMP017Output_LineFILTER_4.ID == _other._TIMP017Output_LineFILTER_4.ID &&
					this._TIMP017Output_LineFILTER_4.RmrLabel == _other._TIMP017Output_LineFILTER_4.RmrLabel &&
					this._TIMP017Output_LineFILTER_4.RmrType == _other._TIMP017Output_LineFILTER_4.RmrType);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Joins the field checks with ||, so the result is true as soon as one field passes its
		/// check; for example, a TYPE of 3 is enough on its own.
		/// </summary>
		public virtual bool IsValid()
		{
			return 
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_TYPE(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_TYPE) ||
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_FCY(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_FCY) ||
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_GAIN(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_GAIN) ||
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_SLOPE(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE) ||
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_SFT(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_SFT) ||
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_BW(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_BW) ||
				IsValidTIMP017Output_LineFILTER_4_FILTER_4_ENABLE(this._TIMP017Output_LineFILTER_4.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE) ||
				IsValidID(this._TIMP017Output_LineFILTER_4.ID) ||
				IsValidRmrLabel(this._TIMP017Output_LineFILTER_4.RmrLabel) ||
				IsValidRmrType(this._TIMP017Output_LineFILTER_4.RmrType);
		}
		
		/// <summary>
		/// Builds the prefix "5,{ID}," and hands it to the overload; with ID 12 and TYPE 3 the
		/// first appended line is "5,12,5,1,3".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)5, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends without clearing seven CRLF-terminated lines, each made of the prefix, 5, a
		/// parameter number from 1 to 7 and the value, in ParameterNumber order. An empty string
		/// field gives a line ending in a comma, e.g. "5,12,5,2," for an empty FCY.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, this.TIMP017Output_LineFILTER_4_FILTER_4_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, this.TIMP017Output_LineFILTER_4_FILTER_4_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, this.TIMP017Output_LineFILTER_4_FILTER_4_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, this.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, this.TIMP017Output_LineFILTER_4_FILTER_4_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, this.TIMP017Output_LineFILTER_4_FILTER_4_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, this.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE);
		}
		
		/// <summary>
		/// Overwrites configString instead of appending; with ID 12 it becomes "5,12", with no
		/// trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)5,this.ID);
		}

		/// <summary>
		/// Clears macrostring first, so any pair other than sub-block 5 with a parameter from 1 to
		/// 7 leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 5)
			{
				// The result is the prefix, a comma and the value; prefix "M", parameter 3 and
				// GAIN "2.5" give "M,2.5".
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE);
						break;
				}
			}
		}
				
		/// <summary>
		/// Sums the static widths 3+10+7+7+3+7+6+0, so payloadLength is "43" for every instance.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			length += TIMP017Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize;
			length += TIMP017Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize;
			length += TIMP017Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize;
			length += TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
			length += TIMP017Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize;
			length += TIMP017Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize;
			length += TIMP017Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to payload rather than replacing it, so the caller decides what comes before.
		/// The two byte fields go through C1Packet.ConvertNumberToString with their maximum sizes
		/// of 3 and 6. The string fields are padded with NULs to widths 10, 7, 7, 3 and 7, the
		/// widths at which SetEPACommandPayload reads them back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the count of decimal digits in the value, e.g. 2 for a TYPE of
			// 11 and 1 for 0.
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineFILTER_4_FILTER_4_TYPE, TIMP017Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize, this.TIMP017Output_LineFILTER_4_FILTER_4_TYPE.ToString().Length);
			// PadRight never shortens a string, so each field keeps its fixed width only because
			// the setters already reject strings longer than the same MaxParameterSize.
			payload += this.TIMP017Output_LineFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload += this.TIMP017Output_LineFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload += this.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload += this.TIMP017Output_LineFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload += this.TIMP017Output_LineFILTER_4_FILTER_4_BW.PadRight((int)TIMP017Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP017Output_LineFILTER_4_FILTER_4_ENABLE, TIMP017Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize, this.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the order GetEPACommandPayload writes them, starting at index 0, so
		/// the payload must begin with the TYPE field.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int _count = 0;
			// _count is passed by reference so the number parse can leave it just past the TYPE
			// field, and each Substring below starts from it. Results go through the setters, so a
			// parsed TYPE above 11 is stored as 11.
			this.TIMP017Output_LineFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref _count, TIMP017Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Trim('\0') strips the NUL padding from both ends; a payload too short for this
			// window makes Substring throw ArgumentOutOfRangeException.
			this.TIMP017Output_LineFILTER_4_FILTER_4_FCY = payload.Substring(_count, (int)TIMP017Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
			// If TYPE used its full 3 characters, FCY spans 3 to 12, GAIN starts at 13, SLOPE at
			// 20, SFT at 27, BW at 30 and ENABLE at 37, ending at 43 as GetEPAPayloadLength
			// reports.
			_count += (int)TIMP017Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize;
			this.TIMP017Output_LineFILTER_4_FILTER_4_GAIN = payload.Substring(_count, (int)TIMP017Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
			_count += (int)TIMP017Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize;
			this.TIMP017Output_LineFILTER_4_FILTER_4_SLOPE = payload.Substring(_count, (int)TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
			_count += (int)TIMP017Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
			this.TIMP017Output_LineFILTER_4_FILTER_4_SFT = payload.Substring(_count, (int)TIMP017Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
			_count += (int)TIMP017Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize;
			this.TIMP017Output_LineFILTER_4_FILTER_4_BW = payload.Substring(_count, (int)TIMP017Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
			_count += (int)TIMP017Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize;
			this.TIMP017Output_LineFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref _count, TIMP017Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Called with no argument, it turns notifications back on. While the flag is false, the
		/// setters and OnPropertyChanged skip raising PropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) 
		{
			_SendNotification = send;
		}

		#endregion

		#region Validation

		/// <summary>
		/// Accepts 0 to 11, the same range the setter clamps to, so a clamped value always passes.
		/// </summary>
		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_TYPE(byte timp017output_linefilter_4_filter_4_type)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_type < 0 || timp017output_linefilter_4_filter_4_type > 11)
			{
				valid = false;
			}
			else if (timp017output_linefilter_4_filter_4_type % 1 != 0 && timp017output_linefilter_4_filter_4_type != 11)
			{
				// not an integral value
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// An empty string passes, while null or more than 10 characters fails. The limit equals
		/// FCY_MaxParameterSize, which keeps the padded payload field at a fixed width.
		/// </summary>
		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_FCY(string timp017output_linefilter_4_filter_4_fcy)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_fcy == null || timp017output_linefilter_4_filter_4_fcy.Length < 0 || timp017output_linefilter_4_filter_4_fcy.Length > 10)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_GAIN(string timp017output_linefilter_4_filter_4_gain)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_gain == null || timp017output_linefilter_4_filter_4_gain.Length < 0 || timp017output_linefilter_4_filter_4_gain.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_SLOPE(string timp017output_linefilter_4_filter_4_slope)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_slope == null || timp017output_linefilter_4_filter_4_slope.Length < 0 || timp017output_linefilter_4_filter_4_slope.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_SFT(string timp017output_linefilter_4_filter_4_sft)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_sft == null || timp017output_linefilter_4_filter_4_sft.Length < 0 || timp017output_linefilter_4_filter_4_sft.Length > 3)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_BW(string timp017output_linefilter_4_filter_4_bw)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_bw == null || timp017output_linefilter_4_filter_4_bw.Length < 0 || timp017output_linefilter_4_filter_4_bw.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Accepts 0 to 2, matching the setter's clamp.
		/// </summary>
		protected bool IsValidTIMP017Output_LineFILTER_4_FILTER_4_ENABLE(byte timp017output_linefilter_4_filter_4_enable)
		{
			bool valid = true;

			if (timp017output_linefilter_4_filter_4_enable < 0 || timp017output_linefilter_4_filter_4_enable > 2)
			{
				valid = false;
			}
			else if (timp017output_linefilter_4_filter_4_enable % 1 != 0 && timp017output_linefilter_4_filter_4_enable != 2)
			{
				// not an integral value
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// Accepts every value up to 0xffffff00, the ID setter's cap.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if (id < 0 || id > 0xffffff00)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 0xffffff00)
			{
				// not an integral value
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// Allows up to 255 characters; RmrLabel and RmrType take no part in the payload, config or
		/// macro output.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}
		#endregion

		#region INotifyProperty Members

		/// <summary>
		/// Checks both for a subscriber and for _SendNotification, so a direct call, for example
		/// from a derived class, also respects the flag.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion
		
		#region Unknown XML Attributes and Elements
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion
		#region protected fields
	    /// <summary>
	    /// Shared switch for all setters and OnPropertyChanged; it starts true and changes only
	    /// through SetSendNotification.
	    /// </summary>
	    protected bool _SendNotification = true;
	    #endregion
		
		/// <summary>
		/// As a value type, the struct lives inside each instance, and the setters update its
		/// fields in place. Sequential layout with Pack=1 asks the runtime to keep the declared
		/// field order without padding when the struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP017Output_LineFILTER_4 
		{
			public byte TIMP017Output_LineFILTER_4_FILTER_4_TYPE;
			public string TIMP017Output_LineFILTER_4_FILTER_4_FCY;
			public string TIMP017Output_LineFILTER_4_FILTER_4_GAIN;
			public string TIMP017Output_LineFILTER_4_FILTER_4_SLOPE;
			public string TIMP017Output_LineFILTER_4_FILTER_4_SFT;
			public string TIMP017Output_LineFILTER_4_FILTER_4_BW;
			public byte TIMP017Output_LineFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		} 
	}
}
