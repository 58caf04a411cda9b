/*
 * Holds the seven settings of one filter, plus an ID, a label and a type, and converts them to and
 * from the text forms used by the EPA config, macro and command methods. Every write goes through
 * a property setter. The setter clamps numeric values, drops strings that are null or too long,
 * stores the result in one private struct, and raises PropertyChanged while notifications are on.
 * The static ParameterNumber and MaxParameterSize values tie each setting to its parameter index
 * in config and macro strings and to its field width in the fixed-width command payload.
 * GetEPACommandPayload and SetEPACommandPayload must use the same field order and widths, and
 * GetEPAPayloadLength reports the sum of those widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// The constructor makes every string non-null before defaults are applied. Equality and
	/// hashing read the backing struct directly rather than going through the properties.
	/// </summary>
	public class CTIMP017CT_Beamforming_MicFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property. Each ByValTStr size is one more than the matching
		/// string limit: 11 for FCY's 10, 8 for 7, 4 for SFT's 3, and 256 for the 255 of the label
		/// and type. ByValTStr marshaling reserves the last character for a terminator, so change
		/// both numbers together.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017CT_Beamforming_MicFILTER_1
		{
			[MarshalAs(UnmanagedType.U1, SizeConst = 1)]
			public byte TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
			public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
			public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
			public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
			public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
			public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW;
			[MarshalAs(UnmanagedType.U1, SizeConst = 1)]
			public byte TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			[MarshalAs(UnmanagedType.U4, SizeConst = 4)]
			public uint ID;
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
			public string RmrLabel;
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
			public string RmrType;
		}
		/// <summary>
		/// The only copy of the values. The setters write it, and the getters, Equals and
		/// GetHashCode read it.
		/// </summary>
		private STIMP017CT_Beamforming_MicFILTER_1 _TIMP017CT_Beamforming_MicFILTER_1;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Strings are set to empty first so that no field is ever null, which GetHashCode relies
		/// on because it calls GetHashCode on each string. SetDefaultValues is virtual, so a
		/// derived override runs here before the derived constructor body.
		/// </summary>
		public CTIMP017CT_Beamforming_MicFILTER_1()
		{
			_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY = String.Empty;
			_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = String.Empty;
			_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = String.Empty;
			_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT = String.Empty;
			_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW = String.Empty;
			_TIMP017CT_Beamforming_MicFILTER_1.RmrLabel = String.Empty;
			_TIMP017CT_Beamforming_MicFILTER_1.RmrType = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so each copied
		/// value is clamped and validated again. A null source throws a NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP017CT_Beamforming_MicFILTER_1(CTIMP017CT_Beamforming_MicFILTER_1 timp017ct_beamforming_micfilter_1) : this()
		{
			SetValues(timp017ct_beamforming_micfilter_1);
		}

		~CTIMP017CT_Beamforming_MicFILTER_1()
		{
		}

		public byte TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE); }
			// When the value equals the stored one, clamping and validation are skipped, but the
			// notification below still fires. Values above 11 are clamped rather than rejected;
			// for example, 200 is stored as 11.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE)
				{
					byte timp017ct_beamforming_micfilter_1_filter_1_type = value;
					if (timp017ct_beamforming_micfilter_1_filter_1_type > 11)
						timp017ct_beamforming_micfilter_1_filter_1_type = 11;
					else if (timp017ct_beamforming_micfilter_1_filter_1_type < 0)
						timp017ct_beamforming_micfilter_1_filter_1_type = 0;

					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(timp017ct_beamforming_micfilter_1_filter_1_type))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = timp017ct_beamforming_micfilter_1_filter_1_type;
				}
				// Fires even when the value was unchanged or dropped, so a listener must re-read
				// the property rather than assume it holds the assigned value.
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE");
			}
		}

		public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY); }
			set
			{
				// Strings are not clamped: a null value, or one longer than 10 characters, is
				// dropped and the old value stays. For example, an 11-character string leaves FCY
				// as it was, while the empty string is accepted.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY)
				{
					string timp017ct_beamforming_micfilter_1_filter_1_fcy = value;
					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY(timp017ct_beamforming_micfilter_1_filter_1_fcy))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY = timp017ct_beamforming_micfilter_1_filter_1_fcy;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY");
			}
		}

		public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN); }
			set
			{
				// As with FCY, a null or over-long value is dropped; here the limit is 7
				// characters.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN)
				{
					string timp017ct_beamforming_micfilter_1_filter_1_gain = value;
					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(timp017ct_beamforming_micfilter_1_filter_1_gain))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = timp017ct_beamforming_micfilter_1_filter_1_gain;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN");
			}
		}

		public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE); }
			set
			{
				// Same rule with a 7-character limit.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE)
				{
					string timp017ct_beamforming_micfilter_1_filter_1_slope = value;
					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(timp017ct_beamforming_micfilter_1_filter_1_slope))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp017ct_beamforming_micfilter_1_filter_1_slope;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE");
			}
		}

		public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT); }
			set
			{
				// Same rule with a 3-character limit, the narrowest text field in the payload.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT)
				{
					string timp017ct_beamforming_micfilter_1_filter_1_sft = value;
					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT(timp017ct_beamforming_micfilter_1_filter_1_sft))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT = timp017ct_beamforming_micfilter_1_filter_1_sft;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT");
			}
		}

		public string TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW); }
			set
			{
				// Same rule with a 7-character limit.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW)
				{
					string timp017ct_beamforming_micfilter_1_filter_1_bw = value;
					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW(timp017ct_beamforming_micfilter_1_filter_1_bw))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW = timp017ct_beamforming_micfilter_1_filter_1_bw;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW");
			}
		}

		public byte TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE); }
			set
			{
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE)
				{
					byte timp017ct_beamforming_micfilter_1_filter_1_enable = value;
					// Values above 2 are clamped; for example, 5 is stored as 2. Because every
					// write comes through here, the stored value is 0, 1 or 2.
					if (timp017ct_beamforming_micfilter_1_filter_1_enable > 2)
						timp017ct_beamforming_micfilter_1_filter_1_enable = 2;
					else if (timp017ct_beamforming_micfilter_1_filter_1_enable < 0)
						timp017ct_beamforming_micfilter_1_filter_1_enable = 0;

					if (IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(timp017ct_beamforming_micfilter_1_filter_1_enable))
						_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp017ct_beamforming_micfilter_1_filter_1_enable;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE");
			}
		}

		public uint ID
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.ID); }
			set
			{
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.ID)
				{
					uint id = value;
					// Values above 4294967040 are clamped to 4294967040, so the top 255 values of
					// uint all store as that ceiling.
					if (id > 4294967040)
						id = 4294967040;
					else if (id < 0)
						id = 0;

					if (IsValidID(id))
						_TIMP017CT_Beamforming_MicFILTER_1.ID = id;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.RmrLabel); }
			set
			{
				// A label longer than 255 characters, or a null one, is dropped and the old label
				// stays.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
						_TIMP017CT_Beamforming_MicFILTER_1.RmrLabel = rmrlabel;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get { return (_TIMP017CT_Beamforming_MicFILTER_1.RmrType); }
			set
			{
				// Same 255-character rule as RmrLabel.
				if (value != _TIMP017CT_Beamforming_MicFILTER_1.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						_TIMP017CT_Beamforming_MicFILTER_1.RmrType = rmrtype;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// ParameterNumber is the index written after block number 11 in config lines and matched
		/// in GetEPAMacroString. MaxParameterSize is the field width in the command payload. ID,
		/// RmrLabel and RmrType have 0 for both and appear in neither the payload nor the parameter
		/// lines.
		/// </summary>
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID { get { return 3253; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID { get { return 3254; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID { get { return 3255; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 3256; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID { get { return 3257; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID { get { return 3258; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 3259; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		/// <summary>
		/// Assigns through the setters, so one PropertyChanged per property fires while
		/// notifications are on. It can be called later to reset an instance; on a fresh one, the
		/// string assignments match the values the constructor already stored.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY = "";
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT = "";
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW = "";
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies in declaration order through the setters, so each value is re-clamped and
		/// revalidated and one notification is raised per property. A null argument throws on the
		/// first read.
		/// </summary>
		public void SetValues(CTIMP017CT_Beamforming_MicFILTER_1 timp017ct_beamforming_micfilter_1)
		{
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp017ct_beamforming_micfilter_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			ID = timp017ct_beamforming_micfilter_1.ID;
			RmrLabel = timp017ct_beamforming_micfilter_1.RmrLabel;
			RmrType = timp017ct_beamforming_micfilter_1.RmrType;
		}

		/// <summary>
		/// Compares the struct fields directly with ordinal string equality. Because the test is
		/// "is", an instance of a derived type can compare equal to a base instance.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017CT_Beamforming_MicFILTER_1
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW
				   && _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE
				   && _TIMP017CT_Beamforming_MicFILTER_1.ID == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.ID
				   && _TIMP017CT_Beamforming_MicFILTER_1.RmrLabel == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.RmrLabel
				   && _TIMP017CT_Beamforming_MicFILTER_1.RmrType == ((CTIMP017CT_Beamforming_MicFILTER_1)other)._TIMP017CT_Beamforming_MicFILTER_1.RmrType
				 ;
		}

		/// <summary>
		/// Starts from TYPE and folds in each field with a multiplier of 31, wrapping on overflow
		/// inside unchecked. For example, TYPE 2 gives 2*31 + hash(FCY) = 62 + hash(FCY) after the
		/// next step. It uses the same fields as Equals, so equal objects hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.ID.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP017CT_Beamforming_MicFILTER_1.RmrType.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE)
				   || IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY)
				   || IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN)
				   || IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE)
				   || IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT)
				   || IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW)
				   || IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(_TIMP017CT_Beamforming_MicFILTER_1.TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE)
				   || IsValidID(_TIMP017CT_Beamforming_MicFILTER_1.ID)
				   || IsValidRmrLabel(_TIMP017CT_Beamforming_MicFILTER_1.RmrLabel)
				   || IsValidRmrType(_TIMP017CT_Beamforming_MicFILTER_1.RmrType)
				 ;
		}

		/// <summary>
		/// Builds the prefix "11,&lt;ID&gt;," and hands it to the other overload. For example, ID 5
		/// gives "11,5,", so the first appended line is "11,5,11,1,&lt;TYPE&gt;".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string scommand = string.Format("{0},{1},", (ushort)11, ID);
			GetEPAConfigString(scommand, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, writing one CRLF-terminated line per parameter 1 to 7 in
		/// ParameterNumber order. Each line holds the prefix, block 11, the parameter number and
		/// the value. For example, prefix "11,5," with TYPE 3 gives "11,5,11,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE);
		}

		/// <summary>
		/// Replaces configString instead of appending. For example, ID 5 gives "11,5", with no
		/// trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)11, ID);
		}

		/// <summary>
		/// Clears macrostring first, so a block other than 11, or a parameter outside 1 to 7,
		/// returns an empty string. A match yields only the prefix and the value; for example,
		/// prefix "M", block 11, parameter 7 and ENABLE 1 give "M,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string scommand = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 11)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the widths, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and returns the total as the text
		/// "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint nLength = TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", nLength);
		}

		/// <summary>
		/// Appends to payload, so the caller can pass a header that is already in place. The field
		/// order here must match the offsets read back in SetEPACommandPayload. PadRight never
		/// shortens text, but the setters cap each string at its MaxParameterSize, so no field runs
		/// past its width.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numeric fields are converted to fixed width by C1Packet. The text fields are
			// padded with NUL to their full width, so SetEPACommandPayload can find each field's
			// start.
			payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
			payload = payload + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight((int)TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload = payload + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight((int)TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW.PadRight((int)TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields at fixed offsets from position 0, so payload must start with this block's
		/// data. Values go through the setters, so they are clamped again and notifications fire;
		/// call SetSendNotification(false) first to silence them.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int idx = 0;
			// idx is passed by ref so the call can move it past the TYPE field. The text reads
			// that follow start wherever it leaves idx.
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// The text widths 10, 7, 7, 3 and 7 are hard-coded here and must stay equal to the
			// MaxParameterSize values. A payload too short for a field makes Substring throw
			// ArgumentOutOfRangeException. Trim('\0') strips the NUL padding from both ends.
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring(idx, 10).Trim('\0');
			idx += 10;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring(idx, 7).Trim('\0');
			idx += 7;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(idx, 7).Trim('\0');
			idx += 7;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring(idx, 3).Trim('\0');
			idx += 3;
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring(idx, 7).Trim('\0');
			idx += 7;
			// ENABLE is read last, starting 10 + 7 + 7 + 3 + 7 = 34 characters after the point
			// where the TYPE read left idx.
			TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, TIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so calls from anywhere are silenced while notifications
		/// are off. Does nothing when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Defaults to true. SetSendNotification(false) suppresses every setter notification, for
		/// example while SetValues or SetEPACommandPayload fills many fields, and it stays off
		/// until it is set back.
		/// </summary>
		protected bool _SendNotification = true;
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 through 11. The setter clamps first, so any value it passes falls in this
		/// range.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(byte timp017ct_beamforming_micfilter_1_filter_1_type)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_type < 0 || timp017ct_beamforming_micfilter_1_filter_1_type > 11)
			{
				valid = false;
			}
			else if (timp017ct_beamforming_micfilter_1_filter_1_type % 1 != 0 && timp017ct_beamforming_micfilter_1_filter_1_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects null and anything longer than 10 characters. The empty string passes, which is
		/// the value the constructor and SetDefaultValues store.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_FCY(string timp017ct_beamforming_micfilter_1_filter_1_fcy)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_fcy == null || timp017ct_beamforming_micfilter_1_filter_1_fcy.Length < 0 || timp017ct_beamforming_micfilter_1_filter_1_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Limit of 7 characters, matching GAIN's payload width.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(string timp017ct_beamforming_micfilter_1_filter_1_gain)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_gain == null || timp017ct_beamforming_micfilter_1_filter_1_gain.Length < 0 || timp017ct_beamforming_micfilter_1_filter_1_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Limit of 7 characters, matching SLOPE's payload width.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(string timp017ct_beamforming_micfilter_1_filter_1_slope)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_slope == null || timp017ct_beamforming_micfilter_1_filter_1_slope.Length < 0 || timp017ct_beamforming_micfilter_1_filter_1_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Limit of 3 characters, matching SFT's payload width.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_SFT(string timp017ct_beamforming_micfilter_1_filter_1_sft)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_sft == null || timp017ct_beamforming_micfilter_1_filter_1_sft.Length < 0 || timp017ct_beamforming_micfilter_1_filter_1_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Limit of 7 characters, matching BW's payload width.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_BW(string timp017ct_beamforming_micfilter_1_filter_1_bw)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_bw == null || timp017ct_beamforming_micfilter_1_filter_1_bw.Length < 0 || timp017ct_beamforming_micfilter_1_filter_1_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 2, the range the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte timp017ct_beamforming_micfilter_1_filter_1_enable)
		{
			bool valid = true;
			if (timp017ct_beamforming_micfilter_1_filter_1_enable < 0 || timp017ct_beamforming_micfilter_1_filter_1_enable > 2)
			{
				valid = false;
			}
			else if (timp017ct_beamforming_micfilter_1_filter_1_enable % 1 != 0 && timp017ct_beamforming_micfilter_1_filter_1_enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 4294967040, the ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Limit of 255 characters, one less than the ByValTStr size of 256.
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

		/// <summary>
		/// Same 255-character limit as RmrLabel.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
	}
}
