/*
 * Holds the four settings of one signal-generator sub-block (type, frequency, enable, gain), plus
 * an ID and two label strings, and converts them to and from the text forms used by the EPA
 * protocol. Each public setter clamps its input to a fixed range and checks it with a matching
 * IsValid helper. It stores the value in the private struct only if the check passes, then raises
 * PropertyChanged unless notifications are switched off. The constructor applies defaults through
 * those same setters. The config, macro and payload methods all handle the four settings in
 * parameter order 1 to 4 under sub-block number 12, and SetEPACommandPayload reads them back in
 * that order.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using PelreTix;


namespace EPATimpProtocol_V8
{
	public class CTIMP017MicrophoneSIG_GEN : INotifyPropertyChanged
	{
		// local storage for parameter settings
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017MicrophoneSIG_GEN
		{
			public byte TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE;
			public ushort TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY;
			public byte TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE;
			public decimal TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Single backing store for every property. Equals and GetHashCode read it directly,
		/// bypassing the getters.
		/// </summary>
		private STIMP017MicrophoneSIG_GEN _TIMP017MicrophoneSIG_GEN;

		// for UnparsedXML support
		// ---------------------------------------------
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

		// --------------------------------------------

		// Notifications
		// -----------------------------------
		protected bool _SendNotification = true;

		// -----------------------------------

		// constructors
		public CTIMP017MicrophoneSIG_GEN()
		{
			// Sets the strings before anything else so they are not null. GetHashCode calls
			// GetHashCode on both strings and relies on this.
			_TIMP017MicrophoneSIG_GEN.RmrLabel = string.Empty;
			_TIMP017MicrophoneSIG_GEN.RmrType = string.Empty;

			// A virtual call from the constructor, so a subclass override runs before the subclass
			// constructor body does.
			this.SetDefaultValues();
		}

		public CTIMP017MicrophoneSIG_GEN(CTIMP017MicrophoneSIG_GEN timp017microphonesig_gen) : this()
		{
			// Runs after this() has applied defaults. The source's values then pass through the
			// setters again, so they are re-clamped and re-validated. A null argument throws on
			// its first property read.
			this.SetValues(timp017microphonesig_gen);
		}

		// destructor
		~CTIMP017MicrophoneSIG_GEN()
		{
		}

		// accessors
		// -------------------------------------------
		public System.Byte TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE
		{
			get { return _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE; }
			set
			{
				// When the value equals the stored one, the clamp and validation are skipped, but
				// the notification below still fires.
				if (value != _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE)
				{
					System.Byte local_value = value;
					// Clamps out-of-range input instead of rejecting it: 9 becomes 5 and 0 becomes
					// 1. After clamping, the range check in the validator always passes.
					if (local_value > 5)
					{
						local_value = 5;
					}
					if (local_value < 1)
					{
						local_value = 1;
					}
					if (IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE = local_value;
					}
				}
				// Fires even when the value was unchanged or rejected, so listeners can receive
				// events for sets that changed nothing.
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE");
				}
			}
		}

		public System.UInt16 TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY
		{
			get { return _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY; }
			set
			{
				if (value != _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY)
				{
					System.UInt16 local_value = value;
					// Example: setting 30000 stores 24000, and setting 5 stores 20. The
					// validator's range is the same 20..24000.
					if (local_value > 24000)
					{
						local_value = 24000;
					}
					if (local_value < 20)
					{
						local_value = 20;
					}
					if (IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_FCY(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY = local_value;
					}
				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY");
				}
			}
		}

		public System.Byte TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE
		{
			get { return _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE; }
			set
			{
				if (value != _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE)
				{
					System.Byte local_value = value;
					// Example: setting 7 stores 2. Only 0, 1 or 2 can reach the struct.
					if (local_value > 2)
					{
						local_value = 2;
					}
					if (local_value < 0)
					{
						local_value = 0;
					}
					if (IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE = local_value;
					}
				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE");
				}
			}
		}

		public System.Decimal TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN
		{
			get { return _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN; }
			set
			{
				if (value != _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN)
				{
					System.Decimal local_value = value;
					// Example: -70 is clamped to -65 and stored. A value inside the range can
					// still be rejected by the half-step check in
					// IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN, and then the previous gain is
					// kept.
					if (local_value > 20.000M)
					{
						local_value = 20.000M;
					}
					if (local_value < -65.000M)
					{
						local_value = -65.000M;
					}
					// If validation fails, nothing is written, yet PropertyChanged still fires
					// with the old value in place.
					if (IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN = local_value;
					}
				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN");
				}
			}
		}

		public System.UInt32 ID
		{
			get { return _TIMP017MicrophoneSIG_GEN.ID; }
			set
			{
				if (value != _TIMP017MicrophoneSIG_GEN.ID)
				{
					System.UInt32 local_value = value;
					// Values above 0xFFFFFF00 are capped to it. For example, 0xFFFFFFFF becomes
					// 0xFFFFFF00.
					if (local_value > 0xFFFFFF00)
					{
						local_value = 0xFFFFFF00;
					}
					if (local_value < 0x00000000)
					{
						local_value = 0x00000000;
					}
					if (IsValidID(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.ID = local_value;
					}
				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}

		public System.String RmrLabel
		{
			get { return _TIMP017MicrophoneSIG_GEN.RmrLabel; }
			set
			{
				if (value != _TIMP017MicrophoneSIG_GEN.RmrLabel)
				{
					System.String local_value = value;
					// A null or over-255-character string is rejected and the old text kept. This
					// keeps the strings non-null after construction.
					if (IsValidRmrLabel(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.RmrLabel = local_value;
					}
				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		public System.String RmrType
		{
			get { return _TIMP017MicrophoneSIG_GEN.RmrType; }
			set
			{
				if (value != _TIMP017MicrophoneSIG_GEN.RmrType)
				{
					System.String local_value = value;
					if (IsValidRmrType(local_value))
					{
						_TIMP017MicrophoneSIG_GEN.RmrType = local_value;
					}
				}
				if (_SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		// -------------------------------------------

		// static properties
		// -------------------------------------------
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE_ParameterNumber
		{
			// ParameterNumber matches the index written in the config and macro strings (1 to 4).
			// MaxParameterSize is the field width used in the command payload. ID, RmrLabel and
			// RmrType return 0 for both, so they add nothing to the payload.
			get { return 1;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize
		{
			get { return 3;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE_PropertyID
		{
			get { return 196; }
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY_ParameterNumber
		{
			get { return 2;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize
		{
			get { return 10;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY_PropertyID
		{
			get { return 197; }
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE_ParameterNumber
		{
			get { return 3;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize
		{
			get { return 3;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE_PropertyID
		{
			get { return 198; }
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN_ParameterNumber
		{
			get { return 4;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize
		{
			get { return 7;}
		}
		static public uint TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN_PropertyID
		{
			get { return 199; }
		}
		static public uint ID_ParameterNumber
		{
			get { return 0;}
		}
		static public uint ID_MaxParameterSize
		{
			get { return 0;}
		}
		static public uint ID_PropertyID
		{
			get { return 5480; }
		}
		static public uint RmrLabel_ParameterNumber
		{
			get { return 0;}
		}
		static public uint RmrLabel_MaxParameterSize
		{
			get { return 0;}
		}
		static public uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		static public uint RmrType_ParameterNumber
		{
			get { return 0;}
		}
		static public uint RmrType_MaxParameterSize
		{
			get { return 0;}
		}
		static public uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		// -------------------------------------------

		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so each default is range-checked and notified like a user
			// change. ENABLE already holds 0 in a fresh struct, so only its notification runs.
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE= 1;
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY= 1000;
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE= 0;
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN= 0.0M;
			this.ID= 0;
			this.RmrLabel= @"";
			this.RmrType= @"";
		}

		public void SetValues(CTIMP017MicrophoneSIG_GEN timp017microphonesig_gen)
		{ 
			// Copies property by property through the setters, not by assigning the struct.
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE= timp017microphonesig_gen.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE;
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY= timp017microphonesig_gen.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY;
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE= timp017microphonesig_gen.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE;
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN= timp017microphonesig_gen.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN;
			this.ID= timp017microphonesig_gen.ID;
			this.RmrLabel= timp017microphonesig_gen.RmrLabel;
			this.RmrType= timp017microphonesig_gen.RmrType;
		}

		public override bool Equals(object other)
		{
			// A null or any other type fails the type test and yields false. Otherwise all seven
			// stored fields must match exactly.
			if (!(other is CTIMP017MicrophoneSIG_GEN)) return false;
			return this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE && this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY && this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE && this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN && this._TIMP017MicrophoneSIG_GEN.ID == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.ID && this._TIMP017MicrophoneSIG_GEN.RmrLabel == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.RmrLabel && this._TIMP017MicrophoneSIG_GEN.RmrType == ((CTIMP017MicrophoneSIG_GEN)other)._TIMP017MicrophoneSIG_GEN.RmrType;

		}
		public override int GetHashCode()
		{
			// unchecked lets the multiply-and-add wrap on int overflow instead of throwing.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.ID.GetHashCode();
				// Requires RmrLabel and RmrType to be non-null. The constructor and the string
				// setters keep them that way.
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneSIG_GEN.RmrType.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return (IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE(this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE) || IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_FCY(this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY) || IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE(this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE) || IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN(this._TIMP017MicrophoneSIG_GEN.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN) || IsValidID(this._TIMP017MicrophoneSIG_GEN.ID) || IsValidRmrLabel(this._TIMP017MicrophoneSIG_GEN.RmrLabel) || IsValidRmrType(this._TIMP017MicrophoneSIG_GEN.RmrType));
		}

		public virtual void GetEPAConfigString(ref String configString)
		{
			// Builds the prefix "12,{ID},". For example, with ID 7 and TYPE 1, the first appended
			// line is "12,7,12,1,1" followed by CRLF.
			String configBeginning = String.Format("{0},{1},", (ushort)12, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to the existing configString rather than replacing it. It writes one
		/// CRLF-terminated line per parameter, numbered 1 to 4. ID and the labels appear only
		/// through configBeginning.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, 1, this.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, 2, this.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, 3, this.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, 4, this.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN);
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Overwrites configString with "12,{ID}", unlike GetEPAConfigString, which appends.
			configString = String.Format("{0},{1}", (ushort)12, this.ID);
		}

		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
			// Cleared first, so any subBlockNumber other than 12 or any parameterNumber outside
			// 1..4 returns an empty string.
			macrostring = string.Empty;
			
			if (subBlockNumber == 12)
			{
				switch (parameterNumber)
				{
					case 1:
						// Produces "{prefix},{value}". For example, prefix "P" with FCY 1000 gives
						// "P,1000".
						macrostring = String.Format("{0},{1}", prefix, TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE);
					break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY);
					break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE);
					break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN);
					break;
				}
			
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sums the per-parameter field widths: 3 + 10 + 3 + 7 + 0 = 23, returned as the text
			// "23". It does not depend on current values.
			uint length = TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize + TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize + TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize + TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Each parameter is passed with its fixed field width and the length of its plain
			// decimal text. The append order 1 to 4 is the order SetEPACommandPayload expects.
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE, TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize, System.Convert.ToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE).Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY, TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize, System.Convert.ToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY).Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE, TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize, System.Convert.ToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE).Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN, TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize, System.Convert.ToString(this.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN).Length);
		}

		public virtual void SetEPACommandPayload(String payload)
		{
			// One shared cursor, passed by ref to every read, so each field can be taken from
			// where the previous one ended. Reordering these lines changes which text lands in
			// which property.
			int payloadp = 0;
			// Results go through the setters, so parsed values are clamped and validated just like
			// user input.
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadp, TIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize));
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadp, TIMP017MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize));
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadp, TIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize));
			this.TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadp, TIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize);
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// With false, the setters skip OnPropertyChanged. OnPropertyChanged also checks the
			// flag itself, so a direct call is silenced too.
			_SendNotification = send;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when at least one handler is attached and notifications are
			// enabled.
			if (PropertyChanged != null)
			{
				if(_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		protected bool IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_TYPE(byte timp017microphonesig_gen_sig_gen_type)
		{
			bool valid = true;
			// Accepts 1 to 5, the same bounds the setter clamps to.
			if ((timp017microphonesig_gen_sig_gen_type < 1) || (timp017microphonesig_gen_sig_gen_type > 5))
			{
				valid = false;
			}
			else
			{
			if ((((timp017microphonesig_gen_sig_gen_type - 1) % 1 != 0)) && (timp017microphonesig_gen_sig_gen_type != 5))
			{
				valid = false;
			}
			}
			return valid;
		}
	
		protected bool IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_FCY(ushort timp017microphonesig_gen_sig_gen_fcy)
		{
			bool valid = true;
			// Accepts 20 to 24000, the bounds used by the FCY setter.
			if ((timp017microphonesig_gen_sig_gen_fcy < 20) || (timp017microphonesig_gen_sig_gen_fcy > 24000))
			{
				valid = false;
			}
			else
			{
			if ((((timp017microphonesig_gen_sig_gen_fcy - 20) % 1 != 0)) && (timp017microphonesig_gen_sig_gen_fcy != 24000))
			{
				valid = false;
			}
			}
			return valid;
		}
	
		protected bool IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_ENABLE(byte timp017microphonesig_gen_sig_gen_enable)
		{
			bool valid = true;
			// Accepts 0 to 2.
			if ((timp017microphonesig_gen_sig_gen_enable < 0) || (timp017microphonesig_gen_sig_gen_enable > 2))
			{
				valid = false;
			}
			else
			{
			if (((timp017microphonesig_gen_sig_gen_enable % 1 != 0)) && (timp017microphonesig_gen_sig_gen_enable != 2))
			{
				valid = false;
			}
			}
			return valid;
		}
	
		protected bool IsValidTIMP017MicrophoneSIG_GEN_SIG_GEN_GAIN(decimal timp017microphonesig_gen_sig_gen_gain)
		{
			bool valid = true;
			// Works in thousandths: the gain is multiplied by 1000 and converted to Int64, so -65
			// to 20 becomes -65000 to 20000. Convert.ToInt64 rounds any finer fraction to the
			// nearest whole thousandth.
			if ((Convert.ToInt64(timp017microphonesig_gen_sig_gen_gain * 1000M) < Convert.ToInt64(-65000.000M)) || (Convert.ToInt64(timp017microphonesig_gen_sig_gen_gain * 1000M) > Convert.ToInt64(20000.000M)))
			{
				valid = false;
			}
			else
			{
			// Requires a multiple of 500 thousandths, which means a half step. For example, 3.5
			// gives 3500 % 500 = 0 and is valid, while 1.3 gives 1300 % 500 = 300 and is rejected.
			// A gain of exactly 20 is exempted explicitly.
			if (((Convert.ToInt64(timp017microphonesig_gen_sig_gen_gain * 1000M) % Convert.ToInt64(500.000M) != 0)) && (timp017microphonesig_gen_sig_gen_gain != 20.000M))
			{
				valid = false;
			}
			}
			return valid;
		}
	
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// Allows 0 up to 0xFFFFFF00, matching the ID setter's cap.
			if ((id < 0x00000000) || (id > 0xFFFFFF00))
			{
				valid = false;
			}
			else
			{
			if (((id % 1 != 0)) && (id != 0xFFFFFF00))
			{
				valid = false;
			}
			}
			return valid;
		}
	
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Rejects null and anything longer than 255 characters. An empty string is valid.
			if ((rmrlabel==null || rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}
			return valid;
		}
	
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			// Same rule as IsValidRmrLabel: not null and at most 255 characters.
			if ((rmrtype==null || rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			}
			return valid;
		}
	}


}
