/*
 * Holds the settings of a microphone signal-generator block (signal type, tone frequency, enable
 * mode and custom gain) plus an ID and two label strings, and converts them to and from the text
 * forms exchanged with the EPA side. Every write goes through a property setter that clamps to
 * range, validates, stores into one private packed struct and raises PropertyChanged, so the
 * constructors, SetValues and SetEPACommandPayload all get the same checks. Output comes as
 * per-parameter config lines under sub-block 12, single macro values, or a fixed-width payload.
 * SetEPACommandPayload must read that payload back in the same field order. SetSendNotification
 * can silence change events during bulk updates.
 */
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013MicrophoneSIG_GEN : System.ComponentModel.INotifyPropertyChanged
	{
		public CTIMP013MicrophoneSIG_GEN()
		{
			// Cleanup/Clear everything
			_TIMP013MicrophoneSIG_GEN.RmrLabel = string.Empty;			
			// The struct's string fields start as null; they are set to empty here, and
			// SetDefaultValues then writes every field through its setter, so a new instance never
			// exposes null labels.
			_TIMP013MicrophoneSIG_GEN.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Chaining to this() applies the defaults first. SetValues then copies each source value
		/// through the setters, so the copy is clamped and validated again rather than taken raw.
		/// </summary>
		public CTIMP013MicrophoneSIG_GEN(CTIMP013MicrophoneSIG_GEN timp013microphonesig_gen) : this()
		{
			SetValues(timp013microphonesig_gen);
			return;
		}

		~CTIMP013MicrophoneSIG_GEN()
		{
		}
		

		// PROPERTIES
		/// <summary>
		/// SIG_GEN_TYPE - type of signal for signal generator - 
        /// 1 = one KHz coherent tone(-18dB)
        /// 2 = linear sweep(-18dB)
        /// 3 = noise generator(-18dB)
        /// 4 = coherent tone (0dB)
        /// 5 - custom defined frequency and gain
		/// </summary>
		public byte SIG_GEN_TYPE
		{
			get { return _TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE; }
			set
			{
				// Every property setter follows this pattern: a differing value is clamped into
				// range (here 1–5, so 9 becomes 5 and 0 becomes 1), checked, and stored. The
				// change event below fires whenever notifications are on, even when the value was
				// equal or rejected.
				if (value != _TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE)
				{
					byte validValue = value;
					if (validValue > 5) { validValue = 5; }	// default to max if over range
					if (validValue < 1) { validValue = 1; }	// default to min if under range
					if (IsValidSIG_GEN_TYPE(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("SIG_GEN_TYPE"); }
				return;
			}
		}
		/// <summary>
		/// SIG_GEN_FCY - frequency of tone to generate - only applies to tone signal - value in Hz
		/// </summary>
		public ushort SIG_GEN_FCY
		{
			get { return _TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY; }
			set
			{
				if (value != _TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY)
				{
					ushort validValue = value;
					// A tone above 24000 Hz is stored as 24000 and one below 20 Hz as 20, so 30000
					// becomes 24000 and 5 becomes 20.
					if (validValue > 24000) { validValue = 24000; }	// default to max if over range
					if (validValue < 20) { validValue = 20; }	// default to min if under range
					if (IsValidSIG_GEN_FCY(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("SIG_GEN_FCY"); }
				return;
			}
		}
		/// <summary>
		/// SIG_GEN_ENABLE - Enable / disable signal generator
        /// 0 - disable
        /// 1 - enable
        /// 2 - follow module enable
		/// </summary>
		public byte SIG_GEN_ENABLE
		{
			get { return _TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE; }
			set
			{
				if (value != _TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE)
				{
					byte validValue = value;
					// 0 is already the byte minimum, so only values above 2 are pulled in; for
					// example, 7 becomes 2.
					if (validValue > 2) { validValue = 2; }	// default to max if over range
					if (validValue < 0) { validValue = 0; }	// default to min if under range
					if (IsValidSIG_GEN_ENABLE(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("SIG_GEN_ENABLE"); }
				return;
			}
		}
		/// <summary>
		/// SIG_GEN_GAIN - custom gain for signal.  only applies to signal type 5.  range -65 to 20
        /// dB
        /// value units are dB - example - 12.5 for +12.5dB
		/// </summary>
		public decimal SIG_GEN_GAIN
		{
			get { return _TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN; }
			set
			{
				if (value != _TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN)
				{
					decimal validValue = value;
					// Clamping keeps the gain within -65 to 20 dB, but IsValidSIG_GEN_GAIN also
					// requires a 0.5 dB step. An in-range value like 3.3 is therefore dropped and
					// the old gain stays, with no error raised.
					if (validValue > 20.0m) { validValue = 20.0m; }	// default to max if over range
					if (validValue < -65.0m) { validValue = -65.0m; }	// default to min if under range
					if (IsValidSIG_GEN_GAIN(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("SIG_GEN_GAIN"); }
				return;
			}
		}
		/// <summary>
		/// Assigned by EPA: read only
		/// </summary>
		public uint ID
		{
			get { return _TIMP013MicrophoneSIG_GEN.ID; }
			set
			{
				if (value != _TIMP013MicrophoneSIG_GEN.ID)
				{
					uint validValue = value;
					if (validValue > 4294967040) { validValue = 4294967040; }	// default to max if over range
					if (validValue < 0) { validValue = 0; }	// default to min if under range
					if (IsValidID(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.ID = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("ID"); }
				return;
			}
		}
		public string RmrLabel
		{
			get { return _TIMP013MicrophoneSIG_GEN.RmrLabel; }
			set
			{
				// A null label, or one longer than 255 characters, fails IsValidRmrLabel and is
				// ignored, leaving the old label in place.
				if (value != _TIMP013MicrophoneSIG_GEN.RmrLabel)
				{
					string validValue = value;
					if (IsValidRmrLabel(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.RmrLabel = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("RmrLabel"); }
				return;
			}
		}
		public string RmrType
		{
			get { return _TIMP013MicrophoneSIG_GEN.RmrType; }
			set
			{
				if (value != _TIMP013MicrophoneSIG_GEN.RmrType)
				{
					string validValue = value;
					if (IsValidRmrType(validValue) == true)
					{
						_TIMP013MicrophoneSIG_GEN.RmrType = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("RmrType"); }
				return;
			}
		}

		// Constants
		
		public static uint SIG_GEN_TYPE_ParameterNumber { get { return 1; } }		
		/// <summary>
		/// MaxParameterSize values are the fixed field widths used by GetEPACommandPayload,
		/// SetEPACommandPayload and GetEPAPayloadLength. The ParameterNumber values match the
		/// parameter numbers written into config and macro strings.
		/// </summary>
		public static uint SIG_GEN_TYPE_MaxParameterSize { get { return 3; } }
		public static uint SIG_GEN_TYPE_PropertyID { get { return 62; } }

		
		public static uint SIG_GEN_FCY_ParameterNumber { get { return 2; } }		
		public static uint SIG_GEN_FCY_MaxParameterSize { get { return 10; } }
		public static uint SIG_GEN_FCY_PropertyID { get { return 63; } }

		
		public static uint SIG_GEN_ENABLE_ParameterNumber { get { return 3; } }		
		public static uint SIG_GEN_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint SIG_GEN_ENABLE_PropertyID { get { return 64; } }

		
		public static uint SIG_GEN_GAIN_ParameterNumber { get { return 4; } }		
		public static uint SIG_GEN_GAIN_MaxParameterSize { get { return 7; } }
		public static uint SIG_GEN_GAIN_PropertyID { get { return 65; } }

		
		public static uint ID_ParameterNumber { get { return 0; } }		
		/// <summary>
		/// ID, RmrLabel and RmrType have width 0 and parameter number 0, so they add nothing to the
		/// payload length and are not written into the payload.
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		
		public static uint RmrLabel_ParameterNumber { get { return 0; } }		
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		
		public static uint RmrType_ParameterNumber { get { return 0; } }		
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		// Structures
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)] private struct STIMP013MicrophoneSIG_GEN
		{
			//Parameter 1
			public byte SIG_GEN_TYPE;
			//Parameter 2
			public ushort SIG_GEN_FCY;
			//Parameter 3
			public byte SIG_GEN_ENABLE;
			//Parameter 4
			public decimal SIG_GEN_GAIN;
			//Assigned by EPA: read only
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}


		// Data Members
		private STIMP013MicrophoneSIG_GEN _TIMP013MicrophoneSIG_GEN;
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// This flag gates both the setters and OnPropertyChanged. It defaults to true, so
		/// construction already raises events, though no handler can be attached at that point.
		/// </summary>
		protected bool _SendNotification = true;

		// Methods
		public virtual void SetDefaultValues()
		{
			// Initialize Values to Factory Defaults
			
			SIG_GEN_TYPE = 1;			
			// Together with type 1 above, these are the factory defaults: 1000 Hz, disabled, 0 dB.
			// Because they are set through the setters, each must lie in its validated range or it
			// would be silently skipped.
			SIG_GEN_FCY = 1000;			
			SIG_GEN_ENABLE = 0;			
			SIG_GEN_GAIN = 0.0m;			
			ID = 0;			
			RmrLabel = "";			
			RmrType = "";		}
		
		public void SetValues(CTIMP013MicrophoneSIG_GEN timp013microphonesig_gen)
		{
			// Use properties to set to ensure data validation
			
			SIG_GEN_TYPE = timp013microphonesig_gen.SIG_GEN_TYPE;			
			// Each value is copied through its setter. The source's values already passed
			// validation, so they are normally stored unchanged.
			SIG_GEN_FCY = timp013microphonesig_gen.SIG_GEN_FCY;			
			SIG_GEN_ENABLE = timp013microphonesig_gen.SIG_GEN_ENABLE;			
			SIG_GEN_GAIN = timp013microphonesig_gen.SIG_GEN_GAIN;			
			ID = timp013microphonesig_gen.ID;			
			RmrLabel = timp013microphonesig_gen.RmrLabel;			
			RmrType = timp013microphonesig_gen.RmrType;
		}

		public override bool Equals(object other)
		{
			
			// Equality compares all seven struct fields directly, including ID and both strings by
			// value, so two blocks with identical settings but different IDs are not equal.
			if (other is CTIMP013MicrophoneSIG_GEN &&
			_TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE &&
			_TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY &&
			_TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE &&
			_TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN &&
			_TIMP013MicrophoneSIG_GEN.ID == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.ID &&
			_TIMP013MicrophoneSIG_GEN.RmrLabel == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.RmrLabel &&
			_TIMP013MicrophoneSIG_GEN.RmrType == ((CTIMP013MicrophoneSIG_GEN)other)._TIMP013MicrophoneSIG_GEN.RmrType )
			{
				return true;
			}

			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		
		public virtual bool IsValid()
		{
			// Valid
			if (IsValidSIG_GEN_TYPE(_TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE) == true ||
			    IsValidSIG_GEN_FCY(_TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY) == true ||
			    IsValidSIG_GEN_ENABLE(_TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE) == true ||
			    IsValidSIG_GEN_GAIN(_TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN) == true ||
			    IsValidID(_TIMP013MicrophoneSIG_GEN.ID) == true ||
			    IsValidRmrLabel(_TIMP013MicrophoneSIG_GEN.RmrLabel) == true ||
			    IsValidRmrType(_TIMP013MicrophoneSIG_GEN.RmrType) == true )
			{ return true; }
			
			return false;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// This is the Configuration Token for command line configuration of Mic
			string commandBeginning = string.Format("{0},{1},", 12 , ID);
			// commandBeginning is the block code 12 followed by the ID, so ID 7 gives "12,7,". The
			// overload below then appends one line per parameter.
			GetEPAConfigString(commandBeginning, ref configString);			
		}
						
		/// <summary>
		/// Appends four lines of the form prefix + "12,parameter,value\r\n" without clearing
		/// configString first. With prefix "12,7," and default values, the first line is
		/// "12,7,12,1,1".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This is for constructing command line configurations			
			
			// SIG_GEN_TYPE
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 1, SIG_GEN_TYPE );			
			// SIG_GEN_FCY
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 2, SIG_GEN_FCY );			
			// SIG_GEN_ENABLE
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 3, SIG_GEN_ENABLE );			
			// SIG_GEN_GAIN
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 4, SIG_GEN_GAIN );
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with just the block code and ID,
		/// for example "12,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This is the Configuration Token for command line configuration of Mic
			configString = string.Format("{0},{1}", 12 , ID);			
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result is cleared first, so a sub-block other than 12 or a parameter outside 1–4
			// yields an empty string.
			macrostring = string.Empty;
			string commandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
						
			if (subBlockNumber == 12)			
			{
				// Output is only the prefix and the current value; for example, prefix "M",
				// parameter 2 and a 1000 Hz tone give "M,1000".
				switch (parameterNumber)
				{															
					
					case 1 : // SIG_GEN_TYPE
						macrostring = string.Format("{0},{1}", prefix, SIG_GEN_TYPE);							
						break;							
					
					case 2 : // SIG_GEN_FCY
						macrostring = string.Format("{0},{1}", prefix, SIG_GEN_FCY);							
						break;							
					
					case 3 : // SIG_GEN_ENABLE
						macrostring = string.Format("{0},{1}", prefix, SIG_GEN_ENABLE);							
						break;							
					
					case 4 : // SIG_GEN_GAIN
						macrostring = string.Format("{0},{1}", prefix, SIG_GEN_GAIN);							
						break;
				}
			}   
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 3 + 10 + 3 + 7 + 0 = 23 and returns "23", matching the four
			// field widths GetEPACommandPayload passes.
			uint payLength = SIG_GEN_TYPE_MaxParameterSize + SIG_GEN_FCY_MaxParameterSize + SIG_GEN_ENABLE_MaxParameterSize + SIG_GEN_GAIN_MaxParameterSize + ID_MaxParameterSize; 
			
			payloadLength = string.Format("{0}", payLength);
		}
		
		/// <summary>
		/// Appends the four parameters in parameter-number order. Each is passed to
		/// C1Packet.ConvertNumberToString with its maximum width and the length of its decimal
		/// text; ID and the labels are not included.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Build up the payload
			
			// SIG_GEN_TYPE
			payload += C1Packet.ConvertNumberToString(SIG_GEN_TYPE, SIG_GEN_TYPE_MaxParameterSize, SIG_GEN_TYPE.ToString().Length);			
			
			// SIG_GEN_FCY
			payload += C1Packet.ConvertNumberToString(SIG_GEN_FCY, SIG_GEN_FCY_MaxParameterSize, SIG_GEN_FCY.ToString().Length);			
			
			// SIG_GEN_ENABLE
			payload += C1Packet.ConvertNumberToString(SIG_GEN_ENABLE, SIG_GEN_ENABLE_MaxParameterSize, SIG_GEN_ENABLE.ToString().Length);			
			
			// SIG_GEN_GAIN
			payload += C1Packet.ConvertNumberToString(SIG_GEN_GAIN, SIG_GEN_GAIN_MaxParameterSize, SIG_GEN_GAIN.ToString().Length);			
		}
		
		/// <summary>
		/// Reads the fields back in the same order, with one position cursor passed by ref to each
		/// read, so reordering either method breaks the other. Parsed values go through the
		/// setters, so out-of-range numbers are clamped and an off-step gain is discarded.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Parse the payload and set the object's values
			
			int position = 0;
			
					// SIG_GEN_TYPE
			SIG_GEN_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SIG_GEN_TYPE_MaxParameterSize));			
			
			// SIG_GEN_FCY
			SIG_GEN_FCY = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, SIG_GEN_FCY_MaxParameterSize));			
			
			// SIG_GEN_ENABLE
			SIG_GEN_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SIG_GEN_ENABLE_MaxParameterSize));			
			
			// SIG_GEN_GAIN
			SIG_GEN_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref position, SIG_GEN_GAIN_MaxParameterSize));			}
		
		// Suppress notifications if set to False
		public virtual void SetSendNotification(bool send = true)
		{
			// Setting this to false suppresses PropertyChanged from every setter until it is
			// turned back on; values still change meanwhile.
			_SendNotification = send;
		}

		// Validation methods for each property
		protected bool IsValidSIG_GEN_TYPE(byte sig_gen_type) 
		{
			bool valid = true;
			// Setters clamp before calling this, so on that path the range test cannot fail; it
			// only matters when stored values are checked directly.
			if (sig_gen_type < 1 || sig_gen_type > 5) { valid = false; }
			
			else if ((sig_gen_type - 1)%1 != 0 && sig_gen_type != 5) { valid = false; }
			return valid;
		}
		
		protected bool IsValidSIG_GEN_FCY(ushort sig_gen_fcy) 
		{
			bool valid = true;
			if (sig_gen_fcy < 20 || sig_gen_fcy > 24000) { valid = false; }
			
			else if ((sig_gen_fcy - 20)%1 != 0 && sig_gen_fcy != 24000) { valid = false; }
			return valid;
		}
		
		protected bool IsValidSIG_GEN_ENABLE(byte sig_gen_enable) 
		{
			bool valid = true;
			if (sig_gen_enable < 0 || sig_gen_enable > 2) { valid = false; }
			
			else if ((sig_gen_enable - 0)%1 != 0 && sig_gen_enable != 2) { valid = false; }
			return valid;
		}
		
		protected bool IsValidSIG_GEN_GAIN(decimal sig_gen_gain) 
		{
			bool valid = true;
			// Gain is compared in thousandths via Convert.ToInt64 so that decimal steps become
			// integers: -65 dB is -65000 and 20 dB is 20000. The next test then requires the
			// offset from -65000 to be a multiple of 500, a 0.5 dB step. For example, 12.5 gives
			// 77500, which passes, while 12.3 gives 77300, leaving remainder 300, and is rejected.
			if (System.Convert.ToInt64(sig_gen_gain * 1000) < System.Convert.ToInt64(-65.0m * 1000) || System.Convert.ToInt64((sig_gen_gain * 1000)) > System.Convert.ToInt64((20.0m * 1000))) { valid = false; }
			
			else if ((System.Convert.ToInt64(sig_gen_gain * 1000) - System.Convert.ToInt64(-65.0m * 1000))%(System.Convert.ToInt64(0.5m*1000)) != 0 && sig_gen_gain != 20.0m) { valid = false; }
			return valid;
		}
		
		protected bool IsValidID(uint id) 
		{
			bool valid = true;
			if (id < 0 || id > 4294967040) { valid = false; }
			
			else if ((id - 0)%1 != 0 && id != 4294967040) { valid = false; }
			return valid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel) 
		{
			bool valid = true;
			// Null and strings over 255 characters are rejected. An empty string is allowed, and
			// it is what the defaults use.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { valid = false; }
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype) 
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { valid = false; }
			return valid;
		}
		#region INotifyPropertyChanged Members

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// An event is raised only when a handler is attached and notifications are on. The name
		/// passed is the setter's own property name, so listeners bound to that property are told
		/// to refresh.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		
		#endregion INotifyPropertyChanged Members

	} // Close Class
	} // Close Namespace
