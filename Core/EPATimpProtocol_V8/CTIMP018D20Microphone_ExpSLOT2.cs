/*
 * Holds nine settings for sub-block 7 (a name, a key, three small byte values, an output level, an
 * ID and two text labels), kept in one private struct and reached only through properties. Each
 * setter clamps numbers into range, checks the value with the matching IsValid method, stores it
 * only if it passes, and then raises PropertyChanged unless notifications are switched off. The
 * stored values are written out as CRLF-separated config lines, a single macro value, or a
 * fixed-width command payload. SetEPACommandPayload reads that payload back in the same field
 * order. The static ParameterNumber, MaxParameterSize and PropertyID members describe each field
 * to these formatters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners see each assignment. Events are raised even
	/// when the assigned value equals the stored one or is rejected.
	/// </summary>
	public class CTIMP018D20Microphone_ExpSLOT2 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property. Because this is a struct field and not a property,
		/// assignments like _TIMP018D20Microphone_ExpSLOT2.RmrType = x change the stored copy in
		/// place.
		/// </summary>
		private STIMP018D20Microphone_ExpSLOT2 _TIMP018D20Microphone_ExpSLOT2;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked both in each setter and in OnPropertyChanged. When false, no PropertyChanged
		/// event is raised, but values are still stored.
		/// </summary>
		protected bool _SendNotification = true;
		#region Constructors
	/// <summary>
	/// The struct starts with null strings, and these lines set them to empty directly.
	/// SetDefaultValues then finds the strings equal and only raises events, which have no
	/// subscribers yet during construction.
	/// </summary>
	public CTIMP018D20Microphone_ExpSLOT2()
		{
			#region Initialize strings
			_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME = string.Empty;
			_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY = string.Empty;
			_TIMP018D20Microphone_ExpSLOT2.RmrLabel = string.Empty;
			_TIMP018D20Microphone_ExpSLOT2.RmrType = string.Empty;
			#endregion
            SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so copied values
		/// are clamped and checked again. A null argument makes SetValues throw
		/// NullReferenceException.
		/// </summary>
		public CTIMP018D20Microphone_ExpSLOT2(CTIMP018D20Microphone_ExpSLOT2 timp018d20microphone_expslot2) : this()
		{
			SetValues(timp018d20microphone_expslot2);
		}

		//Destructor
		~CTIMP018D20Microphone_ExpSLOT2()
		{
		}

		#endregion
		#region Interface to the objects properties. These are the only valid access points.
	
		public string TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME; }
			set
			{
				// An equal value skips validation entirely but still falls through to the
				// notification below.
				if (value != _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME)
				{
					string tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_NAME = value;

					// A null name, or one longer than 11 characters, is dropped silently: the old
					// name stays and no exception is thrown.
					if (IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_NAME(tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_NAME))
						_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME = tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_NAME;
				}
				// Raised whether the value changed, was stored or was rejected. Listeners
				// therefore cannot tell a rejected assignment from an accepted one by the event
				// alone.
				if(_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME");
			}
		}
	
		public byte TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM)
				{
					byte tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = value;
					// Clamps instead of rejecting, so assigning 20 stores 16.
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM > 16) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = 16;
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM < 0) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = 0;

					// After the clamp every byte is in 0..16, so this check passes for any input.
					if (IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM(tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM))
						_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM;
				}
				if(_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM");
			}
		}
	
		public byte TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE)
				{
					byte tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = value;
					// Values above 2 become 2, so assigning 7 stores 2.
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE > 2) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = 2;
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE < 0) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = 0;

					if (IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE(tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE))
						_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE;
				}
				if(_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE");
			}
		}
	
		public string TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY)
				{
					string tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_KEY = value;

					// Accepts up to 33 characters, the same width the command payload gives the
					// key. A 34-character key leaves the old key in place.
					if (IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_KEY(tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_KEY))
						_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY = tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_KEY;
				}
				if(_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY");
			}
		}
	
		public byte TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE)
				{
					byte tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = value;
					// Same clamp as tour mode: 0..2, with anything larger stored as 2.
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE > 2) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = 2;
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE < 0) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = 0;

					if (IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE(tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE))
						_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE;
				}
				if(_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE");
			}
		}
	
		public short TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL)
				{
					short tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = value;
					// The range is -100..0: assigning 5 stores 0, and assigning -150 stores -100.
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL > 0) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = 0;
					if (tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL < -100) tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = -100;

					if (IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL(tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL))
						_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = tmpTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL;
				}
				if(_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL");
			}
		}
	
		public uint ID
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.ID; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.ID)
				{
					uint tmpID = value;
					// Values above 4294967040 are clamped down to it rather than rejected.
					if (tmpID > 4294967040) tmpID = 4294967040;
					if (tmpID < 0) tmpID = 0;

					if (IsValidID(tmpID))
						_TIMP018D20Microphone_ExpSLOT2.ID = tmpID;
				}
				if(_SendNotification) OnPropertyChanged("ID");
			}
		}
	
		public string RmrLabel
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.RmrLabel; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.RmrLabel)
				{
					string tmpRmrLabel = value;

					// Labels are limited to 255 characters, and null is rejected.
					if (IsValidRmrLabel(tmpRmrLabel))
						_TIMP018D20Microphone_ExpSLOT2.RmrLabel = tmpRmrLabel;
				}
				if(_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
	
		public string RmrType
		{
			get { return _TIMP018D20Microphone_ExpSLOT2.RmrType; }
			set
			{
				if (value != _TIMP018D20Microphone_ExpSLOT2.RmrType)
				{
					string tmpRmrType = value;

					if (IsValidRmrType(tmpRmrType))
						_TIMP018D20Microphone_ExpSLOT2.RmrType = tmpRmrType;
				}
				if(_SendNotification) OnPropertyChanged("RmrType");
			}
		}
	
		/// <summary>
		/// ParameterNumber is the index written after sub-block 7 in config lines and matched in
		/// GetEPAMacroString. MaxParameterSize is the field's fixed width in the command payload
		/// and in GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize
		{
			get { return 11; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_PropertyID
		{
			get { return 2452; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_ParameterNumber
		{
			get { return 2; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_PropertyID
		{
			get { return 2453; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_ParameterNumber
		{
			get { return 3; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_PropertyID
		{
			get { return 2454; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_ParameterNumber
		{
			get { return 4; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize
		{
			get { return 33; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_PropertyID
		{
			get { return 2455; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_PropertyID
		{
			get { return 2456; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_ParameterNumber
		{
			get { return 6; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize
		{
			get { return 8; }
		}
		public static uint TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_PropertyID
		{
			get { return 2457; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0. None of them is written
		/// into config lines, macro strings or payloads, and ID's zero width adds nothing to the
		/// payload length.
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
		#endregion
		#region Methods
		/// <summary>
		/// Goes through the setters, so each assignment raises an event when notifications are on.
		/// Being virtual and called from the constructor, an override runs before a derived class's
		/// constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME = "";
			TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = 0;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = 0;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY = "";
			TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = 0;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}


		/// <summary>
		/// Copies property by property, not the struct as a whole, so each value passes the clamps
		/// and checks again and fires its own event.
		/// </summary>
		public void SetValues(CTIMP018D20Microphone_ExpSLOT2 timp018d20microphone_expslot2)
		{
			TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME = timp018d20microphone_expslot2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = timp018d20microphone_expslot2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = timp018d20microphone_expslot2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY = timp018d20microphone_expslot2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = timp018d20microphone_expslot2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = timp018d20microphone_expslot2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL;
			ID = timp018d20microphone_expslot2.ID;
			RmrLabel = timp018d20microphone_expslot2.RmrLabel;
			RmrType = timp018d20microphone_expslot2.RmrType;
		}

		/// <summary>
		/// Compares all nine stored fields, with strings compared by value through ==. Null or an
		/// object of another type fails the is test and returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018D20Microphone_ExpSLOT2 &&
				_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME &&
				_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM &&
				_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE &&
				_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY &&
				_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE &&
				_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL &&
				_TIMP018D20Microphone_ExpSLOT2.ID == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.ID &&
				_TIMP018D20Microphone_ExpSLOT2.RmrLabel == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.RmrLabel &&
				_TIMP018D20Microphone_ExpSLOT2.RmrType == ((CTIMP018D20Microphone_ExpSLOT2)other)._TIMP018D20Microphone_ExpSLOT2.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Combines the per-field checks with ||, so the result is true once any one stored field
		/// passes, and later checks are not evaluated.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_NAME(_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME) ||
				IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM(_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM) ||
				IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE(_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE) ||
				IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_KEY(_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY) ||
				IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE(_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE) ||
				IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL(_TIMP018D20Microphone_ExpSLOT2.TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL) ||
				IsValidID(_TIMP018D20Microphone_ExpSLOT2.ID) ||
				IsValidRmrLabel(_TIMP018D20Microphone_ExpSLOT2.RmrLabel) ||
				IsValidRmrType(_TIMP018D20Microphone_ExpSLOT2.RmrType);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the sub-block number and the ID, so ID 3 gives "7,3,". The overload
			// then writes 7 again after it.
			string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, one CRLF-terminated line per payload field. With ID 3
			// and name "Mic", this line adds "7,3,7,1,Mic\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1,TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2,TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3,TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4,TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5,TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)6,TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config-line methods, this overwrites configString: ID 3 gives "7,3".
			configString = string.Format("{0},{1}", (ushort)7, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 7, or a parameter number outside 1..6,
			// leaves an empty string.
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 7)
			{
				switch (parameterNumber)
				{
					default:
						return;
					case 1:
						// The result holds only the prefix and the value, so prefix "P" with name
						// "Mic" gives "P,Mic". The sub-block and parameter numbers are not
						// included.
						macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME);
						return;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM);
						return;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE);
						return;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY);
						return;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE);
						return;
					case 6:
						// A negative level keeps its sign, so prefix "P" with level -20 gives
						// "P,-20".
						macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL);
						return;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 11 + 3 + 3 + 33 + 3 + 8 + 0 sums to 61, the total of the fixed widths used by the
			// command payload methods.
			uint payload = TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize +
							TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize +
							TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize +
							TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize +
							TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize +
							TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize +
							ID_MaxParameterSize;
			// Written as a plain decimal string, here "61", and it replaces any earlier content.
			payloadLength = string.Format("{0}", payload);
		}
		/// <summary>
		/// The numbers go through C1Packet.ConvertNumberToString with their fixed width. The name
		/// and key are padded with NULs to their fixed widths of 11 and 33, which
		/// SetEPACommandPayload reads back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The order here (name, channel, tour mode, key, mute, level) must match
			// SetEPACommandPayload, which reads by position. Everything is appended to whatever
			// payload already holds, and ID and the two labels are not included.
			payload += TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME.PadRight((int)TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize, '\0');
			// The third argument is the digit count of the value's decimal text, so channel 16
			// passes 2.
			payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM, TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize, TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE, TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize, TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE.ToString().Length);
			payload += TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY.PadRight((int)TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE.ToString().Length);
			// The digit count includes the minus sign, so a level of -20 passes 3.
			payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// p is a running offset into payload. It is advanced here after each string field,
			// while for numeric fields it is passed by ref to ConvertStringToNumber.
			int p = 0;

			// Trim('\0') strips NULs from both ends of the 11 characters. Substring throws
			// ArgumentOutOfRangeException if payload is shorter than the fixed widths need.
			TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME = payload.Substring(p, (int)TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize).Trim('\0');
			p += (int)TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME_MaxParameterSize;
			// Assigned through the setter, so a parsed 20 is stored as 16. Convert.ToByte throws
			// if the parsed number does not fit a byte.
			TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref p, TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM_MaxParameterSize));
			TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref p, TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE_MaxParameterSize));
			// The key is read at the offset left after the two numeric fields, then p moves on by
			// 33.
			TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY = payload.Substring(p, (int)TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize).Trim('\0');
			p += (int)TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY_MaxParameterSize;
			TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref p, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE_MaxParameterSize));
			// Convert.ToInt16 keeps the sign, and the setter clamps the result, so -150 is stored
			// as -100.
			TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref p, TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL_MaxParameterSize));
		}


		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		/// <summary>
		/// Rejects null and names longer than 11 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_NAME(string timp018d20microphone_expslot2_slot2_name)
		{
			bool valid = true;
			if(timp018d20microphone_expslot2_slot2_name == null || 
				timp018d20microphone_expslot2_slot2_name.Length < 0 ||
				timp018d20microphone_expslot2_slot2_name.Length > 11)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Returns true for 0..16 and false above 16.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM(byte timp018d20microphone_expslot2_slot2_rf_chan_num)
		{
			bool valid = true;
			if(timp018d20microphone_expslot2_slot2_rf_chan_num < 0 || 
				timp018d20microphone_expslot2_slot2_rf_chan_num > 16)
			{
				valid = false;
			}
			else if((timp018d20microphone_expslot2_slot2_rf_chan_num % 1 != 0) && (timp018d20microphone_expslot2_slot2_rf_chan_num != 16))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Returns true for 0..2 and false above 2.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE(byte timp018d20microphone_expslot2_slot2_tour_mode)
		{
			bool valid = true;
			if(timp018d20microphone_expslot2_slot2_tour_mode < 0 || 
				timp018d20microphone_expslot2_slot2_tour_mode > 2)
			{
				valid = false;
			}
			else if((timp018d20microphone_expslot2_slot2_tour_mode % 1 != 0) && (timp018d20microphone_expslot2_slot2_tour_mode != 2))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and keys longer than 33 characters, matching the key's payload width.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_KEY(string timp018d20microphone_expslot2_slot2_key)
		{
			bool valid = true;
			if(timp018d20microphone_expslot2_slot2_key == null || 
				timp018d20microphone_expslot2_slot2_key.Length < 0 ||
				timp018d20microphone_expslot2_slot2_key.Length > 33)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE(byte timp018d20microphone_expslot2_slot2_output_mute)
		{
			bool valid = true;
			if(timp018d20microphone_expslot2_slot2_output_mute < 0 || 
				timp018d20microphone_expslot2_slot2_output_mute > 2)
			{
				valid = false;
			}
			else if((timp018d20microphone_expslot2_slot2_output_mute % 1 != 0) && (timp018d20microphone_expslot2_slot2_output_mute != 2))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Accepts -100 through 0 inclusive, the same bounds the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL(short timp018d20microphone_expslot2_slot2_output_level)
		{
			bool valid = true;
			if(timp018d20microphone_expslot2_slot2_output_level < -100 || 
				timp018d20microphone_expslot2_slot2_output_level > 0)
			{
				valid = false;
			}
			else if(((timp018d20microphone_expslot2_slot2_output_level - (-100)) % 1 != 0) && (timp018d20microphone_expslot2_slot2_output_level != 0))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 through 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if(id < 0 || 
				id > 4294967040)
			{
				valid = false;
			}
			else if((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and labels longer than 255 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if(rmrlabel == null || 
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if(rmrtype == null || 
				rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		#endregion
		
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Virtual, so a derived class may replace the event; it is raised only from
		/// OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification again, so even a direct call from a derived class is silenced
		/// when notifications are off. The null check skips raising the event when nobody has
		/// subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
				
		#region Structures
		/// <summary>
		/// Sequential layout with Pack = 1. CharSet.Auto governs only how the string fields would
		/// be marshalled; here the struct is read and written purely as ordinary fields.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		struct STIMP018D20Microphone_ExpSLOT2
		{
			public string TIMP018D20Microphone_ExpSLOT2_SLOT2_NAME;
			public byte TIMP018D20Microphone_ExpSLOT2_SLOT2_RF_CHAN_NUM;
			public byte TIMP018D20Microphone_ExpSLOT2_SLOT2_TOUR_MODE;
			public string TIMP018D20Microphone_ExpSLOT2_SLOT2_KEY;
			public byte TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_MUTE;
			public short TIMP018D20Microphone_ExpSLOT2_SLOT2_OUTPUT_LEVEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion		
	}
}
