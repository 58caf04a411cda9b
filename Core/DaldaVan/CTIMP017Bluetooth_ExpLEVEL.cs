/*
 * Holds one record of five values (a byte clamped to 0..1, a label, an ID and two more strings) in
 * a private struct, and exposes each value through a property setter that clamps, validates,
 * stores and then raises PropertyChanged. The constructors put empty strings in the struct and
 * then run SetDefaultValues, and the copy constructor sends every source value through the same
 * setters. The EPA methods turn the byte and the label into comma-separated config and macro text
 * and into a fixed-width command payload, and parse such a payload back, with C1Packet handling
 * the numeric field. _SendNotification, set through SetSendNotification, controls whether change
 * events are raised.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;
namespace DaldaVan {
	public class CTIMP017Bluetooth_ExpLEVEL : INotifyPropertyChanged {
		#region Definitions

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the declared field order with no padding if the
		/// struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Bluetooth_ExpLEVEL
		{
			public byte TIMP017Bluetooth_ExpLEVEL_LEVEL_LED;
			public string TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion
		#region Variables

		private STIMP017Bluetooth_ExpLEVEL _TIMP017Bluetooth_ExpLEVEL;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true; both the setters and OnPropertyChanged check it, so setting it to false
		/// silences every change event.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		#region Constructors

		/// <summary>
		/// The strings are assigned directly so the struct does not start with null strings.
		/// SetDefaultValues then runs every setter, and each setter can raise a change event.
		/// </summary>
		public CTIMP017Bluetooth_ExpLEVEL() {
			_TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP017Bluetooth_ExpLEVEL.RmrLabel = String.Empty;
			_TIMP017Bluetooth_ExpLEVEL.RmrType = String.Empty;
			// SetDefaultValues is virtual, so a subclass override runs here, before that
			// subclass's own constructor body.
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first, then each source value goes through the setters. A null
		/// argument throws when SetValues reads its first property.
		/// </summary>
		public CTIMP017Bluetooth_ExpLEVEL(CTIMP017Bluetooth_ExpLEVEL timp017bluetooth_explevel) : this() {
			SetValues(timp017bluetooth_explevel);
		}
		~CTIMP017Bluetooth_ExpLEVEL() {
		}
		#endregion
		#region Properties

		public byte TIMP017Bluetooth_ExpLEVEL_LEVEL_LED {
			get {
				return _TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED;
			}
			// If the value equals the stored one, nothing is stored but the event is still raised.
			// Otherwise the value is clamped and checked; for example, 7 is clamped to 1 and
			// stored as 1.
			set {
				if (value != _TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED) {
					byte temp = value;
					if (temp > 1) {
						temp = 1;
					}
					if (temp < 0) {
						temp = 0;
					}
					if (IsValidTIMP017Bluetooth_ExpLEVEL_LEVEL_LED(temp)) {
						_TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED = temp;
					}
				}
				if(_SendNotification) {
					OnPropertyChanged("TIMP017Bluetooth_ExpLEVEL_LEVEL_LED");
				}
			}
		}

		public string TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL {
			get {
				return _TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL;
			}
			// A null value, or one longer than 129 characters, fails validation and is dropped
			// silently, and the event still fires. An empty string is accepted.
			set {
				if (value != _TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL) {
					string temp = value;
					if (IsValidTIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL(temp)) {
						_TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL = temp;
					}
				}
				if(_SendNotification) {
					OnPropertyChanged("TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL");
				}
			}
		}

		public uint ID {
			get {
				return _TIMP017Bluetooth_ExpLEVEL.ID;
			}
			// Values above 4294967040 are clamped to it, so uint.MaxValue (4294967295) is stored
			// as 4294967040.
			set {
				if (value != _TIMP017Bluetooth_ExpLEVEL.ID) {
					uint temp = value;
					if (temp > 4294967040) {
						temp = 4294967040;
					}
					if (temp < 0) {
						temp = 0;
					}
					if (IsValidID(temp)) {
						_TIMP017Bluetooth_ExpLEVEL.ID = temp;
					}
				}
				if(_SendNotification) {
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel {
			get {
				return _TIMP017Bluetooth_ExpLEVEL.RmrLabel;
			}
			// Rejects null and strings longer than 255 characters, leaving the old value in place.
			set {
				if (value != _TIMP017Bluetooth_ExpLEVEL.RmrLabel) {
					string temp = value;
					if (IsValidRmrLabel(temp)) {
						_TIMP017Bluetooth_ExpLEVEL.RmrLabel = temp;
					}
				}
				if(_SendNotification) {
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType {
			get {
				return _TIMP017Bluetooth_ExpLEVEL.RmrType;
			}
			// Rejects null and strings longer than 255 characters, leaving the old value in place.
			set {
				if (value != _TIMP017Bluetooth_ExpLEVEL.RmrType) {
					string temp = value;
					if (IsValidRmrType(temp)) {
						_TIMP017Bluetooth_ExpLEVEL.RmrType = temp;
					}
				}
				if(_SendNotification) {
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Static metadata for each property: parameter number, maximum payload width and property
		/// ID. Only the byte and the label have nonzero widths (3 and 129), so only those two go
		/// into the command payload.
		/// </summary>
		public static uint TIMP017Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber {
			get {
				return 1;
			}
		}

		public static uint TIMP017Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize {
			get {
				return 3;
			}
		}

		public static uint TIMP017Bluetooth_ExpLEVEL_LEVEL_LED_PropertyID {
			get {
				return 2985;
			}
		}

		public static uint TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber {
			get {
				return 2;
			}
		}

		public static uint TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize {
			get {
				return 129;
			}
		}

		public static uint TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_PropertyID {
			get {
				return 2986;
			}
		}

		public static uint ID_ParameterNumber {
			get {
				return 0;
			}
		}

		public static uint ID_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint ID_PropertyID {
			get {
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber {
			get {
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID {
			get {
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber {
			get {
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint RmrType_PropertyID {
			get {
				return 65539;
			}
		}

		#endregion
		#region Methods

		public virtual void SetDefaultValues() {
			TIMP017Bluetooth_ExpLEVEL_LEVEL_LED = 0;
			TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies each value through its setter, so the copy is clamped and validated again and can
		/// raise up to five change events.
		/// </summary>
		public void SetValues(CTIMP017Bluetooth_ExpLEVEL timp017bluetooth_explevel) {
			TIMP017Bluetooth_ExpLEVEL_LEVEL_LED = timp017bluetooth_explevel.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED;
			TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL = timp017bluetooth_explevel.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL;
			ID = timp017bluetooth_explevel.ID;
			RmrLabel = timp017bluetooth_explevel.RmrLabel;
			RmrType = timp017bluetooth_explevel.RmrType;

		}
		/// <summary>
		/// Compares all five struct fields directly and does not go through the properties.
		/// </summary>
		public override bool Equals(object other) {
			if (!(other is CTIMP017Bluetooth_ExpLEVEL)) {
				return false;
			}
			return (this._TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED == ((CTIMP017Bluetooth_ExpLEVEL)other)._TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED && this._TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL == ((CTIMP017Bluetooth_ExpLEVEL)other)._TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL && this._TIMP017Bluetooth_ExpLEVEL.ID == ((CTIMP017Bluetooth_ExpLEVEL)other)._TIMP017Bluetooth_ExpLEVEL.ID && this._TIMP017Bluetooth_ExpLEVEL.RmrLabel == ((CTIMP017Bluetooth_ExpLEVEL)other)._TIMP017Bluetooth_ExpLEVEL.RmrLabel && this._TIMP017Bluetooth_ExpLEVEL.RmrType == ((CTIMP017Bluetooth_ExpLEVEL)other)._TIMP017Bluetooth_ExpLEVEL.RmrType);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public virtual bool IsValid() {

			// Test each parameter for a valid value
			return (IsValidTIMP017Bluetooth_ExpLEVEL_LEVEL_LED(_TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LED) ||
				IsValidTIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL(_TIMP017Bluetooth_ExpLEVEL.TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP017Bluetooth_ExpLEVEL.ID) ||
				IsValidRmrLabel(_TIMP017Bluetooth_ExpLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP017Bluetooth_ExpLEVEL.RmrType));
		}

		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload below, which appends to
		/// configString. For example, ID 7 and label "A" append "1,7,1,2,A\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = String.Format("{0},{1},", ((ushort)1), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(String configBeginning,ref String configString) {
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), ((ushort)2), TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL);
		}
		/// <summary>
		/// Replaces configString instead of appending to it. For example, ID 7 gives "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = String.Format("{0},{1}", ((ushort)1), ID);
		}
		/// <summary>
		/// The result is reset to empty first. Only sub-block 1, parameter 2 produces text,
		/// "&lt;prefix&gt;,&lt;label&gt;". Every other combination, including parameter 1, returns
		/// empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring ) {
			macrostring = String.Empty;
			string macroBase = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 1) {
				if(parameterNumber == 1) {

				}
				else if(parameterNumber == 2) {
					macrostring = String.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL);
				}
			}

		}
		/// <summary>
		/// Sums the maximum widths: 3 + 129 + 0 = 132, returned as the text "132".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {

			// Add the length of each parameter
			UInt32 payloadLen = TIMP017Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize + TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}",payloadLen);
		}
		/// <summary>
		/// Appends to payload rather than replacing it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {

			// Add each parameter, converting numbers to strings along the way
			payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpLEVEL_LEVEL_LED, TIMP017Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP017Bluetooth_ExpLEVEL_LEVEL_LED.ToString().Length);
			// The setter caps the label at 129 characters, and PadRight fills the rest with '\0',
			// so this part is exactly 129 characters wide.
			payload += TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		public virtual void SetEPACommandPayload(String payload) {

			// position is passed by ref to the numeric read, so the label read below starts where
			// that read leaves it.
			int position = 0;
			// Get each parameter, converting strings to numbers along the way

			TIMP017Bluetooth_ExpLEVEL_LEVEL_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize));
			// Substring throws if the payload ends before position + 129. Trim('\0') removes the
			// padding from both ends, and the result goes through the setter's checks.
			TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL = payload.Substring(position, (int)TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			position += (int)TIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
		}
		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}
		/// <summary>
		/// Only 0 and 1 pass.
		/// </summary>
		protected bool IsValidTIMP017Bluetooth_ExpLEVEL_LEVEL_LED(byte timp017bluetooth_explevel_level_led) {
			bool retVal = true;
			if (timp017bluetooth_explevel_level_led < 0 || timp017bluetooth_explevel_level_led > 1) {
				retVal = false;
			}
			else if ((timp017bluetooth_explevel_level_led % 1) != 0 && timp017bluetooth_explevel_level_led != 1) {
				retVal = false;
				}
			return retVal;
		}
		protected bool IsValidTIMP017Bluetooth_ExpLEVEL_LEVEL_LABEL(string timp017bluetooth_explevel_level_label) {
			bool retVal = true;
			if (timp017bluetooth_explevel_level_label == null || (timp017bluetooth_explevel_level_label.Length < 0 || timp017bluetooth_explevel_level_label.Length > 129)) {
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidID(uint id) {
			bool retVal = true;
			if (id < 0 || id > 4294967040) {
				retVal = false;
			}
			else if ((id % 1) != 0 && id != 4294967040) {
				retVal = false;
				}
			return retVal;
		}
		protected bool IsValidRmrLabel(string rmrlabel) {
			bool retVal = true;
			if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255)) {
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidRmrType(string rmrtype) {
			bool retVal = true;
			if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255)) {
				retVal = false;
			}
			return retVal;
		}

		#endregion
		#region NotifyPropertyChanged

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fires only when a handler is attached and _SendNotification is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
