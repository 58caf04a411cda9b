/*
 * Holds one block of seven device parameters, plus an ID and two free-text strings, in a private
 * struct behind property setters that clamp numbers, reject strings longer than their limits and
 * raise PropertyChanged. The same state is turned into text in three ways: config lines keyed by
 * block 2 and parameter numbers 1 to 7, a single-value macro string, and a fixed-width command
 * payload. SetEPACommandPayload reads that payload back in the order GetEPACommandPayload writes
 * it. The static ParameterNumber and MaxParameterSize values set the config numbering, the padding
 * widths and the payload length. The _SendNotification flag is shared by every setter and by
 * OnPropertyChanged, so a caller can turn notifications off before a bulk update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;
/// <summary>
/// All reads and writes of the stored values go through the single struct field below; Equals and
/// IsValid read the struct directly, so they skip the setters' clamping.
/// </summary>
public class CTIMP014Bma360_SpeakerFILTER_1 : INotifyPropertyChanged
{
	/// <summary>
	/// Plain value holder for all ten stored values; only this class touches it, through the
	/// properties and Equals.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP014Bma360_SpeakerFILTER_1
	{
		public byte TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE;

		public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY;

		public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN;

		public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;

		public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT;

		public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW;

		public byte TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;

		public uint ID;

		public string RmrLabel;

		public string RmrType;
	}

	/// <summary>
	/// A struct field, so its members are written in place through this field and never through a
	/// copy.
	/// </summary>
	private STIMP014Bma360_SpeakerFILTER_1 _TIMP014Bma360_SpeakerFILTER_1;

	protected List<XElement> _UnknownNodes = new List<XElement>();

	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	/// <summary>
	/// Starts true. Both the setters and OnPropertyChanged check it, so setting it false stops
	/// every PropertyChanged event until it is set back.
	/// </summary>
	protected bool _SendNotification = true;

	/// <summary>
	/// A new value is clamped to 0..11, validated, then stored; an equal value skips straight to
	/// the notification.
	/// </summary>
	public byte TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE)
			{
				byte nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = value;
				// Out-of-range input is clamped rather than rejected, e.g. setting 200 stores 11.
				if (nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE > 11)
				{
					nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = 11;
				}
				if (nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE < 0)
				{
					nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = 0;
				}
				// After the clamp the value is always within 0..11, so this check passes and the
				// clamped value is stored.
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE;
				}
			}
			// Sits outside the change check, so PropertyChanged fires even when the value was
			// unchanged or rejected.
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE");
			}
		}
	}

	/// <summary>
	/// String setters do not clamp: a value that fails validation is dropped and the previous value
	/// stays.
	/// </summary>
	public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY)
			{
				string nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY = value;
				// Null or longer than 10 characters fails, e.g. an 11-character string leaves the
				// old value in place, but the event below still fires.
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY");
			}
		}
	}

	public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN)
			{
				string nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN = value;
				// Limit here is 7 characters, matching GAIN_MaxParameterSize.
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN");
			}
		}
	}

	public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE)
			{
				string nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = value;
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE");
			}
		}
	}

	public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT)
			{
				string nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT = value;
				// Limit here is 3 characters, matching SFT_MaxParameterSize.
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT");
			}
		}
	}

	public string TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW)
			{
				string nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW = value;
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW");
			}
		}
	}

	/// <summary>
	/// Same clamp-validate-store pattern as the first byte property, with a range of 0..2.
	/// </summary>
	public byte TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE)
			{
				byte nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = value;
				// Setting 5, for example, stores 2.
				if (nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE > 2)
				{
					nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = 2;
				}
				if (nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE < 0)
				{
					nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
				}
				if (IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE(nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE))
				{
					_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = nEW_TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE");
			}
		}
	}

	public uint ID
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.ID;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.ID)
			{
				uint nEW_ID = value;
				// Any value above this cap is stored as the cap itself rather than rejected.
				if (nEW_ID > 4294967040u)
				{
					nEW_ID = 4294967040u;
				}
				if (nEW_ID < 0)
				{
					nEW_ID = 0u;
				}
				if (IsValidID(nEW_ID))
				{
					_TIMP014Bma360_SpeakerFILTER_1.ID = nEW_ID;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}

	/// <summary>
	/// RmrLabel and RmrType accept null-free strings of up to 255 characters; longer or null input
	/// is dropped.
	/// </summary>
	public string RmrLabel
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.RmrLabel;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.RmrLabel)
			{
				string nEW_RmrLabel = value;
				if (IsValidRmrLabel(nEW_RmrLabel))
				{
					_TIMP014Bma360_SpeakerFILTER_1.RmrLabel = nEW_RmrLabel;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}

	public string RmrType
	{
		get
		{
			return _TIMP014Bma360_SpeakerFILTER_1.RmrType;
		}
		set
		{
			if (value != _TIMP014Bma360_SpeakerFILTER_1.RmrType)
			{
				string nEW_RmrType = value;
				if (IsValidRmrType(nEW_RmrType))
				{
					_TIMP014Bma360_SpeakerFILTER_1.RmrType = nEW_RmrType;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}

	/// <summary>
	/// Each of the seven block parameters has a ParameterNumber (the second number in each config
	/// line and the macro switch case), a MaxParameterSize (its fixed width in the command payload)
	/// and a PropertyID.
	/// </summary>
	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber => 1u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize => 3u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID => 3987u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber => 2u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize => 10u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY_PropertyID => 3988u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber => 3u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize => 7u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID => 3989u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber => 4u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize => 7u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID => 3990u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber => 5u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize => 3u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT_PropertyID => 3991u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber => 6u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize => 7u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW_PropertyID => 3992u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber => 7u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize => 6u;

	public static uint TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID => 3993u;

	/// <summary>
	/// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
	/// payload length and never appear in config lines.
	/// </summary>
	public static uint ID_ParameterNumber => 0u;

	public static uint ID_MaxParameterSize => 0u;

	public static uint ID_PropertyID => 5480u;

	public static uint RmrLabel_ParameterNumber => 0u;

	public static uint RmrLabel_MaxParameterSize => 0u;

	public static uint RmrLabel_PropertyID => 65538u;

	public static uint RmrType_ParameterNumber => 0u;

	public static uint RmrType_MaxParameterSize => 0u;

	public static uint RmrType_PropertyID => 65539u;

	/// <summary>
	/// Runs before any handler can subscribe, so the notifications raised by SetDefaultValues reach
	/// no one.
	/// </summary>
	public CTIMP014Bma360_SpeakerFILTER_1()
	{
		// The struct's strings start null; making them empty first means the getters never return
		// null and the "" assignments in SetDefaultValues see no change.
		_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY = string.Empty;
		_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty;
		_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty;
		_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT = string.Empty;
		_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW = string.Empty;
		_TIMP014Bma360_SpeakerFILTER_1.RmrLabel = string.Empty;
		_TIMP014Bma360_SpeakerFILTER_1.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Copies by calling the public setters, so each copied value is validated again; a null source
	/// throws when its first property is read.
	/// </summary>
	public CTIMP014Bma360_SpeakerFILTER_1(CTIMP014Bma360_SpeakerFILTER_1 timp014bma360_speakerfilter_1)
		: this()
	{
		SetValues(timp014bma360_speakerfilter_1);
	}

	~CTIMP014Bma360_SpeakerFILTER_1()
	{
	}

	/// <summary>
	/// Goes through the setters, so a subclass override and any handlers already attached see these
	/// as normal property changes.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = 0;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY = "";
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN = "";
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = "";
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT = "";
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW = "";
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
		ID = 0u;
		RmrLabel = "";
		RmrType = "";
	}

	/// <summary>
	/// Copies field by field through the setters, raising one PropertyChanged per property while
	/// notifications are on.
	/// </summary>
	public void SetValues(CTIMP014Bma360_SpeakerFILTER_1 timp014bma360_speakerfilter_1)
	{
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = timp014bma360_speakerfilter_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;
		ID = timp014bma360_speakerfilter_1.ID;
		RmrLabel = timp014bma360_speakerfilter_1.RmrLabel;
		RmrType = timp014bma360_speakerfilter_1.RmrType;
	}

	/// <summary>
	/// Compares all ten stored values, strings by ordinal ==; any argument that is not this class,
	/// including null, gives false.
	/// </summary>
	public override bool Equals(object? other)
	{
		if (other is CTIMP014Bma360_SpeakerFILTER_1 && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW && _TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE && _TIMP014Bma360_SpeakerFILTER_1.ID == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.ID && _TIMP014Bma360_SpeakerFILTER_1.RmrLabel == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.RmrLabel && _TIMP014Bma360_SpeakerFILTER_1.RmrType == ((CTIMP014Bma360_SpeakerFILTER_1)other)._TIMP014Bma360_SpeakerFILTER_1.RmrType)
		{
			return true;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Returns true as soon as any one of the first nine checks passes; only when all nine fail
	/// does the RmrType check decide the result.
	/// </summary>
	public virtual bool IsValid()
	{
		if (!(IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE) || IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY) || IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN) || IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE) || IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT) || IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW) || IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE(_TIMP014Bma360_SpeakerFILTER_1.TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE) || IsValidID(_TIMP014Bma360_SpeakerFILTER_1.ID) || IsValidRmrLabel(_TIMP014Bma360_SpeakerFILTER_1.RmrLabel)))
		{
			return IsValidRmrType(_TIMP014Bma360_SpeakerFILTER_1.RmrType);
		}
		return true;
	}

	/// <summary>
	/// Builds the default prefix from block number 2 and the ID, e.g. ID 7 gives "2,7,".
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = $"{(ushort)2},{ID},";
		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Appends to configString and never clears it, so several blocks can be collected into one
	/// string.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// One CRLF-terminated line per parameter: prefix, sub-block 2, parameter number, value.
		// With prefix "2,7," and type 3 this gives "2,7,2,1,3".
		configString += $"{configBeginning}{(ushort)2},{(ushort)1},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE}\r\n";
		configString += $"{configBeginning}{(ushort)2},{(ushort)2},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY}\r\n";
		configString += $"{configBeginning}{(ushort)2},{(ushort)3},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN}\r\n";
		configString += $"{configBeginning}{(ushort)2},{(ushort)4},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE}\r\n";
		configString += $"{configBeginning}{(ushort)2},{(ushort)5},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT}\r\n";
		configString += $"{configBeginning}{(ushort)2},{(ushort)6},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW}\r\n";
		configString += $"{configBeginning}{(ushort)2},{(ushort)7},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE}\r\n";
	}

	/// <summary>
	/// Replaces configString rather than appending, and leaves no trailing comma, e.g. "2,7" for ID
	/// 7.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = $"{(ushort)2},{ID}";
	}

	/// <summary>
	/// Always clears macrostring first, so any request that is not matched returns an empty string.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		_ = $"{prefix},{subBlockNumber},{parameterNumber},";
		// Only sub-block 2 exists here; any other number leaves the result empty.
		if (subBlockNumber != 2)
		{
			return;
		}
		// Parameter numbers 1 to 7 follow the ParameterNumber values; any other number leaves the
		// result empty. For example, prefix "M" with parameter 3 and gain "-2.5" gives "M,-2.5".
		switch (parameterNumber)
		{
		case 1u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE}";
			break;
		case 2u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY}";
			break;
		case 3u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN}";
			break;
		case 4u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE}";
			break;
		case 5u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT}";
			break;
		case 6u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW}";
			break;
		case 7u:
			macrostring = $"{prefix},{TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE}";
			break;
		}
	}

	/// <summary>
	/// Replaces payloadLength with the decimal sum of the fixed widths.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so the result is "43".
		uint num = TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize + TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize + TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize + TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize + TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize + TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = $"{num}";
	}

	/// <summary>
	/// Appends, never replaces, so the caller controls what comes before. The two numeric fields go
	/// through C1Packet with their maximum sizes. The five string fields are padded with NUL to
	/// their maximum sizes.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// The byte is handed to C1Packet together with its field width and the number of decimal
		// digits in its text, e.g. 1 for a value of 3.
		payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE, TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
		// The setter keeps FCY at 10 characters or fewer, and PadRight never shortens a string, so
		// this segment is exactly 10 characters.
		payload += TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
		payload += TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
		payload += TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
		payload += TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
		payload += TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
		payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE, TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
	}

	/// <summary>
	/// Expects the layout written by GetEPACommandPayload, read in the same order; each value goes
	/// through its setter, so it is clamped or validated and may raise PropertyChanged.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		// Shared cursor: the number conversions move it by reference, and the string reads move it
		// by hand.
		int index = 0;
		// Convert.ToByte throws if the parsed number does not fit in a byte; a value between 12
		// and 255 is clamped to 11 by the setter.
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
		// The widths 10, 7, 7, 3 and 7 are written as literals and must stay equal to the
		// MaxParameterSize values; Substring throws when the payload is shorter than the read.
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(index, 10).Trim('\0');
		// Trim('\0') removes NUL padding from both ends, so a value sent with leading NULs loses
		// them too.
		index += 10;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(index, 7).Trim('\0');
		index += 7;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(index, 7).Trim('\0');
		index += 7;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(index, 3).Trim('\0');
		index += 3;
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(index, 7).Trim('\0');
		index += 7;
		// The last field, read with ENABLE's width; a value of 3 to 255 is clamped to 2.
		TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
	}

	/// <summary>
	/// With no argument this turns notifications back on; it raises no event for changes made while
	/// they were off.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

	/// <summary>
	/// Fails only above 11; for a byte the other tests never reject anything.
	/// </summary>
	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_TYPE(byte timp014bma360_speakerfilter_1_filter_1_type)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_type < 0 || timp014bma360_speakerfilter_1_filter_1_type > 11)
		{
			result = false;
		}
		else if (timp014bma360_speakerfilter_1_filter_1_type % 1 != 0 && timp014bma360_speakerfilter_1_filter_1_type != 11)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Null or longer than 10 characters fails; the empty string passes, which is how the defaults
	/// get stored.
	/// </summary>
	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_FCY(string timp014bma360_speakerfilter_1_filter_1_fcy)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_fcy == null || timp014bma360_speakerfilter_1_filter_1_fcy.Length < 0 || timp014bma360_speakerfilter_1_filter_1_fcy.Length > 10)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_GAIN(string timp014bma360_speakerfilter_1_filter_1_gain)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_gain == null || timp014bma360_speakerfilter_1_filter_1_gain.Length < 0 || timp014bma360_speakerfilter_1_filter_1_gain.Length > 7)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_SLOPE(string timp014bma360_speakerfilter_1_filter_1_slope)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_slope == null || timp014bma360_speakerfilter_1_filter_1_slope.Length < 0 || timp014bma360_speakerfilter_1_filter_1_slope.Length > 7)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_SFT(string timp014bma360_speakerfilter_1_filter_1_sft)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_sft == null || timp014bma360_speakerfilter_1_filter_1_sft.Length < 0 || timp014bma360_speakerfilter_1_filter_1_sft.Length > 3)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_BW(string timp014bma360_speakerfilter_1_filter_1_bw)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_bw == null || timp014bma360_speakerfilter_1_filter_1_bw.Length < 0 || timp014bma360_speakerfilter_1_filter_1_bw.Length > 7)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Fails only above 2.
	/// </summary>
	protected bool IsValidTIMP014Bma360_SpeakerFILTER_1_FILTER_1_ENABLE(byte timp014bma360_speakerfilter_1_filter_1_enable)
	{
		bool result = true;
		if (timp014bma360_speakerfilter_1_filter_1_enable < 0 || timp014bma360_speakerfilter_1_filter_1_enable > 2)
		{
			result = false;
		}
		else if (timp014bma360_speakerfilter_1_filter_1_enable % 1 != 0 && timp014bma360_speakerfilter_1_filter_1_enable != 2)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Fails only above the same cap the ID setter clamps to.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool result = true;
		if (id < 0 || id > 4294967040u)
		{
			result = false;
		}
		else if (id % 1 != 0 && id != 4294967040u)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Null or longer than 255 characters fails.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool result = true;
		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidRmrType(string rmrtype)
	{
		bool result = true;
		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Virtual, so a subclass can take over how handlers are stored.
	/// </summary>
	public virtual event PropertyChangedEventHandler? PropertyChanged;

	/// <summary>
	/// Checks _SendNotification again, so a subclass calling this directly is also silenced when
	/// notifications are off.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (_SendNotification)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}
	}
}
