/*
 * Holds three one-byte settings, an ID and two text fields for one block, keeps each setting
 * inside its allowed range, and turns the settings into the text that the EPA methods build and
 * read back. Every public setter clamps the incoming value and checks it with the matching IsValid
 * method. It then stores the value in the private packed struct and raises PropertyChanged unless
 * notifications are switched off. The static ParameterNumber and MaxParameterSize values link the
 * properties to the config-string, macro and payload methods. GetEPACommandPayload and
 * SetEPACommandPayload must walk the three settings in the same order (mode, timeout, enable) for
 * a payload to read back correctly.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Changes made through any setter, including those reached from SetValues, SetDefaultValues
    /// and SetEPACommandPayload, are reported through PropertyChanged one field at a time.
    /// </summary>
    public class CTIMP017CT_Beamforming_MicLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all six properties; Pack = 1 removes padding between the byte
        /// fields and the ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017CT_Beamforming_MicLOCATE
        {
            public byte TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE;
            public byte TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            public byte TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP017CT_Beamforming_MicLOCATE _TIMP017CT_Beamforming_MicLOCATE;

		protected List<XElement>	_UnknownNodes		= new List<XElement>();
		protected List<XAttribute>	_UnknownAttributes	= new List<XAttribute>();
		/// <summary>
		/// When false, both the setters and OnPropertyChanged stay silent; SetSendNotification
		/// changes it, for example around a bulk SetValues to avoid six separate events.
		/// </summary>
		protected bool				_SendNotification	= true;

		public CTIMP017CT_Beamforming_MicLOCATE()
		{
		    // Strings start empty rather than null, so the getters never return null; the
		    // empty-string assignments in SetDefaultValues then find no change and leave them as
		    // they are.
		    _TIMP017CT_Beamforming_MicLOCATE.RmrLabel = string.Empty;
		    _TIMP017CT_Beamforming_MicLOCATE.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the setters; a null argument
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017CT_Beamforming_MicLOCATE(CTIMP017CT_Beamforming_MicLOCATE timp017ct_beamforming_miclocate)
		: this()
		{
			SetValues(timp017ct_beamforming_miclocate);
		}

		~CTIMP017CT_Beamforming_MicLOCATE()
		{
		}

		public byte TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE
		{
			get { return _TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE; }
			// Out-of-range values are clamped to 0..1 before validation, so 5 is stored as 1
			// rather than being rejected. The notification below fires even when the value was
			// equal to the stored one.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE)
				{
					Byte targetvalue = value;
					if (targetvalue < 0)
						targetvalue = 0;
					if (targetvalue > 1)
						targetvalue = 1;

					if (IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE(targetvalue))
					{
						_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE = targetvalue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE));
				}
			}
		}

		public byte TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT
		{
			get { return _TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT; }
			// Clamps to 1..60, so 0 is stored as 1 and 200 as 60, and the validator check that
			// follows passes for any byte.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT)
				{
					Byte targetvalue = value;
					if (targetvalue < 1)
						targetvalue = 1;
					if (targetvalue > 60)
						targetvalue = 60;

					if (IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(targetvalue))
					{
						_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = targetvalue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT));
				}
			}
		}

		public byte TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE
		{
			get { return _TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE; }
			// Same clamp as the mode: any value above 1 is stored as 1.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE)
				{
					Byte targetvalue = value;
					if (targetvalue < 0)
						targetvalue = 0;
					if (targetvalue > 1)
						targetvalue = 1;

					if (IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE(targetvalue))
					{
						_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE = targetvalue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE));
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP017CT_Beamforming_MicLOCATE.ID; }
			// Values above 4294967040 are lowered to that limit before IsValidID, which uses the
			// same bound.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicLOCATE.ID)
				{
					UInt32 targetvalue = value;
					if (targetvalue < 0)
						targetvalue = 0;
					if (targetvalue > 4294967040)
						targetvalue = 4294967040;

					if (IsValidID(targetvalue))
					{
						_TIMP017CT_Beamforming_MicLOCATE.ID = targetvalue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged(nameof(ID));
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP017CT_Beamforming_MicLOCATE.RmrLabel; }
			// Text is not clamped: null or a string over 255 characters fails IsValidRmrLabel and
			// the old value is kept, but PropertyChanged is still raised.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicLOCATE.RmrLabel)
				{
					string targetvalue = value;
					if (IsValidRmrLabel(targetvalue))
					{
						_TIMP017CT_Beamforming_MicLOCATE.RmrLabel = targetvalue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged(nameof(RmrLabel));
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP017CT_Beamforming_MicLOCATE.RmrType; }
			set
			{
				if (value != _TIMP017CT_Beamforming_MicLOCATE.RmrType)
				{
					string targetvalue = value;
					if (IsValidRmrType(targetvalue))
					{
						_TIMP017CT_Beamforming_MicLOCATE.RmrType = targetvalue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged(nameof(RmrType));
				}
			}
		}

		/// <summary>
		/// ParameterNumber matches the number written into the config lines and tested by the
		/// GetEPAMacroString switch; MaxParameterSize is the field width used by the payload
		/// methods.
		/// </summary>
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE_PropertyID { get { return 3304; } }

		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 3305; } }

		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID { get { return 3306; } }

		/// <summary>
		/// ID and the two text fields have zero parameter number and size, so they add nothing to
		/// the payload length and are not written into the payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		virtual public void SetDefaultValues()
		{
			// Each assignment runs through its setter, so each one raises PropertyChanged when
			// notifications are on; the timeout default of 30 lies inside its 1..60 range.
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE = 0;	// Parameter(1)
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30;	// Parameter(2)
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE = 0;	// Parameter(3)
			ID = 0;	// Property(5480)
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP017CT_Beamforming_MicLOCATE timp017ct_beamforming_miclocate)
		{
			// Copies through the public setters, so values are clamped and validated again and one
			// event is raised per property.
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE = timp017ct_beamforming_miclocate.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE;
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = timp017ct_beamforming_miclocate.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE = timp017ct_beamforming_miclocate.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE;
			ID = timp017ct_beamforming_miclocate.ID;
			RmrLabel = timp017ct_beamforming_miclocate.RmrLabel;
			RmrType = timp017ct_beamforming_miclocate.RmrType;
		}

		override public bool Equals(object other)
		{
			// Compares the struct fields directly; strings compare by content with ==, so two
			// separate instances holding the same values are equal.
			return (other is CTIMP017CT_Beamforming_MicLOCATE) &&
                (_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE == ((CTIMP017CT_Beamforming_MicLOCATE)other)._TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE) &&
                (_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP017CT_Beamforming_MicLOCATE)other)._TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT) &&
                (_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE == ((CTIMP017CT_Beamforming_MicLOCATE)other)._TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE) &&
                (_TIMP017CT_Beamforming_MicLOCATE.ID == ((CTIMP017CT_Beamforming_MicLOCATE)other)._TIMP017CT_Beamforming_MicLOCATE.ID) &&
                (_TIMP017CT_Beamforming_MicLOCATE.RmrLabel == ((CTIMP017CT_Beamforming_MicLOCATE)other)._TIMP017CT_Beamforming_MicLOCATE.RmrLabel) &&
                (_TIMP017CT_Beamforming_MicLOCATE.RmrType == ((CTIMP017CT_Beamforming_MicLOCATE)other)._TIMP017CT_Beamforming_MicLOCATE.RmrType);
        }

		override public int GetHashCode()
		{
			return base.GetHashCode();
		}

		virtual public bool IsValid()
		{
			return IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE(_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE) ||
                IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT) ||
                IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE(_TIMP017CT_Beamforming_MicLOCATE.TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE) ||
                IsValidID(_TIMP017CT_Beamforming_MicLOCATE.ID) ||
                IsValidRmrLabel(_TIMP017CT_Beamforming_MicLOCATE.RmrLabel) ||
                IsValidRmrType(_TIMP017CT_Beamforming_MicLOCATE.RmrType);
		}
		virtual public void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix from 19 and the ID, e.g. ID 7 gives "19,7,".
			string configBeginning = string.Format("{0},{1},", (UInt16)19, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line per setting; with ID 7, mode 0, timeout 30 and
			// enable 1 the lines are "19,7,19,1,0", "19,7,19,2,30" and "19,7,19,3,1". configString
			// is appended to rather than replaced, so the caller decides what comes before it; a
			// null string is treated as empty by +=.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)19, (UInt16)1, TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)19, (UInt16)2, TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)19, (UInt16)3, TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE);
		}

		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this replaces configString, giving e.g. "19,7" for ID 7,
			// with no trailing comma or line break.
			configString = string.Format("{0},{1}", (UInt16)19, this.ID);
		}

		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// macrostring is cleared first, so a sub-block other than 19 or a parameter number
			// outside 1..3 yields an empty string.
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 19)
			{
				// Only the prefix and the value are written, e.g. prefix "P", parameter 2 and
				// timeout 30 give "P,30".
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE);
					break;
				}
			}
		}

		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the MaxParameterSize values: 3 + 5 + 3 + 0 gives "11".
			uint payloadLengthValue = 0;

			payloadLengthValue += TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize;
			payloadLengthValue += TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
			payloadLengthValue += TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize;
			payloadLengthValue += ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payloadLengthValue);
		}

		virtual public void GetEPACommandPayload(ref string payload)
		{
			// Each setting is appended in mode, timeout, enable order along with its
			// MaxParameterSize and the length of its decimal text (timeout 30 passes 5 and 2);
			// SetEPACommandPayload reads the fields back in this same order.
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE, TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT, TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE, TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);
		}

		virtual public void SetEPACommandPayload(string payload)
		{
			// currentPosition is passed by ref so each ConvertStringToNumber call continues where
			// the previous one stopped, and reordering these three lines breaks decoding.
			// Convert.ToByte throws if a decoded number does not fit in a byte; the setters then
			// clamp any value that does fit.
			int currentPosition = 0;
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// The default argument turns notifications back on when called with no value.
			_SendNotification = send;
		}

		/// <summary>
		/// Called by the mode setter after clamping and by IsValid; accepts only 0 and 1.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_MODE(byte timp017ct_beamforming_miclocate_locate_mode)
		{
			bool valid = true;

			//Check minimum and maximum
			if (timp017ct_beamforming_miclocate_locate_mode < 0 || timp017ct_beamforming_miclocate_locate_mode > 1)
			{
				valid = false;
			}
			//Check step
			else if (0 != timp017ct_beamforming_miclocate_locate_mode % 1)
			{
				if (timp017ct_beamforming_miclocate_locate_mode != 1) //Don't pass on Max!
				{
					valid = false;
				}
			}

			return valid;
		}
		/// <summary>
		/// Accepts 1 through 60 inclusive.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(byte timp017ct_beamforming_miclocate_locate_timeout)
		{
			bool valid = true;

			//Check minimum and maximum
			if (timp017ct_beamforming_miclocate_locate_timeout < 1 || timp017ct_beamforming_miclocate_locate_timeout > 60)
			{
				valid = false;
			}
			//Check step
			else if (0 != (timp017ct_beamforming_miclocate_locate_timeout - 1) % 1)
			{
				if (timp017ct_beamforming_miclocate_locate_timeout != 60) //Don't pass on Max!
				{
					valid = false;
				}
			}

			return valid;
		}
		/// <summary>
		/// Accepts only 0 and 1, matching the enable setter's clamp.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLOCATE_LOCATE_ENABLE(byte timp017ct_beamforming_miclocate_locate_enable)
		{
			bool valid = true;

			//Check minimum and maximum
			if (timp017ct_beamforming_miclocate_locate_enable < 0 || timp017ct_beamforming_miclocate_locate_enable > 1)
			{
				valid = false;
			}
			//Check step
			else if (0 != timp017ct_beamforming_miclocate_locate_enable % 1)
			{
				if (timp017ct_beamforming_miclocate_locate_enable != 1) //Don't pass on Max!
				{
					valid = false;
				}
			}

			return valid;
		}
		/// <summary>
		/// Accepts any value up to 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			//Check minimum and maximum
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			//Check step
			else if (0 != id % 1)
			{
				if (id != 4294967040) //Don't pass on Max!
				{
					valid = false;
				}
			}

			return valid;
		}
		/// <summary>
		/// Rejects null and strings longer than 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			//If the string is missing or has too many characters
			if (rmrlabel == null ||
                (rmrlabel.Length < 0 || rmrlabel.Length > 255))
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// Same rule as IsValidRmrLabel: null or more than 255 characters fails.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			//If the string is missing or has too many characters
			if (rmrtype == null ||
                (rmrtype.Length < 0 || rmrtype.Length > 255))
			{
				valid = false;
			}

			return valid;
		}

		virtual public event PropertyChangedEventHandler PropertyChanged;

		virtual protected void OnPropertyChanged(string name)
		{
			// Checks _SendNotification again, so a direct call stays silent while notifications
			// are off, and no event is raised when there are no subscribers.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	};
}
