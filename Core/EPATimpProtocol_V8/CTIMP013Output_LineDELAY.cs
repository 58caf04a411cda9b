/*
 * Holds a delay-enable flag (0 to 2), a delay value (0 to 250 in 0.5 steps), an ID and two text
 * fields for one output line. It turns the two delay settings into config lines, macro strings and
 * a fixed-width command payload under sub-block number 8. Each property setter clamps the incoming
 * value and runs it through the matching IsValid check. It stores the value in the private struct
 * only if that check passes, then raises PropertyChanged unless notifications are switched off.
 * Defaults, copies and parsed payloads are all written through these setters, so the same limits
 * apply to them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013Output_LineDELAY : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property: getters read from it, and setters write to it only
		/// after clamping and validation. Equals compares its fields directly.
		/// </summary>
		private STIMP013Output_LineDELAY _TIMP013Output_LineDELAY;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters and OnPropertyChanged raise no PropertyChanged events;
		/// SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// The struct's string fields start as null, so they are set to empty strings before the
		/// defaults are applied through the setters.
		/// </summary>
		public CTIMP013Output_LineDELAY() {
			_TIMP013Output_LineDELAY.RmrLabel = string.Empty;
			_TIMP013Output_LineDELAY.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, then copies the other instance through this
		/// instance's setters; a null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP013Output_LineDELAY(CTIMP013Output_LineDELAY timp013output_linedelay) : this() {
			SetValues(timp013output_linedelay);
		}
		~CTIMP013Output_LineDELAY() {
		}
		public byte TIMP013Output_LineDELAY_DELAY_ENABLE {
			get {
				return _TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE;
			}
			// An equal value skips clamping and storing, but the PropertyChanged event below still
			// fires. A value above 2 is clamped, so setting 5 stores 2.
			set {
				if (value != _TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE) {
					byte new_timp013output_linedelay_delay_enable = value;
					if (new_timp013output_linedelay_delay_enable > 2) new_timp013output_linedelay_delay_enable = 2;
					if (new_timp013output_linedelay_delay_enable < 0) new_timp013output_linedelay_delay_enable = 0;
					if (IsValidTIMP013Output_LineDELAY_DELAY_ENABLE(new_timp013output_linedelay_delay_enable)) _TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE = new_timp013output_linedelay_delay_enable;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013Output_LineDELAY_DELAY_ENABLE");
			}
		}
		public decimal TIMP013Output_LineDELAY_DELAY_VALUE {
			get {
				return _TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE;
			}
			// Values above 250 become 250.000M and keep that scale, so setting 300 later formats
			// as 250.000 in config strings. After clamping, a value off the 0.5 grid such as 1.2
			// fails validation and the old value stays, while 1.5 is stored.
			set {
				if (value != _TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE) {
					decimal new_timp013output_linedelay_delay_value = value;
					if (new_timp013output_linedelay_delay_value > 250.000M) new_timp013output_linedelay_delay_value = 250.000M;
					if (new_timp013output_linedelay_delay_value < 0.000M) new_timp013output_linedelay_delay_value = 0.000M;
					if (IsValidTIMP013Output_LineDELAY_DELAY_VALUE(new_timp013output_linedelay_delay_value)) _TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE = new_timp013output_linedelay_delay_value;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013Output_LineDELAY_DELAY_VALUE");
			}
		}
		public uint ID {
			get {
				return _TIMP013Output_LineDELAY.ID;
			}
			// Clamps to 4294967040 before validation, so the top 255 values of uint are stored as
			// 4294967040.
			set {
				if (value != _TIMP013Output_LineDELAY.ID) {
					uint new_id = value;
					if (new_id > 4294967040) new_id = 4294967040;
					if (new_id < 0) new_id = 0;
					if (IsValidID(new_id)) _TIMP013Output_LineDELAY.ID = new_id;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		public string RmrLabel {
			get {
				return _TIMP013Output_LineDELAY.RmrLabel;
			}
			// A null value or one longer than 255 characters fails IsValidRmrLabel and leaves the
			// current text unchanged, though the event still fires.
			set {
				if (value != _TIMP013Output_LineDELAY.RmrLabel) {
					string new_rmrlabel = value;
					if (IsValidRmrLabel(new_rmrlabel)) _TIMP013Output_LineDELAY.RmrLabel = new_rmrlabel;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType {
			get {
				return _TIMP013Output_LineDELAY.RmrType;
			}
			// Same rule as RmrLabel: null or text over 255 characters is not stored.
			set {
				if (value != _TIMP013Output_LineDELAY.RmrType) {
					string new_rmrtype = value;
					if (IsValidRmrType(new_rmrtype)) _TIMP013Output_LineDELAY.RmrType = new_rmrtype;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// ParameterNumber is the parameter field written in config lines and matched in
		/// GetEPAMacroString. MaxParameterSize gives each field's payload width, summed in
		/// GetEPAPayloadLength. The ID and text fields have number and size 0, so they add nothing
		/// to the payload.
		/// </summary>
		public static uint TIMP013Output_LineDELAY_DELAY_ENABLE_ParameterNumber { get { return 1; } }
		public static uint TIMP013Output_LineDELAY_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint TIMP013Output_LineDELAY_DELAY_ENABLE_PropertyID { get { return 370; } }
		public static uint TIMP013Output_LineDELAY_DELAY_VALUE_ParameterNumber { get { return 2; } }
		public static uint TIMP013Output_LineDELAY_DELAY_VALUE_MaxParameterSize { get { return 6; } }
		public static uint TIMP013Output_LineDELAY_DELAY_VALUE_PropertyID { get { return 371; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		/// <summary>
		/// Assigns through the setters, so each default goes through clamping and validation and
		/// raises PropertyChanged while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues() {
			TIMP013Output_LineDELAY_DELAY_ENABLE = 0;
			TIMP013Output_LineDELAY_DELAY_VALUE = 0.0M;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through this instance's setters, so an event fires for each field
		/// while notifications are on.
		/// </summary>
		public void SetValues(CTIMP013Output_LineDELAY timp013output_linedelay) {
			TIMP013Output_LineDELAY_DELAY_ENABLE = timp013output_linedelay.TIMP013Output_LineDELAY_DELAY_ENABLE;
			TIMP013Output_LineDELAY_DELAY_VALUE = timp013output_linedelay.TIMP013Output_LineDELAY_DELAY_VALUE;
			ID = timp013output_linedelay.ID;
			RmrLabel = timp013output_linedelay.RmrLabel;
			RmrType = timp013output_linedelay.RmrType;
		}
		public override bool Equals(object other) {
			// Compares all five struct fields, with the strings compared by value; the
			// unknown-node lists and the notification flag play no part.
			return ((other is CTIMP013Output_LineDELAY)) && (_TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE == ((CTIMP013Output_LineDELAY) other)._TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE) && (_TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE == ((CTIMP013Output_LineDELAY) other)._TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE) && (_TIMP013Output_LineDELAY.ID == ((CTIMP013Output_LineDELAY) other)._TIMP013Output_LineDELAY.ID) && (_TIMP013Output_LineDELAY.RmrLabel == ((CTIMP013Output_LineDELAY) other)._TIMP013Output_LineDELAY.RmrLabel) && (_TIMP013Output_LineDELAY.RmrType == ((CTIMP013Output_LineDELAY) other)._TIMP013Output_LineDELAY.RmrType);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public virtual bool IsValid() {
			bool retval = false;
			if (IsValidTIMP013Output_LineDELAY_DELAY_ENABLE(_TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE)) retval = true;
			if (IsValidTIMP013Output_LineDELAY_DELAY_VALUE(_TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE)) retval = true;
			if (IsValidID(_TIMP013Output_LineDELAY.ID)) retval = true;
			if (IsValidRmrLabel(_TIMP013Output_LineDELAY.RmrLabel)) retval = true;
			if (IsValidRmrType(_TIMP013Output_LineDELAY.RmrType)) retval = true;
			return retval;
		}
		public virtual void GetEPAConfigString(ref string configString) {
			// Builds the line prefix from sub-block 8 and the ID; ID 12 gives "8,12,".
			string configBeginning = string.Format("{0},{1},", (ushort) 8, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString rather than replacing it, one CRLF-terminated line per delay
		/// field. With prefix "8,12,", enable 1 and value 2.5, it adds "8,12,8,1,1" and
		/// "8,12,8,2,2.5", with the decimal formatted in the current culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) TIMP013Output_LineDELAY_DELAY_ENABLE_ParameterNumber, TIMP013Output_LineDELAY_DELAY_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) TIMP013Output_LineDELAY_DELAY_VALUE_ParameterNumber, TIMP013Output_LineDELAY_DELAY_VALUE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString) {
			// Replaces configString, unlike GetEPAConfigString, which appends.
			configString = string.Format("{0},{1}", (ushort) 8, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			// The output is cleared first, so any sub-block other than 8, or any parameter other
			// than 1 or 2, yields an empty string.
			macrostring = string.Empty;
			if (subBlockNumber == 8) {
				switch(parameterNumber) {
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineDELAY_DELAY_ENABLE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineDELAY_DELAY_VALUE);
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			// Sums the fixed widths: 3 + 6 + 0 gives "9".
			uint payloadSize = TIMP013Output_LineDELAY_DELAY_ENABLE_MaxParameterSize + TIMP013Output_LineDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSize);
		}
		public virtual void GetEPACommandPayload(ref string payload) {
			// Appends enable, then value, each with its maximum width and its current character
			// count; SetEPACommandPayload reads them back in this same order.
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineDELAY_DELAY_ENABLE, TIMP013Output_LineDELAY_DELAY_ENABLE_MaxParameterSize, TIMP013Output_LineDELAY_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineDELAY_DELAY_VALUE, TIMP013Output_LineDELAY_DELAY_VALUE_MaxParameterSize, TIMP013Output_LineDELAY_DELAY_VALUE.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload) {
			// startIndex is shared and advanced by each ConvertStringToNumber call, so enable must
			// be read before value. Parsed numbers go through the setters and are clamped there,
			// and Convert.ToByte throws OverflowException for numbers outside 0 to 255.
			int startIndex = 0;
			TIMP013Output_LineDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Output_LineDELAY_DELAY_ENABLE_MaxParameterSize));
			TIMP013Output_LineDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Output_LineDELAY_DELAY_VALUE_MaxParameterSize);
		}
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}
		protected bool IsValidTIMP013Output_LineDELAY_DELAY_ENABLE(byte timp013output_linedelay_delay_enable) {
			// Accepts 0 to 2, the same range the setter clamps to.
			bool retval = true;
			// Check range of value
			if ((timp013output_linedelay_delay_enable < 0) || (timp013output_linedelay_delay_enable > 2)) {
				// (0 <= Delay Enable <= 2)
				retval = false;
			}
			// Check legal values
			else if (((((((timp013output_linedelay_delay_enable % 1) != 0)))) && (timp013output_linedelay_delay_enable != 2))) { // (0 - 2, step 1, Legal_05 = 2)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidTIMP013Output_LineDELAY_DELAY_VALUE(decimal timp013output_linedelay_delay_value) {
			// Scales to thousandths so the 0.5 step becomes a whole-number test. For example, 2.5
			// gives 2500, and 2500 % 500 is 0, so it passes; 2.2 gives 2200 with remainder 200, so
			// it fails. Convert.ToInt64 rounds to the nearest integer before the comparison.
			bool retval = true;
			// Check range of value
			if ((Convert.ToInt64(timp013output_linedelay_delay_value * 1000.0M) < Convert.ToInt64(0.0M)) || (Convert.ToInt64(timp013output_linedelay_delay_value * 1000.0M) > Convert.ToInt64(250000.0M))) {
				// (0 <= Delay Value <= 250 s)
				retval = false;
			}
			// Check legal values
			else if ((((((((Convert.ToInt64(timp013output_linedelay_delay_value * 1000.0M) % Convert.ToInt64(500.0M)) != 0)))))) && (timp013output_linedelay_delay_value != 250.0M)) { // (0 - 250 s, step 500 ms, Legal_03 = 250 s)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidID(uint id) {
			// Accepts any ID up to 4294967040, the same bound the setter clamps to.
			bool retval = true;
			// Check range of value
			if ((id < 0) || (id > 4294967040)) {
				// (0 <= ID <= 4294967040)
				retval = false;
			}
			// Check legal values
			else if ((((((((id % 1) != 0)))) && (id != 4294967040)))) { // (0 - 4294967040, step 1, Legal_02 = 4294967040)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidRmrLabel(string rmrlabel) {
			// Rejects null and text over 255 characters; an empty string passes.
			bool retval = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
				// (0 <= Text Length <= 255)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidRmrType(string rmrtype) {
			bool retval = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
				// (0 <= Text Length <= 255)
				retval = false;
			}
			return retval;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the notification flag again, so events stay off even when this is called directly
		/// or from a subclass.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if ((PropertyChanged != null) && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Fields mirror the public properties one to one, laid out in declaration order with
		/// one-byte packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP013Output_LineDELAY {
			public byte TIMP013Output_LineDELAY_DELAY_ENABLE;
			public decimal TIMP013Output_LineDELAY_DELAY_VALUE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
