/*
 * Holds the settings of one microphone automatic gain control block: gain, target level, response
 * time and threshold, together with an ID and two free-text strings. Every public setter clamps
 * its value into range, checks the step rule in the matching IsValid method, stores the value only
 * if it passes, and then raises PropertyChanged unless notifications are switched off. The four
 * AGC values are written out as sub-block 4, parameters 1 to 4, in three forms: config-string
 * lines, macro strings and a command payload. SetEPACommandPayload reads them back in the same
 * order through the same setters. The static ParameterNumber, MaxParameterSize and PropertyID
 * getters supply the per-parameter constants these formats use.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Bma360_MicAGC : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; Equals compares these fields one by one.
		/// </summary>
		private STIMP017Bma360_MicAGC _TIMP017Bma360_MicAGC;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Read by each setter and by OnPropertyChanged; SetSendNotification toggles it to silence
		/// or resume change events.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// The struct starts zeroed with null strings, so both strings get a non-null value before
		/// SetDefaultValues runs the setters.
		/// </summary>
		public CTIMP017Bma360_MicAGC()
		{
			_TIMP017Bma360_MicAGC.RmrLabel = string.Empty;
			_TIMP017Bma360_MicAGC.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so the copied
		/// values are clamped and validated again. No event fires here, because nothing can have
		/// subscribed yet.
		/// </summary>
		public CTIMP017Bma360_MicAGC(CTIMP017Bma360_MicAGC timp017bma360_micagc) : this()
		{
			SetValues(timp017bma360_micagc);
		}
		
		~CTIMP017Bma360_MicAGC()
		{
			
		}
		
		// AGC_GAIN
		public decimal TIMP017Bma360_MicAGC_AGC_GAIN
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_GAIN;
			}
			set
			{
				if (value != _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_GAIN)
				{
					// Out-of-range input is clamped rather than rejected. For example, 25 becomes
					// 18 and -3 becomes 0, and both then pass the validity check.
					if(value > (decimal)18.000)
						value = (decimal)18.000;
					if(value < (decimal)0.000)
						value = (decimal)0.000;
				
					// The value is stored only if it lies on the 0.5 step grid. For example, 6.3
					// is not stored and the old value stays, yet the event below still fires.
					if (IsValidTIMP017Bma360_MicAGC_AGC_GAIN(value))
					{
						_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_GAIN = value;
					}
				}
				// The event fires even when the value is unchanged or was rejected, so listeners
				// can re-read the value that was kept.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Bma360_MicAGC_AGC_GAIN");
				}
			}
		}
		
		// AGC_TARGET_LEVEL
		public decimal TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL;
			}
			set
			{
				if (value != _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL)
				{
					// The range is -30 to 20. Values outside it are clamped to the nearest end
					// before the step check.
					if(value > (decimal)20.000)
						value = (decimal)20.000;
					if(value < (decimal)-30.000)
						value = (decimal)-30.000;
				
					if (IsValidTIMP017Bma360_MicAGC_AGC_TARGET_LEVEL(value))
					{
						_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL");
				}
			}
		}
		
		// AGC_RESPONSE_TIME
		public ushort TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME;
			}
			set
			{
				if (value != _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME)
				{
					// Integer values are clamped into 100..10000. For example, 50 becomes 100.
					if(value > 10000)
						value = 10000;
					if(value < 100)
						value = 100;
				
					if (IsValidTIMP017Bma360_MicAGC_AGC_RESPONSE_TIME(value))
					{
						_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME");
				}
			}
		}
		
		// AGC_THRESHOLD
		public decimal TIMP017Bma360_MicAGC_AGC_THRESHOLD
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_THRESHOLD;
			}
			set
			{
				if (value != _TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_THRESHOLD)
				{
					// The threshold range is -50 to 0, so any positive input is clamped to 0.
					if(value > (decimal)0.000)
						value = (decimal)0.000;
					if(value < (decimal)-50.000)
						value = (decimal)-50.000;
				
					if (IsValidTIMP017Bma360_MicAGC_AGC_THRESHOLD(value))
					{
						_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_THRESHOLD = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Bma360_MicAGC_AGC_THRESHOLD");
				}
			}
		}
		
		// id
		public uint ID
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.ID;
			}
			set
			{
				if (value != _TIMP017Bma360_MicAGC.ID)
				{
					// Upper bound of 4294967040 for the ID; larger uint values are lowered to it.
					if(value > 4294967040)
						value = 4294967040;
					if(value < 0)
						value = 0;
				
					if (IsValidID(value))
					{
						_TIMP017Bma360_MicAGC.ID = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		// RmrLabel
		public string RmrLabel
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.RmrLabel;
			}
			set
			{
				// Strings are not clamped. A null value or one longer than 255 characters fails
				// IsValidRmrLabel and leaves the old label in place.
				if (value != _TIMP017Bma360_MicAGC.RmrLabel)
				{
					if (IsValidRmrLabel(value))
					{
						_TIMP017Bma360_MicAGC.RmrLabel = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		// RmrType
		public string RmrType
		{
			get
			{ 
				return _TIMP017Bma360_MicAGC.RmrType;
			}
			set
			{
				if (value != _TIMP017Bma360_MicAGC.RmrType)
				{
					if (IsValidRmrType(value))
					{
						_TIMP017Bma360_MicAGC.RmrType = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		/// <summary>
		/// The struct keeps all the values together with a fixed, sequential field order and byte
		/// packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Bma360_MicAGC
		{
			public decimal TIMP017Bma360_MicAGC_AGC_GAIN;
			public decimal TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL;
			public ushort TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME;
			public decimal TIMP017Bma360_MicAGC_AGC_THRESHOLD;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		/// <summary>
		/// Parameter number 1 is the index written after sub-block 4 in config and macro strings.
		/// </summary>
		public static uint TIMP017Bma360_MicAGC_AGC_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// MaxParameterSize values set the field widths of the command payload and, summed, its
		/// length.
		/// </summary>
		public static uint TIMP017Bma360_MicAGC_AGC_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_GAIN_PropertyID
		{
			get
			{
				return 3779;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static uint TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL_PropertyID
		{
			get
			{
				return 3780;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static uint TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME_PropertyID
		{
			get
			{
				return 3781;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_THRESHOLD_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static uint TIMP017Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017Bma360_MicAGC_AGC_THRESHOLD_PropertyID
		{
			get
			{
				return 3782;
			}
		}

		/// <summary>
		/// The ID and the two strings have parameter number and size 0, so they add nothing to the
		/// payload length.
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
		/// Assigning through the setters means the defaults are validated and may raise events.
		/// Gain 6, level 0, time 2000 and threshold -25 all lie on their step grids.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017Bma360_MicAGC_AGC_GAIN = 6;
			TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL = 0;
			TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME = 2000;
			TIMP017Bma360_MicAGC_AGC_THRESHOLD = -25;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Each value is copied through its setter, so the source's values are clamped and
		/// validated again, and one event per property can fire.
		/// </summary>
		public void SetValues(CTIMP017Bma360_MicAGC timp017bma360_micagc)
		{
			TIMP017Bma360_MicAGC_AGC_GAIN = timp017bma360_micagc.TIMP017Bma360_MicAGC_AGC_GAIN;
			TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL = timp017bma360_micagc.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL;
			TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME = timp017bma360_micagc.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME;
			TIMP017Bma360_MicAGC_AGC_THRESHOLD = timp017bma360_micagc.TIMP017Bma360_MicAGC_AGC_THRESHOLD;
			ID = timp017bma360_micagc.ID;
			RmrLabel = timp017bma360_micagc.RmrLabel;
			RmrType = timp017bma360_micagc.RmrType;
		}

		public override bool Equals(object other)
		{
			return (((other is CTIMP017Bma360_MicAGC) && (this._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_GAIN == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_GAIN) && (this._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL) && (this._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME) && (this._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_THRESHOLD == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_THRESHOLD) && (this._TIMP017Bma360_MicAGC.ID == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.ID) && (this._TIMP017Bma360_MicAGC.RmrLabel == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.RmrLabel) && (this._TIMP017Bma360_MicAGC.RmrType == ((CTIMP017Bma360_MicAGC)other)._TIMP017Bma360_MicAGC.RmrType)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (
			   IsValidTIMP017Bma360_MicAGC_AGC_GAIN(_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_GAIN) ||
			   IsValidTIMP017Bma360_MicAGC_AGC_TARGET_LEVEL(_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL) ||
			   IsValidTIMP017Bma360_MicAGC_AGC_RESPONSE_TIME(_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME) ||
			   IsValidTIMP017Bma360_MicAGC_AGC_THRESHOLD(_TIMP017Bma360_MicAGC.TIMP017Bma360_MicAGC_AGC_THRESHOLD) ||
			   IsValidID(_TIMP017Bma360_MicAGC.ID) ||
			   IsValidRmrLabel(_TIMP017Bma360_MicAGC.RmrLabel) ||
			   IsValidRmrType(_TIMP017Bma360_MicAGC.RmrType) 
			   );
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the sub-block number and the ID. With ID 7 it is "4,7,".
			string config_beginning = String.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(config_beginning, ref configString);
		}
		
		/// <summary>
		/// Appends one CRLF-terminated line per AGC parameter. With prefix "4,7," and gain 6, the
		/// first line is "4,7,4,1,6". The ID and strings are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			 configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP017Bma360_MicAGC_AGC_GAIN);
			 configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL);
			 configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME);
			 configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP017Bma360_MicAGC_AGC_THRESHOLD);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString rather than appending to it. With ID 7 the result is
			// "4,7".
			configString = String.Format("{0},{1}", (ushort)4, ID);
		}
		
		/// <summary>
		/// The result stays empty unless subBlockNumber is 4 and parameterNumber is 1 to 4. For
		/// example, prefix "M", sub-block 4, parameter 3 and response time 2000 give "M,2000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			
			string macrostring_begginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if (subBlockNumber == 4) {
				switch (parameterNumber) {
					case 1:
					macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicAGC_AGC_GAIN);
					break;
					case 2:
					macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL);
					break;
					case 3:
					macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME);
					break;
					case 4:
					macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicAGC_AGC_THRESHOLD);
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field widths: 6 + 7 + 7 + 7 + 0 = 27, returned as the string "27".
			uint payload_length = TIMP017Bma360_MicAGC_AGC_GAIN_MaxParameterSize + TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize + TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize + TIMP017Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payload_length);
		}
		
		/// <summary>
		/// Appends the four values in parameter order. Each call passes the value, its maximum
		/// field width and the length of its default ToString form, so SetEPACommandPayload must
		/// read them back in this same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAGC_AGC_GAIN, TIMP017Bma360_MicAGC_AGC_GAIN_MaxParameterSize, TIMP017Bma360_MicAGC_AGC_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL, TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize, TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME, TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize, TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAGC_AGC_THRESHOLD, TIMP017Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize, TIMP017Bma360_MicAGC_AGC_THRESHOLD.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// A shared cursor that each ConvertStringToNumber call advances past the field it
			// read, so the parse order must match the write order in GetEPACommandPayload.
			int next_parameter_position = 0;
			TIMP017Bma360_MicAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref next_parameter_position, TIMP017Bma360_MicAGC_AGC_GAIN_MaxParameterSize);
			TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref next_parameter_position, TIMP017Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize);
			// Convert.ToUInt16 throws an OverflowException for a number outside 0..65535 before
			// the setter can clamp it. Values inside that range are then clamped to 100..10000.
			TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref next_parameter_position, TIMP017Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize));
			TIMP017Bma360_MicAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref next_parameter_position, TIMP017Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize);
		}
		
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		protected bool IsValidTIMP017Bma360_MicAGC_AGC_GAIN(decimal timp017bma360_micagc_agc_gain)
		{
			var valid = true;
			// Scaling by 1000 turns the decimal into whole thousandths; Convert.ToInt64 rounds any
			// finer digits. The range is 0..18000 thousandths.
			if((Convert.ToInt64(timp017bma360_micagc_agc_gain*1000)) < (Convert.ToInt64((decimal)0.000)) || (Convert.ToInt64(timp017bma360_micagc_agc_gain*1000)) > (Convert.ToInt64((decimal)18000.000)))
			{
				valid = false;
			} else if((Convert.ToInt64(timp017bma360_micagc_agc_gain*1000)) % (Convert.ToInt64((decimal)500.000)) != 0 && timp017bma360_micagc_agc_gain != (decimal)18.000)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidTIMP017Bma360_MicAGC_AGC_TARGET_LEVEL(decimal timp017bma360_micagc_agc_target_level)
		{
			var valid = true;
			// Same thousandths scaling, with a range of -30000..20000. In C#, % keeps the sign of
			// the left operand, so -12.5 gives -12500 % 500 = 0 and is valid.
			if((Convert.ToInt64(timp017bma360_micagc_agc_target_level*1000)) < (Convert.ToInt64((decimal)-30000.000)) || (Convert.ToInt64(timp017bma360_micagc_agc_target_level*1000)) > (Convert.ToInt64((decimal)20000.000)))
			{
				valid = false;
			} else if((Convert.ToInt64(timp017bma360_micagc_agc_target_level*1000)) % (Convert.ToInt64((decimal)500.000)) != 0 && timp017bma360_micagc_agc_target_level != (decimal)20.000)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidTIMP017Bma360_MicAGC_AGC_RESPONSE_TIME(ushort timp017bma360_micagc_agc_response_time)
		{
			var valid = true;
			// Only the 100..10000 range matters here, because the step of 1 accepts every integer
			// within it.
			if(timp017bma360_micagc_agc_response_time < 100 || timp017bma360_micagc_agc_response_time > 10000)
			{
				valid = false;
			} else if((timp017bma360_micagc_agc_response_time - 100) % 1 != 0 && timp017bma360_micagc_agc_response_time != 10000)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidTIMP017Bma360_MicAGC_AGC_THRESHOLD(decimal timp017bma360_micagc_agc_threshold)
		{
			var valid = true;
			// The range is -50000..0 thousandths, and the step is 0.5 as for the other decimal
			// parameters. For example, -25 is valid and -25.2 is not.
			if((Convert.ToInt64(timp017bma360_micagc_agc_threshold*1000)) < (Convert.ToInt64((decimal)-50000.000)) || (Convert.ToInt64(timp017bma360_micagc_agc_threshold*1000)) > (Convert.ToInt64((decimal)0.000)))
			{
				valid = false;
			} else if((Convert.ToInt64(timp017bma360_micagc_agc_threshold*1000)) % (Convert.ToInt64((decimal)500.000)) != 0 && timp017bma360_micagc_agc_threshold != (decimal)0.000)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidID(uint id)
		{
			var valid = true;
			// The only effective limit on a uint ID is the upper bound 4294967040; any uint up to
			// it passes.
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			} else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			var valid = true;
			// Null and strings longer than 255 characters are rejected; an empty string is
			// accepted.
			if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			} 
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			var valid = true;
			if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			} 
			return valid;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when there are subscribers and notifications are on, so a setter's
		/// own _SendNotification check is repeated here.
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
