/*
 * Two classes each hold a small set of device parameters in a private packed struct. One holds a
 * delay enable flag and a delay value, the other a reference channel, and both also hold an ID and
 * two label strings. Every public setter clamps the value, checks it with its IsValid method,
 * writes it into the struct and raises PropertyChanged. Static ParameterNumber, MaxParameterSize
 * and PropertyID values feed the text builders, which produce config lines, macro strings and
 * fixed-width command payloads, with C1Packet encoding and decoding numbers. SetValues and the
 * copy constructor go through the setters, so copied values are clamped and validated again.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Packs the raw values with sequential layout and no padding; the wrapping class's setters are
	/// the only code here that writes to it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	struct STIMP017SpeakerDELAY
	{
		// TIMP017SpeakerDELAY_DELAY_ENABLE
		public byte TIMP017SpeakerDELAY_DELAY_ENABLE; // předdefinovaná hodnota:  0
		// TIMP017SpeakerDELAY_DELAY_VALUE
		public decimal TIMP017SpeakerDELAY_DELAY_VALUE; // předdefinovaná hodnota:  0
		// ID
		public uint ID; // předdefinovaná hodnota:  0
		// RmrLabel
		public string RmrLabel;
		// RmrType
		public string RmrType;
	}

	/// <summary>
	/// Wraps the delay struct, keeping the enable flag in 0..2 and the delay in 0..250 in steps of
	/// 0.5.
	/// </summary>
	public class CTIMP017SpeakerDELAY : INotifyPropertyChanged
	{
		/// <summary>
		/// Held as a value-type field, so each setter writes into this instance's own copy in
		/// place.
		/// </summary>
		private STIMP017SpeakerDELAY _TIMP017SpeakerDELAY;
		// TIMP017SpeakerDELAY_DELAY_ENABLE
		public byte TIMP017SpeakerDELAY_DELAY_ENABLE
		{
			set
			{
				// An equal value skips validation and the write, but the notification below still
				// fires.
				if (value != _TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE)
				{
					byte val = value;
					// Clamps instead of rejecting: setting 5 stores 2. The integer check in the
					// validator then passes for any clamped byte.
					if (val > 2)
						val = 2;
					if (val < 0)
						val = 0;
					if (IsValidTIMP017SpeakerDELAY_DELAY_ENABLE(val))
					{
						_TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE = val;
					}
				}
				// Runs whether the value changed, was clamped or was rejected, so listeners can be
				// told of a set that left the value as it was.
				if (_SendNotification)
					OnPropertyChanged("TIMP017SpeakerDELAY_DELAY_ENABLE");
			}

			get
			{
				return _TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE;
			}
		}
		/// <summary>
		/// Parameter number 1 is the number written in this field's config line, and 3 is its field
		/// width in the command payload.
		/// </summary>
		public static uint TIMP017SpeakerDELAY_DELAY_ENABLE_ParameterNumber { get { return 1; } }
		public static uint TIMP017SpeakerDELAY_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint TIMP017SpeakerDELAY_DELAY_ENABLE_PropertyID { get { return 612; } }

		/// <summary>
		/// Returns false only outside 0..2. For a byte the remainder by 1 is always 0, so the inner
		/// branch is never taken.
		/// </summary>
		protected bool IsValidTIMP017SpeakerDELAY_DELAY_ENABLE(byte timp017speakerdelay_delay_enable)
		{
			bool retVal = true;
			if (timp017speakerdelay_delay_enable < 0 ||
				timp017speakerdelay_delay_enable > 2)
				retVal = false;

			else if (timp017speakerdelay_delay_enable % 1 != 0)
			{
				if (timp017speakerdelay_delay_enable != 2)
					retVal = false;
			}

			return retVal;
		}
		// TIMP017SpeakerDELAY_DELAY_VALUE
		public decimal TIMP017SpeakerDELAY_DELAY_VALUE
		{
			set
			{
				if (value != _TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE)
				{
					decimal val = value;
					// Clamps to 0..250 first, so 300 is stored as 250 and -4 as 0.
					if (val > 250.000m)
						val = 250.000m;
					if (val < 0.000m)
						val = 0.000m;
					// A clamped value that fails the half-step test is dropped, leaving the old
					// value in place: 12.3 is rejected, 12.5 is accepted.
					if (IsValidTIMP017SpeakerDELAY_DELAY_VALUE(val))
					{
						_TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE = val;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017SpeakerDELAY_DELAY_VALUE");
			}

			get
			{
				return _TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE;
			}
		}
		public static uint TIMP017SpeakerDELAY_DELAY_VALUE_ParameterNumber { get { return 2; } }
		/// <summary>
		/// Parameter number 2, and a payload field of width 6 for the delay text.
		/// </summary>
		public static uint TIMP017SpeakerDELAY_DELAY_VALUE_MaxParameterSize { get { return 6; } }
		public static uint TIMP017SpeakerDELAY_DELAY_VALUE_PropertyID { get { return 613; } }

		protected bool IsValidTIMP017SpeakerDELAY_DELAY_VALUE(decimal timp017speakerdelay_delay_value)
		{
			bool retVal = true;
			// Works in thousandths so the step test can use integer modulo. For example, 12.5
			// becomes 12500, and 12500 % 500 is 0, so it is valid. 12.3 becomes 12300, which
			// leaves remainder 300, so it is invalid. Convert.ToInt64 rounds any finer fraction
			// first.
			if (Convert.ToInt64(timp017speakerdelay_delay_value * 1000) < Convert.ToInt64(0.000m) ||
				Convert.ToInt64(timp017speakerdelay_delay_value * 1000) > Convert.ToInt64(250000.000m))
				retVal = false;

			else if (Convert.ToInt64(timp017speakerdelay_delay_value * 1000) % Convert.ToInt64(500.000m) != 0)
			{
				if (timp017speakerdelay_delay_value != 250.000m)
					retVal = false;
			}

			return retVal;
		}
		// ID
		public uint ID
		{
			set
			{
				if (value != _TIMP017SpeakerDELAY.ID)
				{
					uint val = value;
					// Caps the ID at 4294967040, so any larger uint is stored as that cap.
					if (val > 4294967040)
						val = 4294967040;
					if (val < 0)
						val = 0;
					if (IsValidID(val))
					{
						_TIMP017SpeakerDELAY.ID = val;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}

			get
			{
				return _TIMP017SpeakerDELAY.ID;
			}
		}
		public static uint ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// A size of 0 means the ID adds nothing to the payload length and is not encoded in the
		/// payload.
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if (id < 0 ||
				id > 4294967040)
				retVal = false;

			else if (id % 1 != 0)
			{
				if (id != 4294967040)
					retVal = false;
			}

			return retVal;
		}
		// RmrLabel
		public string RmrLabel
		{
			set
			{
				// null fails IsValidRmrLabel, and so does any text longer than 255 characters.
				// Either way the old label is kept rather than cut short.
				if (value != _TIMP017SpeakerDELAY.RmrLabel)
				{
					string val = value;
					if (IsValidRmrLabel(val))
					{
						_TIMP017SpeakerDELAY.RmrLabel = val;
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}

			get
			{
				return _TIMP017SpeakerDELAY.RmrLabel;
			}
		}
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;
			if (rmrlabel == null)
				retVal = false;

			else if (rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
				retVal = false;

			return retVal;
		}
		// RmrType
		public string RmrType
		{
			set
			{
				if (value != _TIMP017SpeakerDELAY.RmrType)
				{
					string val = value;
					if (IsValidRmrType(val))
					{
						_TIMP017SpeakerDELAY.RmrType = val;
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}

			get
			{
				return _TIMP017SpeakerDELAY.RmrType;
			}
		}
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;
			if (rmrtype == null)
				retVal = false;

			else if (rmrtype.Length < 0 ||
				rmrtype.Length > 255)
				retVal = false;

			return retVal;
		}
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// The struct starts with null strings, so empty strings are set directly first.
		/// SetDefaultValues then runs through the setters; no handler can be attached yet, so
		/// nothing is raised.
		/// </summary>
		public CTIMP017SpeakerDELAY()
		{
			_TIMP017SpeakerDELAY.RmrLabel = string.Empty;
			_TIMP017SpeakerDELAY.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Resets to defaults, then copies through the setters. A null argument throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public CTIMP017SpeakerDELAY(CTIMP017SpeakerDELAY timp017speakerdelay) : this()
		{
			SetValues(timp017speakerdelay);
		}

		~CTIMP017SpeakerDELAY()
		{
		}
		/// <summary>
		/// Virtual and called from the constructor, so an override runs before a derived class's
		/// constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017SpeakerDELAY_DELAY_ENABLE = 0;
			TIMP017SpeakerDELAY_DELAY_VALUE = 0.0m;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Each assignment goes through a setter, so values are re-clamped and re-validated, and
		/// one notification is raised per property.
		/// </summary>
		public void SetValues(CTIMP017SpeakerDELAY timp017speakerdelay)
		{
			TIMP017SpeakerDELAY_DELAY_ENABLE = timp017speakerdelay.TIMP017SpeakerDELAY_DELAY_ENABLE;
			TIMP017SpeakerDELAY_DELAY_VALUE = timp017speakerdelay.TIMP017SpeakerDELAY_DELAY_VALUE;
			ID = timp017speakerdelay.ID;
			RmrLabel = timp017speakerdelay.RmrLabel;
			RmrType = timp017speakerdelay.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields directly, with strings compared by value through ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017SpeakerDELAY &&
				_TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE &&
				_TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE &&
				_TIMP017SpeakerDELAY.ID == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.ID &&
				_TIMP017SpeakerDELAY.RmrLabel == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.RmrLabel &&
				_TIMP017SpeakerDELAY.RmrType == ((CTIMP017SpeakerDELAY)other)._TIMP017SpeakerDELAY.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP017SpeakerDELAY_DELAY_ENABLE(_TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE) ||
				IsValidTIMP017SpeakerDELAY_DELAY_VALUE(_TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE) ||
				IsValidID(_TIMP017SpeakerDELAY.ID) ||
				IsValidRmrLabel(_TIMP017SpeakerDELAY.RmrLabel) ||
				IsValidRmrType(_TIMP017SpeakerDELAY.RmrType);
		}
		/// <summary>
		/// Builds the prefix "8,&lt;ID&gt;," and passes it on; with ID 3 the prefix is "8,3,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)8, this.ID); //8 blockId
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF line per parameter to the caller's string. With ID 3, enable 1 and
		/// delay 12.5, it adds "8,3,8,1,1" and "8,3,8,2,12.5".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)1, this.TIMP017SpeakerDELAY_DELAY_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)2, this.TIMP017SpeakerDELAY_DELAY_VALUE);
		}
		/// <summary>
		/// Overwrites rather than appends, giving "8,&lt;ID&gt;" with no trailing comma or line
		/// break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)8, this.ID);
		}
		/// <summary>
		/// Fills the output only for sub-block 8 with parameter 1 or 2, for example prefix "P" and
		/// delay 12.5 give "P,12.5". Any other combination leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 8)
			{
				switch (parameterNumber)
				{
					case 1: macrostring = string.Format("{0},{1}", prefix, this.TIMP017SpeakerDELAY_DELAY_ENABLE); break;
					case 2: macrostring = string.Format("{0},{1}", prefix, this.TIMP017SpeakerDELAY_DELAY_VALUE); break;
				}
			}
		}

		/// <summary>
		/// Sums the field widths, 3 + 6 + 0, and returns the text "9".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 temp = TIMP017SpeakerDELAY_DELAY_ENABLE_MaxParameterSize + 
				TIMP017SpeakerDELAY_DELAY_VALUE_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", temp);
		}
		/// <summary>
		/// Appends the enable field, then the delay field, at widths 3 and 6, passing each value's
		/// current text length. SetEPACommandPayload reads the fields back in this same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.TIMP017SpeakerDELAY_DELAY_ENABLE, TIMP017SpeakerDELAY_DELAY_ENABLE_MaxParameterSize, this.TIMP017SpeakerDELAY_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017SpeakerDELAY_DELAY_VALUE, TIMP017SpeakerDELAY_DELAY_VALUE_MaxParameterSize, this.TIMP017SpeakerDELAY_DELAY_VALUE.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			// One position variable is passed by ref to both reads, in encoder order.
			// Convert.ToByte throws on a number outside 0..255 before the setter can clamp it.
			this.TIMP017SpeakerDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017SpeakerDELAY_DELAY_ENABLE_MaxParameterSize));
			this.TIMP017SpeakerDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref position, TIMP017SpeakerDELAY_DELAY_VALUE_MaxParameterSize);
		}
				
		// Notification
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Also checks the flag, so SetSendNotification(false) silences every setter even with
		/// handlers attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Called with no argument, it turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
            _SendNotification = send;
        }
        protected bool _SendNotification = true;
	}
}

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// The reference-channel struct, laid out and used in the same way as the delay struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	struct STIMP017SpeakerEBUSS
	{
		// TIMP017SpeakerEBUSS_EBUSS_REF_CHAN
		public ushort TIMP017SpeakerEBUSS_EBUSS_REF_CHAN; // předdefinovaná hodnota:  0
		// ID
		public uint ID; // předdefinovaná hodnota:  0
		// RmrLabel
		public string RmrLabel;
		// RmrType
		public string RmrType;
	}

	/// <summary>
	/// Wraps the channel struct, keeping the reference channel within 0..999.
	/// </summary>
	public class CTIMP017SpeakerEBUSS : INotifyPropertyChanged
	{
		private STIMP017SpeakerEBUSS _TIMP017SpeakerEBUSS;
		// TIMP017SpeakerEBUSS_EBUSS_REF_CHAN
		public ushort TIMP017SpeakerEBUSS_EBUSS_REF_CHAN
		{
			set
			{
				if (value != _TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN)
				{
					ushort val = value;
					// Clamps to 999, so 1500 is stored as 999. The validator then accepts any
					// clamped value.
					if (val > 999)
						val = 999;
					if (val < 0)
						val = 0;
					if (IsValidTIMP017SpeakerEBUSS_EBUSS_REF_CHAN(val))
					{
						_TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN = val;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017SpeakerEBUSS_EBUSS_REF_CHAN");
			}

			get
			{
				return _TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN;
			}
		}
		/// <summary>
		/// Parameter number 2, and a payload field of width 5 for the channel text.
		/// </summary>
		public static uint TIMP017SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber { get { return 2; } }
		public static uint TIMP017SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize { get { return 5; } }
		public static uint TIMP017SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID { get { return 623; } }

		protected bool IsValidTIMP017SpeakerEBUSS_EBUSS_REF_CHAN(ushort timp017speakerebuss_ebuss_ref_chan)
		{
			bool retVal = true;
			if (timp017speakerebuss_ebuss_ref_chan < 0 ||
				timp017speakerebuss_ebuss_ref_chan > 999)
				retVal = false;

			else if (timp017speakerebuss_ebuss_ref_chan % 1 != 0)
			{
				if (timp017speakerebuss_ebuss_ref_chan != 999)
					retVal = false;
			}

			return retVal;
		}
		// ID
		public uint ID
		{
			set
			{
				if (value != _TIMP017SpeakerEBUSS.ID)
				{
					uint val = value;
					if (val > 4294967040)
						val = 4294967040;
					if (val < 0)
						val = 0;
					if (IsValidID(val))
					{
						_TIMP017SpeakerEBUSS.ID = val;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}

			get
			{
				return _TIMP017SpeakerEBUSS.ID;
			}
		}
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if (id < 0 ||
				id > 4294967040)
				retVal = false;

			else if (id % 1 != 0)
			{
				if (id != 4294967040)
					retVal = false;
			}

			return retVal;
		}
		// RmrLabel
		public string RmrLabel
		{
			set
			{
				// As with the delay class, null and text over 255 characters are rejected, and the
				// old label stays.
				if (value != _TIMP017SpeakerEBUSS.RmrLabel)
				{
					string val = value;
					if (IsValidRmrLabel(val))
					{
						_TIMP017SpeakerEBUSS.RmrLabel = val;
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}

			get
			{
				return _TIMP017SpeakerEBUSS.RmrLabel;
			}
		}
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;
			if (rmrlabel == null)
				retVal = false;

			else if (rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
				retVal = false;

			return retVal;
		}
		// RmrType
		public string RmrType
		{
			set
			{
				if (value != _TIMP017SpeakerEBUSS.RmrType)
				{
					string val = value;
					if (IsValidRmrType(val))
					{
						_TIMP017SpeakerEBUSS.RmrType = val;
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}

			get
			{
				return _TIMP017SpeakerEBUSS.RmrType;
			}
		}
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;
			if (rmrtype == null)
				retVal = false;

			else if (rmrtype.Length < 0 ||
				rmrtype.Length > 255)
				retVal = false;

			return retVal;
		}
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Sets the empty strings directly before the setter-based defaults run, as in the delay
		/// class.
		/// </summary>
		public CTIMP017SpeakerEBUSS()
		{
			_TIMP017SpeakerEBUSS.RmrLabel = string.Empty;
			_TIMP017SpeakerEBUSS.RmrType = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017SpeakerEBUSS(CTIMP017SpeakerEBUSS timp017speakerebuss) : this()
		{
			SetValues(timp017speakerebuss);
		}

		~CTIMP017SpeakerEBUSS()
		{
		}
		public virtual void SetDefaultValues()
		{
			TIMP017SpeakerEBUSS_EBUSS_REF_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the setters, so each value is re-checked and notified.
		/// </summary>
		public void SetValues(CTIMP017SpeakerEBUSS timp017speakerebuss)
		{
			TIMP017SpeakerEBUSS_EBUSS_REF_CHAN = timp017speakerebuss.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN;
			ID = timp017speakerebuss.ID;
			RmrLabel = timp017speakerebuss.RmrLabel;
			RmrType = timp017speakerebuss.RmrType;
		}

		/// <summary>
		/// Compares the channel, ID and both strings field by field.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017SpeakerEBUSS &&
				_TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN &&
				_TIMP017SpeakerEBUSS.ID == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.ID &&
				_TIMP017SpeakerEBUSS.RmrLabel == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.RmrLabel &&
				_TIMP017SpeakerEBUSS.RmrType == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP017SpeakerEBUSS_EBUSS_REF_CHAN(_TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN) ||
				IsValidID(_TIMP017SpeakerEBUSS.ID) ||
				IsValidRmrLabel(_TIMP017SpeakerEBUSS.RmrLabel) ||
				IsValidRmrType(_TIMP017SpeakerEBUSS.RmrType);
		}
		/// <summary>
		/// Builds the prefix "10,&lt;ID&gt;,", for example "10,3," for ID 3.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)10, this.ID); //10 blockId
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends a single line, "10,3,10,2,&lt;channel&gt;" with CRLF, for the reference channel.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)2, this.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN);
		}
		/// <summary>
		/// Overwrites the target with "10,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)10, this.ID);
		}
		/// <summary>
		/// Gives "prefix,channel" only for sub-block 10 and parameter 2; in any other case the
		/// output stays empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
					case 2: macrostring = string.Format("{0},{1}", prefix, this.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN); break;
				}
			}
		}

		/// <summary>
		/// The length is 5 + 0, returned as "5".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 temp = TIMP017SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", temp);
		}
		/// <summary>
		/// Encodes only the channel, at width 5, in the layout SetEPACommandPayload reads back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN, TIMP017SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, this.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// Convert.ToUInt16 throws on a decoded number outside 0..65535. Values from 1000 to
			// 65535 are clamped to 999 by the setter.
			int position = 0;
			this.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
		}
				
		// Notification
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		public virtual void SetSendNotification(bool send = true)
		{
            _SendNotification = send;
        }
        protected bool _SendNotification = true;
	}
}
