/*
 * Holds the settings of one filter block as change-notifying properties and converts them to and
 * from three text forms of a device protocol. All values live in one private struct. Every public
 * setter first clamps byte and uint inputs, then checks the value with its matching IsValid
 * method, stores it only if it passes, and raises PropertyChanged unless notifications are
 * switched off. Static properties give each field a parameter number, a maximum size and a
 * property ID. The parameter numbers 1 to 7 label the lines of the config and macro strings. The
 * maximum sizes set the fixed widths of the command payload, which GetEPACommandPayload writes and
 * SetEPACommandPayload reads back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
namespace EPATimpProtocol_V8 {
	/// <summary>
	/// Implements INotifyPropertyChanged so that bound listeners hear about each property
	/// assignment, including assignments that leave the value unchanged.
	/// </summary>
	public class CTIMP014ProcessingFILTER_9 : INotifyPropertyChanged {
		/// <summary>
		/// Single backing store for every property. Equals and IsValid read it directly, so they
		/// bypass the public getters.
		/// </summary>
		private STIMP014ProcessingFILTER_9 _TIMP014ProcessingFILTER_9;
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in their declared order with no padding
		/// between them when the struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFILTER_9 {
			public byte TIMP014ProcessingFILTER_9_FILTER_9_TYPE;
			public string TIMP014ProcessingFILTER_9_FILTER_9_FCY;
			public string TIMP014ProcessingFILTER_9_FILTER_9_GAIN;
			public string TIMP014ProcessingFILTER_9_FILTER_9_SLOPE;
			public string TIMP014ProcessingFILTER_9_FILTER_9_SFT;
			public string TIMP014ProcessingFILTER_9_FILTER_9_BW;
			public byte TIMP014ProcessingFILTER_9_FILTER_9_ENABLE;
			/// <summary>
			/// ID and the two Rmr strings are stored and compared like the filter fields. They have
			/// parameter number 0 and size 0, so they never appear in the payload or in the
			/// numbered config lines.
			/// </summary>
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Gates both the setters and OnPropertyChanged. When it is false, bulk loads such as
		/// SetValues or SetEPACommandPayload raise no events.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// The strings are written straight into the struct so they are non-empty references even
		/// if an override of the virtual SetDefaultValues skips some fields.
		/// </summary>
		public CTIMP014ProcessingFILTER_9() {
				_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY = string.Empty;
				_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN = string.Empty;
				_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE = string.Empty;
				_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT = string.Empty;
				_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW = string.Empty;
				_TIMP014ProcessingFILTER_9.RmrLabel = string.Empty;
				_TIMP014ProcessingFILTER_9.RmrType = string.Empty;
			// Runs through the public setters, so PropertyChanged is raised for each field. No
			// handler can be attached yet during construction, though.
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor: this() sets defaults first, then SetValues copies each field through
		/// the setters so the copied values are checked again. A null argument makes SetValues
		/// throw NullReferenceException.
		/// </summary>
		public CTIMP014ProcessingFILTER_9(CTIMP014ProcessingFILTER_9 timp014processingfilter_9) :
			this() {
			SetValues(timp014processingfilter_9);
		}
		~CTIMP014ProcessingFILTER_9() {
		}
		/// <summary>
		/// Range 0 to 11. Larger inputs are clamped rather than rejected.
		/// </summary>
		public byte TIMP014ProcessingFILTER_9_FILTER_9_TYPE {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE) {
					byte tmp = value;
					// Example: assigning 200 stores 11, while assigning 7 stores 7 unchanged.
					if (tmp > 11) {
						tmp = 11;
					}
					if (tmp < 0) {
						tmp = 0;
					}
					// After clamping, the range check in IsValid always passes, so the assignment
					// happens for every byte that differs from the current value.
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_TYPE(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE = tmp;
					}
				}
				// The notification sits outside the change check, so it fires even when the
				// assigned value equals the stored one or was rejected.
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_TYPE");
				}
			}
		}
		/// <summary>
		/// Text field of at most 10 characters, the same width it takes in the command payload.
		/// </summary>
		public string TIMP014ProcessingFILTER_9_FILTER_9_FCY {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY) {
					string tmp = value;
					// A null value or one longer than 10 characters fails this check and is
					// dropped silently. The old value stays, but PropertyChanged is still raised.
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_FCY(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_FCY");
				}
			}
		}
		/// <summary>
		/// At most 7 characters. An over-long or null value is ignored and the previous value is
		/// kept.
		/// </summary>
		public string TIMP014ProcessingFILTER_9_FILTER_9_GAIN {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN) {
					string tmp = value;
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_GAIN(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_GAIN");
				}
			}
		}
		/// <summary>
		/// At most 7 characters. An over-long or null value is ignored and the previous value is
		/// kept.
		/// </summary>
		public string TIMP014ProcessingFILTER_9_FILTER_9_SLOPE {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE) {
					string tmp = value;
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_SLOPE(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_SLOPE");
				}
			}
		}
		/// <summary>
		/// At most 3 characters, the shortest text field in the payload.
		/// </summary>
		public string TIMP014ProcessingFILTER_9_FILTER_9_SFT {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT) {
					string tmp = value;
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_SFT(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_SFT");
				}
			}
		}
		/// <summary>
		/// At most 7 characters. An over-long or null value is ignored and the previous value is
		/// kept.
		/// </summary>
		public string TIMP014ProcessingFILTER_9_FILTER_9_BW {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW) {
					string tmp = value;
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_BW(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_BW");
				}
			}
		}
		/// <summary>
		/// Range 0 to 2. Larger inputs are clamped down to 2.
		/// </summary>
		public byte TIMP014ProcessingFILTER_9_FILTER_9_ENABLE {
			get {
				return _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE) {
					byte tmp = value;
					// Example: assigning 9 stores 2.
					if (tmp > 2) {
						tmp = 2;
					}
					if (tmp < 0) {
						tmp = 0;
					}
					if (IsValidTIMP014ProcessingFILTER_9_FILTER_9_ENABLE(tmp)) {
						_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014ProcessingFILTER_9_FILTER_9_ENABLE");
				}
			}
		}
		/// <summary>
		/// Inputs above 4294967040 are clamped to that value before validation, so the top 255 uint
		/// values cannot be stored.
		/// </summary>
		public uint ID {
			get {
				return _TIMP014ProcessingFILTER_9.ID;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.ID) {
					uint tmp = value;
					if (tmp > 4294967040) {
						tmp = 4294967040;
					}
					if (tmp < 0) {
						tmp = 0;
					}
					if (IsValidID(tmp)) {
						_TIMP014ProcessingFILTER_9.ID = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Free text up to 255 characters. It is not part of the payload, config or macro output,
		/// but Equals compares it.
		/// </summary>
		public string RmrLabel {
			get {
				return _TIMP014ProcessingFILTER_9.RmrLabel;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.RmrLabel) {
					string tmp = value;
					if (IsValidRmrLabel(tmp)) {
						_TIMP014ProcessingFILTER_9.RmrLabel = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType {
			get {
				return _TIMP014ProcessingFILTER_9.RmrType;
			}
			set {
				if (value != _TIMP014ProcessingFILTER_9.RmrType) {
					string tmp = value;
					if (IsValidRmrType(tmp)) {
						_TIMP014ProcessingFILTER_9.RmrType = tmp;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Parameter numbers 1 to 7 match the second number in each config line and the case labels
		/// in GetEPAMacroString.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_TYPE_ParameterNumber {
			get {
				return 1;
			}
		}
		/// <summary>
		/// Maximum sizes are payload widths. For the numeric fields they go to
		/// C1Packet.ConvertNumberToString and ConvertStringToNumber. For the text fields they are
		/// the pad width on write and the Substring length on read.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize {
			get {
				return 3;
			}
		}
		/// <summary>
		/// Fixed identifiers returned as-is; nothing in this class reads them.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_TYPE_PropertyID {
			get {
				return 873;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_FCY_ParameterNumber {
			get {
				return 2;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize {
			get {
				return 10;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_FCY_PropertyID {
			get {
				return 874;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_GAIN_ParameterNumber {
			get {
				return 3;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_GAIN_PropertyID {
			get {
				return 875;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_SLOPE_ParameterNumber {
			get {
				return 4;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_SLOPE_PropertyID {
			get {
				return 876;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_SFT_ParameterNumber {
			get {
				return 5;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize {
			get {
				return 3;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_SFT_PropertyID {
			get {
				return 877;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_BW_ParameterNumber {
			get {
				return 6;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_BW_PropertyID {
			get {
				return 878;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_ENABLE_ParameterNumber {
			get {
				return 7;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize {
			get {
				return 6;
			}
		}
		public static uint TIMP014ProcessingFILTER_9_FILTER_9_ENABLE_PropertyID {
			get {
				return 879;
			}
		}
		/// <summary>
		/// Zero parameter number and size keep ID out of the numbered protocol fields. It adds 0 to
		/// the payload length sum.
		/// </summary>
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
		/// <summary>
		/// Assigns through the setters, so each default is validated and announced. Overrides run
		/// from the constructor before any derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues() {
			TIMP014ProcessingFILTER_9_FILTER_9_TYPE = 0;
			TIMP014ProcessingFILTER_9_FILTER_9_FCY = "";
			TIMP014ProcessingFILTER_9_FILTER_9_GAIN = "";
			TIMP014ProcessingFILTER_9_FILTER_9_SLOPE = "";
			TIMP014ProcessingFILTER_9_FILTER_9_SFT = "";
			TIMP014ProcessingFILTER_9_FILTER_9_BW = "";
			TIMP014ProcessingFILTER_9_FILTER_9_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters. A value from the source that fails validation
		/// here leaves this object's current value in place.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_9 timp014processingfilter_9) {
			TIMP014ProcessingFILTER_9_FILTER_9_TYPE = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE;
			TIMP014ProcessingFILTER_9_FILTER_9_FCY = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY;
			TIMP014ProcessingFILTER_9_FILTER_9_GAIN = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN;
			TIMP014ProcessingFILTER_9_FILTER_9_SLOPE = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE;
			TIMP014ProcessingFILTER_9_FILTER_9_SFT = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT;
			TIMP014ProcessingFILTER_9_FILTER_9_BW = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_BW;
			TIMP014ProcessingFILTER_9_FILTER_9_ENABLE = timp014processingfilter_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE;
			ID = timp014processingfilter_9.ID;
			RmrLabel = timp014processingfilter_9.RmrLabel;
			RmrType = timp014processingfilter_9.RmrType;
		}
		/// <summary>
		/// Value equality over all ten stored fields. Strings are compared by content, and the
		/// first differing field settles the result as false.
		/// </summary>
		public override bool Equals(object other) {
			bool result = false;
			// The is-test also accepts derived types, so a subclass instance with the same field
			// values compares equal.
			if ((other != null) && (other is CTIMP014ProcessingFILTER_9)) {
				if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.ID != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.ID) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.RmrLabel != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.RmrLabel) {
					result = false;
				} else if (this._TIMP014ProcessingFILTER_9.RmrType != ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.RmrType) {
					result = false;
				} else {
					result = true;
				}
			} else {
				result = false;
			}
			return result;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public virtual bool IsValid() {
			return (IsValidTIMP014ProcessingFILTER_9_FILTER_9_TYPE(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_TYPE) || IsValidTIMP014ProcessingFILTER_9_FILTER_9_FCY(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_FCY) || IsValidTIMP014ProcessingFILTER_9_FILTER_9_GAIN(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_GAIN) || IsValidTIMP014ProcessingFILTER_9_FILTER_9_SLOPE(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SLOPE) || IsValidTIMP014ProcessingFILTER_9_FILTER_9_SFT(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_SFT) || IsValidTIMP014ProcessingFILTER_9_FILTER_9_BW(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_BW) || IsValidTIMP014ProcessingFILTER_9_FILTER_9_ENABLE(_TIMP014ProcessingFILTER_9.TIMP014ProcessingFILTER_9_FILTER_9_ENABLE) || IsValidID(_TIMP014ProcessingFILTER_9.ID) || IsValidRmrLabel(_TIMP014ProcessingFILTER_9.RmrLabel) || IsValidRmrType(_TIMP014ProcessingFILTER_9.RmrType));
		}
		/// <summary>
		/// Builds the prefix from block number 12 and the current ID, then appends the seven
		/// numbered lines. Example: with ID 5 and type 3, the first line appended is "12,5,12,1,3"
		/// followed by CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = string.Format("{0},{1},", 12, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends rather than replaces, so a caller can collect several blocks into one string.
		/// Every line is prefix, block number 12, parameter number, then the value. Empty text
		/// fields produce a line that ends in a comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 1, TIMP014ProcessingFILTER_9_FILTER_9_TYPE);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 2, TIMP014ProcessingFILTER_9_FILTER_9_FCY);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 3, TIMP014ProcessingFILTER_9_FILTER_9_GAIN);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 4, TIMP014ProcessingFILTER_9_FILTER_9_SLOPE);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 5, TIMP014ProcessingFILTER_9_FILTER_9_SFT);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 6, TIMP014ProcessingFILTER_9_FILTER_9_BW);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 12, 7, TIMP014ProcessingFILTER_9_FILTER_9_ENABLE);
		}
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with just "12,ID" and has no
		/// trailing line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", 12, ID);
		}
		/// <summary>
		/// Produces "prefix,value" for one parameter. Example: prefix "M", sub-block 12, parameter
		/// 2 and FCY "100" give "M,100".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			macrostring = string.Empty;
			// Any sub-block other than 12, or a parameter number outside 1 to 7, leaves the result
			// as an empty string.
			if (subBlockNumber == 12) {
				switch (parameterNumber) {
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_9_FILTER_9_ENABLE);
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Reports the sum of the maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. RmrLabel and
		/// RmrType are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			uint tmpEPAPayloadLength = TIMP014ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize + TIMP014ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize + TIMP014ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize + TIMP014ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize + TIMP014ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize + TIMP014ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize + TIMP014ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", tmpEPAPayloadLength);
		}
		/// <summary>
		/// Appends to the existing payload rather than replacing it, so callers can chain several
		/// blocks into one string. The two byte fields go through C1Packet.ConvertNumberToString
		/// with their maximum sizes. The text fields are padded with nulls to their maximum sizes,
		/// so each later field begins at a fixed offset.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_9_FILTER_9_TYPE, TIMP014ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_9_FILTER_9_TYPE.ToString().Length);
			payload += TIMP014ProcessingFILTER_9_FILTER_9_FCY.PadRight((int)TIMP014ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_9_FILTER_9_GAIN.PadRight((int)TIMP014ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_9_FILTER_9_SLOPE.PadRight((int)TIMP014ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_9_FILTER_9_SFT.PadRight((int)TIMP014ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_9_FILTER_9_BW.PadRight((int)TIMP014ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_9_FILTER_9_ENABLE, TIMP014ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_9_FILTER_9_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Reads the fields in the same order and widths that GetEPACommandPayload writes them. The
		/// text widths 10, 7, 7, 3 and 7 are written here as literals and must track the
		/// MaxParameterSize values if those change.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) {
			int currentPointer = 0;
			// currentPointer is passed by ref, so the position left after the number is where the
			// FCY read starts. Convert.ToByte throws if the parsed number is outside 0 to 255.
			TIMP014ProcessingFILTER_9_FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPointer, TIMP014ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize));
			// Trim removes null padding from both ends. Substring throws
			// ArgumentOutOfRangeException if the payload is too short for the field.
			TIMP014ProcessingFILTER_9_FILTER_9_FCY = payload.Substring(currentPointer, 10).Trim('\0');
			currentPointer += 10;
			TIMP014ProcessingFILTER_9_FILTER_9_GAIN = payload.Substring(currentPointer, 7).Trim('\0');
			currentPointer += 7;
			TIMP014ProcessingFILTER_9_FILTER_9_SLOPE = payload.Substring(currentPointer, 7).Trim('\0');
			currentPointer += 7;
			TIMP014ProcessingFILTER_9_FILTER_9_SFT = payload.Substring(currentPointer, 3).Trim('\0');
			currentPointer += 3;
			TIMP014ProcessingFILTER_9_FILTER_9_BW = payload.Substring(currentPointer, 7).Trim('\0');
			currentPointer += 7;
			// The last field reads from wherever the BW step left the pointer, so any width
			// mismatch earlier shifts this read too.
			TIMP014ProcessingFILTER_9_FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPointer, TIMP014ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize));
		}
		/// <summary>
		/// Passing false lets a caller change many fields quietly. PropertyChanged stays silent
		/// until this is called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}
		/// <summary>
		/// Accepts 0 to 11. The setter clamps before calling this, so out-of-range input never
		/// reaches it from the setter.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_TYPE(byte timp014processingfilter_9_filter_9_type) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_type < 0) || (timp014processingfilter_9_filter_9_type > 11)) {
			IsValid = false;
			}
			else if (((timp014processingfilter_9_filter_9_type % 1) != 0) && (timp014processingfilter_9_filter_9_type != 11)) {
			IsValid = false;
			}
			return IsValid;
		}
		/// <summary>
		/// Rejects null and strings over 10 characters. The empty string passes, which is what the
		/// constructor and SetDefaultValues store.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_FCY(string timp014processingfilter_9_filter_9_fcy) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_fcy == null) || (timp014processingfilter_9_filter_9_fcy.Length < 0) || (timp014processingfilter_9_filter_9_fcy.Length > 10)) {
			IsValid = false;
			}
			return IsValid;
		}
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_GAIN(string timp014processingfilter_9_filter_9_gain) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_gain == null) || (timp014processingfilter_9_filter_9_gain.Length < 0) || (timp014processingfilter_9_filter_9_gain.Length > 7)) {
			IsValid = false;
			}
			return IsValid;
		}
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_SLOPE(string timp014processingfilter_9_filter_9_slope) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_slope == null) || (timp014processingfilter_9_filter_9_slope.Length < 0) || (timp014processingfilter_9_filter_9_slope.Length > 7)) {
			IsValid = false;
			}
			return IsValid;
		}
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_SFT(string timp014processingfilter_9_filter_9_sft) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_sft == null) || (timp014processingfilter_9_filter_9_sft.Length < 0) || (timp014processingfilter_9_filter_9_sft.Length > 3)) {
			IsValid = false;
			}
			return IsValid;
		}
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_BW(string timp014processingfilter_9_filter_9_bw) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_bw == null) || (timp014processingfilter_9_filter_9_bw.Length < 0) || (timp014processingfilter_9_filter_9_bw.Length > 7)) {
			IsValid = false;
			}
			return IsValid;
		}
		/// <summary>
		/// Accepts 0 to 2, the same bound the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_9_FILTER_9_ENABLE(byte timp014processingfilter_9_filter_9_enable) {
			bool IsValid = true;
			if ((timp014processingfilter_9_filter_9_enable < 0) || (timp014processingfilter_9_filter_9_enable > 2)) {
			IsValid = false;
			}
			else if (((timp014processingfilter_9_filter_9_enable % 1) != 0) && (timp014processingfilter_9_filter_9_enable != 2)) {
			IsValid = false;
			}
			return IsValid;
		}
		/// <summary>
		/// Upper bound 4294967040 matches the ID setter's clamp.
		/// </summary>
		protected bool IsValidID(uint id) {
			bool IsValid = true;
			if ((id < 0) || (id > 4294967040)) {
			IsValid = false;
			}
			else if (((id % 1) != 0) && (id != 4294967040)) {
			IsValid = false;
			}
			return IsValid;
		}
		/// <summary>
		/// Rejects null and anything over 255 characters, and accepts the empty string.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel) {
			bool IsValid = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
			IsValid = false;
			}
			return IsValid;
		}
		/// <summary>
		/// Same 255-character bound and null rejection as RmrLabel.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype) {
			bool IsValid = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
			IsValid = false;
			}
			return IsValid;
		}
		/// <summary>
		/// Virtual so a derived class can replace how handlers are stored.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name) {
			// Checks the notification flag again, so calls from derived classes are suppressed too
			// while notifications are off.
			if ((PropertyChanged != null) && (_SendNotification)) {
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
