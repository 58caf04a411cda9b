/*
 * Keeps seven protocol parameters (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE), plus an ID and two
 * Rmr strings, in one private struct. Public properties front each field: setters clamp or
 * validate the new value and raise PropertyChanged while notifications are on. The same values are
 * written out four ways: comma-separated config lines under sub-block 10, a group header, a
 * single-parameter macro string, and a fixed-width command payload. SetEPACommandPayload reads
 * that payload back field by field. The static ParameterNumber and MaxParameterSize properties set
 * the numbering and the widths used by these writers and readers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;
using Microsoft.VisualBasic;


namespace EPATimpProtocol_V8
{
   /// <summary>
   /// Subscribers to PropertyChanged hear about every property set made while _SendNotification is
   /// true, including sets that leave the value unchanged.
   /// </summary>
   public class CTIMP013Beamforming_MicFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// The layout attribute only matters if the struct is marshaled. Here it only serves as the
		/// backing store for the properties below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013Beamforming_MicFILTER_1
		{
			
			/// <summary>
			/// After the setter clamps it, this holds a value from 0 to 11.
			/// </summary>
			public byte TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE;
			
			/// <summary>
			/// FCY, GAIN, SLOPE, SFT and BW are free text whose lengths are capped by their
			/// validators at 10, 7, 7, 3 and 7 characters. These match their MaxParameterSize
			/// widths.
			/// </summary>
			public string TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY;
			
			public string TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN;
			
			public string TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			
			public string TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT;
			
			public string TIMP013Beamforming_MicFILTER_1_FILTER_1_BW;
			
			/// <summary>
			/// After the setter clamps it, this holds a value from 0 to 2.
			/// </summary>
			public byte TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE;

			
			/// <summary>
			/// ID goes into the config and group prefixes but never into the command payload.
			/// </summary>
			public uint ID;

			
			/// <summary>
			/// RmrLabel and RmrType may be up to 255 characters. None of the EPA string writers
			/// here emit them.
			/// </summary>
			public string RmrLabel;

			
			public string RmrType;
		}

		
		/// <summary>
		/// Every property reads and writes this struct. Equals compares its fields directly,
		/// without going through the getters.
		/// </summary>
		private STIMP013Beamforming_MicFILTER_1 _TIMP013Beamforming_MicFILTER_1;

		
		protected List<XElement> _UnknownNodes = new List<XElement>();

		
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		
		/// <summary>
		/// Both the setters and OnPropertyChanged check this flag. While it is false, values are
		/// still stored but no event is raised.
		/// </summary>
		protected bool _SendNotification = true;

		
		/// <summary>
		/// The five text fields and both Rmr strings are set to empty before defaults are applied,
		/// so no string field is ever null.
		/// </summary>
		public CTIMP013Beamforming_MicFILTER_1()
		{
			this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY = string.Empty;
			this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN = string.Empty;
			this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
			this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT = string.Empty;
			this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW = string.Empty;
			this._TIMP013Beamforming_MicFILTER_1.RmrLabel = string.Empty;
			this._TIMP013Beamforming_MicFILTER_1.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before any derived
			// constructor body has run.
			this.SetDefaultValues();
		}

		
		/// <summary>
		/// Builds the default object, then copies the source through the setters, so every copied
		/// value is clamped and validated again.
		/// </summary>
		public CTIMP013Beamforming_MicFILTER_1(CTIMP013Beamforming_MicFILTER_1 timp013beamforming_micfilter_1) : this()
		{
			// A null source throws on its first property read. The unknown-node and
			// unknown-attribute lists are not copied.
			this.SetValues(timp013beamforming_micfilter_1);
		}

		
		 ~CTIMP013Beamforming_MicFILTER_1()
		{
		}

		
		public byte TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE;
			}
			set
			{
				// The raw incoming value is compared before clamping. With 11 stored, setting 20
				// still enters the block, clamps to 11 and stores 11 again.
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE)
				{
					byte timp013Beamforming_MicFILTER_1_FILTER_1_TYPE = value;
					// Values above 11 are clamped instead of rejected: setting 20 stores 11.
					if (timp013Beamforming_MicFILTER_1_FILTER_1_TYPE > 11)
					{
						timp013Beamforming_MicFILTER_1_FILTER_1_TYPE = 11;
					}
					if (timp013Beamforming_MicFILTER_1_FILTER_1_TYPE < 0)
					{
						timp013Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
					}
					// A clamped value from 0 to 11 always passes this validator, so the store
					// below always happens here.
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE(timp013Beamforming_MicFILTER_1_FILTER_1_TYPE))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE = timp013Beamforming_MicFILTER_1_FILTER_1_TYPE;
					}
				}
				// The event fires whether or not the value changed or was accepted, so listeners
				// cannot treat it as proof of a change.
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE");
				}
			}
		}
		
		public string TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY;
			}
			set
			{
				// String inequality here compares contents, not references, so assigning an equal
				// string skips the store.
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY)
				{
					string timp013Beamforming_MicFILTER_1_FILTER_1_FCY = value;
					// A null value, or one longer than 10 characters, is dropped silently and the
					// old value stays. Example: a 12-character string leaves FCY unchanged.
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_FCY(timp013Beamforming_MicFILTER_1_FILTER_1_FCY))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY = timp013Beamforming_MicFILTER_1_FILTER_1_FCY;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY");
				}
			}
		}
		
		public string TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN)
				{
					string timp013Beamforming_MicFILTER_1_FILTER_1_GAIN = value;
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN(timp013Beamforming_MicFILTER_1_FILTER_1_GAIN))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN = timp013Beamforming_MicFILTER_1_FILTER_1_GAIN;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN");
				}
			}
		}
		
		public string TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE)
				{
					string timp013Beamforming_MicFILTER_1_FILTER_1_SLOPE = value;
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE(timp013Beamforming_MicFILTER_1_FILTER_1_SLOPE))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp013Beamforming_MicFILTER_1_FILTER_1_SLOPE;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE");
				}
			}
		}
		
		public string TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT)
				{
					string timp013Beamforming_MicFILTER_1_FILTER_1_SFT = value;
					// SFT has the tightest limit, 3 characters, matching its 3-character payload
					// slot.
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_SFT(timp013Beamforming_MicFILTER_1_FILTER_1_SFT))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT = timp013Beamforming_MicFILTER_1_FILTER_1_SFT;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT");
				}
			}
		}
		
		public string TIMP013Beamforming_MicFILTER_1_FILTER_1_BW
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW)
				{
					string timp013Beamforming_MicFILTER_1_FILTER_1_BW = value;
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_BW(timp013Beamforming_MicFILTER_1_FILTER_1_BW))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW = timp013Beamforming_MicFILTER_1_FILTER_1_BW;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_BW");
				}
			}
		}
		
		public byte TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE)
				{
					byte timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE = value;
					// ENABLE is clamped like TYPE but to 2: setting 5 stores 2.
					if (timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE > 2)
					{
						timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE = 2;
					}
					if (timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE < 0)
					{
						timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
					}
					if (this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE(timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE))
					{
						this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp013Beamforming_MicFILTER_1_FILTER_1_ENABLE;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE");
				}
			}
		}

		
		public uint ID
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.ID;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.ID)
				{
					uint id = value;
					// IDs above 4294967040 are clamped down to that value rather than rejected.
					bool flag = id > 4294967040U;
					if (flag)
					{
						id = 4294967040U;
					}
					bool flag2 = id < 0U;
					if (flag2)
					{
						id = 0U;
					}
					// The clamped ID always passes IsValidID, so any differing value is stored.
					if (this.IsValidID(id))
					{
						this._TIMP013Beamforming_MicFILTER_1.ID = id;
					}
				}
				bool sendNotification = this._SendNotification;
				if (sendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}

		
		public string RmrLabel
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.RmrLabel;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.RmrLabel)
				{
					string rmrLabel = value;
					// Labels longer than 255 characters, or null, are ignored and the previous
					// label is kept.
					if (this.IsValidRmrLabel(rmrLabel))
					{
						this._TIMP013Beamforming_MicFILTER_1.RmrLabel = rmrLabel;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		
		public string RmrType
		{
			get
			{
				return this._TIMP013Beamforming_MicFILTER_1.RmrType;
			}
			set
			{
				if (value != this._TIMP013Beamforming_MicFILTER_1.RmrType)
				{
					string rmrType = value;
					if (this.IsValidRmrType(rmrType))
					{
						this._TIMP013Beamforming_MicFILTER_1.RmrType = rmrType;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				// The parameter numbers 1 to 7 match the literal numbers written by
				// GetEPAConfigString and the cases switched on in GetEPAMacroString. Those methods
				// use literals rather than reading these properties, so renumbering means editing
				// both places.
				return 1U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				// MaxParameterSize is the field's slot width in the command payload. It is passed
				// to the number converter, used for NUL padding, and summed by
				// GetEPAPayloadLength.
				return 3U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID
		{
			get
			{
				// PropertyIDs run consecutively from 1379 to 1385 for the seven payload
				// parameters. Nothing in this class reads them.
				return 1379U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				// The width of 10 must stay equal to the length limit in the FCY validator and the
				// literal 10 in SetEPACommandPayload. Otherwise the payload offsets shift.
				return 10U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID
		{
			get
			{
				return 1380U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 1381U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return 4U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return 7U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return 1382U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return 5U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				// The width of 3 must stay equal to the literal 3 in SetEPACommandPayload and the
				// SFT validator's limit.
				return 3U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID
		{
			get
			{
				return 1383U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 6U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID
		{
			get
			{
				return 1384U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 7U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				// ENABLE is the last payload slot, 6 wide, even though its value never exceeds 2.
				return 6U;
			}
		}

		
		public static uint TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 1385U;
			}
		}

		
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID, RmrLabel and RmrType have parameter number 0 and size 0. Adding
				// ID_MaxParameterSize to the payload length therefore adds nothing.
				return 0u;
			}
		}

		
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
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
				return 0u;
			}
		}

		
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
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
				return 0u;
			}
		}

		
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0u;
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
		/// Every default goes through its setter, so notifications are raised for each field if a
		/// listener is attached and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// On a new object the struct already holds these values, so the setters see no change
			// but still raise the event.
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY = "";
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT = "";
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW = "";
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
			this.ID = 0u;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		
		/// <summary>
		/// Copies all ten values through the setters, in declaration order, raising one
		/// notification per property.
		/// </summary>
		public void SetValues(CTIMP013Beamforming_MicFILTER_1 timp013beamforming_micfilter_1)
		{
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp013beamforming_micfilter_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			this.ID = timp013beamforming_micfilter_1.ID;
			this.RmrLabel = timp013beamforming_micfilter_1.RmrLabel;
			this.RmrType = timp013beamforming_micfilter_1.RmrType;
		}

		
		/// <summary>
		/// Returns false for null or any other type. Strings are compared by content and bytes and
		/// ID by value, across all ten stored fields.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013Beamforming_MicFILTER_1 && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW && this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE && this._TIMP013Beamforming_MicFILTER_1.ID == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.ID && this._TIMP013Beamforming_MicFILTER_1.RmrLabel == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.RmrLabel && this._TIMP013Beamforming_MicFILTER_1.RmrType == ((CTIMP013Beamforming_MicFILTER_1)other)._TIMP013Beamforming_MicFILTER_1.RmrType;
		}

		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		
		/// <summary>
		/// The checks are joined with OR and stop at the first validator that returns true, so the
		/// result is true when any single field passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE) || this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_FCY(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY) || this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN) || this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE) || this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_SFT(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT) || this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_BW(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW) || this.IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE(this._TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE) || this.IsValidID(this._TIMP013Beamforming_MicFILTER_1.ID) || this.IsValidRmrLabel(this._TIMP013Beamforming_MicFILTER_1.RmrLabel) || this.IsValidRmrType(this._TIMP013Beamforming_MicFILTER_1.RmrType);
		}

		
		/// <summary>
		/// Raised through OnPropertyChanged with the property's name as the argument.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		
		/// <summary>
		/// A derived override of this method still receives every setter call made while
		/// notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Checking the flag again here also blocks events when a derived class calls this
			// method directly.
			bool flag = this.PropertyChanged != null && this._SendNotification;
			if (flag)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		
		/// <summary>
		/// Builds the prefix from the fixed sub-block number and the ID, then appends the seven
		/// parameter lines. Example: with ID 5 the prefix is "10,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 10, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

		
		/// <summary>
		/// Appends to configString and never clears it. Each of the seven lines has the form
		/// prefix, sub-block 10, parameter number, value, ending in CR LF. Example: prefix "10,5,"
		/// and TYPE 3 give "10,5,10,1,3".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Lines are written in parameter order 1 to 7. Text values are inserted as they are,
			// so a value containing a comma would add fields to its line.
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				1,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				2,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				3,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				4,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				5,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				6,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW
			});
			// ENABLE is written as its number, and ID and the Rmr strings get no line of their
			// own.
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				10,
				7,
				this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE
			});
		}

		
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString and has no trailing comma.
		/// Example: ID 5 gives "10,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 10, this.ID);
		}

		
		/// <summary>
		/// Builds "prefix,value" for a single parameter. Example: prefix "P", sub-block 10,
		/// parameter 1 and TYPE 4 give "P,4".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Clearing first means any unmatched sub-block or parameter number returns an empty
			// string rather than the caller's old text.
			macrostring = string.Empty;
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 10 is handled. For any other number the method returns with the empty
			// string.
			bool flag = subBlockNumber == 10U;
			if (flag)
			{
				uint num = parameterNumber;
				switch (num)
				{
				// Parameter numbers outside 1 to 7, including 0 for ID and the Rmr strings,
				// produce an empty string.
				default:
					return;
				case 1u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE);
					return;
				case 2u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY);
					return;
				case 3u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN);
					return;
				case 4u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE);
					return;
				case 5u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT);
					return;
				case 6u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW);
					return;
				case 7u:
					macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE);
					return;
				}
			}
		}

		
		/// <summary>
		/// Reports the total slot width as decimal text, without looking at the current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Worked sum: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes "43".
			uint val = CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize + CTIMP013Beamforming_MicFILTER_1.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", val);
		}

		
		/// <summary>
		/// Appends to payload. The numeric fields are formatted to their widths by C1Packet. The
		/// five text fields are padded with NUL to their widths (10, 7, 7, 3, 7), so the fixed
		/// offsets on the read side line up.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the digit count of the current value, for example 2 for TYPE
			// 11.
			payload += C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE, CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
			// PadRight never truncates. The text stays within its width only because the setters
			// reject longer strings. For example, an FCY of "1000" becomes "1000" followed by six
			// NULs.
			payload += this.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight((int)CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload += this.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight((int)CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight((int)CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += this.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW.PadRight((int)CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			// The field order written here is the order SetEPACommandPayload reads, and reordering
			// either side breaks the other.
			payload += C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE, CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}

		
		/// <summary>
		/// Reads fields at fixed offsets in the order GetEPACommandPayload writes them. Each value
		/// is assigned through its setter, so it is clamped, validated and announced.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The cursor is passed by reference to the number reader so that call can move it past
			// the numeric field. The text fields then advance it by their fixed widths.
			int i = 0;
			// Convert.ToByte throws on a number beyond the byte range. A number from 12 to 255 is
			// accepted and then clamped to 11 by the setter.
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// Trim with a one-element char array that holds only NUL removes the padding at both
			// ends but keeps spaces. A payload shorter than the next offset plus width makes
			// Substring throw.
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring(i, 10).Trim(new char[1]);
			i += 10;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring(i, 7).Trim(new char[1]);
			i += 7;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(i, 7).Trim(new char[1]);
			i += 7;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring(i, 3).Trim(new char[1]);
			i += 3;
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring(i, 7).Trim(new char[1]);
			i += 7;
			// ENABLE is read last, starting where BW's 7 characters end.
			this.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, CTIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

		
		/// <summary>
		/// Calling this with no argument turns notifications back on. Values set while they were
		/// off produce no catch-up event.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		
		/// <summary>
		/// Accepts exactly the range 0 to 11, the same bounds the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE(byte timp013beamforming_micfilter_1_filter_1_type)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_type < 0 || timp013beamforming_micfilter_1_filter_1_type > 11;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool flag2 = timp013beamforming_micfilter_1_filter_1_type % 1 != 0 && timp013beamforming_micfilter_1_filter_1_type != 11;
				if (flag2)
				{
					result = false;
				}
			}
			return result;
		}

		
		/// <summary>
		/// Rejects null and strings longer than 10 characters. An empty string is valid, which is
		/// why the defaults pass.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_FCY(string timp013beamforming_micfilter_1_filter_1_fcy)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_fcy == null || timp013beamforming_micfilter_1_filter_1_fcy.Length < 0L || timp013beamforming_micfilter_1_filter_1_fcy.Length > 10L;
			if (flag)
			{
				result = false;
			}
			return result;
		}

		
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN(string timp013beamforming_micfilter_1_filter_1_gain)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_gain == null || timp013beamforming_micfilter_1_filter_1_gain.Length < 0L || timp013beamforming_micfilter_1_filter_1_gain.Length > 7L;
			if (flag)
			{
				result = false;
			}
			return result;
		}

		
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE(string timp013beamforming_micfilter_1_filter_1_slope)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_slope == null || timp013beamforming_micfilter_1_filter_1_slope.Length < 0L || timp013beamforming_micfilter_1_filter_1_slope.Length > 7L;
			if (flag)
			{
				result = false;
			}
			return result;
		}

		
		/// <summary>
		/// The SFT limit is 3 characters, the same as its payload width.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_SFT(string timp013beamforming_micfilter_1_filter_1_sft)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_sft == null || timp013beamforming_micfilter_1_filter_1_sft.Length < 0L || timp013beamforming_micfilter_1_filter_1_sft.Length > 3L;
			if (flag)
			{
				result = false;
			}
			return result;
		}

		
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_BW(string timp013beamforming_micfilter_1_filter_1_bw)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_bw == null || timp013beamforming_micfilter_1_filter_1_bw.Length < 0L || timp013beamforming_micfilter_1_filter_1_bw.Length > 7L;
			if (flag)
			{
				result = false;
			}
			return result;
		}

		
		/// <summary>
		/// Accepts 0, 1 and 2, matching the ENABLE setter's clamp.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte timp013beamforming_micfilter_1_filter_1_enable)
		{
			bool result = true;
			bool flag = timp013beamforming_micfilter_1_filter_1_enable < 0 || timp013beamforming_micfilter_1_filter_1_enable > 2;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool flag2 = timp013beamforming_micfilter_1_filter_1_enable % 1 != 0 && timp013beamforming_micfilter_1_filter_1_enable != 2;
				if (flag2)
				{
					result = false;
				}
			}
			return result;
		}

		
		/// <summary>
		/// Accepts every value up to 4294967040, so after the setter's clamp no ID is ever
		/// rejected.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			bool flag = id < 0U || id > 4294967040U;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool flag2 = id % 1U != 0U && id != 4294967040U;
				if (flag2)
				{
					result = false;
				}
			}
			return result;
		}

		
		/// <summary>
		/// RmrLabel and RmrType share the same rule: not null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			bool flag = rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L;
			if (flag)
			{
				result = false;
			}
			return result;
		}

		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			bool flag = rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L;
			if (flag)
			{
				result = false;
			}
			return result;
		}
	}
}
