/*
 * Holds the settings of one parameter block: a byte type, five text values and a byte enable flag,
 * plus an ID and two label strings. It converts them to and from the text formats of a device
 * protocol. Every public property stores into one private struct through a setter that clamps
 * numbers, drops invalid values and then raises PropertyChanged, so defaults, copies and parsed
 * payloads all go through the same checks. GetEPACommandPayload and SetEPACommandPayload write and
 * read one fixed-width payload in the same field order, and GetEPAPayloadLength reports the sum of
 * the field widths. The config and macro methods produce comma-separated text keyed by sub-block
 * 13 and parameter numbers 1 to 7. SetSendNotification turns event raising off and on around
 * batches of changes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Subscribers receive the property name as a string literal written in each setter, so
    /// renaming a property also means changing the literal it passes to OnPropertyChanged.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// All ten property values live in this one value type, so the class state is a single
        /// field that Equals can compare member by member without going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014CT_Beamforming_MicFILTER_3
        {
            public byte TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
            public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
            public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW;
            public byte TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		/// <summary>
		/// The only backing store for every property; getters read it directly and setters write it
		/// only after clamping and validation.
		/// </summary>
		private STIMP014CT_Beamforming_MicFILTER_3 _TIMP014CT_Beamforming_MicFILTER_3;

		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked twice: once in each setter and again in OnPropertyChanged, so turning it off
        /// suppresses every PropertyChanged event from this instance.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Struct string members start as null, so they are set to empty first; because every
        /// setter rejects null, the text properties stay non-null for the life of the object.
        /// </summary>
        public CTIMP014CT_Beamforming_MicFILTER_3()
        {
               
            _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW = String.Empty;
           
            _TIMP014CT_Beamforming_MicFILTER_3.RmrLabel = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_3.RmrType = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's own constructor body.
            SetDefaultValues();
        }

		/// <summary>
		/// this() runs first and applies the defaults, then SetValues overwrites them with the
		/// source's values; a null source throws a NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014CT_Beamforming_MicFILTER_3(CTIMP014CT_Beamforming_MicFILTER_3 timp014ct_beamforming_micfilter_3) : this()
		{
            SetValues(timp014ct_beamforming_micfilter_3);
        }

        ~CTIMP014CT_Beamforming_MicFILTER_3() 
        {
		}

        #region properties
        /// <summary>
        /// Accepts 0 to 11; larger values are clamped rather than rejected, so assigning 200 stores
        /// 11.
        /// </summary>
        public byte TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE; }
			set
			{
				// When the new value equals the stored one, nothing is written, but the
				// notification below is still raised.
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE)
				{
					byte timp014ct_beamforming_micfilter_3_filter_3_type = value;

					if(timp014ct_beamforming_micfilter_3_filter_3_type > 11)
					{
						timp014ct_beamforming_micfilter_3_filter_3_type = 11;
					}

					if(timp014ct_beamforming_micfilter_3_filter_3_type < 0)
					{
						timp014ct_beamforming_micfilter_3_filter_3_type = 0;
					}

					// After the clamp the value is at most 11, so this check always passes and the
					// clamped value is stored.
					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(timp014ct_beamforming_micfilter_3_filter_3_type))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = timp014ct_beamforming_micfilter_3_filter_3_type;
					}
					
				}
				// This runs outside the change check, so listeners are notified even when the
				// value was unchanged or was refused by the validator.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE");
				}
			}
		}

		/// <summary>
		/// A null value or one longer than 10 characters is ignored and the old text is kept, yet
		/// PropertyChanged still fires; callers cannot tell from the event whether the assignment
		/// took effect.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY)
				{
					string timp014ct_beamforming_micfilter_3_filter_3_fcy = value;

					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY(timp014ct_beamforming_micfilter_3_filter_3_fcy))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY = timp014ct_beamforming_micfilter_3_filter_3_fcy;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY");
				}
			}
		}

		/// <summary>
		/// Same pattern as FCY with a limit of 7 characters, matching the GAIN field width in the
		/// payload.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN)
				{
					string timp014ct_beamforming_micfilter_3_filter_3_gain = value;

					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(timp014ct_beamforming_micfilter_3_filter_3_gain))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = timp014ct_beamforming_micfilter_3_filter_3_gain;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN");
				}
			}
		}

		/// <summary>
		/// Same pattern with a limit of 7 characters, matching the SLOPE field width in the
		/// payload.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
				{
					string timp014ct_beamforming_micfilter_3_filter_3_slope = value;

					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(timp014ct_beamforming_micfilter_3_filter_3_slope))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp014ct_beamforming_micfilter_3_filter_3_slope;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE");
				}
			}
		}

		/// <summary>
		/// Same pattern with a limit of 3 characters, matching the SFT field width in the payload.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT)
				{
					string timp014ct_beamforming_micfilter_3_filter_3_sft = value;

					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT(timp014ct_beamforming_micfilter_3_filter_3_sft))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT = timp014ct_beamforming_micfilter_3_filter_3_sft;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT");
				}
			}
		}

		/// <summary>
		/// Same pattern with a limit of 7 characters, matching the BW field width in the payload.
		/// </summary>
		public string TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW)
				{
					string timp014ct_beamforming_micfilter_3_filter_3_bw = value;

					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW(timp014ct_beamforming_micfilter_3_filter_3_bw))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW = timp014ct_beamforming_micfilter_3_filter_3_bw;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW");
				}
			}
		}

		/// <summary>
		/// Accepts 0 to 2; larger values are clamped, so assigning 5 stores 2.
		/// </summary>
		public byte TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
				{
					byte timp014ct_beamforming_micfilter_3_filter_3_enable = value;

					if(timp014ct_beamforming_micfilter_3_filter_3_enable > 2)
					{
						timp014ct_beamforming_micfilter_3_filter_3_enable = 2;
					}

					if(timp014ct_beamforming_micfilter_3_filter_3_enable < 0)
					{
						timp014ct_beamforming_micfilter_3_filter_3_enable = 0;
					}

					if(IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(timp014ct_beamforming_micfilter_3_filter_3_enable))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp014ct_beamforming_micfilter_3_filter_3_enable;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE");
				}
			}
		}
		/// <summary>
		/// Clamped to at most 0xFFFFFF00, so assigning 0xFFFFFFFF stores 0xFFFFFF00. The ID is
		/// written into the config strings but never into the command payload.
		/// </summary>
		public UInt32 ID
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.ID; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.ID)
				{
					UInt32 id = value;

					if(id > 0xFFFFFF00)
					{
						id = 0xFFFFFF00;
					}

					if(id < 0x00000000)
					{
						id = 0x00000000;
					}

					if(IsValidID(id))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.ID = id;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Up to 255 characters, with null rejected. It appears only in Equals and copying, and
		/// never in the protocol strings or payload.
		/// </summary>
		public string RmrLabel
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.RmrLabel; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.RmrLabel)
				{
					string rmrlabel = value;

					if(IsValidRmrLabel(rmrlabel))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.RmrLabel = rmrlabel;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// Same rules as RmrLabel: non-null, at most 255 characters, and absent from every protocol
		/// string.
		/// </summary>
		public string RmrType
		{
			get {return _TIMP014CT_Beamforming_MicFILTER_3.RmrType; }
			set
			{
				if (value != _TIMP014CT_Beamforming_MicFILTER_3.RmrType)
				{
					string rmrtype = value;

					if(IsValidRmrType(rmrtype))
					{
						_TIMP014CT_Beamforming_MicFILTER_3.RmrType = rmrtype;
					}
					
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion

		#region constants
		/// <summary>
		/// For each field, ParameterNumber matches the number used in GetEPAConfigString and
		/// GetEPAMacroString, and MaxParameterSize is the payload width. The text widths also
		/// appear as literals in SetEPACommandPayload and in the length limits of the validators,
		/// so changing a size means changing all of these together.
		/// </summary>
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber { get {return 1;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize { get {return 3;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID { get {return 3181;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber { get {return 2;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize { get {return 10;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID { get {return 3182;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber { get {return 3;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize { get {return 7;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID { get {return 3183;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber { get {return 4;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get {return 7;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID { get {return 3184;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber { get {return 5;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize { get {return 3;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID { get {return 3185;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber { get {return 6;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize { get {return 7;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID { get {return 3186;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber { get {return 7;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get {return 6;}}
		static public UInt32 TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID { get {return 3187;}}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to
		/// GetEPAPayloadLength and take no place in the payload.
		/// </summary>
		static public UInt32 ID_ParameterNumber { get {return 0;}}
		static public UInt32 ID_MaxParameterSize { get {return 0;}}
		static public UInt32 ID_PropertyID { get {return 5480;}}
		static public UInt32 RmrLabel_ParameterNumber { get {return 0;}}
		static public UInt32 RmrLabel_MaxParameterSize { get {return 0;}}
		static public UInt32 RmrLabel_PropertyID { get {return 65538;}}
		static public UInt32 RmrType_ParameterNumber { get {return 0;}}
		static public UInt32 RmrType_MaxParameterSize { get {return 0;}}
		static public UInt32 RmrType_PropertyID { get {return 65539;}}

		#endregion

		#region methods
		/// <summary>
		/// Assigns through the setters, so defaults get the same validation as any other value and
		/// raise PropertyChanged for each property when notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY = "";
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = "";
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = "";
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT = "";
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW = "";
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0x00000000;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies through the public setters rather than the struct, so every value is re-validated
		/// and one notification per property is raised in field order.
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_MicFILTER_3 timp014ct_beamforming_micfilter_3)
		{
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp014ct_beamforming_micfilter_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
			ID = timp014ct_beamforming_micfilter_3.ID;
			RmrLabel = timp014ct_beamforming_micfilter_3.RmrLabel;
			RmrType = timp014ct_beamforming_micfilter_3.RmrType;
		}

        /// <summary>
        /// Equal only when the other object is of this class or derives from it and all ten stored
        /// values match. Strings are compared by content with ==, so two separately built instances
        /// can be equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            if(!(other is CTIMP014CT_Beamforming_MicFILTER_3)){ return false; } 
             return            _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE
            && _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY
            && _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN
            && _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE
            && _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT
            && _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW
            && _TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE
            && _TIMP014CT_Beamforming_MicFILTER_3.ID == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.ID
            && _TIMP014CT_Beamforming_MicFILTER_3.RmrLabel == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.RmrLabel
            && _TIMP014CT_Beamforming_MicFILTER_3.RmrType == ((CTIMP014CT_Beamforming_MicFILTER_3)other)._TIMP014CT_Beamforming_MicFILTER_3.RmrType;
        }

        /// <summary>
        /// Returns the identity-based hash from the base class, which does not change when stored
        /// values change.
        /// </summary>
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        /// <summary>
        /// Combines the per-field checks with ||, so evaluation stops and returns true at the first
        /// field whose current value passes its check.
        /// </summary>
        public virtual bool IsValid()
		{
			return 
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE) ||
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY) ||
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN) ||
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE) ||
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT) ||
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW) ||
			IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(_TIMP014CT_Beamforming_MicFILTER_3.TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE) ||
			IsValidID(_TIMP014CT_Beamforming_MicFILTER_3.ID) ||
			IsValidRmrLabel(_TIMP014CT_Beamforming_MicFILTER_3.RmrLabel) ||
			IsValidRmrType(_TIMP014CT_Beamforming_MicFILTER_3.RmrType);

		}

		/// <summary>
		/// Builds the prefix from sub-block 13 and the ID, then appends the field lines. For
		/// example, ID 5 gives the prefix "13,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},",(UInt16)13,ID);
			GetEPAConfigString(configBeginning, ref configString);

		} 
		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter 1 to 7. With prefix "13,5," and
		/// type 3, the first line is "13,5,13,1,3". ID and the two label strings are not emitted.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)1, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)2, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)3, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)4, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)5, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)6, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)13,(UInt16)7, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
			
		}

		/// <summary>
		/// Replaces the caller's string instead of appending; ID 5 gives "13,5", with no trailing
		/// comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}",(UInt16)13, ID);

		}

		/// <summary>
		/// macrostring is cleared first, so any request this block does not handle leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;	
			string paramString = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
			// Only sub-block 13 with a parameter number from 1 to 7 yields text of the form
			// "prefix,value". For example, prefix "P", parameter 2 and FCY "1000" give "P,1000".
			if(subBlockNumber == 13)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE);
						break;
					case 2:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY);
						break;
					case 3:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN);
						break;
					case 4:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
						break;
					case 5:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT);
						break;
					case 6:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW);
						break;
					case 7:
						macrostring = String.Format("{0},{1}",prefix, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
						break;
					default:
						return;

				}
			}
		}

		/// <summary>
		/// The field widths are 3+10+7+7+3+7+6, plus 0 for ID, which totals 43; the result is
		/// written as the decimal text "43" and replaces the caller's value.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 length = TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize + 
			            TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize + 
			            TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize + 
			            TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize + 
			            TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize + 
			            TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize + 
			            TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize + 
			            ID_MaxParameterSize;
			payloadLength = String.Format("{0}",length);
			
		}
		/// <summary>
		/// Appends to the existing payload text rather than replacing it. The number fields are
		/// formatted to their MaxParameterSize widths. The text fields are padded on the right with
		/// '\0' to their MaxParameterSize widths, which the reader strips again.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The type is written as a number sized by its MaxParameterSize of 3, and its decimal
			// digit count is passed along with it.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
			// PadRight never truncates. The output has exactly the field width only because the
			// setters refuse text longer than MaxParameterSize, so a stored value can never be too
			// long.
			payload += TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			// The enable flag is written last, mirroring the type field, with a size of 6.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
		} 

		/// <summary>
		/// Reads the fields in exactly the order GetEPACommandPayload writes them. Every value goes
		/// through its setter, so out-of-range numbers are clamped and raise notifications as
		/// usual.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int start = 0;
			// start is passed by reference, so the text reads that follow begin wherever this call
			// leaves it.
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// The literal widths 10, 7, 7, 3 and 7 repeat the MaxParameterSize constants. A
			// payload too short for a read makes Substring throw ArgumentOutOfRangeException, and
			// Trim('\0') removes the padding from both ends.
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY = payload.Substring(start, 10).Trim('\0');
			start += 10;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = payload.Substring(start, 7).Trim('\0');
			start += 7;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(start, 7).Trim('\0');
			start += 7;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT = payload.Substring(start, 3).Trim('\0');
			start += 3;
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW = payload.Substring(start, 7).Trim('\0');
			start += 7;
			// The enable flag is read from the position reached after the five text fields, and
			// start is passed by reference again.
			TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}

        #endregion

        /// <summary>
        /// Defaults to true when called with no argument. Changes made while notifications are off
        /// are not reported later when they are turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region ValidationMethods
        /// <summary>
        /// Since a byte is never negative and any integer % 1 is 0, the only test that can reject a
        /// value is the upper bound: values 0 to 11 pass.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(byte timp014ct_beamforming_micfilter_3_filter_3_type)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_type < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_type > 11 )
			{
				valid = false;
			}
			else if (timp014ct_beamforming_micfilter_3_filter_3_type % 1 != 0 && timp014ct_beamforming_micfilter_3_filter_3_type != 11)
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// Rejects null and text longer than 10 characters; the empty string is accepted, which is
		/// why the defaults can be "".
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_FCY(string timp014ct_beamforming_micfilter_3_filter_3_fcy)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_fcy == null || timp014ct_beamforming_micfilter_3_filter_3_fcy.Length < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_fcy.Length > 10 )
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(string timp014ct_beamforming_micfilter_3_filter_3_gain)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_gain == null || timp014ct_beamforming_micfilter_3_filter_3_gain.Length < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_gain.Length > 7 )
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(string timp014ct_beamforming_micfilter_3_filter_3_slope)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_slope == null || timp014ct_beamforming_micfilter_3_filter_3_slope.Length < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_slope.Length > 7 )
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_SFT(string timp014ct_beamforming_micfilter_3_filter_3_sft)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_sft == null || timp014ct_beamforming_micfilter_3_filter_3_sft.Length < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_sft.Length > 3 )
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_BW(string timp014ct_beamforming_micfilter_3_filter_3_bw)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_bw == null || timp014ct_beamforming_micfilter_3_filter_3_bw.Length < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_bw.Length > 7 )
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// As with the type check, only the upper bound can reject a value, so 0, 1 and 2 pass.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte timp014ct_beamforming_micfilter_3_filter_3_enable)
		{
			bool valid = true;  
			if (timp014ct_beamforming_micfilter_3_filter_3_enable < 0 ||  timp014ct_beamforming_micfilter_3_filter_3_enable > 2 )
			{
				valid = false;
			}
			else if (timp014ct_beamforming_micfilter_3_filter_3_enable % 1 != 0 && timp014ct_beamforming_micfilter_3_filter_3_enable != 2)
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// Only the upper bound can reject a value: any ID up to 0xFFFFFF00 passes.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;  
			if (id < 0x00000000 ||  id > 0xFFFFFF00 )
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 0xFFFFFF00)
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// Rejects null and anything over 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;  
			if (rmrlabel == null || rmrlabel.Length < 0 ||  rmrlabel.Length > 255 )
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;  
			if (rmrtype == null || rmrtype.Length < 0 ||  rmrtype.Length > 255 )
			{
				valid = false;
			}

			return valid;
		}

        #endregion

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with this instance as the sender, but only when at least one handler is
        /// attached and notifications are on.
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
