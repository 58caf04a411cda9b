using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Globalization;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Data model for one input-level block. Every setter clamps the value, validates it, and then
	/// raises PropertyChanged. That event fires even when the value was unchanged or rejected, so
	/// listeners cannot treat it as proof that anything changed.
	/// </summary>
	public class CTIMP013PLink_InLEVEL : INotifyPropertyChanged
	{
		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
		/// The string and decimal members still prevent this struct from being used as a raw byte
		/// image.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP013PLink_InLEVEL
		{
			public decimal TIMP013PLink_InLEVEL_LEVEL_GAIN;
			public byte TIMP013PLink_InLEVEL_LEVEL_MUTE;
			public decimal TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN;
			public string TIMP013PLink_InLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP013PLink_InLEVEL _TIMP013PLink_InLEVEL;

		public CTIMP013PLink_InLEVEL()
		{
            // The strings start as empty rather than null, so the setters' inequality checks in
            // SetDefaultValues compare against an empty string.
            _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP013PLink_InLEVEL.RmrLabel = String.Empty;
			_TIMP013PLink_InLEVEL.RmrType = String.Empty;
			// No handler can be attached yet, so none of the property setters called from here
			// raise an event.
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, so every field holds a valid default before the
		/// source values are copied over it.
		/// </summary>
		public CTIMP013PLink_InLEVEL(CTIMP013PLink_InLEVEL timp013plink_inlevel):
			this()
		{
			SetValues(timp013plink_inlevel);
		}

		~CTIMP013PLink_InLEVEL()
		{
		}

        /// <summary>
        /// This property describes the TIMP013PLink_InLEVEL_LEVEL_GAIN of the object CTIMP013PLink_InLEVEL.
        /// </summary>
        public decimal TIMP013PLink_InLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_GAIN;
            }
            set
            {
                // A value equal to the current one skips clamping and validation, but the
                // notification below still fires.
                if (value != _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_GAIN)
                {
                    decimal timp013plink_inlevel_level_gain = value;
			
                    // Clamping to 20 and -65 runs before validation, so out-of-range input is
                    // pulled to the nearest limit instead of being rejected. For example, 30 is
                    // stored as 20.
                    if (timp013plink_inlevel_level_gain > 20.000M)
                    {
                        timp013plink_inlevel_level_gain = 20.000M;
                    }
                    if (timp013plink_inlevel_level_gain < -65.000M)
                    {
                        timp013plink_inlevel_level_gain = -65.000M;
                    }
                    // The range check can no longer fail after clamping; only the 0.5 step can. A
                    // value such as 3.25 is dropped silently and the old gain is kept.
                    if (IsValidTIMP013PLink_InLEVEL_LEVEL_GAIN(timp013plink_inlevel_level_gain))
                    {
                        _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_GAIN = timp013plink_inlevel_level_gain;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013PLink_InLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// This property describes the TIMP013PLink_InLEVEL_LEVEL_MUTE of the object CTIMP013PLink_InLEVEL.
        /// </summary>
        public byte TIMP013PLink_InLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MUTE)
                {
                    byte timp013plink_inlevel_level_mute = value;
			
                    // Anything above 2 is stored as 2. The lower clamp can never trigger for a
                    // byte.
                    if (timp013plink_inlevel_level_mute > 2)
                    {
                        timp013plink_inlevel_level_mute = 2;
                    }
                    if (timp013plink_inlevel_level_mute < 0)
                    {
                        timp013plink_inlevel_level_mute = 0;
                    }
                    if (IsValidTIMP013PLink_InLEVEL_LEVEL_MUTE(timp013plink_inlevel_level_mute))
                    {
                        _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MUTE = timp013plink_inlevel_level_mute;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013PLink_InLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// This property describes the TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN of the object CTIMP013PLink_InLEVEL.
        /// </summary>
        public decimal TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal timp013plink_inlevel_level_max_gain = value;
			
                    // Same limits and step as the gain, so the maximum can end up below the
                    // minimum. Nothing here checks the two against each other.
                    if (timp013plink_inlevel_level_max_gain > 20.000M)
                    {
                        timp013plink_inlevel_level_max_gain = 20.000M;
                    }
                    if (timp013plink_inlevel_level_max_gain < -65.000M)
                    {
                        timp013plink_inlevel_level_max_gain = -65.000M;
                    }
                    if (IsValidTIMP013PLink_InLEVEL_LEVEL_MAX_GAIN(timp013plink_inlevel_level_max_gain))
                    {
                        _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN = timp013plink_inlevel_level_max_gain;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// This property describes the TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN of the object CTIMP013PLink_InLEVEL.
        /// </summary>
        public decimal TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal timp013plink_inlevel_level_min_gain = value;
			
                    // The minimum has no ordering check against the maximum or against the current
                    // gain.
                    if (timp013plink_inlevel_level_min_gain > 20.000M)
                    {
                        timp013plink_inlevel_level_min_gain = 20.000M;
                    }
                    if (timp013plink_inlevel_level_min_gain < -65.000M)
                    {
                        timp013plink_inlevel_level_min_gain = -65.000M;
                    }
                    if (IsValidTIMP013PLink_InLEVEL_LEVEL_MIN_GAIN(timp013plink_inlevel_level_min_gain))
                    {
                        _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN = timp013plink_inlevel_level_min_gain;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        /// <summary>
        /// This property describes the TIMP013PLink_InLEVEL_LEVEL_LABEL of the object CTIMP013PLink_InLEVEL.
        /// </summary>
        public string TIMP013PLink_InLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL;
            }
            set
            {
                if (value != _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL)
                {
                    string timp013plink_inlevel_level_label = value;
                    // Null or text over 129 characters is rejected and the previous label is kept.
                    // 129 matches the fixed label field length in the command payload.
                    if (IsValidTIMP013PLink_InLEVEL_LEVEL_LABEL(timp013plink_inlevel_level_label))
                    {
                        _TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL = timp013plink_inlevel_level_label;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013PLink_InLEVEL_LEVEL_LABEL");
                }
            }
        }


		/// <summary>
		/// This property describes the ID of the object CTIMP013PLink_InLEVEL.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP013PLink_InLEVEL.ID;
			}
			set
			{
				if (value != _TIMP013PLink_InLEVEL.ID)
				{
					uint id = value;
			
					// The upper limit 4294967040 is 255 below uint.MaxValue. Larger IDs are
					// clamped to it rather than rejected.
					if (id > 4294967040)
					{
						id = 4294967040;
					}
					if (id < 0)
					{
						id = 0;
					}
					if (IsValidID(id))
					{
						_TIMP013PLink_InLEVEL.ID = id;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// This property describes the RmrLabel of the object CTIMP013PLink_InLEVEL.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP013PLink_InLEVEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP013PLink_InLEVEL.RmrLabel)
				{
					string rmrlabel = value;
					// Null or text over 255 characters leaves the old RmrLabel in place.
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP013PLink_InLEVEL.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// This property describes the RmrType of the object CTIMP013PLink_InLEVEL.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP013PLink_InLEVEL.RmrType;
			}
			set
			{
				if (value != _TIMP013PLink_InLEVEL.RmrType)
				{
					string rmrtype = value;
					// Null or text over 255 characters leaves the old RmrType in place.
					if (IsValidRmrType(rmrtype))
					{
						_TIMP013PLink_InLEVEL.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

        /// <summary>
        /// This property describes the parameter number of the parameter TIMP013PLink_InLEVEL_LEVEL_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                // Parameter numbers 1, 2, 5, 6 and 7 are the ones written into config lines and
                // matched in GetEPAMacroString. Numbers 3 and 4 are not used by this block.
                return 1;
            }
        }
		
        /// <summary>
        /// This property describes the maximum size of the parameter TIMP013PLink_InLEVEL_LEVEL_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Fixed field width in the command payload, used both to pad on write and to step
                // the read index on read.
                return 8;
            }
        }
		
        /// <summary>
        /// This property describes the PropertyID of the parameter TIMP013PLink_InLEVEL_LEVEL_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 0x000006DC;
            }
        }
        /// <summary>
        /// This property describes the parameter number of the parameter TIMP013PLink_InLEVEL_LEVEL_MUTE.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
		
        /// <summary>
        /// This property describes the maximum size of the parameter TIMP013PLink_InLEVEL_LEVEL_MUTE.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }
		
        /// <summary>
        /// This property describes the PropertyID of the parameter TIMP013PLink_InLEVEL_LEVEL_MUTE.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 0x000006DD;
            }
        }
        /// <summary>
        /// This property describes the parameter number of the parameter TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
		
        /// <summary>
        /// This property describes the maximum size of the parameter TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
		
        /// <summary>
        /// This property describes the PropertyID of the parameter TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 0x000006DE;
            }
        }
        /// <summary>
        /// This property describes the parameter number of the parameter TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
		
        /// <summary>
        /// This property describes the maximum size of the parameter TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
		
        /// <summary>
        /// This property describes the PropertyID of the parameter TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 0x000006DF;
            }
        }
        /// <summary>
        /// This property describes the parameter number of the parameter TIMP013PLink_InLEVEL_LEVEL_LABEL.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// This property describes the maximum size of the parameter TIMP013PLink_InLEVEL_LEVEL_LABEL.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                // The label occupies a fixed 129-character slot in the payload;
                // SetEPACommandPayload reads exactly this many characters.
                return 129;
            }
        }

        /// <summary>
        /// This property describes the PropertyID of the parameter TIMP013PLink_InLEVEL_LEVEL_LABEL.
        /// </summary>
        public static uint TIMP013PLink_InLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 0x000006E0;
            }
        }

		/// <summary>
		/// This property describes the parameter number of the parameter ID.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length
				// and are not carried in the command payload.
				return 0;
			}
		}

		/// <summary>
		/// This property describes the maximum size of the parameter ID.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This property describes the PropertyID of the parameter ID.
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 0x00001568;
			}
		}
		/// <summary>
		/// This property describes the parameter number of the parameter RmrLabel.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This property describes the maximum size of the parameter RmrLabel.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This property describes the PropertyID of the parameter RmrLabel.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		/// <summary>
		/// This property describes the parameter number of the parameter RmrType.
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This property describes the maximum size of the parameter RmrType.
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This property describes the PropertyID of the parameter RmrType.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get
			{
				return 0x00010003;
			}
		}

		/// <summary>
		/// Virtual, so a derived class can change the defaults. The base constructor calls it
		/// before any derived constructor body runs.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            // Gain 0, mute 0, and max/min at the limits 20 and -65 all pass validation, so every
            // assignment here is stored.
            TIMP013PLink_InLEVEL_LEVEL_GAIN = 0.0M;
            TIMP013PLink_InLEVEL_LEVEL_MUTE = 0;
            TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP013PLink_InLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the public setters, so each value is clamped and validated again and
		/// raises its own notification.
		/// </summary>
		public void SetValues(CTIMP013PLink_InLEVEL timp013plink_inlevel)
		{
            TIMP013PLink_InLEVEL_LEVEL_GAIN = timp013plink_inlevel.TIMP013PLink_InLEVEL_LEVEL_GAIN;
            TIMP013PLink_InLEVEL_LEVEL_MUTE = timp013plink_inlevel.TIMP013PLink_InLEVEL_LEVEL_MUTE;
            TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN = timp013plink_inlevel.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN;
            TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN = timp013plink_inlevel.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN;
            TIMP013PLink_InLEVEL_LEVEL_LABEL = timp013plink_inlevel.TIMP013PLink_InLEVEL_LEVEL_LABEL;
			ID = timp013plink_inlevel.ID;
			RmrLabel = timp013plink_inlevel.RmrLabel;
			RmrType = timp013plink_inlevel.RmrType;
		}
		
		public override bool Equals(object other)
		{
			if(!(other is CTIMP013PLink_InLEVEL))
			{
				return false;
			}
            // Compares the stored fields directly, bypassing the getters.
            return ((_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_GAIN == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_GAIN) && (_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MUTE == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MUTE) && (_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN) && (_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN) && (_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL) && (_TIMP013PLink_InLEVEL.ID == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.ID) && (_TIMP013PLink_InLEVEL.RmrLabel == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.RmrLabel) && (_TIMP013PLink_InLEVEL.RmrType == ((CTIMP013PLink_InLEVEL)other)._TIMP013PLink_InLEVEL.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
            return IsValidTIMP013PLink_InLEVEL_LEVEL_GAIN(_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_GAIN) || IsValidTIMP013PLink_InLEVEL_LEVEL_MUTE(_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MUTE) || IsValidTIMP013PLink_InLEVEL_LEVEL_MAX_GAIN(_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP013PLink_InLEVEL_LEVEL_MIN_GAIN(_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP013PLink_InLEVEL_LEVEL_LABEL(_TIMP013PLink_InLEVEL.TIMP013PLink_InLEVEL_LEVEL_LABEL) || IsValidID(_TIMP013PLink_InLEVEL.ID) || IsValidRmrLabel(_TIMP013PLink_InLEVEL.RmrLabel) || IsValidRmrType(_TIMP013PLink_InLEVEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Config lines start with block type 1 and the ID. For ID 7 the prefix is "1,7,".
			string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // Each line is prefix, sub-block 1, parameter number and value, ending in CRLF. With
            // ID 7 and gain -3.5 the first line is "1,7,1,1,-3.5". Numbers are formatted with the
            // invariant culture.
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP013PLink_InLEVEL_LEVEL_GAIN);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013PLink_InLEVEL_LEVEL_MUTE);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN);
            // The label is written as is, so a comma or line break inside it becomes part of the
            // line's text.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP013PLink_InLEVEL_LEVEL_LABEL);
		} 

		/// <summary>
		/// Replaces the string rather than appending to it, unlike GetEPAConfigString.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)1, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unknown sub-block or parameter number returns an empty string
			// instead of stale text.
			macrostring = string.Empty;
			// Only sub-block 1 exists in this block.
			switch(subBlockNumber)
			{
				case 1:
                {
					switch(parameterNumber)
					{
						case 1:
						{
							macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013PLink_InLEVEL_LEVEL_GAIN);
							break;
						}
						case 2:
						{
							macrostring = String.Format("{0},{1}", prefix, TIMP013PLink_InLEVEL_LEVEL_MUTE);
							break;
						}
						case 5:
						{
							macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN);
							break;
						}
						case 6:
						{
							macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN);
							break;
						}
						case 7:
						{
							macrostring = String.Format("{0},{1}", prefix, TIMP013PLink_InLEVEL_LEVEL_LABEL);
							break;
						}
					}
					break;
                }
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 8 + 8 + 6 + 6 + 129 + 0 gives a payload length of 157.
			uint payloadlength = TIMP013PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP013PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadlength); 
		} 

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the current text length of the value, passed alongside the
			// fixed field width.
			payload += C1Packet.ConvertNumberToString(TIMP013PLink_InLEVEL_LEVEL_GAIN, TIMP013PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013PLink_InLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013PLink_InLEVEL_LEVEL_MUTE, TIMP013PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013PLink_InLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN, TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN, TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters to its 129-character slot.
			payload += TIMP013PLink_InLEVEL_LEVEL_LABEL.PadRight((int)TIMP013PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		} 

		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields must be read in the same order GetEPACommandPayload writes them. The index
			// moves forward by each field's fixed width.
			int index = 0;
			TIMP013PLink_InLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws if the decoded number is outside 0 to 255. Values above 2 are
			// then clamped by the setter.
			TIMP013PLink_InLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws if fewer than 129 characters remain after the numeric fields.
			// Trailing NUL padding is removed before the length check.
			TIMP013PLink_InLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
			index += 129;
		} 
				
		/// <summary>
		/// Turning this off silences both the setters' calls and OnPropertyChanged itself until it
		/// is turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
        /// This method verifies that TIMP013PLink_InLEVEL_LEVEL_GAIN has a valid value.
		/// </summary>
		/// <param name="timp013plink_inlevel_level_gain"></param>
		/// <returns></returns>
		protected bool IsValidTIMP013PLink_InLEVEL_LEVEL_GAIN(decimal timp013plink_inlevel_level_gain)
		{
			bool boolIsValid = true;
            // Works in thousandths. For example, -3.5 becomes -3500, which must lie in -65000 to
            // 20000. Convert.ToInt64 rounds midpoints to even, so anything finer than 0.001 is
            // rounded before the check.
            if (Convert.ToInt64(timp013plink_inlevel_level_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M) ||
                Convert.ToInt64(timp013plink_inlevel_level_gain * 1000) > Convert.ToInt64(20000000 * 0.001M))
			{
				boolIsValid = false;
			}
			else if ((Convert.ToInt64(timp013plink_inlevel_level_gain * 1000) % Convert.ToInt64(500000 * 0.001M) != 0) && (timp013plink_inlevel_level_gain != 20000 * 0.001M))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}

		/// <summary>
        /// This method verifies that TIMP013PLink_InLEVEL_LEVEL_MUTE has a valid value.
		/// </summary>
		/// <param name="timp013plink_inlevel_level_mute"></param>
		/// <returns></returns>
		protected bool IsValidTIMP013PLink_InLEVEL_LEVEL_MUTE(byte timp013plink_inlevel_level_mute)
		{
			bool boolIsValid = true;
			if (timp013plink_inlevel_level_mute < 0 
				|| timp013plink_inlevel_level_mute > 2)
			{
				boolIsValid = false;
			}
			else if ((timp013plink_inlevel_level_mute % 1 != 0)
			    && (timp013plink_inlevel_level_mute != 2))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}

		/// <summary>
        /// This method verifies that TIMP013PLink_InLEVEL_LEVEL_MAX_GAIN has a valid value.
		/// </summary>
		/// <param name="timp013plink_inlevel_level_max_gain"></param>
		/// <returns></returns>
		protected bool IsValidTIMP013PLink_InLEVEL_LEVEL_MAX_GAIN(decimal timp013plink_inlevel_level_max_gain)
		{
			bool boolIsValid = true;
            // Same range and 0.5 step as the gain.
            if (Convert.ToInt64(timp013plink_inlevel_level_max_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M) ||
                Convert.ToInt64(timp013plink_inlevel_level_max_gain * 1000) > Convert.ToInt64(20000000 * 0.001M))
			{
				boolIsValid = false;
			}
			else if ((Convert.ToInt64(timp013plink_inlevel_level_max_gain * 1000) % Convert.ToInt64(500000 * 0.001M) != 0) && (timp013plink_inlevel_level_max_gain != 20000 * 0.001M))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}

		/// <summary>
        /// This method verifies that TIMP013PLink_InLEVEL_LEVEL_MIN_GAIN has a valid value.
		/// </summary>
		/// <param name="timp013plink_inlevel_level_min_gain"></param>
		/// <returns></returns>
		protected bool IsValidTIMP013PLink_InLEVEL_LEVEL_MIN_GAIN(decimal timp013plink_inlevel_level_min_gain)
		{
			bool boolIsValid = true;
            // Same range and 0.5 step as the gain.
            if (Convert.ToInt64(timp013plink_inlevel_level_min_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M) ||
                Convert.ToInt64(timp013plink_inlevel_level_min_gain * 1000) > Convert.ToInt64(20000000 * 0.001M))
			{
				boolIsValid = false;
			}
			else if ((Convert.ToInt64(timp013plink_inlevel_level_min_gain * 1000) % Convert.ToInt64(500000 * 0.001M) != 0) && (timp013plink_inlevel_level_min_gain != 20000 * 0.001M))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}
		/// <summary>
        /// This method verifies that TIMP013PLink_InLEVEL_LEVEL_LABEL has a valid value.
		/// </summary>
		/// <param name="timp013plink_inlevel_level_label"></param>
		/// <returns></returns>
		protected bool IsValidTIMP013PLink_InLEVEL_LEVEL_LABEL(string timp013plink_inlevel_level_label)
		{
			bool boolIsValid = true;
            // An empty label is valid.
            if ((timp013plink_inlevel_level_label == null) || (timp013plink_inlevel_level_label.Length < 0) || (timp013plink_inlevel_level_label.Length > 129))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}

		/// <summary>
		/// This method verifies that ID has a valid value.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected bool IsValidID(uint id)
		{
			bool boolIsValid = true;
			if ((id < 0) || (id > 4294967040))
			{
				boolIsValid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}
		/// <summary>
		/// This method verifies that RmrLabel has a valid value.
		/// </summary>
		/// <param name="rmrlabel"></param>
		/// <returns></returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool boolIsValid = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}
		/// <summary>
		/// This method verifies that RmrType has a valid value.
		/// </summary>
		/// <param name="rmrtype"></param>
		/// <returns></returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool boolIsValid = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				boolIsValid = false;
			}
			return boolIsValid;
		}
				
		/// <summary>
		/// Event raised when a property is changed on a message object.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Method that raises the PropertyChanged event for a specified property.
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged(string name)  
		{  
			// The flag is checked again here, so subclasses calling this directly also respect
			// SetSendNotification.
			if ((PropertyChanged != null) && (_SendNotification))  
			{
				// The sender is always this instance, and the name matches the public property
				// name exactly.
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}  
	}
}  
