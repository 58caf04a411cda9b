/*
 * Holds one set of seven numbered parameters (two bytes and five strings), plus an ID and two
 * label strings, and turns them into protocol text and back. All values live in one private
 * struct. Each public setter clamps numeric input to its range, checks it with the matching
 * IsValid method, stores it only if the check passes, and raises PropertyChanged unless
 * notifications are switched off. The config, macro and payload builders read the properties to
 * produce text. SetEPACommandPayload parses a fixed-width payload back in through the same
 * setters, so the field order and widths used for building and parsing must stay in step with the
 * static ParameterNumber and MaxParameterSize values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so that listeners hear about every property assignment,
	/// including ones the setter rejects or that leave the value unchanged.
	/// </summary>
	public class CTIMP013CT_Beamforming_SpeakerFILTER_2 : INotifyPropertyChanged
	{
		/// <summary>
		/// Single backing store for every property. Equals and IsValid read this struct directly,
		/// while the payload and config methods go through the public getters.
		/// </summary>
		private STIMP013CT_Beamforming_SpeakerFILTER_2 _TIMP013CT_Beamforming_SpeakerFILTER_2 = new STIMP013CT_Beamforming_SpeakerFILTER_2();



		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Checked both in every setter and in OnPropertyChanged, so turning it off with
		/// SetSendNotification silences all change events until it is turned back on.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Backing struct with sequential layout and one-byte packing, holding the raw value of
		/// each property in declaration order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP013CT_Beamforming_SpeakerFILTER_2
		{
			public byte TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
			public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
			public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
			public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
			public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
			public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
			public byte TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// The strings are first set to empty here, then SetDefaultValues assigns them again
		/// through the setters. No handler can be attached yet at this point, so the change events
		/// raised during construction reach nobody.
		/// </summary>
		public CTIMP013CT_Beamforming_SpeakerFILTER_2()
		{
			_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = string.Empty;
			_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = string.Empty;
			_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = string.Empty;
			_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = string.Empty;
			_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = string.Empty;
			_TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel = string.Empty;
			_TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first so that every field has a valid starting value, then
		/// copies the source through the setters. Passing null throws NullReferenceException as
		/// soon as the first property is read.
		/// </summary>
		public CTIMP013CT_Beamforming_SpeakerFILTER_2(CTIMP013CT_Beamforming_SpeakerFILTER_2 timp013ct_beamforming_speakerfilter_2) : this()
		{
			SetValues(timp013ct_beamforming_speakerfilter_2);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP013CT_Beamforming_SpeakerFILTER_2()
		{
		}

		/// <summary>
		/// The setter stores only a changed value. Input above 11 is clamped first, so assigning
		/// 200 stores 11, and assigning 4 when 4 is already held stores nothing. The change event
		/// is raised in both cases whenever notifications are on.
		/// </summary>
		public byte TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE	{ get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE) { byte tmpValue = value; if (tmpValue > 11) { tmpValue = 11; } if (tmpValue < 0) { tmpValue = 0; } if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE"); } } }
		/// <summary>
		/// Rejects null or any string longer than 10 characters without raising an error, so the
		/// old value is kept. For example, an 11-character string leaves the previous value in
		/// place, yet the change event still fires.
		/// </summary>
		public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY) { string tmpValue = value; if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY"); } } }
		/// <summary>
		/// Same pattern as the other string setters, with a limit of 7 characters that matches the
		/// width this field takes in the command payload.
		/// </summary>
		public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN) { string tmpValue = value; if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN"); } } }
		public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE) { string tmpValue = value; if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE"); } } }
		/// <summary>
		/// The limit here is 3 characters, the narrowest string field. An assignment of "1234" is
		/// dropped silently.
		/// </summary>
		public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT) { string tmpValue = value; if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT"); } } }
		public string TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW) { string tmpValue = value; if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW"); } } }
		/// <summary>
		/// Clamps to the 0–2 range before validating, so assigning 9 stores 2. The stored byte is
		/// later written as parameter 7.
		/// </summary>
		public byte TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE	{ get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE) { byte tmpValue = value; if (tmpValue > 2) { tmpValue = 2; } if (tmpValue < 0) { tmpValue = 0; } if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = tmpValue; } } if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE"); } } }
		/// <summary>
		/// placeholder for element id
		/// </summary>
		public uint ID	{ get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.ID; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.ID) { uint tmpValue = value; if (tmpValue > 4294967040) { tmpValue = 4294967040; } if (tmpValue < 0) { tmpValue = 0; } if (IsValidID(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.ID = tmpValue; } } if (_SendNotification) { OnPropertyChanged("ID"); } } }
		/// <summary>
		/// Accepts any non-null string of up to 255 characters. Equals compares this label, but
		/// none of the config, macro or payload methods write it.
		/// </summary>
		public string RmrLabel { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel) { string tmpValue = value; if (IsValidRmrLabel(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel = tmpValue; } } if (_SendNotification) { OnPropertyChanged("RmrLabel"); } } }
		public string RmrType { get { return _TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType; } set { if (value != _TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType) { string tmpValue = value; if (IsValidRmrType(tmpValue)) { _TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType = tmpValue; } } if (_SendNotification) { OnPropertyChanged("RmrType"); } } }

		/// <summary>
		/// ParameterNumber 1–7 is the same number written as the parameter field in
		/// GetEPAConfigString and switched on in GetEPAMacroString. MaxParameterSize is the width
		/// the field takes in the command payload and in the payload length sum.
		/// </summary>
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber { get { return (1); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize { get { return (3); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID { get { return (3322); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber { get { return (2); } }
		/// <summary>
		/// This width of 10 is also hard-coded in SetEPACommandPayload. Both must change together,
		/// or every later field will be read from the wrong offset.
		/// </summary>
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return (10); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_PropertyID { get { return (3323); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return (3); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return (7); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID { get { return (3324); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber { get { return (4); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize { get { return (7); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID { get { return (3325); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber { get { return (5); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize { get { return (3); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_PropertyID { get { return (3326); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber { get { return (6); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize { get { return (7); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_PropertyID { get { return (3327); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber { get { return (7); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize { get { return (6); } }
		static public uint TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID { get { return (3328); } }
		/// <summary>
		/// ID, RmrLabel and RmrType report zero for both number and size. They therefore add
		/// nothing to GetEPAPayloadLength and never appear in the command payload.
		/// </summary>
		static public uint ID_ParameterNumber { get { return (0); } }
		static public uint ID_MaxParameterSize { get { return (0); } }
		static public uint ID_PropertyID { get { return (5480); } }
		static public uint RmrLabel_ParameterNumber { get { return (0); } }
		static public uint RmrLabel_MaxParameterSize { get { return (0); } }
		static public uint RmrLabel_PropertyID { get { return (65538); } }
		static public uint RmrType_ParameterNumber { get { return (0); } }
		static public uint RmrType_MaxParameterSize { get { return (0); } }
		static public uint RmrType_PropertyID { get { return (65539); } }

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled. The name
		/// passed in is the property name, so bound views can tell which value to refresh.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (null != PropertyChanged && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Set default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Every default goes through its setter, so it is validated and announced like any
			// other assignment. Zero and the empty string all pass their checks.
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = 0;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = "";
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = "";
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = "";
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = "";
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = "";
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copy the values of the object.
		/// </summary>
		public void SetValues(CTIMP013CT_Beamforming_SpeakerFILTER_2 timp013ct_beamforming_speakerfilter_2)
		{
			// Each copied value goes through the setter, so it is clamped and validated again. An
			// out-of-range or overlong value in the source cannot reach this object's struct.
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = timp013ct_beamforming_speakerfilter_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
			ID = timp013ct_beamforming_speakerfilter_2.ID;
			RmrLabel = timp013ct_beamforming_speakerfilter_2.RmrLabel;
			RmrType = timp013ct_beamforming_speakerfilter_2.RmrType;
		}

		/// <summary>
		/// overloaded equal operator function to check for equality.
		/// </summary>
		public override bool Equals(Object other)
		{
			// Compares the backing fields directly, with string == comparing by value. The is test
			// returns false for null and for unrelated types, and it also accepts instances of
			// derived classes.
			return (other is CTIMP013CT_Beamforming_SpeakerFILTER_2) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.ID == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.ID) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel) &&
				   (_TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType == ((CTIMP013CT_Beamforming_SpeakerFILTER_2)other)._TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType);
		}

		/// <summary>
		/// Returns the inherited hash, which does not use any of the fields compared in Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Invokes the isvalid function for all the properties.
		/// </summary>
		/// <returns>true if the value at least one of the properties is valid else false. </returns>
		public virtual bool IsValid()
		{
			// The || chain stops at the first check that passes. With default values, the TYPE
			// check on 0 already succeeds, so the remaining checks are not evaluated.
			return IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE) || IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY) || IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN) || IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE) || IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT) || IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW) || IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE) || IsValidID(_TIMP013CT_Beamforming_SpeakerFILTER_2.ID) || IsValidRmrLabel(_TIMP013CT_Beamforming_SpeakerFILTER_2.RmrLabel) || IsValidRmrType(_TIMP013CT_Beamforming_SpeakerFILTER_2.RmrType);
		}

		/// <summary>
		/// Builds the shared prefix from the fixed sub-block 3 and the ID. For example, ID 42 gives
		/// "3,42,", which the overload below puts at the front of each line.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter in ParameterNumber order, without
		/// clearing configString first. With prefix "3,42," and TYPE 5, the first line is
		/// "3,42,3,1,5". An empty FCY gives "3,42,3,2," with nothing after the last comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE);
		}

		/// <summary>
		/// Unlike the config builder, this overwrites configString rather than appending. It yields
		/// only the sub-block and ID with no trailing comma, for example "3,42".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)3, ID);
		}

		/// <summary>
		/// Clears the output first, so any sub-block other than 3, or any parameter outside 1–7,
		/// returns an empty string. For prefix "M", sub-block 3, parameter 3 and GAIN "-6", the
		/// result is "M,-6", which carries the value but not the parameter number.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string parameter = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					case 1: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE); break; }
					case 2: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY); break; }
					case 3: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN); break; }
					case 4: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE); break; }
					case 5: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT); break; }
					case 6: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW); break; }
					case 7: { macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE); break; }

					default: break;
				}
			}
		}

		/// <summary>
		/// Sums the fixed field widths, with ID contributing zero: 3+10+7+7+3+7+6+0 gives 43,
		/// returned as the text "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Appends the fields in ParameterNumber order to whatever payload already holds. The
		/// numeric fields go through C1Packet.ConvertNumberToString. Each string is right-padded
		/// with NUL characters to its width: GAIN "-3.5" becomes "-3.5" followed by three NULs.
		/// Because the setters cap string lengths at these widths, PadRight leaves no string longer
		/// than its slot.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
			payload += TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
			payload += TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
			payload += TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload += TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
			payload += TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the same order GetEPACommandPayload writes them. The location index
		/// is passed by ref to C1Packet.ConvertStringToNumber for the numeric fields and is
		/// advanced by hand past each string slot. A payload shorter than the fields it must cover
		/// makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int location = 0;

			// The parsed number goes through the TYPE setter, so a value such as 15 would be
			// clamped and stored as 11.
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// The 10-character slot starts right after the TYPE field. Trim removes the NUL
			// padding from both ends, so a padded "1000" comes back as "1000".
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(location, 10).Trim('\0');
			location += 10;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(location, 7).Trim('\0');
			location += 7;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(location, 7).Trim('\0');
			location += 7;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(location, 3).Trim('\0');
			location += 3;
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(location, 7).Trim('\0');
			location += 7;
			// Reads ENABLE starting from the offset left after the BW slot, so any change to an
			// earlier width shifts where this field is read.
			TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Defaults to true when called with no argument. Callers can pass false before a bulk
		/// update, such as a payload parse, to avoid one change event per field.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 through 11. For whole-number input the remainder by 1 is zero, so only the
		/// range test decides the result: 7 passes and 12 fails.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(byte timp013ct_beamforming_speakerfilter_2_filter_2_type)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_type < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_type > 11)
			{
				isValid = false;
			}
			else if (((timp013ct_beamforming_speakerfilter_2_filter_2_type % 1) != 0) && ((timp013ct_beamforming_speakerfilter_2_filter_2_type != 11)))
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Null fails. Any length from 0 to 10 passes, so the empty string used as a default is
		/// valid.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(string timp013ct_beamforming_speakerfilter_2_filter_2_fcy)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_fcy == null || timp013ct_beamforming_speakerfilter_2_filter_2_fcy.Length < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(string timp013ct_beamforming_speakerfilter_2_filter_2_gain)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_gain == null || timp013ct_beamforming_speakerfilter_2_filter_2_gain.Length < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(string timp013ct_beamforming_speakerfilter_2_filter_2_slope)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_slope == null || timp013ct_beamforming_speakerfilter_2_filter_2_slope.Length < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Allows at most 3 characters, matching the SFT slot width used when the payload is built
		/// and parsed.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(string timp013ct_beamforming_speakerfilter_2_filter_2_sft)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_sft == null || timp013ct_beamforming_speakerfilter_2_filter_2_sft.Length < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(string timp013ct_beamforming_speakerfilter_2_filter_2_bw)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_bw == null || timp013ct_beamforming_speakerfilter_2_filter_2_bw.Length < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Accepts 0, 1 and 2. Since the setter clamps anything higher to 2 first, a value reaching
		/// this check from the setter always lies in range.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(byte timp013ct_beamforming_speakerfilter_2_filter_2_enable)
		{
			bool isValid = true;
			if (timp013ct_beamforming_speakerfilter_2_filter_2_enable < 0 || timp013ct_beamforming_speakerfilter_2_filter_2_enable > 2)
			{
				isValid = false;
			}
			else if (((timp013ct_beamforming_speakerfilter_2_filter_2_enable % 1) != 0) && ((timp013ct_beamforming_speakerfilter_2_filter_2_enable != 2)))
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// The upper bound is 4294967040, the same figure the ID setter clamps to, so an assigned
		/// 4294967295 is stored as 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (((id % 1) != 0) && ((id != 4294967040)))
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Labels may be empty or up to 255 characters long. Null is rejected, so the setter keeps
		/// the previous label when given null.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
	}
}
