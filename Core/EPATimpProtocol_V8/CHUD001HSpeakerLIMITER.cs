/*
 * Holds one speaker limiter's settings (an enable byte, a decimal threshold, an ID and two label
 * strings) in a private struct and exposes each through a setter that clamps, validates and raises
 * PropertyChanged. The enable and threshold values travel to and from text in three forms:
 * configuration lines prefixed "7,<ID>,", macro strings picked by sub-block and parameter number,
 * and a command payload whose fields are sized by the MaxParameterSize meta properties. The
 * constructor fills the struct with defaults before anything else reads it. SetSendNotification
 * can turn events off during bulk updates such as SetValues or SetEPACommandPayload.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
	#region AUTO-GENERATED OBJECT
	/*
	 *	ID: HUD001
	 *	Name: HUD001
	*/

	// object to hold HUD001HSpeakerLIMITER

	public class CHUD001HSpeakerLIMITER : INotifyPropertyChanged
	{
		#region Variables and Properties

		/// <summary>
		/// Backing storage for every property; only the property setters and the constructor write
		/// it, so values stored here have passed the clamp and validation checks.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001HSpeakerLIMITER
		{
			public byte HUD001HSpeakerLIMITER_LIMITER_ENABLE;
			public decimal HUD001HSpeakerLIMITER_LIMITER_THRESHOLD;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private SHUD001HSpeakerLIMITER _HUD001HSpeakerLIMITER;

	    protected List<XElement> _UnknownNodes = new List<XElement>();

	    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		#endregion Variables and Properties

		#region Init and Destructor

		public CHUD001HSpeakerLIMITER()
		{
			// Struct string fields start as null; seeding them with empty strings means the
			// getters never return null, and because the setters reject null they stay non-null.
			_HUD001HSpeakerLIMITER.RmrLabel = string.Empty;

			_HUD001HSpeakerLIMITER.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: defaults are applied first, then each value is copied through the
		/// public setters, so copied values are clamped and validated again.
		/// </summary>
		public CHUD001HSpeakerLIMITER(CHUD001HSpeakerLIMITER hud001hspeakerlimiter)
			: this()
		{
			SetValues(hud001hspeakerlimiter);
		}

		#endregion Init and Destructor
		#region Destructor

		~CHUD001HSpeakerLIMITER()
		{
			
		}

		#endregion Destructor

		#region Properties

		public byte HUD001HSpeakerLIMITER_LIMITER_ENABLE
		{
			get { return _HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE; }
			set
			{
				// An invalid value is dropped and the old one kept, yet PropertyChanged is still
				// raised, even when the value did not change; for example, 5 is clamped to 2 and
				// then stored.
				if (value != _HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE)
				{
					byte clampedVal = value;
					if (clampedVal > 2) clampedVal = 2;
					if (clampedVal < 0) clampedVal = 0;
					if (IsValidHUD001HSpeakerLIMITER_LIMITER_ENABLE(clampedVal))
					{
						_HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE = clampedVal;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001HSpeakerLIMITER_LIMITER_ENABLE");
				}
			}
		}

		public decimal HUD001HSpeakerLIMITER_LIMITER_THRESHOLD
		{
			get { return _HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD; }
			set
			{
				// Values are clamped to the range -65 to 20 (-65000/1000 and 20000/1000), then
				// validated; a value that fails validation, such as 14.2, leaves the stored
				// threshold unchanged.
				if (value != _HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD)
				{
					decimal clampedVal = value;
					if (clampedVal > Convert.ToDecimal(20000) / 1000) clampedVal = Convert.ToDecimal(20000) / 1000;
					if (clampedVal < Convert.ToDecimal(-65000) / 1000) clampedVal = Convert.ToDecimal(-65000) / 1000;
					if (IsValidHUD001HSpeakerLIMITER_LIMITER_THRESHOLD(clampedVal))
					{
						_HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD = clampedVal;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001HSpeakerLIMITER_LIMITER_THRESHOLD");
				}
			}
		}

		public UInt32 ID
		{
			get { return _HUD001HSpeakerLIMITER.ID; }
			set
			{
				if (value != _HUD001HSpeakerLIMITER.ID)
				{
					uint clampedVal = value;
					// IDs above 4294967040 are cut down to that ceiling, so any uint that reaches
					// IsValidID passes.
					if (clampedVal > 4294967040) clampedVal = 4294967040;
					if (clampedVal < 0) clampedVal = 0;
					if (IsValidID(clampedVal))
					{
						_HUD001HSpeakerLIMITER.ID = clampedVal;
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
			get { return _HUD001HSpeakerLIMITER.RmrLabel; }
			set
			{
				
				// A null label or one longer than 255 characters fails IsValidRmrLabel and is
				// dropped, keeping the previous label.
				if (value != _HUD001HSpeakerLIMITER.RmrLabel)
				{
					string clampedVal = value;
					if (IsValidRmrLabel(clampedVal))
					{
						_HUD001HSpeakerLIMITER.RmrLabel = clampedVal;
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
			get { return _HUD001HSpeakerLIMITER.RmrType; }
			set
			{

				if (value != _HUD001HSpeakerLIMITER.RmrType)
				{
					string clampedVal = value;
					if (IsValidRmrType(clampedVal))
					{
						_HUD001HSpeakerLIMITER.RmrType = clampedVal;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion Properties

		#region Meta Properties

/// <summary>
/// The ParameterNumber values 1 and 2 match the parameter numbers used in the config lines and in
/// GetEPAMacroString; MaxParameterSize gives each field's width in the command payload (3 and 6).
/// </summary>
public static UInt32 HUD001HSpeakerLIMITER_LIMITER_ENABLE_ParameterNumber 
{ 
get { return 1; }
}

public static UInt32 HUD001HSpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize 
{ 
get { return 3; }
}

public static UInt32 HUD001HSpeakerLIMITER_LIMITER_ENABLE_PropertyID 
{ 
get { return 2858; }
}

public static UInt32 HUD001HSpeakerLIMITER_LIMITER_THRESHOLD_ParameterNumber 
{ 
get { return 2; }
}

public static UInt32 HUD001HSpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize 
{ 
get { return 6; }
}

public static UInt32 HUD001HSpeakerLIMITER_LIMITER_THRESHOLD_PropertyID 
{ 
get { return 2859; }
}

public static UInt32 ID_ParameterNumber 
{ 
get { return 0; }
}

public static UInt32 ID_MaxParameterSize 
{ 
get { return 0; }
}

public static UInt32 ID_PropertyID 
{ 
get { return 5480; }
}
 
public static UInt32 RmrLabel_ParameterNumber 
{ 
get { return 0; }
}

public static UInt32 RmrLabel_MaxParameterSize 
{ 
get { return 0; }
}

public static UInt32 RmrLabel_PropertyID 
{ 
get { return 65538; }
}
 
public static UInt32 RmrType_ParameterNumber 
{ 
get { return 0; }
}

public static UInt32 RmrType_MaxParameterSize 
{ 
get { return 0; }
}

public static UInt32 RmrType_PropertyID 
{ 
get { return 65539; }
}
 

		#endregion Meta Properties

		#region Methods

		public virtual void SetDefaultValues()
		{
HUD001HSpeakerLIMITER_LIMITER_ENABLE = 1;
// The default threshold is 140/10 = 14, which passes validation because 14 × 1000 = 14000 is a
// multiple of 500.
HUD001HSpeakerLIMITER_LIMITER_THRESHOLD = Convert.ToDecimal(140) / 10;
ID = 0;
RmrLabel = "";
RmrType = "";
		}

		public void SetValues(CHUD001HSpeakerLIMITER hud001hspeakerlimiter)
		{
HUD001HSpeakerLIMITER_LIMITER_ENABLE = hud001hspeakerlimiter.HUD001HSpeakerLIMITER_LIMITER_ENABLE;
HUD001HSpeakerLIMITER_LIMITER_THRESHOLD = hud001hspeakerlimiter.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD;
ID = hud001hspeakerlimiter.ID;
RmrLabel = hud001hspeakerlimiter.RmrLabel;
RmrType = hud001hspeakerlimiter.RmrType;
		}

		/// <summary>
		/// Equality is by value over all five backing fields, so two separate instances holding the
		/// same settings compare equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001HSpeakerLIMITER && 
_HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE == ((CHUD001HSpeakerLIMITER)other)._HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE &&
_HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD == ((CHUD001HSpeakerLIMITER)other)._HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD &&
_HUD001HSpeakerLIMITER.ID == ((CHUD001HSpeakerLIMITER)other)._HUD001HSpeakerLIMITER.ID &&
_HUD001HSpeakerLIMITER.RmrLabel == ((CHUD001HSpeakerLIMITER)other)._HUD001HSpeakerLIMITER.RmrLabel &&
_HUD001HSpeakerLIMITER.RmrType == ((CHUD001HSpeakerLIMITER)other)._HUD001HSpeakerLIMITER.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return  IsValidHUD001HSpeakerLIMITER_LIMITER_ENABLE(_HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE) ||
                    IsValidHUD001HSpeakerLIMITER_LIMITER_THRESHOLD(_HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD) ||
                    IsValidID(_HUD001HSpeakerLIMITER.ID) ||
                    IsValidRmrLabel(_HUD001HSpeakerLIMITER.RmrLabel) ||
                    IsValidRmrType(_HUD001HSpeakerLIMITER.RmrType);
		}

		/// <summary>
		/// Appends, and does not replace, two lines to configString; for example, ID 3 with enable
		/// 1 gives the line "7,3,7,1,1\r\n" followed by the threshold line
		/// "7,3,7,2,&lt;threshold&gt;\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 7, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, HUD001HSpeakerLIMITER_LIMITER_ENABLE);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, HUD001HSpeakerLIMITER_LIMITER_THRESHOLD);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with just "7,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 7, ID);
		}
        
		/// <summary>
		/// Only sub-block 7 with parameter 1 or 2 gives output, shaped as "prefix,value"; any other
		/// combination leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string epaMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch(subBlockNumber)
			{
				case 7:
					switch(parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLIMITER_LIMITER_ENABLE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLIMITER_LIMITER_THRESHOLD);
							break;
					}
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 6 + 0 gives a payload length of 9, which is the sum of the widths
			// GetEPACommandPayload uses for the enable and threshold fields.
			uint uPayloadLength = HUD001HSpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize + HUD001HSpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", uPayloadLength);


		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
// The fields are written in parameter-number order, enable and then threshold;
// SetEPACommandPayload has to read them in the same order.
payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLIMITER_LIMITER_ENABLE, HUD001HSpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize, HUD001HSpeakerLIMITER_LIMITER_ENABLE.ToString().Length);
payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLIMITER_LIMITER_THRESHOLD, HUD001HSpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize, HUD001HSpeakerLIMITER_LIMITER_THRESHOLD.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// One offset is passed by ref to both reads, so the threshold read follows the enable
			// read in the same string; both values then go through the setters and are clamped and
			// validated there.
			int beginPayloadOffset = 0;
HUD001HSpeakerLIMITER_LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginPayloadOffset, HUD001HSpeakerLIMITER_LIMITER_ENABLE_MaxParameterSize));
HUD001HSpeakerLIMITER_LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref beginPayloadOffset, HUD001HSpeakerLIMITER_LIMITER_THRESHOLD_MaxParameterSize);
		}

		/// <summary>
		/// While this is false, no setter raises PropertyChanged; calling it with no argument turns
		/// events back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#endregion Methods
		
		#region Validation Methods

		protected bool IsValidHUD001HSpeakerLIMITER_LIMITER_ENABLE(byte hud001hspeakerlimiter_limiter_enable)
		{
			bool retVal = true;

            if (hud001hspeakerlimiter_limiter_enable < 0 || hud001hspeakerlimiter_limiter_enable > 2)
			{
				retVal = false;
			}
			else if (hud001hspeakerlimiter_limiter_enable % 1 != 0 && hud001hspeakerlimiter_limiter_enable != 2)
			{
				retVal = false;
			}

			return retVal; 
		}

		protected bool IsValidHUD001HSpeakerLIMITER_LIMITER_THRESHOLD(decimal hud001hspeakerlimiter_limiter_threshold)
		{
			bool retVal = true;

            // The threshold is scaled by 1000 and converted to Int64, which rounds any fraction of
            // a thousandth, and it must lie between -65000 and 20000; values in that range must
            // also be a multiple of 500 (500000/1000), or equal exactly 20. For example, 14.5
            // gives 14500 and passes, while 14.2 gives 14200, remainder 200, and fails.
            if (Convert.ToInt64(hud001hspeakerlimiter_limiter_threshold * 1000) < Convert.ToInt64(Convert.ToDecimal(-65000000)/1000) ||
                Convert.ToInt64(hud001hspeakerlimiter_limiter_threshold * 1000) > Convert.ToInt64(Convert.ToDecimal(20000000)/1000))
			{
				retVal = false;
			}
			else if (Convert.ToInt64(hud001hspeakerlimiter_limiter_threshold * 1000) % Convert.ToInt64(Convert.ToDecimal(500000)/1000) != 0 && hud001hspeakerlimiter_limiter_threshold != Convert.ToDecimal(20000) / 1000)
			{
				retVal = false;
			}

			return retVal; 
		}

		protected bool IsValidID(uint id)
		{
			bool retVal = true;

            if (id < 0 || id > 4294967040)
			{
				retVal = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				retVal = false;
			}

			return retVal; 
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;

            // Accepts any non-null string of up to 255 characters, including an empty one.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retVal = false;
			}

			return retVal; 
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retVal = false;
			}

			return retVal; 
		}
		#endregion Validation Methods
		#region INotifyPropertyChanged Methods

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks _SendNotification again, so no event fires while notifications are off, whatever
		/// the caller does.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion INotifyPropertyChanged Methods
	}

	#endregion AUTO-GENERATED OBJECT
}
