/*
 * Holds a set of level settings (gain, mute, maximum and minimum gain, a label, a block ID and two
 * text tags) in one private struct. Each value is exposed through a property that clamps and
 * validates before storing and then raises PropertyChanged. Static properties give each parameter
 * its number, maximum payload size and property ID. The EPA methods use these to build
 * comma-separated config lines, macro strings, a payload length and a fixed-order command payload,
 * or to read that payload back, so payload reads and writes must keep the same field order.
 * SetSendNotification switches event raising on or off for all setters at once.
 */
using System;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners learn of every property assignment; all state
	/// is the single private struct plus the notification flag and the two XML lists.
	/// </summary>
	public class CTIMP013Beamforming_MicLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structures
		/// <summary>
		/// Sequential layout with Pack = 1 fixes field order without padding whenever the struct is
		/// marshaled; here it serves as the value-type backing store for every public property.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1,CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP013Beamforming_MicLEVEL
		{
			// Parameter number = 1, min = -65, max = 20, step = 0.500000, default = 0.000000, unit = dB (Decibel), Description = Gain of the module
			public decimal TIMP013Beamforming_MicLEVEL_LEVEL_GAIN;
			// Parameter number = 2, min = 0, max = 2, step = 1.000000, default = 0, unit = , Description = Mute
			public byte TIMP013Beamforming_MicLEVEL_LEVEL_MUTE;
			// Parameter number = 5, min = -65, max = 20, step = 0.5000000, default = 20, unit = dB (Decibel), Description = Maximum Gain of the module
			public decimal TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			// Parameter number = 6, min = -65, max = 20, step = 0.500000, default = -65, unit = dB (Decibel), Description = Minimum Gain of the module
			public decimal TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			// Parameter number = 7, min = , max = , step = , default = , unit = , Description = ENUM: 0-4, 0=Room 1=Limit 2=VS 3=Volume 4=Performance
			public string TIMP013Beamforming_MicLEVEL_LEVEL_LABEL;
			// Parameter number = , min = , max = , step = , default = , unit = , Description = Unique block ID (only use the upper 24 Bits)
			public uint ID;
			/// <summary>
			/// RmrLabel and RmrType accept text up to 255 characters, but none of the config, macro
			/// or command payload methods below write them.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}
		#endregion
		#region data section
		/// <summary>
		/// Being a struct field, all parameter values live inline in this object; Equals compares
		/// these fields directly rather than through the property getters.
		/// </summary>
		STIMP013Beamforming_MicLEVEL _TIMP013Beamforming_MicLEVEL;

		/// <summary>
		/// Created empty at construction, so derived code can add to them without a null check.
		/// </summary>
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Starts true; each setter checks it before calling OnPropertyChanged, and
		/// OnPropertyChanged checks it again, so clearing it through SetSendNotification silences
		/// every property.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		#region constructors
		public CTIMP013Beamforming_MicLEVEL()
		{
			// The default struct holds null strings; setting them to empty first keeps the three
			// text fields non-null even if an override of SetDefaultValues leaves them alone.
			_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP013Beamforming_MicLEVEL.RmrLabel = string.Empty;
			_TIMP013Beamforming_MicLEVEL.RmrType = string.Empty;
			// Assigns the defaults through the property setters, so they pass the same clamping
			// and validation as any later value; no handler can be attached yet, so the events
			// reach no one.
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor: this() applies the defaults first, then SetValues copies the source
		/// through the setters.
		/// </summary>
		public CTIMP013Beamforming_MicLEVEL(CTIMP013Beamforming_MicLEVEL timp013beamforming_miclevel) : this()
		{
			SetValues(timp013beamforming_miclevel);
		}

		~CTIMP013Beamforming_MicLEVEL() { }
		#endregion
		#region parameter
		#region TIMP013Beamforming_MicLEVEL_LEVEL_GAIN
		/// <summary>
		/// Gain in dB: a changed value is clamped to -65..20 and stored only if the gain validator
		/// accepts it, which also requires a multiple of 0.5. Example: 25 becomes 20 and is stored;
		/// 3.25 is inside the range but fails the step check, so the old value stays and no error
		/// is raised.
		/// </summary>
		public decimal TIMP013Beamforming_MicLEVEL_LEVEL_GAIN
		{
			get { return _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN; }
			set
			{
				// Assigning the value already held skips clamping and validation, yet the
				// notification below still fires.
				if (value != _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN)
				{ // value was changed
					decimal temp = value;
					if(temp > 20.0m)
						temp = 20.0m;
					if(temp < -65.0m)
						temp = -65.0m;
					if(IsValidTIMP013Beamforming_MicLEVEL_LEVEL_GAIN(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN = temp;
					}
				}
				// Raised after every assignment, including a rejected or unchanged one, as long as
				// notifications are enabled.
				if(_SendNotification == true)
				{
					OnPropertyChanged("TIMP013Beamforming_MicLEVEL_LEVEL_GAIN");
				}
			}
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MUTE
		/// <summary>
		/// Mute follows the gain pattern: a changed value above 2 is clamped to 2 before
		/// validation, so 7 is stored as 2.
		/// </summary>
		public byte TIMP013Beamforming_MicLEVEL_LEVEL_MUTE
		{
			get { return _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE)
				{ // value was changed
					byte temp = value;
					if(temp > 2)
						temp = 2;
					if(temp < 0)
						temp = 0;
					if(IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MUTE(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("TIMP013Beamforming_MicLEVEL_LEVEL_MUTE");
				}
			}
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		/// <summary>
		/// Maximum gain uses the same -65..20 clamp and 0.5 step as the gain; nothing here ties it
		/// to the minimum gain or the current gain, so min and max are accepted in either order.
		/// </summary>
		public decimal TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				{ // value was changed
					decimal temp = value;
					if(temp > 20.0m)
						temp = 20.0m;
					if(temp < -65.0m)
						temp = -65.0m;
					if(IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		/// <summary>
		/// Minimum gain uses the same clamp and step rules as the gain; for example -80 is stored
		/// as -65.
		/// </summary>
		public decimal TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				{ // value was changed
					decimal temp = value;
					if(temp > 20.0m)
						temp = 20.0m;
					if(temp < -65.0m)
						temp = -65.0m;
					if(IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_LABEL
		/// <summary>
		/// No clamping for the label: null or a string longer than 129 characters is rejected and
		/// the previous label kept, so a 130-character label is dropped whole rather than cut.
		/// </summary>
		public string TIMP013Beamforming_MicLEVEL_LEVEL_LABEL
		{
			get { return _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL)
				{ // value was changed
					string temp = value;
					if(IsValidTIMP013Beamforming_MicLEVEL_LEVEL_LABEL(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("TIMP013Beamforming_MicLEVEL_LEVEL_LABEL");
				}
			}
		}
		#endregion

		#region ID
		/// <summary>
		/// A changed ID above 4294967040 is clamped to that ceiling, e.g. uint.MaxValue becomes
		/// 4294967040; smaller values are stored as given.
		/// </summary>
		public uint ID
		{
			get { return _TIMP013Beamforming_MicLEVEL.ID; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.ID)
				{ // value was changed
					uint temp = value;
					if(temp > 4294967040)
						temp = 4294967040;
					if(temp < 0)
						temp = 0;
					if(IsValidID(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.ID = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		#endregion
		#region RmrLabel
		/// <summary>
		/// Validation only: null or text over 255 characters is ignored and the old text kept, with
		/// the notification still raised.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP013Beamforming_MicLEVEL.RmrLabel; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.RmrLabel)
				{ // value was changed
					string temp = value;
					if(IsValidRmrLabel(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.RmrLabel = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		#endregion

		#region RmrType
		/// <summary>
		/// Same rule as RmrLabel.
		/// </summary>
		public string RmrType
		{
			get { return _TIMP013Beamforming_MicLEVEL.RmrType; }
			set
			{
				if (value != _TIMP013Beamforming_MicLEVEL.RmrType)
				{ // value was changed
					string temp = value;
					if(IsValidRmrType(temp) == true)
					{
						_TIMP013Beamforming_MicLEVEL.RmrType = temp;
					}
				}
				if(_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion
		#endregion


		// SubBlock propertys
		#region propertys
		#region TIMP013Beamforming_MicLEVEL_LEVEL_GAIN
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber
		{
			// Each level parameter has three static descriptors: the parameter number written into
			// config lines and matched in GetEPAMacroString, the maximum size used by the payload
			// methods, and a property ID.
			get { return 1; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 8; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 0x0548; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MUTE
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 0x0549; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 0x054A; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 0x054B; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_LABEL
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}
		#endregion

		#region TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
		public static uint TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 0x054C; }
		}
		#endregion

		#region ID
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0; ID's zero size is still
		/// added in GetEPAPayloadLength without changing the total.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		#endregion

		#region ID_MaxParameterSize
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		#endregion

		#region ID_PropertyID
		public static uint ID_PropertyID
		{
			get { return 0x1558; }
		}
		#endregion

		#region RmrLabel
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		#endregion

		#region RmrLabel_MaxParameterSize
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		#endregion

		#region RmrLabel_PropertyID
		public static uint RmrLabel_PropertyID
		{
			get { return 0x00010002; }
		}
		#endregion

		#region RmrType
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		#endregion

		#region RmrType_MaxParameterSize
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		#endregion

		#region RmrType_PropertyID
		public static uint RmrType_PropertyID
		{
			get { return 0x00010003; }
		}
		#endregion
		#endregion


		/// <summary>
		/// Resets every property through its setter: gain 0 dB, mute 0, range limits 20 and -65 dB,
		/// empty texts and ID 0; with notifications on, each assignment raises PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN = 0.0m;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE = 0;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0m;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0m;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		/// <summary>
		/// Copies property by property through the setters, so values are clamped and validated
		/// again and one PropertyChanged per property is raised while notifications are on; a null
		/// argument throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CTIMP013Beamforming_MicLEVEL timp013beamforming_miclevel)
		{
			this.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN = timp013beamforming_miclevel.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE = timp013beamforming_miclevel.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp013beamforming_miclevel.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp013beamforming_miclevel.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL = timp013beamforming_miclevel.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL;
			this.ID = timp013beamforming_miclevel.ID;
			this.RmrLabel = timp013beamforming_miclevel.RmrLabel;
			this.RmrType = timp013beamforming_miclevel.RmrType;
		}

		/// <summary>
		/// Value equality over all eight struct fields: decimals compare numerically (1.0 equals
		/// 1.00) and strings ordinally. Null or an object of an unrelated type gives false, while a
		/// derived instance with equal fields gives true.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP013Beamforming_MicLEVEL))
				return false;

			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN != this._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE != this._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN != this._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN != this._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL != this._TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.ID != this._TIMP013Beamforming_MicLEVEL.ID)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.RmrLabel != this._TIMP013Beamforming_MicLEVEL.RmrLabel)
				return false;
			if(((CTIMP013Beamforming_MicLEVEL)other)._TIMP013Beamforming_MicLEVEL.RmrType != this._TIMP013Beamforming_MicLEVEL.RmrType)
				return false;
			return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool valid = false;

			valid |= IsValidTIMP013Beamforming_MicLEVEL_LEVEL_GAIN(_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN);
			valid |= IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MUTE(_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE);
			valid |= IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			valid |= IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			valid |= IsValidTIMP013Beamforming_MicLEVEL_LEVEL_LABEL(_TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL);
			valid |= IsValidID(_TIMP013Beamforming_MicLEVEL.ID);
			valid |= IsValidRmrLabel(_TIMP013Beamforming_MicLEVEL.RmrLabel);
			valid |= IsValidRmrType(_TIMP013Beamforming_MicLEVEL.RmrType);
			return valid;
		}

		#region EPA
		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload below; with ID 256 the
		/// prefix is "1,256,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends and never replaces: five CRLF-terminated lines, one per level parameter, each
		/// built as prefix + "1," + parameter number + "," + value. Example with prefix "1,256,"
		/// and gain -3.5: "1,256,1,1,-3.5". ID, RmrLabel and RmrType get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// rest of parameters
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber, this.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber, this.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber, this.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber, this.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber, this.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// Unlike GetEPAConfigString this overwrites configString, with "1,&lt;ID&gt;" and no
		/// trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)1, this.ID);
		}

		/// <summary>
		/// Fills macrostring with "prefix,value" for sub-block 1 and parameter numbers 1, 2, 5, 6
		/// or 7; any other combination leaves it empty because it is cleared first. Example: prefix
		/// "M", sub-block 1, parameter 2 and mute 1 give "M,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch(subBlockNumber)
			{
				case 1:
					switch(parameterNumber)
					{
						case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN);
							break;
						}
						case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE);
							break;
						}
						case 5:
						{
							macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
							break;
						}
						case 6:
						{
							macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
							break;
						}
						case 7:
						{
							macrostring = string.Format("{0},{1}", prefix, this.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL);
							break;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Sums the static maximum sizes: 8 + 3 + 6 + 6 + 129 + 0 = 152, written as the string
		/// "152" over whatever payloadLength held. The result does not depend on the current
		/// values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadlength = 0;
			payloadlength += TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize;
			payloadlength += TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize;
			payloadlength += TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
			payloadlength += TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
			payloadlength += TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
			payloadlength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadlength);
		}

		/// <summary>
		/// Appends the four numeric fields in the fixed order gain, mute, maximum gain, minimum
		/// gain. Each goes to C1Packet.ConvertNumberToString with its maximum size and the length
		/// of its current text (4 for -3.5), and the label follows as is.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN,TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE,TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN,TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN,TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += this.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL;
		}

		/// <summary>
		/// Reads fields back in the same order GetEPACommandPayload writes them; the assignments
		/// must stay in that order, since one position is carried from field to field.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Passed by ref to every reader call, so the position reached after one field is where
			// the next one starts.
			int startIndex = 0;
			this.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a number outside 0..255; a value from 3
			// to 255 is then clamped to 2 by the mute setter.
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			this.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Takes exactly 129 characters from the current position and strips NUL characters
			// from both ends; Substring throws ArgumentOutOfRangeException when fewer than 129
			// remain. The result then passes through the label setter.
			this.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(startIndex, (int)TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize).Trim(new char[] {'\0'});
			startIndex += (int)TIMP013Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// Sets the flag read by every setter and by OnPropertyChanged; calling it without an
		/// argument turns notifications back on. Values assigned while off raise no event later.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}
		#endregion
		#region NotifyPropertyChanged

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged with the given property name only when a handler is attached and
		/// notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification == true)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion

		#region IsValid
		#region IsValidTIMP013Beamforming_MicLEVEL_LEVEL_GAIN
		/// <summary>
		/// Scales the value by 1000 and rounds to a whole Int64 (Convert.ToInt64 rounds to nearest,
		/// ties to even), then requires -65000..20000 and a multiple of 500. Example: 3.5 gives
		/// 3500, remainder 0, valid; 3.25 gives 3250, remainder 250, invalid; 3.5002 rounds to 3500
		/// and passes too.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicLEVEL_LEVEL_GAIN(decimal timp013beamforming_miclevel_level_gain)
		{
			bool valid = true;
				// check if value is inside range
			if(System.Convert.ToInt64(timp013beamforming_miclevel_level_gain * 1000) < System.Convert.ToInt64(-65.0m * 1000) ||
				System.Convert.ToInt64(timp013beamforming_miclevel_level_gain * 1000) > System.Convert.ToInt64(20m * 1000))
				valid = false;
			// check if value fulfills stepsize
			else if((System.Convert.ToInt64(timp013beamforming_miclevel_level_gain * 1000) % System.Convert.ToInt64(0.5m * 1000)) != 0
				&& timp013beamforming_miclevel_level_gain != 20.0m)
				valid = false;

			return valid;
		}
		#endregion

		#region IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MUTE
		/// <summary>
		/// Accepts 0, 1 and 2 and rejects any larger byte.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MUTE(byte timp013beamforming_miclevel_level_mute)
		{
			bool valid = true;
				// check if value is inside range
			if(timp013beamforming_miclevel_level_mute < 0 ||
				timp013beamforming_miclevel_level_mute > 2)
				valid = false;
			// check if value fulfills stepsize
			else if((timp013beamforming_miclevel_level_mute % 1) != 0
				&& timp013beamforming_miclevel_level_mute != 2)
				valid = false;

			return valid;
		}
		#endregion

		#region IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		/// <summary>
		/// Same scaled-integer range and 0.5 step test as the gain validator, applied to the
		/// maximum gain.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal timp013beamforming_miclevel_level_max_gain)
		{
			bool valid = true;
				// check if value is inside range
			if(System.Convert.ToInt64(timp013beamforming_miclevel_level_max_gain * 1000) < System.Convert.ToInt64(-65.0m * 1000) ||
				System.Convert.ToInt64(timp013beamforming_miclevel_level_max_gain * 1000) > System.Convert.ToInt64(20m * 1000))
				valid = false;
			// check if value fulfills stepsize
			else if((System.Convert.ToInt64(timp013beamforming_miclevel_level_max_gain * 1000) % System.Convert.ToInt64(0.5m * 1000)) != 0
				&& timp013beamforming_miclevel_level_max_gain != 20.0m)
				valid = false;

			return valid;
		}
		#endregion

		#region IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		/// <summary>
		/// Same scaled-integer range and 0.5 step test as the gain validator, applied to the
		/// minimum gain.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal timp013beamforming_miclevel_level_min_gain)
		{
			bool valid = true;
				// check if value is inside range
			if(System.Convert.ToInt64(timp013beamforming_miclevel_level_min_gain * 1000) < System.Convert.ToInt64(-65.0m * 1000) ||
				System.Convert.ToInt64(timp013beamforming_miclevel_level_min_gain * 1000) > System.Convert.ToInt64(20m * 1000))
				valid = false;
			// check if value fulfills stepsize
			else if((System.Convert.ToInt64(timp013beamforming_miclevel_level_min_gain * 1000) % System.Convert.ToInt64(0.5m * 1000)) != 0
				&& timp013beamforming_miclevel_level_min_gain != 20.0m)
				valid = false;

			return valid;
		}
		#endregion

		#region IsValidTIMP013Beamforming_MicLEVEL_LEVEL_LABEL
		/// <summary>
		/// Rejects only null and strings longer than 129 characters; the empty string is valid.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicLEVEL_LEVEL_LABEL(string timp013beamforming_miclevel_level_label)
		{
			bool valid = true;
				// check if value is inside range
			if(timp013beamforming_miclevel_level_label == null ||
				timp013beamforming_miclevel_level_label.Length < 0 ||
				timp013beamforming_miclevel_level_label.Length > 129)
				valid = false;


			return valid;
		}
		#endregion

		#region IsValidID
		/// <summary>
		/// Rejects only values above 4294967040; because the ID setter clamps first, any value it
		/// passes here succeeds.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
				// check if value is inside range
			if(id < 0 ||
				id > 4294967040)
				valid = false;
			// check if value fulfills stepsize
			else if((id % 1) != 0
				&& id != 4294967040)
				valid = false;


			return valid;
		}
		#endregion
		#region IsValidRmrLabel
		/// <summary>
		/// Accepts any non-null string of up to 255 characters, empty included.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
				// check if value is inside range
			if(rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
				valid = false;


			return valid;
		}

		#endregion

		#region IsValidRmrType
		/// <summary>
		/// Same 255-character rule as IsValidRmrLabel.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
				// check if value is inside range
			if(rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255)
				valid = false;


			return valid;
		}
		#endregion


		#endregion
	}
}
