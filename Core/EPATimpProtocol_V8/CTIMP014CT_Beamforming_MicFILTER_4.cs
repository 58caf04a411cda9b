/*
 * Keeps one filter block's seven settings, plus ID, RmrLabel and RmrType, in a private struct and
 * exposes each through a property whose setter clamps or checks the value before storing it and
 * then raises PropertyChanged. The stored values are turned into several text forms: config lines,
 * a group string, a single-parameter macro string and a fixed-width command payload.
 * SetEPACommandPayload reads that payload back in the same field order. Static ParameterNumber,
 * MaxParameterSize and PropertyID properties give per-field numbers, and the MaxParameterSize
 * values drive both the payload length and the numeric encoding. The _SendNotification flag, set
 * through SetSendNotification, gates every change event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// The sub-block number 14 is written as a literal in the config, group and macro methods
	/// rather than read from any member, so all of them stay tied to the same value.
	/// </summary>
	public class CTIMP014CT_Beamforming_MicFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
		/// All property getters, Equals and IsValid read this one value, so it is the single store
		/// of state.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014CT_Beamforming_MicFILTER_4
		{
			public byte TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
			public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
			public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
			public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
			public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
			public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW;
			public byte TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Because this is a struct field, every setter writes into this instance's own copy, and
		/// Equals reaches into another instance's copy directly.
		/// </summary>
		private STIMP014CT_Beamforming_MicFILTER_4 _TIMP014CT_Beamforming_MicFILTER_4;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Starts true. The setters check it before calling OnPropertyChanged, and
		/// OnPropertyChanged checks it again, so turning it off silences every change event.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// String fields are set straight into the struct first, so none of them holds null.
		/// SetDefaultValues then assigns each field through its public setter, so the defaults pass
		/// through the same clamping and checks as any later value.
		/// </summary>
		public CTIMP014CT_Beamforming_MicFILTER_4()
		{
			_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP014CT_Beamforming_MicFILTER_4.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_MicFILTER_4.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies field by field through the setters, so
		/// copied values are clamped and checked again. A null argument throws
		/// NullReferenceException when SetValues reads its first property.
		/// </summary>
		public CTIMP014CT_Beamforming_MicFILTER_4(CTIMP014CT_Beamforming_MicFILTER_4 timp014ct_beamforming_micfilter_4)
			: this()
		{
			SetValues(timp014ct_beamforming_micfilter_4);
		}

		~CTIMP014CT_Beamforming_MicFILTER_4()
		{
		}

		/// <summary>
		/// The setter does work only when the new value differs from the stored one. It clamps
		/// values above 11 down to 11 before the check, so an incoming 15 is stored as 11.
		/// PropertyChanged is raised on every set when notifications are on, even if nothing
		/// changed.
		/// </summary>
		public byte TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE)
                {
                    byte timp014ct_beamforming_micfilter_4_filter_4_type = value;
                    // Clamping comes before
                    // IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE, so any byte value
                    // ends in the range 0 to 11 and passes the check.
                    if (timp014ct_beamforming_micfilter_4_filter_4_type > 11) timp014ct_beamforming_micfilter_4_filter_4_type = 11;
                    if (timp014ct_beamforming_micfilter_4_filter_4_type < 0) timp014ct_beamforming_micfilter_4_filter_4_type = 0;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(timp014ct_beamforming_micfilter_4_filter_4_type))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = timp014ct_beamforming_micfilter_4_filter_4_type;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE");
                }
            }
		}


		/// <summary>
		/// A string up to 10 characters is stored. A null or longer string fails the check and is
		/// dropped without any error, leaving the old value. For example, an 11-character value
		/// leaves FCY unchanged, yet PropertyChanged is still raised.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY)
                {
                    string timp014ct_beamforming_micfilter_4_filter_4_fcy = value;
                    // The 10-character limit here is the same width that GetEPACommandPayload pads
                    // FCY to, so a stored value always fits its payload slot.
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY(timp014ct_beamforming_micfilter_4_filter_4_fcy))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY = timp014ct_beamforming_micfilter_4_filter_4_fcy;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY");
                }
            }
		}


		/// <summary>
		/// Same pattern as FCY with a 7-character limit, which matches the 7-character GAIN slot in
		/// the payload. Null or longer input keeps the old value.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN)
                {
                    string timp014ct_beamforming_micfilter_4_filter_4_gain = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(timp014ct_beamforming_micfilter_4_filter_4_gain))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = timp014ct_beamforming_micfilter_4_filter_4_gain;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN");
                }
            }
		}


		/// <summary>
		/// Same pattern with a 7-character limit, which matches the SLOPE slot width in the
		/// payload.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE)
                {
                    string timp014ct_beamforming_micfilter_4_filter_4_slope = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(timp014ct_beamforming_micfilter_4_filter_4_slope))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp014ct_beamforming_micfilter_4_filter_4_slope;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE");
                }
            }
		}


		/// <summary>
		/// Same pattern with a 3-character limit, which matches the 3-character SFT slot in the
		/// payload. For example, "1234" is dropped.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT)
                {
                    string timp014ct_beamforming_micfilter_4_filter_4_sft = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT(timp014ct_beamforming_micfilter_4_filter_4_sft))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT = timp014ct_beamforming_micfilter_4_filter_4_sft;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT");
                }
            }
		}


		/// <summary>
		/// Same pattern with a 7-character limit, which matches the BW slot width in the payload.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW)
                {
                    string timp014ct_beamforming_micfilter_4_filter_4_bw = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW(timp014ct_beamforming_micfilter_4_filter_4_bw))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW = timp014ct_beamforming_micfilter_4_filter_4_bw;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW");
                }
            }
		}


		/// <summary>
		/// Clamps values above 2 down to 2 before the check, so an incoming 5 is stored as 2. Only
		/// changed values are processed, but the change event fires on every set.
		/// </summary>
		public byte TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE)
                {
                    byte timp014ct_beamforming_micfilter_4_filter_4_enable = value;
                    if (timp014ct_beamforming_micfilter_4_filter_4_enable > 2) timp014ct_beamforming_micfilter_4_filter_4_enable = 2;
                    if (timp014ct_beamforming_micfilter_4_filter_4_enable < 0) timp014ct_beamforming_micfilter_4_filter_4_enable = 0;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(timp014ct_beamforming_micfilter_4_filter_4_enable))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp014ct_beamforming_micfilter_4_filter_4_enable;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE");
                }
            }
		}


		/// <summary>
		/// Clamps anything above 4294967040 down to that bound. For example, uint.MaxValue
		/// (4294967295) is stored as 4294967040. ID feeds the leading "14,ID," of config strings
		/// and the group string, but it is not part of the command payload.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.ID;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.ID)
                {
                    uint id = value;
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;
                    if (IsValidID(id))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.ID = id;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
		}


		/// <summary>
		/// Accepts null-free strings up to 255 characters; longer or null values keep the old one.
		/// This field appears in Equals and SetValues but in none of the EPA strings or payload.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.RmrLabel;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.RmrLabel = rmrlabel;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
		}

		/// <summary>
		/// Same 255-character rule as RmrLabel. It is likewise copied and compared but never
		/// serialized by this class.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014CT_Beamforming_MicFILTER_4.RmrType;
			}
            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_4.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_4.RmrType = rmrtype;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
		}


		/// <summary>
		/// The ParameterNumber values 1 through 7 are the same indices that GetEPAConfigString
		/// writes and GetEPAMacroString switches on. If one is changed, those literals must change
		/// with it.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}


		/// <summary>
		/// For the two byte fields, MaxParameterSize is passed to the number conversion in both
		/// payload directions. For the string fields it equals the pad and read widths. All of them
		/// are summed by GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}


		/// <summary>
		/// The PropertyID values for the seven filter fields run consecutively from 3188 to 3194.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID
		{
			get
			{
				return 3188;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}


		/// <summary>
		/// FCY is 10, the same width used by PadRight in GetEPACommandPayload and by Substring in
		/// SetEPACommandPayload.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID
		{
			get
			{
				return 3189;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get
			{
				return 3190;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID
		{
			get
			{
				return 3191;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID
		{
			get
			{
				return 3192;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID
		{
			get
			{
				return 3193;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}


		/// <summary>
		/// ENABLE reserves 6 characters even though its value is clamped to 0 through 2. The sum in
		/// GetEPAPayloadLength includes this full width.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}


		public static uint TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID
		{
			get
			{
				return 3194;
			}
		}


		/// <summary>
		/// ID has parameter number 0 and maximum size 0, so it adds nothing to the payload length
		/// and has no case in GetEPAMacroString.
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


		/// <summary>
		/// RmrLabel and RmrType have PropertyIDs 65538 and 65539, well outside the 3188–3194 and
		/// 5480 range used by the other fields.
		/// </summary>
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
		/// Assigns through the public setters, so each default is checked and raises
		/// PropertyChanged when notifications are on. The method is virtual and the constructor
		/// calls it, so an override runs before a derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY = "";
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT = "";
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW = "";
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies all ten values through the setters in declaration order. Each assignment can
		/// raise its own change event, and values outside a setter's limits are clamped or ignored
		/// rather than copied as they are.
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_MicFILTER_4 timp014ct_beamforming_micfilter_4)
		{
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp014ct_beamforming_micfilter_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;

			ID = timp014ct_beamforming_micfilter_4.ID;
			RmrLabel = timp014ct_beamforming_micfilter_4.RmrLabel;
			RmrType = timp014ct_beamforming_micfilter_4.RmrType;
		}

		/// <summary>
		/// Compares the backing struct fields directly instead of the properties. Strings compare
		/// by value with ordinal ==, and ID, RmrLabel and RmrType are included, so two blocks with
		/// the same filter settings but different IDs are not equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other != null && other is CTIMP014CT_Beamforming_MicFILTER_4 && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW && _TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE && _TIMP014CT_Beamforming_MicFILTER_4.ID == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.ID && _TIMP014CT_Beamforming_MicFILTER_4.RmrLabel == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.RmrLabel && _TIMP014CT_Beamforming_MicFILTER_4.RmrType == ((CTIMP014CT_Beamforming_MicFILTER_4)other)._TIMP014CT_Beamforming_MicFILTER_4.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The field checks are joined with ||, so the result is true as soon as any one stored
		/// field passes its own check.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE) || IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY) || IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN) || IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE) || IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT) || IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW) || IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(_TIMP014CT_Beamforming_MicFILTER_4.TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE) || IsValidID(_TIMP014CT_Beamforming_MicFILTER_4.ID) || IsValidRmrLabel(_TIMP014CT_Beamforming_MicFILTER_4.RmrLabel) || IsValidRmrType(_TIMP014CT_Beamforming_MicFILTER_4.RmrType));
		}

		/// <summary>
		/// Builds the prefix "14,ID," and delegates. For example, ID 5 gives "14,5,", and TYPE 0
		/// then produces the line "14,5,14,1,0\r\n". The text is appended to configString, not
		/// written over it.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 14, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one per filter field, as beginning + "14,n,value"
		/// with n from 1 to 7. An empty string field yields a line ending in a bare comma, such as
		/// "14,5,14,2,\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 1, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 2, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 3, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 4, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 5, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 6, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 7, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE);
		}

		/// <summary>
		/// Unlike the config methods, this replaces configString. For example, ID 5 gives exactly
		/// "14,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 14, ID);
		}

		/// <summary>
		/// The output is cleared first, so a sub-block other than 14, or a parameter number outside
		/// 1 to 7, leaves macrostring empty. A match yields "prefix,value". For example, prefix
		/// "P", parameter 3 and GAIN "-3" give "P,-3".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string str = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 14)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE);
						break;
					}
					default:
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Sums the fixed widths 3+10+7+7+3+7+6+0 = 43 and writes it as decimal text, so
		/// payloadLength becomes "43". This figure matches the layout read by SetEPACommandPayload
		/// only while the pad widths and MaxParameterSize values stay in step.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint num = TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize + TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}

		/// <summary>
		/// Appends to the existing payload rather than replacing it. TYPE and ENABLE go through
		/// ConvertNumberToString with their maximum sizes 3 and 6. The five strings are padded
		/// with NULs to the fixed widths 10, 7, 7, 3 and 7 at which SetEPACommandPayload reads
		/// them back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the count of decimal digits in the current value. For example,
			// TYPE 11 passes 2 and TYPE 0 passes 1.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
			// PadRight only lengthens a string and never cuts it, so the fixed width depends on
			// the setter's 10-character limit. A longer FCY would move every later field in the
			// payload.
			payload += TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight(10, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight(7, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight(7, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight(3, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW.PadRight(7, '\0');
			// ENABLE is encoded last, so its width of 6 ends the payload.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the same order and widths that GetEPACommandPayload writes them. The
		/// numeric reads move pos forward through the ref argument, and the string reads move it by
		/// hand. A payload too short for any slot makes Substring throw ArgumentOutOfRangeException
		/// partway through, after earlier fields have already been set.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;
			// The parsed number goes through the setter, so a value such as 20 is clamped to 11
			// rather than stored as is.
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// pos is wherever ConvertStringToNumber stopped after TYPE. Trim removes NUL padding
			// from both ends of the slot, so a value that itself begins or ends with NUL does not
			// survive a round trip.
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(pos, 10).Trim('\0');
			pos += 10;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(pos, 7).Trim('\0');
			pos += 7;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(pos, 7).Trim('\0');
			pos += 7;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(pos, 3).Trim('\0');
			pos += 3;
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(pos, 7).Trim('\0');
			pos += 7;
			// ENABLE is read from the position left after BW's 7 characters and is clamped to at
			// most 2 by its setter.
			TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// With send false, setters still store values but raise no events. Passing no argument
		/// turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 to 11 inclusive. The setter clamps before calling this, so from that path it
		/// always returns true.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(byte timp014ct_beamforming_micfilter_4_filter_4_type)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_type < 0 || timp014ct_beamforming_micfilter_4_filter_4_type > 11 || (timp014ct_beamforming_micfilter_4_filter_4_type % 1 != 0 && timp014ct_beamforming_micfilter_4_filter_4_type != 11))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Rejects null and strings over 10 characters. The empty string is accepted, which lets
		/// SetDefaultValues store "".
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_FCY(string timp014ct_beamforming_micfilter_4_filter_4_fcy)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_fcy == null || timp014ct_beamforming_micfilter_4_filter_4_fcy.Length < 0 || timp014ct_beamforming_micfilter_4_filter_4_fcy.Length > 10)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(string timp014ct_beamforming_micfilter_4_filter_4_gain)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_gain == null || timp014ct_beamforming_micfilter_4_filter_4_gain.Length < 0 || timp014ct_beamforming_micfilter_4_filter_4_gain.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(string timp014ct_beamforming_micfilter_4_filter_4_slope)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_slope == null || timp014ct_beamforming_micfilter_4_filter_4_slope.Length < 0 || timp014ct_beamforming_micfilter_4_filter_4_slope.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_SFT(string timp014ct_beamforming_micfilter_4_filter_4_sft)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_sft == null || timp014ct_beamforming_micfilter_4_filter_4_sft.Length < 0 || timp014ct_beamforming_micfilter_4_filter_4_sft.Length > 3)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_BW(string timp014ct_beamforming_micfilter_4_filter_4_bw)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_bw == null || timp014ct_beamforming_micfilter_4_filter_4_bw.Length < 0 || timp014ct_beamforming_micfilter_4_filter_4_bw.Length > 7)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive, the same bound the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte timp014ct_beamforming_micfilter_4_filter_4_enable)
		{
			bool result = true;
			if (timp014ct_beamforming_micfilter_4_filter_4_enable < 0 || timp014ct_beamforming_micfilter_4_filter_4_enable > 2 || (timp014ct_beamforming_micfilter_4_filter_4_enable % 1 != 0 && timp014ct_beamforming_micfilter_4_filter_4_enable != 2))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts any value up to and including 4294967040, the bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0 || id > 4294967040 || (id % 1 != 0 && id != 4294967040))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// RmrLabel and RmrType share the same 0 to 255 length rule, and null is rejected.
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

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification a second time, so the flag holds even when an override or
		/// derived setter calls this directly. The null test skips raising the event when nothing
		/// has subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
