/*
 * Holds one set of seven settings (two bytes and five strings) plus an ID and two text labels. It
 * checks every write and turns the settings into config text lines, macro strings and a
 * fixed-width payload, and reads such a payload back. All values live in one private struct. Each
 * public setter clamps numeric input, checks it with the matching IsValid… helper, stores it only
 * if accepted, and then raises PropertyChanged unless notifications are off. The static
 * ParameterNumber and MaxParameterSize properties tie the output methods together, so the payload
 * writer and reader must walk the fields in the same order for a payload to round-trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8 {

	/// <summary>
	/// Instances are mutable and compared by value in Equals. The copy constructor and SetValues
	/// copy field by field through the public setters, so copied values pass the same clamping and
	/// checks as any other write.
	/// </summary>
	public class CTIMP014MicrophoneFILTER_4 : INotifyPropertyChanged {

		/// <summary>
		/// Backing store for every public property, laid out sequentially with 1-byte packing.
		/// Field order here matches the order used by SetValues, Equals and the payload methods, so
		/// a new field should be added to all of them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP014MicrophoneFILTER_4
		{
			public byte TIMP014MicrophoneFILTER_4_FILTER_4_TYPE;
			public string TIMP014MicrophoneFILTER_4_FILTER_4_FCY;
			public string TIMP014MicrophoneFILTER_4_FILTER_4_GAIN;
			public string TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE;
			public string TIMP014MicrophoneFILTER_4_FILTER_4_SFT;
			public string TIMP014MicrophoneFILTER_4_FILTER_4_BW;
			public byte TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		/// <summary>
		/// A struct held directly as a field, so setters assign its members in place, and Equals
		/// reads another instance's copy of it directly.
		/// </summary>
		STIMP014MicrophoneFILTER_4 _TIMP014MicrophoneFILTER_4;

		// used to track unknown nodes and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged. While it is false, no
		/// PropertyChanged event fires at all.
		/// </summary>
		protected bool _SendNotification = true;


		/// <summary>
		/// The string members start as string.Empty so the getters never return null. The "" writes
		/// in SetDefaultValues then see no change and store nothing, but they still raise
		/// PropertyChanged if a handler were attached.
		/// </summary>
		public CTIMP014MicrophoneFILTER_4()
		{
			_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP014MicrophoneFILTER_4.RmrLabel = string.Empty;
			_TIMP014MicrophoneFILTER_4.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first, so defaults are set before SetValues overwrites them. A null argument
		/// throws NullReferenceException when SetValues reads its first property.
		/// </summary>
		public CTIMP014MicrophoneFILTER_4( CTIMP014MicrophoneFILTER_4 timp014microphonefilter_4)
			: this()
		{
			SetValues(timp014microphonefilter_4);
		}

		~CTIMP014MicrophoneFILTER_4() {
		}


		/// <summary>
		/// Any byte ends up stored as min(value, 11). For example, 15 is clamped to 11, which
		/// IsValidTIMP014MicrophoneFILTER_4_FILTER_4_TYPE accepts, so 11 is stored.
		/// </summary>
		public byte TIMP014MicrophoneFILTER_4_FILTER_4_TYPE {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE)
				{
					byte newTYPE = value;
					if (newTYPE > 11)
					{
						newTYPE = 11;
					}
					if (newTYPE < 0)
					{
						newTYPE = 0;
					}
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_TYPE(newTYPE))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE = newTYPE;
					}
				}
				// PropertyChanged is raised even when the value was equal to the current one or
				// was rejected, so listeners can see an event with no change behind it.
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_TYPE");
				}
			}
		}

		/// <summary>
		/// A null value is rejected because null differs from the stored string and fails
		/// validation, so these string fields never become null. Strings longer than 10 characters
		/// are rejected, not truncated, and the old value stays.
		/// </summary>
		public string TIMP014MicrophoneFILTER_4_FILTER_4_FCY {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY)
				{
					string newFCY = value;
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_FCY(newFCY))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY = newFCY;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_FCY");
				}
			}
		}

		/// <summary>
		/// Accepts up to 7 characters. For example, "12345678" (8 characters) is ignored and the
		/// previous gain text is kept.
		/// </summary>
		public string TIMP014MicrophoneFILTER_4_FILTER_4_GAIN {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN)
				{
					string newGAIN = value;
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_GAIN(newGAIN))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN = newGAIN;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_GAIN");
				}
			}
		}

		/// <summary>
		/// Same rule as GAIN: up to 7 characters, null or longer input is ignored.
		/// </summary>
		public string TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE)
				{
					string newSLOPE = value;
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_SLOPE(newSLOPE))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE = newSLOPE;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE");
				}
			}
		}

		/// <summary>
		/// The shortest text field: only up to 3 characters are stored, matching its 3-character
		/// payload slot.
		/// </summary>
		public string TIMP014MicrophoneFILTER_4_FILTER_4_SFT {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT)
				{
					string newSFT = value;
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_SFT(newSFT))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT = newSFT;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_SFT");
				}
			}
		}

		/// <summary>
		/// Up to 7 characters, matching the 7-character payload slot written and read for this
		/// field.
		/// </summary>
		public string TIMP014MicrophoneFILTER_4_FILTER_4_BW {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW)
				{
					string newBW = value;
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_BW(newBW))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW = newBW;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_BW");
				}
			}
		}

		/// <summary>
		/// Values above 2 are clamped to 2 before validation, so for example 9 is stored as 2.
		/// Every byte write therefore lands in the range 0 to 2.
		/// </summary>
		public byte TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE {
			get { return _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE)
				{
					byte newENABLE = value;
					if (newENABLE > 2)
					{
						newENABLE = 2;
					}
					if (newENABLE < 0)
					{
						newENABLE = 0;
					}
					if (IsValidTIMP014MicrophoneFILTER_4_FILTER_4_ENABLE(newENABLE))
					{
						_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE = newENABLE;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE");
				}
			}
		}

		/// <summary>
		/// Values above 4294967040 are clamped to it. For example, uint.MaxValue (4294967295) is
		/// stored as 4294967040. ID is prepended to config lines but is not part of the payload.
		/// </summary>
		public uint ID {
			get { return _TIMP014MicrophoneFILTER_4.ID; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.ID)
				{
					uint newID = value;
					if (newID > 4294967040)
					{
						newID = 4294967040;
					}
					if (newID < 0)
					{
						newID = 0;
					}
					if (IsValidID(newID))
					{
						_TIMP014MicrophoneFILTER_4.ID = newID;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Accepts up to 255 characters. Like RmrType it appears only in SetValues, Equals and
		/// defaults, not in config lines, macros or the payload.
		/// </summary>
		public string RmrLabel {
			get { return _TIMP014MicrophoneFILTER_4.RmrLabel; }
			set {
				if (value != _TIMP014MicrophoneFILTER_4.RmrLabel)
				{
					string newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel))
					{
						_TIMP014MicrophoneFILTER_4.RmrLabel = newRmrLabel;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP014MicrophoneFILTER_4.RmrType; }
			set
			{
				if (value != _TIMP014MicrophoneFILTER_4.RmrType)
				{
					string newRmrType = value;
					if (IsValidRmrType(newRmrType))
					{
						_TIMP014MicrophoneFILTER_4.RmrType = newRmrType;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// The ParameterNumber values 1 to 7 are the same literals written into each config line
		/// and matched in GetEPAMacroString. The MaxParameterSize values give each field's fixed
		/// payload width and equal the string validators' length limits.
		/// </summary>
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_TYPE_PropertyID
		{
			get { return 121; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get { return 2; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_FCY_PropertyID
		{
			get { return 122; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get { return 123; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_PropertyID
		{
			get { return 124; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_SFT_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_SFT_PropertyID
		{
			get { return 125; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_BW_ParameterNumber
		{
			get { return 6; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_BW_PropertyID
		{
			get { return 126; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE_PropertyID
		{
			get { return 127; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. ID's zero size lets it
		/// appear in the payload-length sum without changing it.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{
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


		/// <summary>
		/// Each assignment goes through its setter, so each can raise PropertyChanged when
		/// notifications are on and a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues() {
			TIMP014MicrophoneFILTER_4_FILTER_4_TYPE = 0;
			TIMP014MicrophoneFILTER_4_FILTER_4_FCY = "";
			TIMP014MicrophoneFILTER_4_FILTER_4_GAIN = "";
			TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE = "";
			TIMP014MicrophoneFILTER_4_FILTER_4_SFT = "";
			TIMP014MicrophoneFILTER_4_FILTER_4_BW = "";
			TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}

		/// <summary>
		/// Copies through the setters, so values from the source are clamped and validated again. A
		/// value the source holds always passes, since it was accepted there.
		/// </summary>
		public void SetValues(CTIMP014MicrophoneFILTER_4 timp014microphonefilter_4) {
			TIMP014MicrophoneFILTER_4_FILTER_4_TYPE = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE;
			TIMP014MicrophoneFILTER_4_FILTER_4_FCY = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY;
			TIMP014MicrophoneFILTER_4_FILTER_4_GAIN = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN;
			TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE;
			TIMP014MicrophoneFILTER_4_FILTER_4_SFT = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT;
			TIMP014MicrophoneFILTER_4_FILTER_4_BW = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW;
			TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE = timp014microphonefilter_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE;
			ID = timp014microphonefilter_4.ID;
			RmrLabel = timp014microphonefilter_4.RmrLabel;
			RmrType = timp014microphonefilter_4.RmrType;
		}


		/// <summary>
		/// The is-check makes null or any other type return false. Strings are compared with ==,
		/// which compares their contents.
		/// </summary>
		public override bool Equals(object other) {
			return ((other is CTIMP014MicrophoneFILTER_4)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW)
				&& (_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE)
				&& (_TIMP014MicrophoneFILTER_4.ID == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.ID)
				&& (_TIMP014MicrophoneFILTER_4.RmrLabel == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.RmrLabel)
&& (_TIMP014MicrophoneFILTER_4.RmrType == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.RmrType));
		}


		public override int GetHashCode() {
			return base.GetHashCode();
		}


		public virtual bool IsValid() {
			return  IsValidTIMP014MicrophoneFILTER_4_FILTER_4_TYPE(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_TYPE)
				|| IsValidTIMP014MicrophoneFILTER_4_FILTER_4_FCY(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_FCY)
				|| IsValidTIMP014MicrophoneFILTER_4_FILTER_4_GAIN(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_GAIN)
				|| IsValidTIMP014MicrophoneFILTER_4_FILTER_4_SLOPE(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE)
				|| IsValidTIMP014MicrophoneFILTER_4_FILTER_4_SFT(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_SFT)
				|| IsValidTIMP014MicrophoneFILTER_4_FILTER_4_BW(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_BW)
				|| IsValidTIMP014MicrophoneFILTER_4_FILTER_4_ENABLE(_TIMP014MicrophoneFILTER_4.TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE)
				|| IsValidID(_TIMP014MicrophoneFILTER_4.ID)
				|| IsValidRmrLabel(_TIMP014MicrophoneFILTER_4.RmrLabel)
|| IsValidRmrType(_TIMP014MicrophoneFILTER_4.RmrType);
		}


		/// <summary>
		/// Builds the prefix "10,&lt;ID&gt;," and appends one line per setting. For example, with
		/// ID 5 and type 3, the first line is "10,5,10,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = string.Format("{0},{1},", ((UInt16)10).ToString(), ID); ;
			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Appends with +=, so existing text in configString is kept and seven CRLF-terminated
		/// lines are added. The middle numbers 1 to 7 match the ParameterNumber properties.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)1).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_TYPE, "\r\n");
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)2).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_FCY, "\r\n");
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)3).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_GAIN, "\r\n");
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)4).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE, "\r\n");
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)5).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_SFT, "\r\n");
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)6).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_BW, "\r\n");
			configString += string.Format("{0}{1},{2},{3}{4}", configBeginning,  ((UInt16)10).ToString(), ((UInt16)7).ToString(), TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE, "\r\n");
		}


		/// <summary>
		/// Unlike the config-string methods, this overwrites configString rather than appending to
		/// it. With ID 5 the result is "10,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", ((UInt16)10).ToString(), ID);			
		}


		/// <summary>
		/// macrostring is cleared first, so it stays empty unless subBlockNumber is 10 and
		/// parameterNumber is 1 to 7. Otherwise the result is "&lt;prefix&gt;,&lt;value&gt;", for
		/// example "P,3" for prefix "P", parameter 1 and type 3.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			macrostring = string.Empty;
			string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 10)
			{
			switch(parameterNumber)
			{
			case 1:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_TYPE);
				break;
			case 2:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_FCY);
				break;
			case 3:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_GAIN);
				break;
			case 4:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE);
				break;
			case 5:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_SFT);
				break;
			case 6:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_BW);
				break;
			case 7:
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE);
				break;
			}
			}
		}


		/// <summary>
		/// Sums the fixed field widths: 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			uint size = TIMP014MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize
					  + TIMP014MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize
					  + TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize
					  + TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize
					  + TIMP014MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize
					  + TIMP014MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize
					  + TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize
					  + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", size.ToString());
		}


		/// <summary>
		/// Writes fields in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. Setters keep each
		/// string at or under its MaxParameterSize, so PadRight always yields exactly that width
		/// and each slot starts at a fixed offset.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneFILTER_4_FILTER_4_TYPE, TIMP014MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP014MicrophoneFILTER_4_FILTER_4_TYPE.ToString().Length);
			// Text fields are padded with NUL characters to their MaxParameterSize, so the
			// payload matches GetEPAPayloadLength and the fixed widths SetEPACommandPayload reads.
			payload = payload + TIMP014MicrophoneFILTER_4_FILTER_4_FCY.PadRight((int)TIMP014MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload = payload + TIMP014MicrophoneFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP014MicrophoneFILTER_4_FILTER_4_SFT.PadRight((int)TIMP014MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP014MicrophoneFILTER_4_FILTER_4_BW.PadRight((int)TIMP014MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE, TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}


		/// <summary>
		/// pp is the read offset. It is passed by reference to C1Packet.ConvertStringToNumber for
		/// the two byte fields, and each text field is then read from wherever pp stands and
		/// advanced by its fixed width. Substring throws ArgumentOutOfRangeException if the payload
		/// is shorter than these widths require.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) {
			int pp = 0;
			TIMP014MicrophoneFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pp, TIMP014MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Trim removes NUL padding from both ends of the slot. Values go through the setters,
			// so they are validated and raise notifications like any other write.
			TIMP014MicrophoneFILTER_4_FILTER_4_FCY = payload.Substring(pp, (int)TIMP014MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim(new char[1] { '\0' });
			pp += (int)TIMP014MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize;
			TIMP014MicrophoneFILTER_4_FILTER_4_GAIN = payload.Substring(pp, (int)TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim(new char[1] { '\0' });
			pp += (int)TIMP014MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize;
			TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE = payload.Substring(pp, (int)TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim(new char[1] { '\0' });
			pp += (int)TIMP014MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
			TIMP014MicrophoneFILTER_4_FILTER_4_SFT = payload.Substring(pp, (int)TIMP014MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim(new char[1] { '\0' });
			pp += (int)TIMP014MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize;
			TIMP014MicrophoneFILTER_4_FILTER_4_BW = payload.Substring(pp, (int)TIMP014MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize).Trim(new char[1] { '\0' });
			pp += (int)TIMP014MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize;
			// The last field is read from the offset left after the five text slots.
			TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pp, TIMP014MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}


		// used to control whether property change notifications are sent. (if used)
		public virtual void SetSendNotification( bool send=true ) {
			// Turning notifications back on does not replay changes made while they were off.
			_SendNotification = send;
		}


		/// <summary>
		/// Returns true for 0 to 11, the same range the TYPE setter clamps to before calling it.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_TYPE(byte timp014microphonefilter_4_filter_4_type	) {
			bool valid = true;
			if( (timp014microphonefilter_4_filter_4_type < 0) || (timp014microphonefilter_4_filter_4_type > 11) )  {
				valid = false;
			} else if( (timp014microphonefilter_4_filter_4_type % 1 != 0) && (timp014microphonefilter_4_filter_4_type != 11) ) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// A value is valid when it is non-null and at most 10 characters long. An empty string is
		/// valid. The other string validators below follow the same pattern with their own limits.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_FCY(string timp014microphonefilter_4_filter_4_fcy	) {
			bool valid = true;
			if( ( timp014microphonefilter_4_filter_4_fcy == null ) || ( timp014microphonefilter_4_filter_4_fcy.Length < 0 ) || (timp014microphonefilter_4_filter_4_fcy.Length > 10) )  {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_GAIN(string timp014microphonefilter_4_filter_4_gain	) {
			bool valid = true;
			if( ( timp014microphonefilter_4_filter_4_gain == null ) || ( timp014microphonefilter_4_filter_4_gain.Length < 0 ) || (timp014microphonefilter_4_filter_4_gain.Length > 7) )  {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_SLOPE(string timp014microphonefilter_4_filter_4_slope	) {
			bool valid = true;
			if( ( timp014microphonefilter_4_filter_4_slope == null ) || ( timp014microphonefilter_4_filter_4_slope.Length < 0 ) || (timp014microphonefilter_4_filter_4_slope.Length > 7) )  {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_SFT(string timp014microphonefilter_4_filter_4_sft	) {
			bool valid = true;
			if( ( timp014microphonefilter_4_filter_4_sft == null ) || ( timp014microphonefilter_4_filter_4_sft.Length < 0 ) || (timp014microphonefilter_4_filter_4_sft.Length > 3) )  {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_BW(string timp014microphonefilter_4_filter_4_bw	) {
			bool valid = true;
			if( ( timp014microphonefilter_4_filter_4_bw == null ) || ( timp014microphonefilter_4_filter_4_bw.Length < 0 ) || (timp014microphonefilter_4_filter_4_bw.Length > 7) )  {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Returns true for 0 to 2, the range the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneFILTER_4_FILTER_4_ENABLE(byte timp014microphonefilter_4_filter_4_enable	) {
			bool valid = true;
			if( (timp014microphonefilter_4_filter_4_enable < 0) || (timp014microphonefilter_4_filter_4_enable > 2) )  {
				valid = false;
			} else if( (timp014microphonefilter_4_filter_4_enable % 1 != 0) && (timp014microphonefilter_4_filter_4_enable != 2) ) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 to 4294967040, the same upper bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint iD	) {
			bool valid = true;
			if( (iD < 0) || (iD > 4294967040) )  {
				valid = false;
			} else if( (iD % 1 != 0) && (iD != 4294967040) ) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// RmrLabel and RmrType share the 255-character limit.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel	) {
			bool valid = true;
			if( ( rmrlabel == null ) || ( rmrlabel.Length < 0 ) || (rmrlabel.Length > 255) )  {
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype	) {
			bool valid = true;
			if( ( rmrtype == null ) || ( rmrtype.Length < 0 ) || (rmrtype.Length > 255) )  {
				valid = false;
			}
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Does nothing when no handler is attached or notifications are off. The event carries
		/// only the property name, not the old or new value.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if( (PropertyChanged != null) && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
