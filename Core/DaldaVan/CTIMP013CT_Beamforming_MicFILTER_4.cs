/*
 * Holds the settings of one filter as a bindable object and turns them into text forms:
 * comma-separated config lines, per-parameter macro strings and a fixed-width command payload that
 * it can also parse back. Every public property setter clamps and validates its value before
 * storing it in a private struct and then raises PropertyChanged, unless notifications are
 * switched off. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all assign
 * through these setters, so every value they store is checked the same way. The constant Csid and
 * the per-field constants set the numbering and widths that all the output methods share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP013CT_Beamforming_MicFILTER_4 : INotifyPropertyChanged
	{
		// Csid
		private const ushort Csid = 14;
		
		// FILTER_4_TYPE
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber = 1;
		/// <summary>
		/// Each field has three constants. ParameterNumber orders the field in the config lines,
		/// the macro switch and the payload. MaxParameterSize sets its width in the command payload
		/// and its share of GetEPAPayloadLength. PropertyID is read in this class only by its
		/// static getter.
		/// </summary>
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize = 3;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID = 3102;
		
		// FILTER_4_FCY
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber = 2;
		/// <summary>
		/// The width of 10 also appears as a literal in SetEPACommandPayload and as the length
		/// limit in IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY, so all three must change
		/// together.
		/// </summary>
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize = 10;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID = 3103;
		
		// FILTER_4_GAIN
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber = 3;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize = 7;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID = 3104;
		
		// FILTER_4_SLOPE
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber = 4;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize = 7;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID = 3105;
		
		// FILTER_4_SFT
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber = 5;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize = 3;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID = 3106;
		
		// FILTER_4_BW
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber = 6;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize = 7;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID = 3107;
		
		// FILTER_4_ENABLE
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber = 7;
		/// <summary>
		/// Width of 6 is passed to C1Packet both when the enable value is written to the payload
		/// and when it is read back.
		/// </summary>
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize = 6;
		private const uint _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID = 3108;
		
		// ID
		private const uint _ID_ParameterNumber = 0;
		/// <summary>
		/// ID has parameter number 0 and size 0, so it adds nothing to GetEPAPayloadLength and has
		/// no case in the macro switch. It reaches output only as part of the config-line prefix
		/// and the group string.
		/// </summary>
		private const uint _ID_MaxParameterSize = 0;
		private const uint _ID_PropertyID = 5480;
		
		// RmrLabel
		private const uint _RmrLabel_ParameterNumber = 0;
		/// <summary>
		/// RmrLabel and RmrType appear in no config line, macro string or payload. They are only
		/// copied, compared, validated against a 255-character limit and announced through
		/// PropertyChanged.
		/// </summary>
		private const uint _RmrLabel_MaxParameterSize = 0;
		private const uint _RmrLabel_PropertyID = 65538;
		
		// RmrType
		private const uint _RmrType_ParameterNumber = 0;
		private const uint _RmrType_MaxParameterSize = 0;
		private const uint _RmrType_PropertyID = 65539;
		
		/// <summary>
		/// Backing store for all ten values. The properties and Equals read and write its fields
		/// through the single private instance below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMP013CT_Beamforming_MicFILTER_4
		{
			public byte TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
			public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
			public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
			public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
			public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
			public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW;
			public byte TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		/// <summary>
		/// Struct held by value inside each object, so copying between instances always goes
		/// through SetValues and never shares this storage.
		/// </summary>
		private STIMP013CT_Beamforming_MicFILTER_4 _TIMP013CT_Beamforming_MicFILTER_4;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates PropertyChanged. It is tested in every setter and again in OnPropertyChanged, and
		/// only SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// The struct's string fields start as null. They are set to empty first so that they are
		/// never null, even where a later setter rejects its input. SetDefaultValues then assigns
		/// every property through its setter. No handler can be attached yet at this point, so no
		/// events reach anyone.
		/// </summary>
		public CTIMP013CT_Beamforming_MicFILTER_4 ()
		{
			_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP013CT_Beamforming_MicFILTER_4.RmrLabel = string.Empty;
			_TIMP013CT_Beamforming_MicFILTER_4.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that derived class's own constructor body.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Builds a new instance from defaults and then copies the source's values through the
		/// setters, so each copied value is clamped and validated again. A null source makes
		/// SetValues throw NullReferenceException.
		/// </summary>
		public CTIMP013CT_Beamforming_MicFILTER_4 (CTIMP013CT_Beamforming_MicFILTER_4 timp013ct_beamforming_micfilter_4)
			: this()
		{
			SetValues(timp013ct_beamforming_micfilter_4);
		}
		
		~CTIMP013CT_Beamforming_MicFILTER_4()
		{
		}
		
		#region Properties
	
		/// <summary>
		/// Stores a value from 0 to 11. An out-of-range value is clamped to 11 rather than
		/// rejected.
		/// </summary>
		public byte TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE)
				{
					byte validValue = value;
					// Example: assigning 200 gives 11, which passes the validator and is stored.
					// The lower-bound test can never fire for a byte, whose minimum is already 0.
					if (validValue > 11) validValue = 11;
					if (validValue < 0) validValue = 0;
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = validValue;
				}
				// Raised whenever notifications are on, even when the value was equal to the
				// stored one or was rejected. A listener may therefore see a change event with no
				// actual change.
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE");
			}
		}
		
		/// <summary>
		/// String setters do no clamping. A value that fails validation is silently dropped and the
		/// previous value stays.
		/// </summary>
		public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY)
				{
					string validValue = value;
					// Example: a null or an 11-character string fails the 10-character limit, so
					// the stored FCY is kept unchanged, yet PropertyChanged still fires below.
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY");
			}
		}
		
		public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN)
				{
					string validValue = value;
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN");
			}
		}
		
		public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE)
				{
					string validValue = value;
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE");
			}
		}
		
		public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT)
				{
					string validValue = value;
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT");
			}
		}
		
		public string TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW)
				{
					string validValue = value;
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW");
			}
		}
		
		/// <summary>
		/// Same pattern as the type setter, with a range of 0 to 2. For example, assigning 5 stores
		/// 2.
		/// </summary>
		public byte TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE)
				{
					byte validValue = value;
					if (validValue > 2) validValue = 2;
					if (validValue < 0) validValue = 0;
					if (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE");
			}
		}
		
		/// <summary>
		/// Values above 4294967040 are clamped down to 4294967040 and then stored. ID is used in
		/// the config prefix and the group string.
		/// </summary>
		public uint ID
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.ID; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.ID)
				{
					uint validValue = value;
					if (validValue > 4294967040) validValue = 4294967040;
					if (validValue < 0) validValue = 0;
					if (IsValidID(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.ID = validValue;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		/// <summary>
		/// Accepts any non-null string of up to 255 characters. An empty string is valid and is the
		/// default.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.RmrLabel; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.RmrLabel)
				{
					string validValue = value;
					if (IsValidRmrLabel(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.RmrLabel = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get { return _TIMP013CT_Beamforming_MicFILTER_4.RmrType; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicFILTER_4.RmrType)
				{
					string validValue = value;
					if (IsValidRmrType(validValue))
						_TIMP013CT_Beamforming_MicFILTER_4.RmrType = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		
		#endregion
		
		#region Static Properties
		/// <summary>
		/// Read-only static access to the per-field constants, so callers can get field numbers and
		/// widths without an instance.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize; } }
		public static uint TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID { get { return _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID; } }
		public static uint ID_ParameterNumber { get { return _ID_ParameterNumber; } }
		public static uint ID_MaxParameterSize { get { return _ID_MaxParameterSize; } }
		public static uint ID_PropertyID { get { return _ID_PropertyID; } }
		public static uint RmrLabel_ParameterNumber { get { return _RmrLabel_ParameterNumber; } }
		public static uint RmrLabel_MaxParameterSize { get { return _RmrLabel_MaxParameterSize; } }
		public static uint RmrLabel_PropertyID { get { return _RmrLabel_PropertyID; } }
		public static uint RmrType_ParameterNumber { get { return _RmrType_ParameterNumber; } }
		public static uint RmrType_MaxParameterSize { get { return _RmrType_MaxParameterSize; } }
		public static uint RmrType_PropertyID { get { return _RmrType_PropertyID; } }
		#endregion
		
		#region Basic Methods
		/// <summary>
		/// Resets every field through its setter, so each default passes the same clamping,
		/// validation and change notification as any other assignment. Every subscribed listener
		/// gets one event per property.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY = "";
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT = "";
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW = "";
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters in declaration order. Each assignment may
		/// raise PropertyChanged on this instance, and a null argument throws on the first line.
		/// </summary>
		public void SetValues(CTIMP013CT_Beamforming_MicFILTER_4 timp013ct_beamforming_micfilter_4)
		{
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp013ct_beamforming_micfilter_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
			ID = timp013ct_beamforming_micfilter_4.ID;
			RmrLabel = timp013ct_beamforming_micfilter_4.RmrLabel;
			RmrType = timp013ct_beamforming_micfilter_4.RmrType;
		}
		#endregion
		
		#region Object Methods
		/// <summary>
		/// Two instances are equal only when both are this class and all ten stored fields match.
		/// The strings are compared by value with ==, and a null other gives false because the is
		/// test fails.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP013CT_Beamforming_MicFILTER_4 &&_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE && _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY && _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN && _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE && _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT && _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW && _TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE && _TIMP013CT_Beamforming_MicFILTER_4.ID == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.ID && _TIMP013CT_Beamforming_MicFILTER_4.RmrLabel == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.RmrLabel && _TIMP013CT_Beamforming_MicFILTER_4.RmrType == ((CTIMP013CT_Beamforming_MicFILTER_4)other)._TIMP013CT_Beamforming_MicFILTER_4.RmrType);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Runs each field's validator on the stored value and joins the results with ||. It
		/// returns true as soon as one field passes and false only if every check fails.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE) || IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY) || IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN) || IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE) || IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT) || IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW) || IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(_TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE) || IsValidID(_TIMP013CT_Beamforming_MicFILTER_4.ID) || IsValidRmrLabel(_TIMP013CT_Beamforming_MicFILTER_4.RmrLabel) || IsValidRmrType(_TIMP013CT_Beamforming_MicFILTER_4.RmrType));
		}
		
		/// <summary>
		/// Builds the prefix "Csid,ID," and hands it to the overload. Example: with ID 5 the prefix
		/// is "14,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends one CRLF-terminated line per filter parameter, seven in total, in
		/// parameter-number order. ID, RmrLabel and RmrType get no line of their own. It appends to
		/// configString rather than replacing it, so several objects can add to one string in turn.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Line format is prefix, Csid, parameter number and value. Example: with prefix
			// "14,5," and a type of 3, the first line is "14,5,14,1,3" followed by CRLF.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, (ushort)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE);
		}

		
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with the two fields joined by a
		/// comma. With ID 5 it produces "14,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid, ID);
		}
		
		/// <summary>
		/// Returns "prefix,value" for one parameter. The string is cleared first, so it stays empty
		/// when the sub-block is not 14 or the parameter number is not 1 through 7.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// Example: prefix "M", subBlockNumber 14, parameterNumber 3 and a stored gain of "6"
			// produce "M,6".
			if (subBlockNumber == DaldaVan.CTIMP013CT_Beamforming_MicFILTER_4.Csid)
			{
				switch (parameterNumber)
				{
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE);
						break;
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY);
						break;
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN);
						break;
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE);
						break;
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT);
						break;
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW);
						break;
					
						case _TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE);
						break;
				}
			}
		}
		
		/// <summary>
		/// Sums the maximum sizes of the seven filter parameters and ID and returns the sum as
		/// decimal text.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Traced: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes "43".
			uint payload_length = TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payload_length);
		}

		
		/// <summary>
		/// Builds the command payload in parameter order: type, frequency, gain, slope, shift,
		/// bandwidth, enable. SetEPACommandPayload reads the fields back in this same order
		/// and at the same widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes C1Packet the value, the field's maximum size of 3 and the number of
			// characters in the value's decimal text. Appends to the existing payload rather than
			// replacing it.
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
			// The string fields are NUL-padded to their maximum size. The setters only guarantee that
			// each one fits within its maximum size.
			payload = payload + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight((int)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight((int)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW.PadRight((int)TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			// Enable is written with the same call shape as the type, using its maximum size of 6.
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}
		
		/// <summary>
		/// Parses a payload laid out exactly as GetEPACommandPayload writes it. The offset
		/// advances through fixed-width fields in parameter order, so a field's width or position
		/// cannot change in one method without the other.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Tracks the read position. The numeric reads take it by ref, and the substring reads
			// advance it by hand with widths that match the MaxParameterSize constants.
			int offset = 0;
			// Convert.ToByte throws OverflowException if the parsed number is outside 0 to 255. A
			// number within that range still goes through the setter, so 20 would be stored as 11.
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Takes exactly 10 characters and strips the NUL padding from both ends. Substring
			// throws ArgumentOutOfRangeException if the payload ends early. The string fields
			// together take 10 + 7 + 7 + 3 + 7 = 34 characters.
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(offset, 10).Trim('\0');
			offset += 10;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(offset, 7).Trim('\0');
			offset += 7;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(offset, 7).Trim('\0');
			offset += 7;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(offset, 3).Trim('\0');
			offset += 3;
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(offset, 7).Trim('\0');
			offset += 7;
			// Final field, read from wherever the bandwidth read left the offset. Any characters
			// after it are ignored.
			TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Raised by the setters through OnPropertyChanged, with the property's own name as the
		/// argument.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached or when notifications are off. The second flag
		/// test covers callers other than the setters, which already check it.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		/// <summary>
		/// Switches change events off or on. Assignments made while they are off are stored without
		/// any event, and turning them back on does not replay those changes.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		
		#region Validation Methods
		/// <summary>
		/// Accepts 0 through 11. The setter clamps first, so any byte it passes here lands in this
		/// range.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE(byte timp013ct_beamforming_micfilter_4_filter_4_type)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_type < 0 || timp013ct_beamforming_micfilter_4_filter_4_type > 11)
				returnValue = false;
			else if (timp013ct_beamforming_micfilter_4_filter_4_type % 1 != 0 && timp013ct_beamforming_micfilter_4_filter_4_type != 11)
				returnValue = false;
			return returnValue;
		}
					
		/// <summary>
		/// Rejects null and any string longer than 10 characters. The empty string passes.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY(string timp013ct_beamforming_micfilter_4_filter_4_fcy)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_fcy == null || timp013ct_beamforming_micfilter_4_filter_4_fcy.Length < 0 || timp013ct_beamforming_micfilter_4_filter_4_fcy.Length > 10)
				returnValue = false;
			return returnValue;
		}
					
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN(string timp013ct_beamforming_micfilter_4_filter_4_gain)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_gain == null || timp013ct_beamforming_micfilter_4_filter_4_gain.Length < 0 || timp013ct_beamforming_micfilter_4_filter_4_gain.Length > 7)
				returnValue = false;
			return returnValue;
		}
					
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE(string timp013ct_beamforming_micfilter_4_filter_4_slope)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_slope == null || timp013ct_beamforming_micfilter_4_filter_4_slope.Length < 0 || timp013ct_beamforming_micfilter_4_filter_4_slope.Length > 7)
				returnValue = false;
			return returnValue;
		}
					
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT(string timp013ct_beamforming_micfilter_4_filter_4_sft)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_sft == null || timp013ct_beamforming_micfilter_4_filter_4_sft.Length < 0 || timp013ct_beamforming_micfilter_4_filter_4_sft.Length > 3)
				returnValue = false;
			return returnValue;
		}
					
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW(string timp013ct_beamforming_micfilter_4_filter_4_bw)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_bw == null || timp013ct_beamforming_micfilter_4_filter_4_bw.Length < 0 || timp013ct_beamforming_micfilter_4_filter_4_bw.Length > 7)
				returnValue = false;
			return returnValue;
		}
					
		/// <summary>
		/// Accepts 0 through 2. As with the type, the setter clamps its input before calling this.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte timp013ct_beamforming_micfilter_4_filter_4_enable)
		{
			bool returnValue = true;

			
			if (timp013ct_beamforming_micfilter_4_filter_4_enable < 0 || timp013ct_beamforming_micfilter_4_filter_4_enable > 2)
				returnValue = false;
			else if (timp013ct_beamforming_micfilter_4_filter_4_enable % 1 != 0 && timp013ct_beamforming_micfilter_4_filter_4_enable != 2)
				returnValue = false;
			
			return returnValue;
		}
					
		/// <summary>
		/// Accepts any uint up to 4294967040. Larger values fail here, but the ID setter clamps
		/// them before they reach this check.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool returnValue = true;

			
			if (id < 0 || id > 4294967040)
				returnValue = false;
			else if (id % 1 != 0 && id != 4294967040)
				returnValue = false;
			
			return returnValue;
		}
					
		/// <summary>
		/// Same 255-character limit as IsValidRmrType. Neither string appears in any payload, so
		/// this limit is not tied to a MaxParameterSize constant.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool returnValue = true;

			
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				returnValue = false;
			return returnValue;
		}
					
		protected bool IsValidRmrType(string rmrtype)
		{
			bool returnValue = true;

			
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				returnValue = false;
			return returnValue;
		}
		

		
		#endregion
	}
}
