/*
 * Holds the settings of one level block (gain, mute state, max and min gain, a label, an ID and
 * two vendor text fields) and converts them to and from the EPA config, macro and command payload
 * formats. Every setter clamps numeric input to its range, validates it, stores it in one private
 * struct and raises PropertyChanged unless notifications are switched off. Static ParameterNumber,
 * MaxParameterSize and PropertyID values describe each field. The output methods write the fields
 * in the fixed order gain, mute, max gain, min gain, label, and SetEPACommandPayload reads them
 * back in that same order. The constructors set the strings to empty before SetDefaultValues runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Globalization;


using PelreTix;




namespace EPATimpProtocol_V8
{
	public class CTIMP018Bluetooth_Exp_RxLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// All instance state sits in this struct. SetValues and Equals copy or compare it member
		/// by member rather than as a whole.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018Bluetooth_Exp_RxLEVEL
		{
			/// <summary>
			/// Kept as decimal so 0.5 dB steps are exact. The validators scale by 1000 and check
			/// against the bounds -65000 and 20000 and the step 500.
			/// </summary>
			public decimal TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;    // Range: -65 - 20, Step: 0.5 dB
			public byte TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;    // Range: 0 - 2, Step: 1 
			public decimal TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;    // Range: -65 - 20, Step: 0.5 dB
			public decimal TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;    // Range: -65 - 20, Step: 0.5 dB
			/// <summary>
			/// The 129 limit is enforced by the label validator and is also the fixed width of the
			/// label field in the command payload.
			/// </summary>
			public string TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;    //  maximum length of 129 Characters
			public uint ID;    // Range: 0 - 4294967040, Step: 1 
			//  VendorTextProperty implementation
			public string RmrLabel;
			public string RmrType;
		}
		
		/// <summary>
		/// Held as a struct field, so setters assign its members in place. Reading it through a
		/// property would return a copy instead.
		/// </summary>
		STIMP018Bluetooth_Exp_RxLEVEL  _TIMP018Bluetooth_Exp_RxLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		//defines if in the set function the PropertyChanged event is sent
		protected bool _SendNotification = true;
		
		/// <summary>
		/// String members of a struct start out null. Setting them to empty here means every string
		/// field holds a non-null value before the defaults are applied.
		/// </summary>
		public CTIMP018Bluetooth_Exp_RxLEVEL()
		{
			//init strings that have no default value, because their minimal length is 0
			_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
			
			_TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel = string.Empty;
			_TIMP018Bluetooth_Exp_RxLEVEL.RmrType = string.Empty;

			// Defaults go through the public setters, so they are clamped and validated like any
			// other input. A derived override of this virtual method runs here, before the derived
			// constructor body.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies each value through the setters via
		/// SetValues. A null source throws NullReferenceException there.
		/// </summary>
		public CTIMP018Bluetooth_Exp_RxLEVEL(CTIMP018Bluetooth_Exp_RxLEVEL timp018bluetooth_exp_rxlevel)
			: this()
		{
			SetValues(timp018bluetooth_exp_rxlevel);
		}
		
		~CTIMP018Bluetooth_Exp_RxLEVEL()
		{
		}
		
		//implement all the properties of STIMP018Bluetooth_Exp_RxLEVEL as C# properties
		public decimal TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN	// [dB;;;Range: -65 - 20, Step: 0.5] 
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN; }
			set
			{
				// The change test compares the raw input before clamping. The event below fires
				// whether or not the value changed or was accepted.
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
				{
					decimal potentialNewValue = value;

					//code for checking constraints written in C code (e.g. for strings)
					if(potentialNewValue > 20)
					{
						// Input above the range is clamped, not rejected: setting 30 stores 20,
						// and setting -80 stores -65.
						potentialNewValue = 20;
					}
					if(potentialNewValue < -65)
					{
						potentialNewValue = -65;
					}


					//call IsValid function before setting the member value
					if(IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = potentialNewValue;
				}
				// An off-step value such as 2.3 survives clamping but fails the step check, so the
				// old value stays while the event still fires.
				if( _SendNotification == true)
					OnPropertyChanged("TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN");
			}
		}

		public byte TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE	// Mute Status;;;Range: 0 - 2, Step: 1,Value Labels:  Select Value Range
																// =0  Do not Mute  =1  Mute   =2  Latent 
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE; }
			set
			{
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
				{
					byte potentialNewValue = value;

					//code for checking constraints written in C code (e.g. for strings)
					if(potentialNewValue > 2)
					{
						// A byte cannot be negative, so only the upper clamp acts here: 5 becomes
						// 2.
						potentialNewValue = 2;
					}
					if(potentialNewValue < 0)
					{
						potentialNewValue = 0;
					}


					//call IsValid function before setting the member value
					if(IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE");
			}
		}

		public decimal TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN	// Limiter[dB;;;Range: -65 - 20, Step: 0.5] 
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN; }
			set
			{
				// Same clamp-then-validate sequence as the gain setter. Nothing here compares
				// MAX_GAIN with MIN_GAIN, so either can be set past the other.
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
				{
					decimal potentialNewValue = value;

					//code for checking constraints written in C code (e.g. for strings)
					if(potentialNewValue > 20)
					{
						potentialNewValue = 20;
					}
					if(potentialNewValue < -65)
					{
						potentialNewValue = -65;
					}


					//call IsValid function before setting the member value
					if(IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN");
			}
		}

		public decimal TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN	// Expander[dB;;;Range: -65 - 20, Step: 0.5] 
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN; }
			set
			{
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
				{
					decimal potentialNewValue = value;

					//code for checking constraints written in C code (e.g. for strings)
					if(potentialNewValue > 20)
					{
						potentialNewValue = 20;
					}
					if(potentialNewValue < -65)
					{
						potentialNewValue = -65;
					}


					//call IsValid function before setting the member value
					if(IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN");
			}
		}

		public string TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL	// Label;;; maximum length of 129 Characters 
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL; }
			set
			{
				// No clamping or truncation. A null label or one over 129 characters is rejected
				// by the validator, and the previous label is kept.
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
				{
					string potentialNewValue = value;

					//code for checking constraints written in C code (e.g. for strings)

					//call IsValid function before setting the member value
					if(IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL");
			}
		}

		//VendorTextProperty implementation

		//possible virtual properties
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber 
		{
			// These static values are fixed per type, not per instance. The MaxParameterSize
			// values are summed by GetEPAPayloadLength and give the field widths passed to the
			// payload conversions.
			get { return 1; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize 
		{
			// 1 + 3 + 3 = 7 characters are reserved for the gain in the payload, while max and min
			// gain reserve 6 and mute reserves 3.
			get { return 1 + 3 + 3; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_PropertyID 
		{
			get { return 2885; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber 
		{
			get { return 2; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize 
		{
			get { return 3; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_PropertyID 
		{
			get { return 2886; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber 
		{
			get { return 5; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize 
		{
			get { return 1 + 3 + 2; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID 
		{
			get { return 2887; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber 
		{
			get { return 6; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize 
		{
			get { return 1 + 3 + 2; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID 
		{
			get { return 2888; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber 
		{
			get { return 7; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize 
		{
			// Equals the validator's maximum label length and the Substring length used in
			// SetEPACommandPayload, so a valid label always fills its padded field exactly.
			get { return 129; }
		}
		
		public static uint TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_PropertyID 
		{
			get { return 2889; }
		}
		public uint ID	// [;;;Range: 0 - 4294967040, Step: 1] 
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.ID; }
			set
			{
				// Values above 4294967040 are clamped to it. The lower clamp has no effect on an
				// unsigned value.
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.ID)
				{
					uint potentialNewValue = value;

					//code for checking constraints written in C code (e.g. for strings)
					if(potentialNewValue > 4294967040)
					{
						potentialNewValue = 4294967040;
					}
					if(potentialNewValue < 0)
					{
						potentialNewValue = 0;
					}


					//call IsValid function before setting the member value
					if(IsValidID(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.ID = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel	// VendorTextProperty
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel; }
			set
			{
				// No clamping here. Null or strings over 255 characters are dropped by the
				// validator. This field and RmrType take part in Equals and SetValues but in none
				// of the EPA string or payload methods.
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel)
				{
					string potentialNewValue = value;

					// call IsValid function before setting the member value
					if(IsValidRmrLabel(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType	// VendorTextProperty
		{
			get { return _TIMP018Bluetooth_Exp_RxLEVEL.RmrType; }
			set
			{
				if(value != _TIMP018Bluetooth_Exp_RxLEVEL.RmrType)
				{
					string potentialNewValue = value;

					// call IsValid function before setting the member value
					if(IsValidRmrType(potentialNewValue) == true)
						_TIMP018Bluetooth_Exp_RxLEVEL.RmrType = potentialNewValue;
				}
				if( _SendNotification == true)
					OnPropertyChanged("RmrType");
			}
		}
		public static uint ID_ParameterNumber 
		{
			get { return 0; }
		}
		
		public static uint ID_MaxParameterSize 
		{
			// Zero width, so the ID adds nothing to GetEPAPayloadLength. The ID only appears in
			// the config string prefix and the group config string.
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



	
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so a listener that is already attached sees
			// one PropertyChanged per field when defaults are reapplied.
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN	=	0.0M;		//	Level Gain - [dB;;;Range: -65 - 20, Step: 0.5] 
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE	=	0;		//	Mute Status - [;;;Range: 0 - 2, Step: 1,Value Labels:  Select Value Range
																//=0  Do not Mute  =1  Mute   =2  Latent ] 
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN	=	20.0M;		//	Max Level Gain - [dB;;;Range: -65 - 20, Step: 0.5] 
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN	=	-65.0M;		//	Min Level Gain - [dB;;;Range: -65 - 20, Step: 0.5] 
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL	=	"";		//	Level Text -
																// [;;; maximum length of 129 Characters] 
			ID	=	0x0;		//	Not Used - [;;;Range: 0 - 4294967040, Step: 1] 
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Reads the source through its public getters and writes through the setters in field
		/// order. Each value is therefore revalidated and raises its own event unless notifications
		/// are off.
		/// </summary>
		public void SetValues(CTIMP018Bluetooth_Exp_RxLEVEL timp018bluetooth_exp_rxlevel)
		{
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = timp018bluetooth_exp_rxlevel.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = timp018bluetooth_exp_rxlevel.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp018bluetooth_exp_rxlevel.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp018bluetooth_exp_rxlevel.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = timp018bluetooth_exp_rxlevel.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
			ID = timp018bluetooth_exp_rxlevel.ID;
			RmrLabel = timp018bluetooth_exp_rxlevel.RmrLabel;
			RmrType = timp018bluetooth_exp_rxlevel.RmrType;
		}
		
		/// <summary>
		/// Compares every stored field, including the vendor text fields. Strings use value
		/// equality, and decimals compare by value, so 20.0M equals 20M.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP018Bluetooth_Exp_RxLEVEL &&
				_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN &&
				_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE &&
				_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN &&
				_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN &&
				_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL &&
				_TIMP018Bluetooth_Exp_RxLEVEL.ID == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.ID 
			    && _TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel 
			    && _TIMP018Bluetooth_Exp_RxLEVEL.RmrType == ((CTIMP018Bluetooth_Exp_RxLEVEL)other)._TIMP018Bluetooth_Exp_RxLEVEL.RmrType );
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN) ||
				IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE) ||
				IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(_TIMP018Bluetooth_Exp_RxLEVEL.TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP018Bluetooth_Exp_RxLEVEL.ID)
			    || IsValidRmrLabel(_TIMP018Bluetooth_Exp_RxLEVEL.RmrLabel)
			    || IsValidRmrType(_TIMP018Bluetooth_Exp_RxLEVEL.RmrType)
			    
			)
			;
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "1," followed by the ID and a comma, so ID 0 gives "1,0,".
			string configBeginning = string.Format("{0},{1},", 1, this.ID);
			
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends to configString rather than replacing it. The parameter numbers 1, 2, 5, 6 and 7
		/// match the ParameterNumber properties, and decimals use the invariant culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, block 1, parameter number, value and CRLF: with ID 0 and gain
			// -3.5 the first line is "1,0,1,1,-3.5\r\n". The invariant culture keeps the decimal
			// separator a period, which cannot clash with the comma field separators.
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
			// The label is inserted as is, so a comma or line break inside it appears unchanged in
			// the output.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
			
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending, and adds no trailing comma: ID 7 gives
			// "1,7".
			configString = string.Format("{0},{1}", 1, this.ID);
		}
		
		/// <summary>
		/// Handles only sub-block 1 and parameter numbers 1, 2, 5, 6 and 7. With prefix "P",
		/// parameter 6 and min gain -65.0 the result is "P,-65.0".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Reset first, so any unmatched sub-block or parameter returns an empty string rather
			// than the caller's previous text.
			macrostring = string.Empty;
			if(subBlockNumber == 1)
			{
				switch(parameterNumber)
				{
					case 1://level gain
						macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
						break;
					case 2://mute
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
						break;
					case 5://max gain
						macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6://min gain
						macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
						break;
					case 7://level label
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
						break;
				}			
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum of the static field widths is 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the
			// text "151". It does not depend on the current values.
			uint parameterLength = 	TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize +
				TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize +
				TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
				TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
				TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize +
				ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", parameterLength);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Appends rather than replaces. Fields go out in the same order and widths that
			// SetEPACommandPayload reads back. The third argument is the length of the value's
			// current-culture text, for example 4 for -3.5.
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label goes last and is padded with '\0' to its fixed field length.
			payload += TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them. beg is passed by ref to each
		/// numeric read, and the label is taken from the offset it holds afterwards. Values pass
		/// through the setters, so an out-of-range number is clamped and an off-step one is
		/// dropped.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int beg = 0;

			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber( payload, ref beg, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a value outside 0 to 255, so such input
			// fails here before the setter's clamp can apply.
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref beg, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber( payload, ref beg, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber( payload, ref beg, TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// trim all empty symbols
			TIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring( beg, 129).Trim('\0');
			// The Substring above throws ArgumentOutOfRangeException when fewer than 129
			// characters remain. Trim removes the '\0' padding that GetEPACommandPayload adds.
			beg += 129;
		}
		
		#region Remote Protocol functions
		#endregion Remote Protocol functions
		
		/// <summary>
		/// When set to false, setters still store values but raise no events. Changes made while
		/// muted are not replayed when notifications are turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}
		#region Validate functions
		
		
		
		protected bool IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(decimal timp018bluetooth_exp_rxlevel_level_gain)
		{
			// Works in thousandths so the checks use whole numbers: bounds -65000 and 20000, step
			// 500. For example, 2.5 gives 2500, a multiple of 500, so it is valid, while 2.3 gives
			// 2300 with remainder 300, so it is invalid.
			bool isValid = true;
			//check constraints
			if (Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_gain * 1000) < Convert.ToInt64(-65000000M / 1000) || Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_gain * 1000) > Convert.ToInt64(20000000M / 1000))
			{
				isValid = false;//outside of bounds
			}
			//step bounds
			else if (Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_gain * 1000) % Convert.ToInt64(500000M / 1000) != 0)
			{
				if(timp018bluetooth_exp_rxlevel_level_gain != 20.000M)
				{
				isValid = false;//not accepted number
				}
			}
			return isValid;		
		}
		
		
		protected bool IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(byte timp018bluetooth_exp_rxlevel_level_mute)
		{
			// For a byte, the bounds test reduces to value > 2, and the remainder by step 1 is
			// always zero.
			bool isValid = true;
			//check constraints
			if (timp018bluetooth_exp_rxlevel_level_mute < 0 || timp018bluetooth_exp_rxlevel_level_mute > 2)
			{
				isValid = false;//outside of bounds
			}
			//step bounds
			else if (timp018bluetooth_exp_rxlevel_level_mute % 1 != 0)
			{
				if(timp018bluetooth_exp_rxlevel_level_mute != 2)
				{
				isValid = false;//not accepted number
				}
			}
			return isValid;		
		}
		
		
		protected bool IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp018bluetooth_exp_rxlevel_level_max_gain)
		{
			// Same arithmetic as the gain check: -65 to 20 dB in 0.5 dB steps, so -64.5 passes and
			// -64.7 fails.
			bool isValid = true;
			//check constraints
			if (Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65000000M / 1000) || Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20000000M / 1000))
			{
				isValid = false;//outside of bounds
			}
			//step bounds
			else if (Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_max_gain * 1000) % Convert.ToInt64(500000M / 1000) != 0)
			{
				if(timp018bluetooth_exp_rxlevel_level_max_gain != 20.000M)
				{
				isValid = false;//not accepted number
				}
			}
			return isValid;		
		}
		
		
		protected bool IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp018bluetooth_exp_rxlevel_level_min_gain)
		{
			// Same range and step as the other gain checks: -65.0 gives -65000, which is within
			// bounds and a multiple of 500.
			bool isValid = true;
			//check constraints
			if (Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65000000M / 1000) || Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20000000M / 1000))
			{
				isValid = false;//outside of bounds
			}
			//step bounds
			else if (Convert.ToInt64(timp018bluetooth_exp_rxlevel_level_min_gain * 1000) % Convert.ToInt64(500000M / 1000) != 0)
			{
				if(timp018bluetooth_exp_rxlevel_level_min_gain != 20.000M)
				{
				isValid = false;//not accepted number
				}
			}
			return isValid;		
		}
		
		
		
		protected bool IsValidTIMP018Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(string timp018bluetooth_exp_rxlevel_level_label)
		{
			// A length can never be negative, so only null and strings over 129 characters fail.
			// An empty label is valid.
			bool isValid = true;
			//check constraints
			if (timp018bluetooth_exp_rxlevel_level_label == null || timp018bluetooth_exp_rxlevel_level_label.Length < 0 || timp018bluetooth_exp_rxlevel_level_label.Length > 129)
			{
				isValid = false;//null or outside of string length bounds
			}
			return isValid;		
		}
		
		
		
		protected bool IsValidID(uint id)
		{
			// For a uint, only values above 4294967040 fail. The setter clamps before calling
			// this, so a value coming from the setter always passes.
			bool isValid = true;
			//check constraints
			if (id < 0 || id > 4294967040)
			{
				isValid = false;//outside of bounds
			}
			//step bounds
			else if (id % 1 != 0)
			{
				if(id != 4294967040)
				{
				isValid = false;//not accepted number
				}
			}
			return isValid;		
		}
		//  VendorTextProperty IsValid functions
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Same rule as the level label, but with a 255-character limit.
			bool isValid = true;
			//check constraints
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;		
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			//check constraints
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;		
		}
		
		#endregion Validate functions
		#region INotifyPropertyChanged implementation
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so direct calls are silenced as well. Nothing happens
		/// when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(/*$notNull*/string name)
		{
			if(PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged implementation
	}
}
