/*
 * Holds one filter's settings (a type code, five text fields, an enable flag, an ID and two
 * labels) in a private struct, and exposes each setting through a property that clamps, validates
 * and raises PropertyChanged. A setter keeps the old value when its check fails. For that reason
 * SetValues, SetDefaultValues and SetEPACommandPayload all write through the setters rather than
 * the struct. The same values are rendered as comma-separated config lines, as single-parameter
 * macro strings, and as a fixed-width command payload whose widths come from the static
 * MaxParameterSize members. SetEPACommandPayload parses that payload back, so its widths must stay
 * in step with GetEPACommandPayload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views see each property write;
	/// SetSendNotification can mute the notifications.
	/// </summary>
	public class CTIMP017Beamforming_MicFILTER_2 : INotifyPropertyChanged
	{
		/// <summary>
		/// The string fields are filled directly before SetDefaultValues runs, so they are non-null
		/// even if an override of the virtual SetDefaultValues skips some of them; the byte and
		/// uint fields already start at zero.
		/// </summary>
		public CTIMP017Beamforming_MicFILTER_2()
		{
			_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY = string.Empty; 
			_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN = string.Empty; 
			_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE = string.Empty; 
			_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT = string.Empty; 
			_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW = string.Empty; 
			_TIMP017Beamforming_MicFILTER_2.RmrLabel = string.Empty; 
			_TIMP017Beamforming_MicFILTER_2.RmrType = string.Empty; 
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so every copied
		/// value is clamped and validated again; a null source throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP017Beamforming_MicFILTER_2(CTIMP017Beamforming_MicFILTER_2 timp017beamforming_micfilter_2) : this()
		{
			SetValues(timp017beamforming_micfilter_2);
		}

		~CTIMP017Beamforming_MicFILTER_2()
		{
		}
		#region Properties

		/// <summary>
		/// Single backing store for every property; Equals compares its fields directly, while the
		/// other methods read through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
		private struct STIMP017Beamforming_MicFILTER_2
		{
			public byte TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE; 
			public string TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY; 
			public string TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN; 
			public string TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE; 
			public string TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT; 
			public string TIMP017Beamforming_MicFILTER_2_FILTER_2_BW; 
			public byte TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE; 
			public uint ID; 
			public string RmrLabel; 
			public string RmrType; 
		}
		private STIMP017Beamforming_MicFILTER_2 _TIMP017Beamforming_MicFILTER_2; 
		public byte TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE; 
			}
			set
			{
				// The comparison makes an unchanged write a no-op for the store, but the
				// notification at the end of the setter still fires.
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE)
				{
					byte oldvalue = value;
					// Values above 11 are clamped rather than rejected, so writing 200 stores 11;
					// the validator then checks the clamped value, and a rejected value leaves the
					// field as it was.
					if (oldvalue > 11)
						oldvalue = 11;
					if (oldvalue < 0)
						oldvalue = 0;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE(oldvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE = oldvalue; 
					}
				}
				// Raised whether or not the store changed, so listeners can get an event for a
				// repeated or rejected write; OnPropertyChanged checks _SendNotification again.
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE");};
			}
		}

		public string TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY; 
			}
			set
			{
				// Strings compare by value here. A null or a value longer than 10 characters fails
				// validation and the previous text stays; nothing is truncated.
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY)
				{
					string localvalue = value;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_FCY(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY");};
			}
		}

		public string TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN; 
			}
			set
			{
				// Same pattern as FCY with a 7-character limit; null or longer text is ignored.
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN)
				{
					string localvalue = value;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN");};
			}
		}

		public string TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE; 
			}
			set
			{
				// Same pattern with a 7-character limit.
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE)
				{
					string localvalue = value;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE");};
			}
		}

		public string TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT; 
			}
			set
			{
				// Same pattern with a 3-character limit, the shortest of the text fields.
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT)
				{
					string localvalue = value;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_SFT(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT");};
			}
		}

		public string TIMP017Beamforming_MicFILTER_2_FILTER_2_BW
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW; 
			}
			set
			{
				// Same pattern with a 7-character limit.
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW)
				{
					string localvalue = value;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_BW(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_BW");};
			}
		}

		public byte TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE; 
			}
			set
			{
				if (value != _TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE)
				{
					byte oldvalue = value;
					// Clamped to 2 before validation, so writing 5 stores 2; the accepted range is
					// 0 to 2.
					if (oldvalue > 2)
						oldvalue = 2;
					if (oldvalue < 0)
						oldvalue = 0;
					if (IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE(oldvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE = oldvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE");};
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.ID; 
			}
			set
			{
				if (value != _TIMP017Beamforming_MicFILTER_2.ID)
				{
					uint oldvalue = value;
					// IDs above 4294967040 are clamped to it, so 4294967295 becomes 4294967040.
					if (oldvalue > 4294967040)
						oldvalue = 4294967040;
					if (oldvalue < 0)
						oldvalue = 0;
					if (IsValidID(oldvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.ID = oldvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("ID");};
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.RmrLabel; 
			}
			set
			{
				// Accepts up to 255 characters; null is rejected and keeps the old label.
				if (value != _TIMP017Beamforming_MicFILTER_2.RmrLabel)
				{
					string localvalue = value;
					if (IsValidRmrLabel(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.RmrLabel = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("RmrLabel");};
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017Beamforming_MicFILTER_2.RmrType; 
			}
			set
			{
				// Same 255-character limit as RmrLabel; null keeps the previous value.
				if (value != _TIMP017Beamforming_MicFILTER_2.RmrType)
				{
					string localvalue = value;
					if (IsValidRmrType(localvalue)==true)
					{
						_TIMP017Beamforming_MicFILTER_2.RmrType = localvalue; 
					}
				}
				if (_SendNotification){OnPropertyChanged("RmrType");};
			}
		}

		#endregion //Properties
		/// <summary>
		/// Each of the seven filter parameters has a parameter number (1 to 7, the same numbers
		/// GetEPAConfigString writes and GetEPAMacroString switches on), a maximum payload width
		/// and a property ID; the IDs run from 1544 to 1550 in parameter order.
		/// </summary>
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber { get { return 1;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize { get { return 3;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID { get { return 1544;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber { get { return 2;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return 10;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID { get { return 1545;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return 3;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return 7;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID { get { return 1546;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber { get { return 4;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize { get { return 7;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID { get { return 1547;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber { get { return 5;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize { get { return 3;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID { get { return 1548;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber { get { return 6;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize { get { return 7;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID { get { return 1549;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber { get { return 7;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize { get { return 6;} }
		static public uint TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID { get { return 1550;} }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they add nothing to the
		/// payload length and are not written into the command payload.
		/// </summary>
		static public uint ID_ParameterNumber { get { return 0;} }
		static public uint ID_MaxParameterSize { get { return 0;} }
		static public uint ID_PropertyID { get { return 5480;} }
		static public uint RmrLabel_ParameterNumber { get { return 0;} }
		static public uint RmrLabel_MaxParameterSize { get { return 0;} }
		static public uint RmrLabel_PropertyID { get { return 65538;} }
		static public uint RmrType_ParameterNumber { get { return 0;} }
		static public uint RmrType_MaxParameterSize { get { return 0;} }
		static public uint RmrType_PropertyID { get { return 65539;} }
		/// <summary>
		/// Writes through the setters, so defaults pass the same validation and raise
		/// PropertyChanged while notification is on; empty strings are within every length limit.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE = 0; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY = ""; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN = ""; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE = ""; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT = ""; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_BW = ""; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0; 
			ID = 0; 
			RmrLabel = ""; 
			RmrType = ""; 
		}

		/// <summary>
		/// Copies property by property through the setters, so each source value is clamped and
		/// validated again and each assignment raises its own notification.
		/// </summary>
		public void SetValues(CTIMP017Beamforming_MicFILTER_2 timp017beamforming_micfilter_2)
		{
			TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_BW = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW; 
			TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp017beamforming_micfilter_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE; 
			ID = timp017beamforming_micfilter_2.ID; 
			RmrLabel = timp017beamforming_micfilter_2.RmrLabel; 
			RmrType = timp017beamforming_micfilter_2.RmrType; 
		}

		/// <summary>
		/// Field-by-field value equality on the backing struct, including ID and both labels; any
		/// object that is not this type, including null, compares unequal. The trailing true only
		/// closes the &amp;&amp; chain.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP017Beamforming_MicFILTER_2) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW) &&
			          (_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE) &&
			          (_TIMP017Beamforming_MicFILTER_2.ID == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.ID) &&
			          (_TIMP017Beamforming_MicFILTER_2.RmrLabel == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.RmrLabel) &&
			          (_TIMP017Beamforming_MicFILTER_2.RmrType == ((CTIMP017Beamforming_MicFILTER_2)other)._TIMP017Beamforming_MicFILTER_2.RmrType) &&
				true);
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}

		/// <summary>
		/// Applies the per-field validators to the stored values and joins their results with ||;
		/// the final false is the neutral term of that chain.
		/// </summary>
		public virtual bool IsValid()
		{
			return(IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE) ||
			       IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_FCY(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY) ||
			       IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN) ||
			       IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE) ||
			       IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_SFT(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT) ||
			       IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_BW(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_BW) ||
			       IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE(_TIMP017Beamforming_MicFILTER_2.TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE) ||
			       IsValidID(_TIMP017Beamforming_MicFILTER_2.ID) ||
			       IsValidRmrLabel(_TIMP017Beamforming_MicFILTER_2.RmrLabel) ||
			       IsValidRmrType(_TIMP017Beamforming_MicFILTER_2.RmrType) ||
			       (false));
		}



		public virtual void GetEPAConfigString(ref string configString)
		{

			// Prefixes every line with the sub-block number 0x0B (11) and the ID, so ID 5 gives
			// the beginning "11,5,".
			string configBeginning = string.Format("{0},{1},",(uint)0x0B, ID);
			GetEPAConfigString(configBeginning, ref configString);

		}

		/// <summary>
		/// Appends one CRLF-terminated line per filter parameter, numbered 1 to 7 in
		/// ParameterNumber order. With the beginning "11,5," and TYPE 3, the first line is
		/// "11,5,11,1,3". Strings are written as stored, so an empty field gives a line ending in a
		/// comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 1, TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 2, TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 3, TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 4, TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 5, TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 6, TIMP017Beamforming_MicFILTER_2_FILTER_2_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(uint)0x0B, 7, TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString instead of appending to it: ID 5
		/// gives "11,5" with no trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(uint)0x0B, ID);
		}

		/// <summary>
		/// Returns the prefix and one value for sub-block 11 (0x0B) and parameter numbers 1 to 7.
		/// For example, prefix "M" with parameter 3 and GAIN "-6" gives "M,-6". The sub-block and
		/// parameter numbers do not appear in the result.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so an unmatched sub-block or parameter number returns an empty string
			// rather than the caller's old text.
			macrostring = string.Empty;
			string parambeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0x0B)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}",prefix, TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE);
						break;
					default:
						break;
				}
			}

		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and returns the decimal
			// string "43"; the result does not depend on the current values.
			uint payloadlength = TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP017Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadlength);
		}

		/// <summary>
		/// Appends to the caller's payload in parameter order. TYPE and ENABLE are rendered by
		/// C1Packet.ConvertNumberToString into their max width. The string fields are padded
		/// with NUL characters to their max width.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE, TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
			// PadRight never shortens a string, so the fixed widths hold only because the setters
			// cap each string at its MaxParameterSize.
			payload += TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
			payload += TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
			payload += TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload += TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
			payload += TIMP017Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP017Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE, TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the same order and widths that GetEPACommandPayload writes. The
		/// string widths 10, 7, 7, 3 and 7 are written out here and must match the MaxParameterSize
		/// values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// index goes by ref so ConvertStringToNumber can leave it past the TYPE field for the
			// Substring calls below. The result goes through the setter, so an out-of-range TYPE
			// is clamped to 11; Convert.ToByte throws OverflowException above 255.
			TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// Trim removes the NUL padding from both ends. A payload shorter than the fields makes
			// Substring throw ArgumentOutOfRangeException.
			TIMP017Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(index, 10).Trim('\0');
			index += 10;
			TIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(index, 7).Trim('\0');
			index += 7;
			TIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(index, 7).Trim('\0');
			index += 7;
			TIMP017Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(index, 3).Trim('\0');
			index += 3;
			TIMP017Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(index, 7).Trim('\0');
			index += 7;
			// ENABLE is read last, after the five string fields, and its setter clamps it to 2.
			TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));

		}

		/// <summary>
		/// With send set to false, setters skip OnPropertyChanged, so a batch of writes such as
		/// SetEPACommandPayload can run without events; calling it with the default true resumes
		/// them.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#region Validation

		/// <summary>
		/// Accepts 0 to 11, the same bound the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_TYPE(byte timp017beamforming_micfilter_2_filter_2_type)
		{
			bool valid = true;
			if (timp017beamforming_micfilter_2_filter_2_type < 0 || timp017beamforming_micfilter_2_filter_2_type > 11)
				valid = false;
			else if ((timp017beamforming_micfilter_2_filter_2_type % 1 != 0) && (timp017beamforming_micfilter_2_filter_2_type != 11))
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Only null and lengths over 10 fail; any characters are allowed, and the empty string
		/// passes.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_FCY(string timp017beamforming_micfilter_2_filter_2_fcy)
		{
			bool valid = true;
			if ((timp017beamforming_micfilter_2_filter_2_fcy == null) || (timp017beamforming_micfilter_2_filter_2_fcy.Length < 0) || timp017beamforming_micfilter_2_filter_2_fcy.Length > 10)
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Null or more than 7 characters fails.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_GAIN(string timp017beamforming_micfilter_2_filter_2_gain)
		{
			bool valid = true;
			if ((timp017beamforming_micfilter_2_filter_2_gain == null) || (timp017beamforming_micfilter_2_filter_2_gain.Length < 0) || timp017beamforming_micfilter_2_filter_2_gain.Length > 7)
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Null or more than 7 characters fails.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_SLOPE(string timp017beamforming_micfilter_2_filter_2_slope)
		{
			bool valid = true;
			if ((timp017beamforming_micfilter_2_filter_2_slope == null) || (timp017beamforming_micfilter_2_filter_2_slope.Length < 0) || timp017beamforming_micfilter_2_filter_2_slope.Length > 7)
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Null or more than 3 characters fails.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_SFT(string timp017beamforming_micfilter_2_filter_2_sft)
		{
			bool valid = true;
			if ((timp017beamforming_micfilter_2_filter_2_sft == null) || (timp017beamforming_micfilter_2_filter_2_sft.Length < 0) || timp017beamforming_micfilter_2_filter_2_sft.Length > 3)
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Null or more than 7 characters fails.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_BW(string timp017beamforming_micfilter_2_filter_2_bw)
		{
			bool valid = true;
			if ((timp017beamforming_micfilter_2_filter_2_bw == null) || (timp017beamforming_micfilter_2_filter_2_bw.Length < 0) || timp017beamforming_micfilter_2_filter_2_bw.Length > 7)
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Accepts 0 to 2, matching the ENABLE setter's clamp.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte timp017beamforming_micfilter_2_filter_2_enable)
		{
			bool valid = true;
			if (timp017beamforming_micfilter_2_filter_2_enable < 0 || timp017beamforming_micfilter_2_filter_2_enable > 2)
				valid = false;
			else if ((timp017beamforming_micfilter_2_filter_2_enable % 1 != 0) && (timp017beamforming_micfilter_2_filter_2_enable != 2))
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Accepts values up to 4294967040, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
				valid = false;
			else if ((id % 1 != 0) && (id != 4294967040))
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// 255-character limit; null fails, while empty text passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || rmrlabel.Length > 255)
				valid = false;
			return(valid);	
		}

		/// <summary>
		/// Same 255-character limit and null rule as RmrLabel.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || rmrtype.Length > 255)
				valid = false;
			return(valid);	
		}

		#endregion //Validation

		/// <summary>
		/// Virtual so a derived class can override the event's accessors.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks both for subscribers and for _SendNotification, so a call from a derived class is
		/// muted as well.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so property writes notify until SetSendNotification(false) is called; the
		/// constructor writes its defaults before any handler can subscribe.
		/// </summary>
		protected bool _SendNotification = true;

	}
}
