/*
 * Holds the settings of one TxLEVEL block in a private struct: gain, mute, max and min gain, a
 * label, an ID and two Rmr strings. Public properties expose these settings, and their setters
 * clamp, validate and raise PropertyChanged. Every write path goes through those setters,
 * including the constructors, SetValues and SetEPACommandPayload. So the same range and step rules
 * apply whether a value is set by code, copied from another instance or parsed from a payload. The
 * static ParameterNumber, MaxParameterSize and PropertyID accessors describe each field for the
 * EPA text formats. The GetEPA methods turn the current values into config lines, a macro string,
 * a payload length and a fixed-layout payload, which SetEPACommandPayload reads back in the same
 * field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Telco_TxLEVEL : INotifyPropertyChanged
    {
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order without padding;
		/// the class holds one instance of this struct and every property reads and writes its
		/// fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Telco_TxLEVEL
		{
			public decimal TIMP017Telco_TxLEVEL_LEVEL_GAIN;
			public byte TIMP017Telco_TxLEVEL_LEVEL_MUTE;
			public decimal TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN;
			public string TIMP017Telco_TxLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Being a value-type field, its members are changed in place by the setters, and one
		/// instance never shares it with another; copying goes field by field through SetValues.
		/// </summary>
		STIMP017Telco_TxLEVEL _TIMP017Telco_TxLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store accepted values but raise no PropertyChanged event;
		/// changed through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		#region Property List

		public decimal TIMP017Telco_TxLEVEL_LEVEL_GAIN
		{
			get { return _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN; }
			// Clamps to the range -65 to 20 first, then stores only if the value passes the 0.5
			// step check; a rejected value leaves the old one in place without any error. For
			// example 25 becomes 20 and is stored, while 7.3 becomes 7300 thousandths, not a
			// multiple of 500, so the old gain stays. The notification sits outside the if block,
			// so it fires even when the value was equal or rejected.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN)
				{
					decimal newValue = value;
					if (newValue > 20.000m)
					{
						newValue = 20.000m;
					}

					if (newValue < -65.000m)
					{
						newValue = -65.000m;
					}

					if (IsValidTIMP017Telco_TxLEVEL_LEVEL_GAIN(newValue))
					{
						_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_TxLEVEL_LEVEL_GAIN");
				}
			}
		}

		public byte TIMP017Telco_TxLEVEL_LEVEL_MUTE
		{
			get { return _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE; }
			// Values above 2 are clamped to 2, so 5 is stored as 2.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}

					if (newValue < 0)
					{
						newValue = 0;
					}

					if (IsValidTIMP017Telco_TxLEVEL_LEVEL_MUTE(newValue))
					{
						_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_TxLEVEL_LEVEL_MUTE");
				}
			}
		}

		public decimal TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN; }
			// Same clamp to -65..20 and 0.5 step rule as the gain; the check looks only at this
			// value, not at TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN)
				{
					decimal newValue = value;
					if (newValue > 20.000m)
					{
						newValue = 20.000m;
					}

					if (newValue < -65.000m)
					{
						newValue = -65.000m;
					}

					if (IsValidTIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN(newValue))
					{
						_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN; }
			// Same clamp and step rule as the gain; for example -70 clamps to -65, which is -65000
			// thousandths, a multiple of 500, and is stored.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN)
				{
					decimal newValue = value;
					if (newValue > 20.000m)
					{
						newValue = 20.000m;
					}

					if (newValue < -65.000m)
					{
						newValue = -65.000m;
					}

					if (IsValidTIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN(newValue))
					{
						_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public string TIMP017Telco_TxLEVEL_LEVEL_LABEL
		{
			get { return _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL; }
			// No clamping or truncation here: a null or a string over 129 characters fails
			// validation and the old label is kept, which also keeps the stored label non-null.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL)
				{
					string newValue = value;
					if (IsValidTIMP017Telco_TxLEVEL_LEVEL_LABEL(newValue))
					{
						_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_TxLEVEL_LEVEL_LABEL");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP017Telco_TxLEVEL.ID; }
			// Clamped to at most 4294967040, the same upper bound IsValidID accepts, so any
			// clamped value passes and is stored.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.ID)
				{
					uint newValue = value;
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}

					if (newValue < 0)
					{
						newValue = 0;
					}

					if (IsValidID(newValue))
					{
						_TIMP017Telco_TxLEVEL.ID = newValue;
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
			get { return _TIMP017Telco_TxLEVEL.RmrLabel; }
			// A null or a string longer than 255 characters is ignored and the previous value
			// stays.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017Telco_TxLEVEL.RmrLabel = newValue;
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
			get { return _TIMP017Telco_TxLEVEL.RmrType; }
			// Same rule as RmrLabel: null or more than 255 characters leaves the stored value
			// unchanged.
			set
			{
				if (value != _TIMP017Telco_TxLEVEL.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP017Telco_TxLEVEL.RmrType = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion

		#region Parameter and PropertyID List

		/// <summary>
		/// Parameter numbers 1, 2, 5, 6 and 7 match the numbers hard-coded in GetEPAConfigString
		/// and the case labels in GetEPAMacroString; the max sizes are what GetEPAPayloadLength
		/// adds up.
		/// </summary>
		public static uint TIMP017Telco_TxLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 306; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 307; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 308; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 309; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}
		public static uint TIMP017Telco_TxLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 310; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0; none of them is written
		/// to the config lines or the command payload, and ID's size adds nothing to the payload
		/// length.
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

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Functions

        /// <summary>
        /// Sets the struct strings to String.Empty first, because struct string fields start as
        /// null and GetHashCode calls GetHashCode on them. SetDefaultValues then runs through the
        /// setters, raising PropertyChanged while nothing can be subscribed yet.
        /// </summary>
        public CTIMP017Telco_TxLEVEL()
        {
			_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP017Telco_TxLEVEL.RmrLabel = String.Empty;
			_TIMP017Telco_TxLEVEL.RmrType = String.Empty;

			SetDefaultValues();
        }
		/// <summary>
		/// Calls this() first, so defaults are in place, then copies each value from the source
		/// through the setters, so clamping and validation apply to the copy as well.
		/// </summary>
		public CTIMP017Telco_TxLEVEL(CTIMP017Telco_TxLEVEL timp017telco_txlevel) : this()
		{
			SetValues(timp017telco_txlevel);
        }
		~CTIMP017Telco_TxLEVEL()
        {
        }

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a derived
        /// constructor body. Max 20 and min -65 are the clamp limits, so the defaults span the
        /// whole allowed range; gain, mute, ID and the strings already equal their initial values,
        /// so those setters store nothing but still notify.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP017Telco_TxLEVEL_LEVEL_GAIN = 0.0m; 
			TIMP017Telco_TxLEVEL_LEVEL_MUTE = 0; 
			TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN = 20.0m; 
			TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN = -65.0m; 
			TIMP017Telco_TxLEVEL_LEVEL_LABEL = ""; 
			ID = 0; 
			RmrLabel = ""; 
			RmrType = ""; 
		}

		/// <summary>
		/// Assigns in field order through the public setters; a null source throws
		/// NullReferenceException at the first read.
		/// </summary>
		public void SetValues(CTIMP017Telco_TxLEVEL timp017telco_txlevel)
        {
			TIMP017Telco_TxLEVEL_LEVEL_GAIN = timp017telco_txlevel.TIMP017Telco_TxLEVEL_LEVEL_GAIN; 
			TIMP017Telco_TxLEVEL_LEVEL_MUTE = timp017telco_txlevel.TIMP017Telco_TxLEVEL_LEVEL_MUTE; 
			TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN = timp017telco_txlevel.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN; 
			TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN = timp017telco_txlevel.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN; 
			TIMP017Telco_TxLEVEL_LEVEL_LABEL = timp017telco_txlevel.TIMP017Telco_TxLEVEL_LEVEL_LABEL; 
			ID = timp017telco_txlevel.ID; 
			RmrLabel = timp017telco_txlevel.RmrLabel; 
			RmrType = timp017telco_txlevel.RmrType; 
		}

		/// <summary>
		/// Compares the private struct fields of both instances directly, bypassing the properties;
		/// a null or an object of another type yields false because the is test fails.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CTIMP017Telco_TxLEVEL)
			{
				return 
					_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN && 
					_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE && 
					_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN && 
					_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN && 
					_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL && 
					_TIMP017Telco_TxLEVEL.ID == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.ID && 
					_TIMP017Telco_TxLEVEL.RmrLabel == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.RmrLabel && 
					_TIMP017Telco_TxLEVEL.RmrType == ((CTIMP017Telco_TxLEVEL)other)._TIMP017Telco_TxLEVEL.RmrType;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// XORs the hashes of the same eight fields that Equals compares, so equal instances hash
		/// equally; the string fields must be non-null, which the constructor and the setters
		/// maintain.
		/// </summary>
		public override int GetHashCode()
		{
			return _TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.ID.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.RmrLabel.GetHashCode() ^
				_TIMP017Telco_TxLEVEL.RmrType.GetHashCode();
		}
		
        public virtual bool IsValid()
        {
			return  
				IsValidTIMP017Telco_TxLEVEL_LEVEL_GAIN(_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_GAIN) ||
				IsValidTIMP017Telco_TxLEVEL_LEVEL_MUTE(_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MUTE) ||
				IsValidTIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN(_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN(_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP017Telco_TxLEVEL_LEVEL_LABEL(_TIMP017Telco_TxLEVEL.TIMP017Telco_TxLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP017Telco_TxLEVEL.ID) ||
				IsValidRmrLabel(_TIMP017Telco_TxLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP017Telco_TxLEVEL.RmrType);
		}

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and delegates to the overload; for ID 12 and gain 3.5
        /// the first line appended is "1,12,1,1,3.5\r\n", with the number formatted in the current
        /// culture by string.Format.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, so a caller can gather several blocks into one string;
        /// each line is the given beginning, sub-block 1, the parameter number and the value,
        /// ending in CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP017Telco_TxLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP017Telco_TxLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP017Telco_TxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Overwrites configString with "1,&lt;ID&gt;", with no trailing comma or line end, unlike
        /// the config lines.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Clears the output first; only sub-block 1 with parameter 1, 2, 5, 6 or 7 produces
        /// "prefix,value", and any other pair leaves an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string commandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// sub block timp017telco_txlevel
			if (subBlockNumber == 1) 
			{
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_TxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_TxLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_TxLEVEL_LEVEL_LABEL);
                        break;
                }
			}
		}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 7 + 3 + 6 + 6 + 129 + 0 gives 151, returned as the string "151".
            uint length = TIMP017Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP017Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the four numbers and then the label in the order SetEPACommandPayload reads
        /// them; each number goes to C1Packet.ConvertNumberToString with its max size and the
        /// length of its ToString form.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_TxLEVEL_LEVEL_GAIN, TIMP017Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Telco_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_TxLEVEL_LEVEL_MUTE, TIMP017Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Telco_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN, TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN, TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // Pads with NUL characters to 129; PadRight never truncates, but the setter already
            // limits the label to 129 characters, so this field comes out exactly 129 long.
            payload += TIMP017Telco_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses in the writer's order with one shared cursor, pIndex, passed by ref so each
        /// C1Packet.ConvertStringToNumber call can move it past the field it read. Values pass
        /// through the setters, so out-of-range or off-step numbers are clamped or dropped just as
        /// for direct assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pIndex = 0;
            TIMP017Telco_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref pIndex, TIMP017Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            TIMP017Telco_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pIndex, TIMP017Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref pIndex, TIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref pIndex, TIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes exactly 129 characters from the cursor and trims NULs from both ends;
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
            TIMP017Telco_TxLEVEL_LEVEL_LABEL = payload.Substring(pIndex, (int)TIMP017Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); pIndex += (int)TIMP017Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// The default argument true re-enables events; passing false silences both the setters and
        /// OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        #endregion

        #region Protected Functions

        /// <summary>
        /// Works in thousandths: the value times 1000 is rounded to an integer by Convert.ToInt64,
        /// must lie in -65000..20000 and be a multiple of 500, a 0.5 step, with exactly 20 exempt
        /// from the step test. For example 3.5 gives 3500 and is accepted; 3.25 gives 3250,
        /// remainder 250, and is rejected.
        /// </summary>
        protected bool IsValidTIMP017Telco_TxLEVEL_LEVEL_GAIN(decimal timp017telco_txlevel_level_gain)
        {
			bool retVal = true;
			if (Convert.ToInt64(timp017telco_txlevel_level_gain*1000) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(timp017telco_txlevel_level_gain * 1000) > Convert.ToInt64(20000.000m))
			{
				retVal = false;
			}
			else
			{
				if (Convert.ToInt64(timp017telco_txlevel_level_gain*1000) % Convert.ToInt64(500.000m) != 0 && timp017telco_txlevel_level_gain != 20.000m)
				{
					retVal = false;
				}
			}
			return retVal;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; anything above 2 fails.
        /// </summary>
        protected bool IsValidTIMP017Telco_TxLEVEL_LEVEL_MUTE(byte timp017telco_txlevel_level_mute)
        {
			bool retVal = true;
			if (timp017telco_txlevel_level_mute < 0 || timp017telco_txlevel_level_mute > 2)
			{
				retVal = false;
			}
			else
			{
				if (timp017telco_txlevel_level_mute % 1 != 0 && timp017telco_txlevel_level_mute != 2)
				{
					retVal = false;
				}
			}
			return retVal;
        }

        /// <summary>
        /// Same thousandths test as the gain check: in range and a multiple of 500, or exactly 20.
        /// </summary>
        protected bool IsValidTIMP017Telco_TxLEVEL_LEVEL_MAX_GAIN(decimal timp017telco_txlevel_level_max_gain)
        {
			bool retVal = true;
			if (Convert.ToInt64(timp017telco_txlevel_level_max_gain*1000) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(timp017telco_txlevel_level_max_gain * 1000) > Convert.ToInt64(20000.000m))
			{
				retVal = false;
			}
			else
			{
				if (Convert.ToInt64(timp017telco_txlevel_level_max_gain*1000) % Convert.ToInt64(500.000m) != 0 && timp017telco_txlevel_level_max_gain != 20.000m)
				{
					retVal = false;
				}
			}
			return retVal;
        }

        /// <summary>
        /// Same thousandths test; -64.5 gives -64500, remainder 0, accepted, while -64.25 gives
        /// -64250, remainder -250, rejected.
        /// </summary>
        protected bool IsValidTIMP017Telco_TxLEVEL_LEVEL_MIN_GAIN(decimal timp017telco_txlevel_level_min_gain)
        {
			bool retVal = true;
			if (Convert.ToInt64(timp017telco_txlevel_level_min_gain*1000) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(timp017telco_txlevel_level_min_gain * 1000) > Convert.ToInt64(20000.000m))
			{
				retVal = false;
			}
			else
			{
				if (Convert.ToInt64(timp017telco_txlevel_level_min_gain*1000) % Convert.ToInt64(500.000m) != 0 && timp017telco_txlevel_level_min_gain != 20.000m)
				{
					retVal = false;
				}
			}
			return retVal;
        }

        /// <summary>
        /// Null fails, as does anything longer than 129 characters, the same count
        /// GetEPACommandPayload pads to; an empty string passes.
        /// </summary>
        protected bool IsValidTIMP017Telco_TxLEVEL_LEVEL_LABEL(string timp017telco_txlevel_level_label)
        {
			bool retVal = true;
			if (timp017telco_txlevel_level_label == null || timp017telco_txlevel_level_label.Length < 0 || timp017telco_txlevel_level_label.Length > 129)
			{
				retVal = false;
			}

			return retVal;
        }

        /// <summary>
        /// Accepts every uint from 0 up to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if (id < 0 || id > 4294967040)
			{
				retVal = false;
			}
			else
			{
				if (id % 1 != 0 && id != 4294967040)
				{
					retVal = false;
				}
			}
			return retVal;
		}
        /// <summary>
        /// Null or more than 255 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retVal = false;
			}

			return retVal;
		}
        /// <summary>
        /// Same 255-character limit and null rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retVal = false;
			}

			return retVal;
		}
		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Checks _SendNotification as well as for subscribers, so any caller stays silent while
		/// notifications are off; with no handlers attached the event is null and nothing is
		/// raised.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
