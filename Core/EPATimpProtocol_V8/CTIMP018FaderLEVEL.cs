using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one fader's settings. Every property setter follows the same order: clamp to the
	/// range, then check the step, and store only if the check passes. Change notice is raised even
	/// when the value was rejected or did not change.
	/// </summary>
	public class CTIMP018FaderLEVEL:INotifyPropertyChanged
	{
		/// <summary>
		/// Only groups the stored fields. All reads and writes go through the properties, so
		/// invalid values never reach these fields through the setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP018FaderLEVEL
		{
			public decimal TIMP018FaderLEVEL_LEVEL_GAIN;
			public byte TIMP018FaderLEVEL_LEVEL_MUTE;
			public decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN;
			public string TIMP018FaderLEVEL_LEVEL_LABEL; //[129]
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		/// <summary>
		/// Starts with strings null and numbers zero until the constructor assigns empty strings
		/// and then the defaults.
		/// </summary>
		STIMP018FaderLEVEL _TIMP018FaderLEVEL = new STIMP018FaderLEVEL();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked twice, here in each setter and again in OnPropertyChanged. Turning it off
		/// suppresses every notice, including those raised while copying or parsing.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP018FaderLEVEL()
		{
			_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP018FaderLEVEL.RmrLabel = string.Empty;
			_TIMP018FaderLEVEL.RmrType = string.Empty;

			// Runs with notifications on, but no handler can be attached yet, so no notices are
			// seen from construction.
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first through this(), then overwritten by the copy. A source field
		/// that fails validation therefore leaves the default in place.
		/// </summary>
		public CTIMP018FaderLEVEL(CTIMP018FaderLEVEL timp018faderlevel):this()
		{
			SetValues(timp018faderlevel);
		}
		~CTIMP018FaderLEVEL()
		{
		}

		public decimal TIMP018FaderLEVEL_LEVEL_GAIN
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_GAIN;
			}
			set
			{
				// A value equal to the stored one skips clamping and validation, but still raises
				// the notice below.
				if (value != _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_GAIN)
				{
					decimal temp = value;

					// Clamps to -65..20 before validation, so 25 becomes 20 and is stored. A value
					// inside the range but off the 0.5 step, such as 1.3, is rejected silently and
					// the old gain stays.
					if (temp > 20.000M)
					{
						temp = 20.000M;
					}
					if (temp < -65.000M)
					{
						temp = -65.000M;
					}

					if (IsValidTIMP018FaderLEVEL_LEVEL_GAIN(temp))
					{
						_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_GAIN = temp;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_GAIN");
				}
			}
		}
		public byte TIMP018FaderLEVEL_LEVEL_MUTE
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MUTE;
			}
			set
			{
				if (value != _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MUTE)
				{
					byte temp = value;

					// Values above 2 clamp to 2. A byte is never below 0, so only the upper clamp
					// has effect.
					if (temp > 2)
					{
						temp = 2;
					}
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidTIMP018FaderLEVEL_LEVEL_MUTE(temp))
					{
						_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MUTE = temp;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_MUTE");
				}
			}
		}
		public decimal TIMP018FaderLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				if (value != _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN)
				{
					decimal temp = value;

					if (temp > 20.000M)
					{
						temp = 20.000M;
					}
					if (temp < -65.000M)
					{
						temp = -65.000M;
					}

					if (IsValidTIMP018FaderLEVEL_LEVEL_MAX_GAIN(temp))
					{
						_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN = temp;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		public decimal TIMP018FaderLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				if (value != _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN)
				{
					decimal temp = value;

					if (temp > 20.000M)
					{
						temp = 20.000M;
					}
					if (temp < -65.000M)
					{
						temp = -65.000M;
					}

					if (IsValidTIMP018FaderLEVEL_LEVEL_MIN_GAIN(temp))
					{
						_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN = temp;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		public string TIMP018FaderLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL;
			}
			set
			{
				// Labels are not truncated. A string longer than 129 characters, or null, fails
				// validation and the previous label is kept.
				if (value != _TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL)
				{
					string temp = value;

					if (IsValidTIMP018FaderLEVEL_LEVEL_LABEL(temp))
					{
						_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL = temp;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018FaderLEVEL_LEVEL_LABEL");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP018FaderLEVEL.ID;
			}
			set
			{
				if (value != _TIMP018FaderLEVEL.ID)
				{
					uint temp = value;

					// 4294967040 is uint.MaxValue minus 255, so the top 255 ID values clamp down
					// to it.
					if (temp > 4294967040)
					{
						temp = 4294967040;
					}
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidID(temp))
					{
						_TIMP018FaderLEVEL.ID = temp;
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
			get
			{
				return _TIMP018FaderLEVEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP018FaderLEVEL.RmrLabel)
				{
					string temp = value;

					if (IsValidRmrLabel(temp))
					{
						_TIMP018FaderLEVEL.RmrLabel = temp;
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
			get
			{
				return _TIMP018FaderLEVEL.RmrType;
			}
			set
			{
				if (value != _TIMP018FaderLEVEL.RmrType)
				{
					string temp = value;

					if (IsValidRmrType(temp))
					{
						_TIMP018FaderLEVEL.RmrType = temp;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// ParameterNumber values 1, 2, 6, 7 and 8 match the case labels in GetEPAMacroString and
		/// must stay in step with them.
		/// </summary>
		public static uint TIMP018FaderLEVEL_LEVEL_GAIN_ParameterNumber {get {return 1;} }	//Parameter Number for property TIMP018FaderLEVEL_LEVEL_GAIN
		/// <summary>
		/// MaxParameterSize values set the fixed field widths used by GetEPACommandPayload,
		/// SetEPACommandPayload and GetEPAPayloadLength. Changing one shifts every later field in
		/// the payload.
		/// </summary>
		public static uint TIMP018FaderLEVEL_LEVEL_GAIN_MaxParameterSize {get {return 7;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property TIMP018FaderLEVEL_LEVEL_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_GAIN_PropertyID {get {return 1347;} }	//Encoded Property Identifier for property TIMP018FaderLEVEL_LEVEL_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_MUTE_ParameterNumber {get {return 2;} }	//Parameter Number for property TIMP018FaderLEVEL_LEVEL_MUTE
		public static uint TIMP018FaderLEVEL_LEVEL_MUTE_MaxParameterSize {get {return 3;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property TIMP018FaderLEVEL_LEVEL_MUTE
		public static uint TIMP018FaderLEVEL_LEVEL_MUTE_PropertyID {get {return 1348;} }	//Encoded Property Identifier for property TIMP018FaderLEVEL_LEVEL_MUTE
		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber {get {return 6;} }	//Parameter Number for property TIMP018FaderLEVEL_LEVEL_MAX_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize {get {return 6;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property TIMP018FaderLEVEL_LEVEL_MAX_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_MAX_GAIN_PropertyID {get {return 1349;} }	//Encoded Property Identifier for property TIMP018FaderLEVEL_LEVEL_MAX_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber {get {return 7;} }	//Parameter Number for property TIMP018FaderLEVEL_LEVEL_MIN_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize {get {return 6;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property TIMP018FaderLEVEL_LEVEL_MIN_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_MIN_GAIN_PropertyID {get {return 1350;} }	//Encoded Property Identifier for property TIMP018FaderLEVEL_LEVEL_MIN_GAIN
		public static uint TIMP018FaderLEVEL_LEVEL_LABEL_ParameterNumber {get {return 8;} }	//Parameter Number for property TIMP018FaderLEVEL_LEVEL_LABEL
		public static uint TIMP018FaderLEVEL_LEVEL_LABEL_MaxParameterSize {get {return 129;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property TIMP018FaderLEVEL_LEVEL_LABEL
		public static uint TIMP018FaderLEVEL_LEVEL_LABEL_PropertyID {get {return 1351;} }	//Encoded Property Identifier for property TIMP018FaderLEVEL_LEVEL_LABEL
		/// <summary>
		/// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length and are
		/// not carried in the payload.
		/// </summary>
		public static uint ID_ParameterNumber {get {return 0;} }	//Parameter Number for property ID
		public static uint ID_MaxParameterSize {get {return 0;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property ID
		public static uint ID_PropertyID {get {return 5480;} }	//Encoded Property Identifier for property ID
		public static uint RmrLabel_ParameterNumber {get {return 0;} }	//Parameter Number for property RmrLabel
		public static uint RmrLabel_MaxParameterSize {get {return 0;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property RmrLabel
		public static uint RmrLabel_PropertyID {get {return 65538;} }	//Encoded Property Identifier for property RmrLabel
		public static uint RmrType_ParameterNumber {get {return 0;} }	//Parameter Number for property RmrType
		public static uint RmrType_MaxParameterSize {get {return 0;} }	//Max number of bytes needed to store this parameter encoded in ASCII for property RmrType
		public static uint RmrType_PropertyID {get {return 65539;} }	//Encoded Property Identifier for property RmrType


		/// <summary>
		/// Writes go through the setters, so defaults are clamped and validated like any other
		/// value. Changing a default to an off-step value such as 0.3 would leave the earlier value
		/// in place.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018FaderLEVEL_LEVEL_GAIN = 0.0M;

			TIMP018FaderLEVEL_LEVEL_MUTE = 0;

			TIMP018FaderLEVEL_LEVEL_MAX_GAIN = 20.0M;

			TIMP018FaderLEVEL_LEVEL_MIN_GAIN = -65.0M;

			TIMP018FaderLEVEL_LEVEL_LABEL = ""; //Do not translate

			ID = 0;

			RmrLabel = ""; //Do not translate

			RmrType = ""; //Do not translate
		}

		/// <summary>
		/// Copies field by field through the setters, in gain, mute, max, min order. No check ties
		/// gain to min or max here, so a gain outside min..max is copied as is. Throws
		/// NullReferenceException on a null source.
		/// </summary>
		public void SetValues(CTIMP018FaderLEVEL timp018faderlevel)
		{
			TIMP018FaderLEVEL_LEVEL_GAIN = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_GAIN;
			TIMP018FaderLEVEL_LEVEL_MUTE = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_MUTE;
			TIMP018FaderLEVEL_LEVEL_MAX_GAIN = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_MAX_GAIN;
			TIMP018FaderLEVEL_LEVEL_MIN_GAIN = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_MIN_GAIN;
			TIMP018FaderLEVEL_LEVEL_LABEL = timp018faderlevel.TIMP018FaderLEVEL_LEVEL_LABEL;
			ID = timp018faderlevel.ID;
			RmrLabel = timp018faderlevel.RmrLabel;
			RmrType = timp018faderlevel.RmrType;
		}

		/// <summary>
		/// Compares every stored field. Labels are compared with ordinal string equality, so case
		/// differences make two faders unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			if(!(other is CTIMP018FaderLEVEL))
			{
				return false;
			}

			if((_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_GAIN != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_GAIN)
				|| (_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MUTE != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MUTE)
				|| (_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN)
				|| (_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN)
				|| (_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL)
				|| (_TIMP018FaderLEVEL.ID != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.ID)
				|| (_TIMP018FaderLEVEL.RmrLabel != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.RmrLabel)
				|| (_TIMP018FaderLEVEL.RmrType != ((CTIMP018FaderLEVEL)other)._TIMP018FaderLEVEL.RmrType)
				)
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			if (!IsValidTIMP018FaderLEVEL_LEVEL_GAIN(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_GAIN)
				&& !IsValidTIMP018FaderLEVEL_LEVEL_MUTE(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MUTE)
				&& !IsValidTIMP018FaderLEVEL_LEVEL_MAX_GAIN(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MAX_GAIN)
				&& !IsValidTIMP018FaderLEVEL_LEVEL_MIN_GAIN(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_MIN_GAIN)
				&& !IsValidTIMP018FaderLEVEL_LEVEL_LABEL(_TIMP018FaderLEVEL.TIMP018FaderLEVEL_LEVEL_LABEL)
				&& !IsValidID(_TIMP018FaderLEVEL.ID)
				&& !IsValidRmrLabel(_TIMP018FaderLEVEL.RmrLabel)
				&& !IsValidRmrType(_TIMP018FaderLEVEL.RmrType)
				)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Prefixes each line with "block,ID,", for example "n,5," for ID 5. Appends to
		/// configString, so the caller must pass an initialised string.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Emits one line per writable parameter as "beginning subblock,parameter,value" followed
		/// by CRLF. Decimal values use the current culture's number format.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Fader LEVEL Level Gain
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP018FaderLEVEL_LEVEL_GAIN);

			// Fader LEVEL Level Mute
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP018FaderLEVEL_LEVEL_MUTE);

			// Fader LEVEL Level MaxGain
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP018FaderLEVEL_LEVEL_MAX_GAIN);

			// Fader LEVEL Level MinGain
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, TIMP018FaderLEVEL_LEVEL_MIN_GAIN);

			// Fader LEVEL Level Label
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)8, TIMP018FaderLEVEL_LEVEL_LABEL);

		}

		/// <summary>
		/// Replaces configString rather than appending to it, unlike GetEPAConfigString.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		//	Only the parameters that can be modified – write-able
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unknown sub-block or parameter number returns an empty string
			// instead of a stale value.
			macrostring = string.Empty;
			string outputString = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
			switch(subBlockNumber)
			{
				case 1://Level
					switch(parameterNumber)
					{
						case 1://Gain
							// The result is only "prefix,value"; the sub-block and parameter
							// numbers are not included.
							macrostring = string.Format("{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_GAIN);
							break;
						case 2://Mute
							macrostring = string.Format("{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_MUTE);
							break;
						case 6://MaxGain
							macrostring = string.Format("{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_MAX_GAIN);
							break;
						case 7://MinGain
							macrostring = string.Format("{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_MIN_GAIN);
							break;
						case 8://Label
							macrostring = string.Format("{0},{1}", prefix, TIMP018FaderLEVEL_LEVEL_LABEL);
						break;

					}
				break;

			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums to 7 + 3 + 6 + 6 + 129 + 0 = 151 characters.
			uint totalLength = TIMP018FaderLEVEL_LEVEL_GAIN_MaxParameterSize
						+ TIMP018FaderLEVEL_LEVEL_MUTE_MaxParameterSize
						+ TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
						+ TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
						+ TIMP018FaderLEVEL_LEVEL_LABEL_MaxParameterSize
						+ ID_MaxParameterSize
						;

			payloadLength = string.Format("{0}", totalLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written into its fixed width from MaxParameterSize. The field order
			// here must match the read order in SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(TIMP018FaderLEVEL_LEVEL_GAIN, TIMP018FaderLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018FaderLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018FaderLEVEL_LEVEL_MUTE, TIMP018FaderLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018FaderLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018FaderLEVEL_LEVEL_MAX_GAIN, TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018FaderLEVEL_LEVEL_MIN_GAIN, TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters to its fixed width of 129.
			payload += TIMP018FaderLEVEL_LEVEL_LABEL.PadRight((int)TIMP018FaderLEVEL_LEVEL_LABEL_MaxParameterSize, '\0'); //No Conversion Needed
		}
		/// <summary>
		/// Reads fields in the same order and widths as they are written, with start advancing past
		/// each one. Values pass through the setters, so off-step numbers are dropped and notices
		/// fire unless they were turned off.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int start = 0;
			TIMP018FaderLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, TIMP018FaderLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException outside 0..255 and rounds fractions to the
			// nearest even value before the setter clamps.
			TIMP018FaderLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP018FaderLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP018FaderLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, TIMP018FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018FaderLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, TIMP018FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Needs at least 129 characters after the four numeric fields, 151 in total. Substring
			// throws ArgumentOutOfRangeException on a shorter payload. Trim removes NUL padding
			// from both ends.
			TIMP018FaderLEVEL_LEVEL_LABEL = payload.Substring(start,129).Trim('\0'); start += 129; //No Conversion Needed and the Remove NULL terminator

		}
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_GAIN(decimal timp018faderlevel_level_gain)
		{
			bool valid = true;
			// Compares in thousandths, so -65 becomes -65000 and 20 becomes 20000. Convert.ToInt64
			// rounds to the nearest even value, so 0.5004 becomes 500 and passes.
			if (Convert.ToInt64(timp018faderlevel_level_gain*1000) < Convert.ToInt64(-65000/1000.0M*1000) || Convert.ToInt64(timp018faderlevel_level_gain*1000) > Convert.ToInt64(20000/1000.0M*1000))
			{	//min: -65, max: 20, not in the range
				valid = false;
			}
			else if (Convert.ToInt64(timp018faderlevel_level_gain*1000) % Convert.ToInt64(500/1000.0M*1000) != 0 && timp018faderlevel_level_gain!=20000/1000.0M)
			{	//min: -65, max: 20, step size: 0.5, must be a step size within the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_MUTE(byte timp018faderlevel_level_mute)
		{
			bool valid = true;
			// A byte is never below 0, so only the upper bound of 2 applies.
			if (timp018faderlevel_level_mute < 0 || timp018faderlevel_level_mute > 2)
			{	//min: 0, max: 2, not in the range
				valid = false;
			}
			else if (timp018faderlevel_level_mute % 1 != 0 && timp018faderlevel_level_mute!=2)
			{	//min: 0, max: 2, step size: 1, must be a step size within the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_MAX_GAIN(decimal timp018faderlevel_level_max_gain)
		{
			bool valid = true;
			if (Convert.ToInt64(timp018faderlevel_level_max_gain*1000) < Convert.ToInt64(-65000/1000.0M*1000) || Convert.ToInt64(timp018faderlevel_level_max_gain*1000) > Convert.ToInt64(20000/1000.0M*1000))
			{	//min: -65, max: 20, not in the range
				valid = false;
			}
			else if (Convert.ToInt64(timp018faderlevel_level_max_gain*1000) % Convert.ToInt64(500/1000.0M*1000) != 0 && timp018faderlevel_level_max_gain!=20000/1000.0M)
			{	//min: -65, max: 20, step size: 0.5, must be a step size within the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_MIN_GAIN(decimal timp018faderlevel_level_min_gain)
		{
			bool valid = true;
			if (Convert.ToInt64(timp018faderlevel_level_min_gain*1000) < Convert.ToInt64(-65000/1000.0M*1000) || Convert.ToInt64(timp018faderlevel_level_min_gain*1000) > Convert.ToInt64(20000/1000.0M*1000))
			{	//min: -65, max: 20, not in the range
				valid = false;
			}
			else if (Convert.ToInt64(timp018faderlevel_level_min_gain*1000) % Convert.ToInt64(500/1000.0M*1000) != 0 && timp018faderlevel_level_min_gain!=20000/1000.0M)
			{	//min: -65, max: 20, step size: 0.5, must be a step size within the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018FaderLEVEL_LEVEL_LABEL(string timp018faderlevel_level_label)
		{
			bool valid = true;
			// A length below 0 is impossible, so this accepts any non-null string of 0 to 129
			// characters, including the empty string.
			if (timp018faderlevel_level_label == null || timp018faderlevel_level_label.Length < 0 || timp018faderlevel_level_label.Length > 129)
			{	//min: 0, max: 129, not in the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{	//min: 0, max: 4294967040, not in the range
				valid = false;
			}
			else if (((id % 1) != 0) && id != 4294967040)
			{	//step size: 1, must be a step size within the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Accepts any non-null string of 0 to 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{	//min: 0, max: 255, not in the range
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{	//min: 0, max: 255, not in the range
				valid = false;
			}
			return valid;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Skips raising the event when no handler is attached or when notifications are turned
			// off.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	};
}
