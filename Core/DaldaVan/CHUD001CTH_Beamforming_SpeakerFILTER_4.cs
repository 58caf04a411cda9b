/*
 * Holds one filter's parameter set and converts it to and from text. The set is a byte type code,
 * five short strings, a byte enable flag, a numeric ID and two free-text strings, all kept in a
 * private struct. Each public setter clamps or rejects the new value and then raises
 * PropertyChanged, unless _SendNotification turns events off. Static per-field metadata (parameter
 * number, maximum size, property ID) drives the config-line, macro, payload-length and payload
 * methods. GetEPACommandPayload writes fields in a fixed order and SetEPACommandPayload reads them
 * back in that same order, so the two must change together.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Every public property reads and writes the single struct field below, so Equals, the
    /// serializers and the setters all see the same state.
    /// </summary>
    public class CHUD001CTH_Beamforming_SpeakerFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {
		/// <summary>
		/// A value-type field, so its members live inline in this object. TYPE, ENABLE and ID start
		/// at 0 and the strings start null until the constructor assigns them.
		/// </summary>
		private SHUD001CTH_Beamforming_SpeakerFILTER_4 _HUD001CTH_Beamforming_SpeakerFILTER_4;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Fills the struct's strings directly, bypassing the setters, and then applies defaults
		/// through the setters.
		/// </summary>
		public CHUD001CTH_Beamforming_SpeakerFILTER_4()
		{
			// Writes straight into the struct so that no string member is null before the first
			// setter compares against it.
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
			_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel = string.Empty;
			_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType = string.Empty;

			// This is a virtual call. A derived override runs here, before the derived constructor
			// body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, so every field holds its default before the copy. A
		/// null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CHUD001CTH_Beamforming_SpeakerFILTER_4(CHUD001CTH_Beamforming_SpeakerFILTER_4 hud001cth_beamforming_speakerfilter_4) : this()
		{
			SetValues(hud001cth_beamforming_speakerfilter_4);
		}

		~CHUD001CTH_Beamforming_SpeakerFILTER_4()
		{
		}

		/// <summary>
		/// Sequential layout with Pack = 1 packs the members in declaration order with no padding.
		/// CharSet.Auto affects how the strings would be marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_SpeakerFILTER_4
		{
			public byte HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
			public byte HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
        #region Properties
			/// <summary>
			/// The setter clamps values above 11 down to 11 and stores the result. For example,
			/// assigning 200 stores 11.
			/// </summary>
			public byte HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
				}

				set
				{
					// An equal value skips the clamp and the store, but the notification below is
					// still raised.
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) {
						byte goodValue = value;

						if (goodValue > 11) {
							goodValue = 11;
						}

						if (goodValue < 0) {
							goodValue = 0;
						}

						// After the clamp the value lies within 0–11, which this check accepts, so
						// a changed value is always stored.
						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = goodValue;
						}
					}

					// Raised whether the value was stored, unchanged or rejected, so listeners may
					// get events with no real change.
					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE");
				}
			}

			/// <summary>
			/// Rejects null or anything longer than 10 characters. On rejection the old value
			/// stays, yet the event still fires.
			/// </summary>
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) {
						string goodValue = value;

						// The limit of 10 matches FCY_MaxParameterSize and the fixed width read in
						// SetEPACommandPayload.
						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY");
				}
			}

			/// <summary>
			/// Accepts at most 7 characters, matching GAIN_MaxParameterSize. Null or longer input
			/// is ignored.
			/// </summary>
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) {
						string goodValue = value;

						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN");
				}
			}

			/// <summary>
			/// Accepts at most 7 characters, matching SLOPE_MaxParameterSize. Null or longer input
			/// is ignored.
			/// </summary>
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) {
						string goodValue = value;

						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE");
				}
			}

			/// <summary>
			/// Accepts at most 3 characters, matching SFT_MaxParameterSize. Null or longer input is
			/// ignored.
			/// </summary>
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) {
						string goodValue = value;

						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT");
				}
			}

			/// <summary>
			/// Accepts at most 7 characters, matching BW_MaxParameterSize. Null or longer input is
			/// ignored.
			/// </summary>
			public string HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW) {
						string goodValue = value;

						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW");
				}
			}

			/// <summary>
			/// Values above 2 are clamped to 2. For example, assigning 5 stores 2.
			/// </summary>
			public byte HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) {
						byte goodValue = value;

						if (goodValue > 2) {
							goodValue = 2;
						}

						if (goodValue < 0) {
							goodValue = 0;
						}

						if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE");
				}
			}

			/// <summary>
			/// Values above 4294967040 are clamped to it. For example, uint.MaxValue (4294967295)
			/// stores 4294967040.
			/// </summary>
			public uint ID
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.ID;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.ID) {
						uint goodValue = value;

						if (goodValue > 4294967040) {
							goodValue = 4294967040;
						}

						if (goodValue < 0) {
							goodValue = 0;
						}

						if (IsValidID(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.ID = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("ID");
				}
			}

			/// <summary>
			/// Accepts up to 255 characters. This field is not written by any of the payload or
			/// config methods here.
			/// </summary>
			public string RmrLabel
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel) {
						string goodValue = value;

						if (IsValidRmrLabel(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("RmrLabel");
				}
			}

			/// <summary>
			/// Accepts up to 255 characters and, like RmrLabel, is left out of the payload and
			/// config output.
			/// </summary>
			public string RmrType
			{
				get
				{
					return _HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType;
				}

				set
				{
					if (value != _HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType) {
						string goodValue = value;

						if (IsValidRmrType(goodValue)) {
							_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType = goodValue;
						}
					}

					if (_SendNotification == true) OnPropertyChanged("RmrType");
				}
			}

			/// <summary>
			/// The ParameterNumber values 1–7 match the parameter index written in each config line
			/// and the case labels in GetEPAMacroString.
			/// </summary>
			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber
			{
				get
				{
					return 1;
				}
			}

			/// <summary>
			/// TYPE is numeric, and 3 is the size passed to C1Packet for both writing and reading
			/// it.
			/// </summary>
			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
			{
				get
				{
					return 3;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID
			{
				get
				{
					return 4172;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber
			{
				get
				{
					return 2;
				}
			}

			/// <summary>
			/// The value 10 must agree with the FCY validator limit, the PadRight width and the
			/// Substring width in SetEPACommandPayload.
			/// </summary>
			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
			{
				get
				{
					return 10;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_PropertyID
			{
				get
				{
					return 4173;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber
			{
				get
				{
					return 3;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
			{
				get
				{
					return 7;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID
			{
				get
				{
					return 4174;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber
			{
				get
				{
					return 4;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
			{
				get
				{
					return 7;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID
			{
				get
				{
					return 4175;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber
			{
				get
				{
					return 5;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
			{
				get
				{
					return 3;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_PropertyID
			{
				get
				{
					return 4176;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber
			{
				get
				{
					return 6;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
			{
				get
				{
					return 7;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW_PropertyID
			{
				get
				{
					return 4177;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber
			{
				get
				{
					return 7;
				}
			}

			/// <summary>
			/// ENABLE's size of 6 is passed to C1Packet in both directions, even though the stored
			/// value is at most 2.
			/// </summary>
			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
			{
				get
				{
					return 6;
				}
			}

			public static uint HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID
			{
				get
				{
					return 4178;
				}
			}

			/// <summary>
			/// ID has parameter number 0 and size 0, so it gets no config line or macro case and
			/// adds nothing to the payload length.
			/// </summary>
			public static uint ID_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static uint ID_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			public static uint ID_PropertyID
			{
				get
				{
					return 5480;
				}
			}

			public static uint RmrLabel_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static uint RmrLabel_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			/// <summary>
			/// RmrLabel and RmrType have IDs above the 4172–4178 and 5480 range of the other
			/// fields. They have parameter number 0 and size 0.
			/// </summary>
			public static uint RmrLabel_PropertyID
			{
				get
				{
					return 65538;
				}
			}

			public static uint RmrType_ParameterNumber
			{
				get
				{
					return 0;
				}
			}

			public static uint RmrType_MaxParameterSize
			{
				get
				{
					return 0;
				}
			}

			public static uint RmrType_PropertyID
			{
				get
				{
					return 65539;
				}
			}
        #endregion

		/// <summary>
		/// Assigns through the setters, so the clamping and validation run and events are
		/// attempted. No handler can be attached during construction.
		/// </summary>
		public virtual void SetDefaultValues()
		{

			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = 0;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Copies each value through this object's setters, so the values are clamped and validated
		/// again and each one raises its own event. Call SetSendNotification(false) first to
		/// silence the events.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_SpeakerFILTER_4 hud001cth_beamforming_speakerfilter_4) 
		{
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = hud001cth_beamforming_speakerfilter_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
			ID = hud001cth_beamforming_speakerfilter_4.ID;
			RmrLabel = hud001cth_beamforming_speakerfilter_4.RmrLabel;
			RmrType = hud001cth_beamforming_speakerfilter_4.RmrType;

		}

		/// <summary>
		/// Compares the raw struct members, with strings compared by value. The is-check makes null
		/// or any other type return false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001CTH_Beamforming_SpeakerFILTER_4 &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.ID==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.ID &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel &&
			_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType==((CHUD001CTH_Beamforming_SpeakerFILTER_4)other)._HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The per-field checks are combined with ||, so evaluation stops at the first field whose
		/// check returns true.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) ||
			IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) ||
			IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) ||
			IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) ||
			IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) ||
			IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW) ||
			IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(_HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) ||
			IsValidID(_HUD001CTH_Beamforming_SpeakerFILTER_4.ID) ||
			IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrLabel) ||
			IsValidRmrType(_HUD001CTH_Beamforming_SpeakerFILTER_4.RmrType);
		}

		/// <summary>
		/// Builds the prefix "5,ID,". For example, ID 12 gives "5,12,", and with TYPE 3 the first
		/// appended line is "5,12,5,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)5, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one for each numbered parameter in order 1–7. A
		/// null configString is treated as empty by string concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
		}

		/// <summary>
		/// Overwrites rather than appends. For example, ID 12 gives "5,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)5, ID);
		}

		/// <summary>
		/// The output is cleared first, so any subBlockNumber other than 5, or any parameterNumber
		/// outside 1–7, leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			if (subBlockNumber == 5) {
				switch (parameterNumber) {
					case 1: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
						break;

					case 2: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
						break;

					case 3: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
						break;

					case 4: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
						break;

					case 5: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
						break;

					case 6: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
						break;

					case 7: 
						macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
						break;

				}
			}
		}

		/// <summary>
		/// Sums the maximum sizes: 3+10+7+7+3+7+6+0 = 43, so the result is "43". RmrLabel and
		/// RmrType are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize + 
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize + 
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize + 
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize + 
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + 
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize + 
			ID_MaxParameterSize + 
			
			 0; 
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Appends to the existing payload in parameter order. The numeric fields go through
		/// C1Packet.ConvertNumberToString with their maximum sizes. The string fields are padded
		/// with NUL characters to their maximum sizes.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		
			// The third argument is the digit count of the value's decimal text. For example, TYPE
			// 11 gives 2.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length); ;
			// The setters keep FCY at 10 characters or fewer, so NUL padding makes this field
			// exactly 10 characters. The other string fields likewise fill their own sizes.
			payload += HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			// ENABLE is written last, so SetEPACommandPayload must read it last.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length); ;
		}

		/// <summary>
		/// Parses the layout written by GetEPACommandPayload in the same order. A payload shorter
		/// than the fields it needs makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
		// A shared cursor. C1Packet receives it by ref, and the string reads below start wherever
		// it is left.
		int payloadIndex = 0;

			// Convert.ToByte throws if the parsed number does not fit in a byte. A value that fits
			// but exceeds 11 is clamped by the setter.
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize)); ;
			// The widths are hard-coded copies of the MaxParameterSize values. Trim removes NUL
			// padding from both ends, so "100" followed by seven NULs becomes "100".
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(payloadIndex, 10).Trim('\0'); payloadIndex += 10;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(payloadIndex, 7).Trim('\0'); payloadIndex += 7;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0'); payloadIndex += 7;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(payloadIndex, 3).Trim('\0'); payloadIndex += 3;
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(payloadIndex, 7).Trim('\0'); payloadIndex += 7;
			// Each assignment in this method goes through a setter, so a full parse raises seven
			// events unless notifications are off.
			HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize)); ;
		}

		/// <summary>
		/// Checked in both the setters and OnPropertyChanged. Turning it off suppresses every event
		/// this class raises.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// No event is replayed when this is switched back on, so listeners miss any changes made
		/// while it was off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0–11. For a byte only the upper bound can ever reject a value.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(byte hud001cth_beamforming_speakerfilter_4_filter_4_type)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_type < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_type > 11) {
				isValid = false;
			} else if (hud001cth_beamforming_speakerfilter_4_filter_4_type % 1 != 0 && hud001cth_beamforming_speakerfilter_4_filter_4_type != 11)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Length is never negative, so only null or more than 10 characters makes this return
		/// false.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(string hud001cth_beamforming_speakerfilter_4_filter_4_fcy)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_fcy == null || hud001cth_beamforming_speakerfilter_4_filter_4_fcy.Length < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_fcy.Length > 10) {
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(string hud001cth_beamforming_speakerfilter_4_filter_4_gain)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_gain == null || hud001cth_beamforming_speakerfilter_4_filter_4_gain.Length < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_gain.Length > 7) {
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(string hud001cth_beamforming_speakerfilter_4_filter_4_slope)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_slope == null || hud001cth_beamforming_speakerfilter_4_filter_4_slope.Length < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_slope.Length > 7) {
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(string hud001cth_beamforming_speakerfilter_4_filter_4_sft)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_sft == null || hud001cth_beamforming_speakerfilter_4_filter_4_sft.Length < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_sft.Length > 3) {
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW(string hud001cth_beamforming_speakerfilter_4_filter_4_bw)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_bw == null || hud001cth_beamforming_speakerfilter_4_filter_4_bw.Length < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_bw.Length > 7) {
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(byte hud001cth_beamforming_speakerfilter_4_filter_4_enable)
		{
			bool isValid = true;

			if (hud001cth_beamforming_speakerfilter_4_filter_4_enable < 0 || hud001cth_beamforming_speakerfilter_4_filter_4_enable > 2) {
				isValid = false;
			} else if (hud001cth_beamforming_speakerfilter_4_filter_4_enable % 1 != 0 && hud001cth_beamforming_speakerfilter_4_filter_4_enable != 2)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Accepts values up to 4294967040. For example, 4294967041 fails this check, although the
		/// ID setter clamps before checking.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			if (id < 0 || id > 4294967040) {
				isValid = false;
			} else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Null or more than 255 characters is rejected. The empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
				isValid = false;
			}

			return isValid;
		}

        /// <summary>
        /// Virtual, so a derived class can override how subscribers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips raising when there are no subscribers or notifications are off. This also covers
        /// calls that do not come from the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
