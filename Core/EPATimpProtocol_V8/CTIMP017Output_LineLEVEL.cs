/*
 * Holds eleven settings in one private struct: three decimal values, three byte switches, two text
 * fields of up to 129 characters, a numeric ID and two text fields of up to 255 characters. Apart
 * from the constructor's initial empty strings, every write goes through a property setter,
 * including writes from SetDefaultValues, SetValues and SetEPACommandPayload. Each setter clamps
 * numbers, validates, stores only valid values, and then raises PropertyChanged. The data leaves
 * the object in three text forms: comma-separated config lines, a single macro value, and a
 * fixed-width command payload whose field sizes come from the static MaxParameterSize properties.
 * SetEPACommandPayload reads that payload back in the same field order, so the writer and the
 * reader must change together.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each setter call, but the event is
    /// raised once per assignment rather than once per actual change.
    /// </summary>
    public class CTIMP017Output_LineLEVEL : INotifyPropertyChanged {
		
		/// <summary>
		/// The struct holds every stored value. Getters read straight from it, and only the setters
		/// and the constructor's string initialisation write to it. Sequential layout with Pack = 1
		/// fixes the member order to the order declared here.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Output_LineLEVEL {
			public Decimal TIMP017Output_LineLEVEL_LEVEL_GAIN;
			public Byte TIMP017Output_LineLEVEL_LEVEL_MUTE;
			public Byte TIMP017Output_LineLEVEL_LEVEL_POLARITY;
			public Byte TIMP017Output_LineLEVEL_LEVEL_MICLINE;
			public Decimal TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN;
			public Decimal TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN;
			public String TIMP017Output_LineLEVEL_LEVEL_DIG_CPY;
			public String TIMP017Output_LineLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}

		/// <summary>
		/// The single instance of the struct. Because it is a value-type field, Equals can compare
		/// its members directly on both objects.
		/// </summary>
		private STIMP017Output_LineLEVEL _TIMP017Output_LineLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// If true, the property changed event will be sent when a property
		/// value changes. This essentially turns property notification on and off,
		/// although it can also be changed with a call to SetSendNotification(bool).
		/// </summary>
		protected Boolean _SendNotification = true;

		/// <summary>
		/// Constructor resets variables to their default values.
		/// </summary>
		public CTIMP017Output_LineLEVEL() {
			// Strings start empty rather than null before SetDefaultValues runs, so they are not
			// null even if an override of the virtual SetDefaultValues leaves them alone.
			this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY = String.Empty;
			this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL = String.Empty;
			this._TIMP017Output_LineLEVEL.RmrLabel = String.Empty;
			this._TIMP017Output_LineLEVEL.RmrType = String.Empty;
			// Defaults are applied through the setters, so each one is clamped, validated and
			// announced. No outside code can have subscribed yet, so those events reach no one.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor sets all variables based on the argument.
		/// </summary>
		public CTIMP017Output_LineLEVEL(CTIMP017Output_LineLEVEL timp017output_linelevel) : this() {
			// this() runs first, so every field holds its default before the copy, and SetValues
			// then overwrites all eleven through the setters. A null argument throws
			// NullReferenceException inside SetValues.
			this.SetValues(timp017output_linelevel);
		}

		/// <summary>
		/// Performs cleanup before being garbage collected.
		/// </summary>
		~CTIMP017Output_LineLEVEL() {
		}		

		public Decimal TIMP017Output_LineLEVEL_LEVEL_GAIN {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN;
			}
			set {
                // The clamp-and-validate block runs only when the value differs from the stored
                // one. For example, 25.0 is clamped to 20.0, passes validation and is stored. By
                // contrast, 3.3 is in range but fails the 0.5-step check, so the old value is
                // kept.
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN) {
					if (value > 20.0M) {
						value = 20.0M;
					}
					if (value < -65.0M) {
						value = -65.0M;
					}
					// Validation is the only gate to storage: a rejected value is dropped silently
					// with no exception, and the PropertyChanged call below still runs.
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_GAIN(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN = value;
					}
				}
				// Raised on every set, whether the value was equal, rejected or clamped, so
				// listeners can receive events that do not reflect a change.
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_GAIN");
			}
		}

		public Byte TIMP017Output_LineLEVEL_LEVEL_MUTE {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE) {
					// Values from 3 to 255 are clamped to 2, so assigning 7 stores 2 and only 0, 1
					// and 2 are ever stored.
					if (value > 2) {
						value = 2;
					}
					if (value < 0) {
						value = 0;
					}
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_MUTE(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_MUTE");
			}
		}

		public Byte TIMP017Output_LineLEVEL_LEVEL_POLARITY {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY) {
					// Same 0 to 2 clamp as the mute setter: assigning 5 stores 2.
					if (value > 2) {
						value = 2;
					}
					if (value < 0) {
						value = 0;
					}
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_POLARITY(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_POLARITY");
			}
		}

		public Byte TIMP017Output_LineLEVEL_LEVEL_MICLINE {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE) {
					// Same 0 to 2 clamp as the mute setter.
					if (value > 2) {
						value = 2;
					}
					if (value < 0) {
						value = 0;
					}
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_MICLINE(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_MICLINE");
			}
		}

		public Decimal TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN) {
					// Shares the gain range and 0.5 step. The range check is per field only, and
					// the three decimal values are not checked against one another.
					if (value > 20.0M) {
						value = 20.0M;
					}
					if (value < -65.0M) {
						value = -65.0M;
					}
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_MAX_GAIN(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN");
			}
		}

		public Decimal TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN) {
					// Same range and step as the other two decimal settings: 21.0 is stored as
					// 20.0.
					if (value > 20.0M) {
						value = 20.0M;
					}
					if (value < -65.0M) {
						value = -65.0M;
					}
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_MIN_GAIN(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN");
			}
		}

		public String TIMP017Output_LineLEVEL_LEVEL_DIG_CPY {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY) {
					// Strings are neither clamped nor cut. A null or a string longer than 129
					// characters fails validation, and the previous text stays.
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_DIG_CPY(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_DIG_CPY");
			}
		}

		public String TIMP017Output_LineLEVEL_LEVEL_LABEL {
			get {
                return _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL) {
					// Same 129-character rule as the setter above: a 130-character label leaves
					// the old label in place.
					if (this.IsValidTIMP017Output_LineLEVEL_LEVEL_LABEL(value)) {
						this._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017Output_LineLEVEL_LEVEL_LABEL");
			}
		}

		public UInt32 ID {
			get {
                return _TIMP017Output_LineLEVEL.ID;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.ID) {
					// Values above 0xffffff00 are clamped to it, so 0xffffffff stores 0xffffff00.
					// As a result, IsValidID does not reject a value arriving through this setter.
					if (value > 0xffffff00) {
						value = 0xffffff00;
					}
					if (value < 0) {
						value = 0;
					}
					if (this.IsValidID(value)) {
						this._TIMP017Output_LineLEVEL.ID = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public String RmrLabel {
			get {
                return _TIMP017Output_LineLEVEL.RmrLabel;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.RmrLabel) {
					// Accepts up to 255 characters. Null or longer strings are dropped without an
					// exception.
					if (this.IsValidRmrLabel(value)) {
						this._TIMP017Output_LineLEVEL.RmrLabel = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType {
			get {
                return _TIMP017Output_LineLEVEL.RmrType;
			}
			set {
                if (value != _TIMP017Output_LineLEVEL.RmrType) {
					// Same 255-character limit as RmrLabel.
					if (this.IsValidRmrType(value)) {
						this._TIMP017Output_LineLEVEL.RmrType = value;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// Parameter numbers 1 to 4 and 7 to 10 are the same numbers hard-coded in
		/// GetEPAConfigString and GetEPAMacroString, so a change here must be mirrored there. The
		/// MaxParameterSize values give the field widths used by the command payload methods and
		/// are summed by GetEPAPayloadLength.
		/// </summary>
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_GAIN_PropertyID { get { return 443; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MUTE_PropertyID { get { return 444; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_POLARITY_ParameterNumber { get { return 3; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_POLARITY_PropertyID { get { return 445; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MICLINE_ParameterNumber { get { return 4; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MICLINE_PropertyID { get { return 446; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 447; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 448; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_DIG_CPY_ParameterNumber { get { return 9; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize { get { return 129; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_DIG_CPY_PropertyID { get { return 449; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_LABEL_ParameterNumber { get { return 10; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
		public static UInt32 TIMP017Output_LineLEVEL_LEVEL_LABEL_PropertyID { get { return 450; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. None of them is written to
		/// the payload or the macro string, and ID appears only in the config prefixes.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }
		/// <summary>
		/// Assigns each default through its setter, so the same clamping and validation apply.
		/// MAX_GAIN and MIN_GAIN start at the top and bottom of the allowed range. The method is
		/// virtual and called from the constructor, so an override runs before any derived
		/// constructor body.
		/// </summary>
		public virtual void SetDefaultValues() {
			this.TIMP017Output_LineLEVEL_LEVEL_GAIN = 0.0M;
			this.TIMP017Output_LineLEVEL_LEVEL_MUTE = 0;
			this.TIMP017Output_LineLEVEL_LEVEL_POLARITY = 0;
			this.TIMP017Output_LineLEVEL_LEVEL_MICLINE = 0;
			this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN = 20.0M;
			this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN = -65.0M;
			this.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY = "";
			this.TIMP017Output_LineLEVEL_LEVEL_LABEL = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		/// <summary>
		/// Copies the eleven values through the public properties, so each copied value is
		/// revalidated and one PropertyChanged event is raised per property unless notification is
		/// off. Call SetSendNotification(false) first to copy silently.
		/// </summary>
		public void SetValues(CTIMP017Output_LineLEVEL timp017output_linelevel) {
			this.TIMP017Output_LineLEVEL_LEVEL_GAIN = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_GAIN;
			this.TIMP017Output_LineLEVEL_LEVEL_MUTE = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_MUTE;
			this.TIMP017Output_LineLEVEL_LEVEL_POLARITY = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_POLARITY;
			this.TIMP017Output_LineLEVEL_LEVEL_MICLINE = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_MICLINE;
			this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN;
			this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN;
			this.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY;
			this.TIMP017Output_LineLEVEL_LEVEL_LABEL = timp017output_linelevel.TIMP017Output_LineLEVEL_LEVEL_LABEL;
			this.ID = timp017output_linelevel.ID;
			this.RmrLabel = timp017output_linelevel.RmrLabel;
			this.RmrType = timp017output_linelevel.RmrType;
		}
		/// <summary>
		/// Value equality over all eleven stored fields, with strings compared by content through
		/// ==. The unknown node and attribute lists are not compared. A null argument or an object
		/// of another type returns false because the is test fails first.
		/// </summary>
		public override bool Equals(Object other) {
			return (other is CTIMP017Output_LineLEVEL)
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY
					 && _TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL
					 && _TIMP017Output_LineLEVEL.ID == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.ID
					 && _TIMP017Output_LineLEVEL.RmrLabel == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.RmrLabel
					 && _TIMP017Output_LineLEVEL.RmrType == ((CTIMP017Output_LineLEVEL)other)._TIMP017Output_LineLEVEL.RmrType;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		/// <summary>
		/// Applies the per-field checks that the setters use to the values currently stored,
		/// reading the struct directly rather than going through the properties.
		/// </summary>
		public virtual bool IsValid() {
			return
				this.IsValidTIMP017Output_LineLEVEL_LEVEL_GAIN(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_MUTE(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_POLARITY(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_MICLINE(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_MAX_GAIN(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_MIN_GAIN(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_DIG_CPY(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY)
				|| this.IsValidTIMP017Output_LineLEVEL_LEVEL_LABEL(_TIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL)
				|| this.IsValidID(_TIMP017Output_LineLEVEL.ID)
				|| this.IsValidRmrLabel(_TIMP017Output_LineLEVEL.RmrLabel)
				|| this.IsValidRmrType(_TIMP017Output_LineLEVEL.RmrType)
			;
		}
		public virtual void GetEPAConfigString(ref String configString) {
			// Builds the prefix "1,<ID>," and delegates. With ID 5, every line starts "1,5,".
			String configBeginning = String.Format("{0},{1},", (UInt16)1, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(String configBeginning, ref String configString) {
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, this.TIMP017Output_LineLEVEL_LEVEL_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, this.TIMP017Output_LineLEVEL_LEVEL_MUTE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, this.TIMP017Output_LineLEVEL_LEVEL_POLARITY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)4, this.TIMP017Output_LineLEVEL_LEVEL_MICLINE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)8, this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)9, this.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)10, this.TIMP017Output_LineLEVEL_LEVEL_LABEL);
		}
		public virtual void GetEPAGroupConfigString(ref String configString) {
			// Unlike GetEPAConfigString, this replaces the string instead of appending and has no
			// trailing comma: ID 5 gives "1,5".
			configString = String.Format("{0},{1}", (UInt16)1, this.ID);
		}
		/// <summary>
		/// Output is "prefix,value" for sub-block 1 with parameter 1 to 4 or 7 to 10. For example,
		/// prefix "M", sub-block 1, parameter 2 and mute 1 give "M,1". The sub-block and parameter
		/// numbers do not appear in the result.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring) {
			// Cleared first, so unmatched numbers return an empty string rather than the caller's
			// previous content.
			macrostring = String.Empty;
			String inputString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber) {
				case 1:
					switch(parameterNumber) {
						case 1:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_GAIN);
							break;
						case 2:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_MUTE);
							break;
						case 3:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_POLARITY);
							break;
						case 4:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_MICLINE);
							break;
						case 7:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN);
							break;
						case 8:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN);
							break;
						case 9:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY);
							break;
						case 10:
							macrostring = String.Format("{0},{1}", prefix, this.TIMP017Output_LineLEVEL_LEVEL_LABEL);
							break;
					}
					break;
			}
		}
		public virtual void GetEPAPayloadLength(ref String payloadLength) {
			// Sums the field widths, 7+3+3+3+6+6+129+129+0 = 286, and returns the text "286". The
			// RmrLabel and RmrType sizes are not added, and those fields are not in the payload.
			UInt32 length =
				CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize
				+ CTIMP017Output_LineLEVEL.ID_MaxParameterSize
			;
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// The field order here must match SetEPACommandPayload exactly, because the reader moves
		/// by fixed widths. The two strings are padded with NUL characters to 129 characters.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload) {
			// Number fields are encoded by C1Packet.ConvertNumberToString, which is given the
			// field width and the length of the value's text; for -3.5 that length is 4. The
			// payload is appended to the caller's string.
			payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineLEVEL_LEVEL_GAIN, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP017Output_LineLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineLEVEL_LEVEL_MUTE, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP017Output_LineLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineLEVEL_LEVEL_POLARITY, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize, this.TIMP017Output_LineLEVEL_LEVEL_POLARITY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineLEVEL_LEVEL_MICLINE, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize, this.TIMP017Output_LineLEVEL_LEVEL_MICLINE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// PadRight never shortens a string, so the 129-character width holds only because the
			// setters reject longer text. A string of exactly 129 characters gets no padding.
			payload += this.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY.PadRight((Int32)CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize, '\0');
			payload += this.TIMP017Output_LineLEVEL_LEVEL_LABEL.PadRight((Int32)CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		public virtual void SetEPACommandPayload(String payload) {
			// bytesIndex is advanced by ConvertStringToNumber through its ref parameter, so each
			// read starts where the previous one ended. Every value goes through its setter, so
			// out-of-range numbers are clamped and each property raises PropertyChanged. A payload
			// too short for a slice makes Substring throw ArgumentOutOfRangeException.
			Int32 bytesIndex = 0;
			this.TIMP017Output_LineLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref bytesIndex, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for numbers outside 0 to 255 before the
			// setter's clamp can act. In that case the parse stops, and the fields read before it
			// keep their new values.
			this.TIMP017Output_LineLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bytesIndex, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize));
			this.TIMP017Output_LineLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bytesIndex, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize));
			this.TIMP017Output_LineLEVEL_LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bytesIndex, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize));
			this.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref bytesIndex, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			this.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref bytesIndex, CTIMP017Output_LineLEVEL.TIMP017Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Trim('\0') strips NUL padding from both ends, so "Main" followed by 125 NULs becomes
			// "Main". NULs inside the text stay.
			this.TIMP017Output_LineLEVEL_LEVEL_DIG_CPY = payload.Substring(bytesIndex, 129).Trim('\0');
			bytesIndex += 129;
			this.TIMP017Output_LineLEVEL_LEVEL_LABEL = payload.Substring(bytesIndex, 129).Trim('\0');
			bytesIndex += 129;
		}
		/// <summary>
		/// The default argument is true, so a bare call turns notification back on. The flag is
		/// checked both in each setter and in OnPropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true) {
			_SendNotification = send;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_GAIN(Decimal timp017output_linelevel_level_gain) {
			Boolean valid = true;
			// Values are scaled by 1000 and compared as Int64, so the range and step tests use
			// integer arithmetic. For example, -3.5 becomes -3500, which lies inside -65000 to
			// 20000, and -3500 % 500 is 0, so it is valid. By contrast, 0.25 becomes 250, and 250
			// % 500 is 250, so it is rejected.
			if (Convert.ToInt64(timp017output_linelevel_level_gain * 1000) < Convert.ToInt64(-65.0M * 1000) || Convert.ToInt64(timp017output_linelevel_level_gain * 1000) > Convert.ToInt64(20.0M * 1000)) {
				valid = false;
			} else if (Convert.ToInt64(timp017output_linelevel_level_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 && timp017output_linelevel_level_gain != 20.0M) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_MUTE(Byte timp017output_linelevel_level_mute) {
			Boolean valid = true;
			// Accepts 0, 1 and 2, and anything above 2 is rejected.
			if (timp017output_linelevel_level_mute < 0 || timp017output_linelevel_level_mute > 2) {
				valid = false;
			} else if (timp017output_linelevel_level_mute % 1 != 0 && timp017output_linelevel_level_mute != 2) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_POLARITY(Byte timp017output_linelevel_level_polarity) {
			Boolean valid = true;
			// Same 0 to 2 rule as the mute check.
			if (timp017output_linelevel_level_polarity < 0 || timp017output_linelevel_level_polarity > 2) {
				valid = false;
			} else if (timp017output_linelevel_level_polarity % 1 != 0 && timp017output_linelevel_level_polarity != 2) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_MICLINE(Byte timp017output_linelevel_level_micline) {
			Boolean valid = true;
			// Same 0 to 2 rule as the mute check.
			if (timp017output_linelevel_level_micline < 0 || timp017output_linelevel_level_micline > 2) {
				valid = false;
			} else if (timp017output_linelevel_level_micline % 1 != 0 && timp017output_linelevel_level_micline != 2) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_MAX_GAIN(Decimal timp017output_linelevel_level_max_gain) {
			Boolean valid = true;
			// Same scaled range and 0.5-step rules as the gain check: 19.5 passes, while 19.75
			// gives 19750 % 500 = 250 and fails.
			if (Convert.ToInt64(timp017output_linelevel_level_max_gain * 1000) < Convert.ToInt64(-65.0M * 1000) || Convert.ToInt64(timp017output_linelevel_level_max_gain * 1000) > Convert.ToInt64(20.0M * 1000)) {
				valid = false;
			} else if (Convert.ToInt64(timp017output_linelevel_level_max_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 && timp017output_linelevel_level_max_gain != 20.0M) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_MIN_GAIN(Decimal timp017output_linelevel_level_min_gain) {
			Boolean valid = true;
			// Same rules as the gain check, so -65.0 passes and -65.5 is out of range.
			if (Convert.ToInt64(timp017output_linelevel_level_min_gain * 1000) < Convert.ToInt64(-65.0M * 1000) || Convert.ToInt64(timp017output_linelevel_level_min_gain * 1000) > Convert.ToInt64(20.0M * 1000)) {
				valid = false;
			} else if (Convert.ToInt64(timp017output_linelevel_level_min_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 && timp017output_linelevel_level_min_gain != 20.0M) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_DIG_CPY(String timp017output_linelevel_level_dig_cpy) {
			Boolean valid = true;
			// Null and strings over 129 characters are rejected. The empty string is accepted, and
			// it is what the constructor and SetDefaultValues store.
			if (timp017output_linelevel_level_dig_cpy == null || timp017output_linelevel_level_dig_cpy.Length < 0 || timp017output_linelevel_level_dig_cpy.Length > 129) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidTIMP017Output_LineLEVEL_LEVEL_LABEL(String timp017output_linelevel_level_label) {
			Boolean valid = true;
			// Same 129-character rule as the check above.
			if (timp017output_linelevel_level_label == null || timp017output_linelevel_level_label.Length < 0 || timp017output_linelevel_level_label.Length > 129) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidID(UInt32 id) {
			Boolean valid = true;
			// Rejects anything above 0xffffff00, the same bound the ID setter clamps to.
			if (id < 0 || id > 0xffffff00)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 0xffffff00)
			{
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidRmrLabel(String rmrlabel) {
			Boolean valid = true;
			// Null and strings over 255 characters are rejected, and the empty string is accepted.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidRmrType(String rmrtype) {
			Boolean valid = true;
			// Same 255-character rule as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// A virtual event, so derived classes can override its add and remove accessors.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name) {
			// The null test skips raising when nobody has subscribed. The flag is checked again
			// here, so calls from derived classes are silenced as well.
			if ((PropertyChanged != null) && (_SendNotification)) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
