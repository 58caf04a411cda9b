/*
 * Holds one set of level settings (gain, mute, maximum gain, minimum gain and a label), plus an ID
 * and two extra text fields, and converts them to and from comma-separated config lines and a
 * fixed-width payload. Every public setter follows the same path. It clamps numeric input to its
 * range, runs the matching IsValid check, stores into the private struct only when the value
 * differs and passes, then raises PropertyChanged unless notifications are off. The static
 * ParameterNumber, MaxParameterSize and PropertyID values describe each field, and the EPA methods
 * use the same parameter numbers and sizes. GetEPACommandPayload and SetEPACommandPayload must
 * keep one field order: gain, mute, max gain, min gain, label.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP014Beamforming_MicLEVEL : INotifyPropertyChanged
	{
		#region Structs
		/// <summary>
		/// Backing storage for every property. Sequential layout with one-byte packing fixes the
		/// field order, but the shown class reads and writes the fields only by name.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014Beamforming_MicLEVEL
		{
			public decimal TIMP014Beamforming_MicLEVEL_LEVEL_GAIN;  //Y


			public Byte TIMP014Beamforming_MicLEVEL_LEVEL_MUTE;  //Y


			public decimal TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN;  //Y


			public decimal TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN;  //Y


			public string TIMP014Beamforming_MicLEVEL_LEVEL_LABEL;  //Y


			public UInt32 ID;  //N


			public string RmrLabel;  //N


			public string RmrType;  //N

		}
		#endregion

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Kept as a struct field, not a property, so setters can assign its members in place.
		/// Behind a property each read would return a copy, and those member assignments would no
		/// longer compile.
		/// </summary>
		private STIMP014Beamforming_MicLEVEL _TIMP014Beamforming_MicLEVEL = new STIMP014Beamforming_MicLEVEL();
		/// <summary>
		/// When false, setters and OnPropertyChanged raise no events; SetSendNotification switches
		/// it.
		/// </summary>
		protected bool _SendNotification = true;

		#region Properties
		public decimal TIMP014Beamforming_MicLEVEL_LEVEL_GAIN //1431
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN;  }
			set { 
				// Decimal equality ignores scale, so setting 0.0m while 0 is stored counts as
				// equal, and the unscaled 0 stays.
				if (value != _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN)
				{
					// Clamping comes before the 0.5-step check. For example, 25 becomes 20 and is
					// stored, while 3.25 stays in range, fails the step check and is dropped,
					// leaving the old value with no error.
					decimal tempValue = value;
					if (tempValue > 20)
						tempValue = 20;
					if (tempValue < -65)
						tempValue = -65;
					if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_GAIN(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN = tempValue;
					}
				}
				// Raised even when the value was equal or rejected, so an event does not prove the
				// stored value changed.
				if (_SendNotification)
					OnPropertyChanged("TIMP014Beamforming_MicLEVEL_LEVEL_GAIN");
			}
		}
		
		public byte TIMP014Beamforming_MicLEVEL_LEVEL_MUTE //1432
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE)
				{
					// Values above 2 are clamped to 2, and every byte from 0 to 2 passes the mute
					// check, so this setter stores any differing byte.
					byte tempValue = value;
					if (tempValue > 2)
						tempValue = 2;
					if (tempValue < 0)
						tempValue = 0;
					if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MUTE(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP014Beamforming_MicLEVEL_LEVEL_MUTE");
			}
		}
		
		public decimal TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN //1433
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				{
					// Same clamp and 0.5-step rule as gain. Nothing ties maximum and minimum gain
					// to each other, so they can be set in either order, and max can end up below
					// min.
					decimal tempValue = value;
					if (tempValue > 20)
						tempValue = 20;
					if (tempValue < -65)
						tempValue = -65;
					if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
			}
		}
		
		public decimal TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN //1434
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				{
					// Range -65 to 20 in 0.5 steps, the same as maximum gain.
					decimal tempValue = value;
					if (tempValue > 20)
						tempValue = 20;
					if (tempValue < -65)
						tempValue = -65;
					if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
			}
		}
		
		public string TIMP014Beamforming_MicLEVEL_LEVEL_LABEL //1435
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL)
				{
					// No truncation here: null, or text longer than 129 characters, fails the
					// check and the old label stays. The 129 limit lets GetEPACommandPayload pad
					// the label to exactly that width.
					string tempValue = value;
					if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_LABEL(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP014Beamforming_MicLEVEL_LEVEL_LABEL");
			}
		}
		
		public uint ID //N
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.ID;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.ID)
				{
					// Values above 4294967040 clamp to that ceiling, which passes IsValidID, so
					// every differing uint is stored.
					uint tempValue = value;
					if (tempValue > 4294967040)
						tempValue = 4294967040;
					if (tempValue < 0)
						tempValue = 0;
					if (IsValidID(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.ID = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel //N
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.RmrLabel;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.RmrLabel)
				{
					// Neither clamped nor truncated: null, or more than 255 characters, is
					// rejected and the old text stays.
					string tempValue = value;
					if (IsValidRmrLabel(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.RmrLabel = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType //N
		{ 
			get { return _TIMP014Beamforming_MicLEVEL.RmrType;  }
			set { 
				if (value != _TIMP014Beamforming_MicLEVEL.RmrType)
				{
					// Same 255-character rule as RmrLabel.
					string tempValue = value;
					if (IsValidRmrType(tempValue))
					{
						_TIMP014Beamforming_MicLEVEL.RmrType = tempValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
		/// <summary>
		/// Per-field metadata follows. The ParameterNumber values match the literal numbers written
		/// by the config and macro methods, MaxParameterSize sets payload widths and the total
		/// length, and PropertyID matches the number noted beside each property.
		/// </summary>
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 8; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 1431; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 1432; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 1433; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 1434; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}
		
		public static uint TIMP014Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 1435; }
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0. None is written to the
		/// command payload, and only ID's zero size is added into the payload length.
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
			get { return 0x00001568; }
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
			get { return 0x00010002; }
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
			get { return 0x00010003; }
		}
		
		#endregion

		/// <summary>
		/// A new struct holds null strings, so they are set to empty before defaults run.
		/// SetDefaultValues is virtual, so a derived override runs here, before the derived
		/// constructor's own body.
		/// </summary>
		public CTIMP014Beamforming_MicLEVEL()
		{
			_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP014Beamforming_MicLEVEL.RmrLabel = String.Empty;
			_TIMP014Beamforming_MicLEVEL.RmrType = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Copies through the public setters, so source values are clamped and checked again. A
		/// null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014Beamforming_MicLEVEL(CTIMP014Beamforming_MicLEVEL timp014beamforming_miclevel)
		 : 
		 this() 
		{
			SetValues(timp014beamforming_miclevel);
		}

		~CTIMP014Beamforming_MicLEVEL()
		{ 
		}

		/// <summary>
		/// Assigns through the setters, so each default is range-checked and raises a notification.
		/// On a fresh instance, gain 0.0m equals the stored 0 and is not stored. Max 20.0m and min
		/// -65.0m differ from 0 and keep their one decimal place, which appears in formatted text
		/// such as "20.0".
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Beamforming_MicLEVEL_LEVEL_GAIN = 0.0m;
			TIMP014Beamforming_MicLEVEL_LEVEL_MUTE = 0;
			TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0m;
			TIMP014Beamforming_MicLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Each of the eight assignments runs its setter's clamp and check, and raises
		/// PropertyChanged when notifications are on.
		/// </summary>
		public void SetValues(CTIMP014Beamforming_MicLEVEL timp014beamforming_miclevel)
		{
			TIMP014Beamforming_MicLEVEL_LEVEL_GAIN = timp014beamforming_miclevel.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN;
			TIMP014Beamforming_MicLEVEL_LEVEL_MUTE = timp014beamforming_miclevel.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE;
			TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp014beamforming_miclevel.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp014beamforming_miclevel.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			TIMP014Beamforming_MicLEVEL_LEVEL_LABEL = timp014beamforming_miclevel.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL;
			ID = timp014beamforming_miclevel.ID;
			RmrLabel = timp014beamforming_miclevel.RmrLabel;
			RmrType = timp014beamforming_miclevel.RmrType;
		}

        /// <summary>
        /// Reads the other instance's struct directly. Decimals compare by value regardless of
        /// scale, so 20 equals 20.0, and strings compare ordinally. A null argument or one of
        /// another type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014Beamforming_MicLEVEL)) return false;

            if (_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN) return false;
			if (_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE) return false;
			if (_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN) return false;
			if (_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN) return false;
			if (_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL) return false;
			if (_TIMP014Beamforming_MicLEVEL.ID != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.ID) return false;
			if (_TIMP014Beamforming_MicLEVEL.RmrLabel != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.RmrLabel) return false;
			if (_TIMP014Beamforming_MicLEVEL.RmrType != ((CTIMP014Beamforming_MicLEVEL)other)._TIMP014Beamforming_MicLEVEL.RmrType) return false;
            return true;
        }
        public override int GetHashCode()
        {
            
            return base.GetHashCode();
        }
		/// <summary>
		/// Returns true as soon as any one field passes its check, and false only when all eight
		/// fail. A freshly built instance returns at the gain check.
		/// </summary>
		public virtual bool IsValid()
		{
			if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_GAIN(_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_GAIN)) return true;
			if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MUTE(_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MUTE)) return true;
			if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN)) return true;
			if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN)) return true;
			if (IsValidTIMP014Beamforming_MicLEVEL_LEVEL_LABEL(_TIMP014Beamforming_MicLEVEL.TIMP014Beamforming_MicLEVEL_LEVEL_LABEL)) return true;
			if (IsValidID(_TIMP014Beamforming_MicLEVEL.ID)) return true;
			if (IsValidRmrLabel(_TIMP014Beamforming_MicLEVEL.RmrLabel)) return true;
			if (IsValidRmrType(_TIMP014Beamforming_MicLEVEL.RmrType)) return true;
			return false;
		}

		/// <summary>
		/// Builds the prefix "1,ID," and hands it on. For example, with ID 7 and gain -3.5 the
		/// first appended line is "1,7,1,1,-3.5" followed by CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString instead of replacing it, so several blocks can be gathered into
		/// one text. Each line holds the prefix, sub-block 1, the parameter number (1, 2, 5, 6 or
		/// 7) and the value, with numbers formatted by the current culture. ID, RmrLabel and
		/// RmrType are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP014Beamforming_MicLEVEL_LEVEL_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP014Beamforming_MicLEVEL_LEVEL_MUTE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP014Beamforming_MicLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// Overwrites configString instead of appending and leaves no trailing comma: ID 7 gives
		/// "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 1, or any parameter outside 1, 2, 5, 6
			// and 7, returns an empty string.
			macrostring = String.Empty;
			string macroStart = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 1:
				switch (parameterNumber)
				{
					case 1:
						// The result is "prefix,value"; the sub-block and parameter numbers are
						// not included.
						macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLEVEL_LEVEL_GAIN);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLEVEL_LEVEL_LABEL);
						break;
				}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the sizes: 8 + 3 + 6 + 6 + 129 + 0 = 152, returned as the text "152".
			uint length = TIMP014Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP014Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP014Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize +  ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Appends rather than replaces. Each number goes through C1Packet.ConvertNumberToString
		/// with its MaxParameterSize and the length of its default text form.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLEVEL_LEVEL_GAIN, TIMP014Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLEVEL_LEVEL_MUTE, TIMP014Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN, TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN, TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// PadRight never shortens, but the label setter keeps labels at 129 characters or
			// fewer, so this block is exactly 129 wide.
			payload += TIMP014Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them. Position is passed by ref to
		/// each C1Packet.ConvertStringToNumber call along with that field's size. Parsed values go
		/// through the setters, so out-of-range numbers are clamped and off-step ones are dropped
		/// without error.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			TIMP014Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a parsed value outside 0 to 255. Values
			// from 3 to 255 are then clamped to 2 by the setter.
			TIMP014Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain.
			// Trim strips NUL padding from both ends.
			TIMP014Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(position, 129).Trim('\0');
			position += 129;
		}
		/// <summary>
		/// Calling with no argument turns notifications on. While they are off, setters stay
		/// silent, and no missed events are raised when they come back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Works in thousandths. The value times 1000 is rounded to a whole Int64, checked against
		/// -65000 and 20000, and must then be a multiple of 500, which is a 0.5 step. For example,
		/// 3.25 gives 3250, remainder 250, invalid, while -12.5 gives -12500, remainder 0, valid.
		/// Exactly 20 skips the step rule, and because of the rounding, an input within half a
		/// thousandth of a step also passes.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicLEVEL_LEVEL_GAIN(decimal timp014beamforming_miclevel_level_gain)
		{
			bool isvalid = true;
			if (Convert.ToInt64(timp014beamforming_miclevel_level_gain * 1000) < Convert.ToInt64(-65000000m / 1000) || Convert.ToInt64(timp014beamforming_miclevel_level_gain * 1000) > Convert.ToInt64(20000000m / 1000))
			{
				isvalid = false;
			}
			else if ((Convert.ToInt64(timp014beamforming_miclevel_level_gain * 1000) % (Convert.ToInt64(500000m/1000))) != 0)
			{
				if (timp014beamforming_miclevel_level_gain != 20)
				{
					isvalid = false;
				}
			}
			return isvalid;
		}

		/// <summary>
		/// Accepts 0, 1 and 2. A byte is never negative and always whole, so only values above 2
		/// fail.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MUTE(byte timp014beamforming_miclevel_level_mute)
		{
			bool isvalid = true;
			if (timp014beamforming_miclevel_level_mute < 0 || timp014beamforming_miclevel_level_mute > 2)
			{
				isvalid = false;
			}
			else if (((timp014beamforming_miclevel_level_mute % 1) != 0) && (timp014beamforming_miclevel_level_mute != 2))
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Same thousandths and 0.5-step rule as the gain check, including the exception for
		/// exactly 20.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal timp014beamforming_miclevel_level_max_gain)
		{
			bool isvalid = true;
			if (Convert.ToInt64(timp014beamforming_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65000000m / 1000) || Convert.ToInt64(timp014beamforming_miclevel_level_max_gain * 1000) > Convert.ToInt64(20000000m / 1000))
			{
				isvalid = false;
			}
			else if ((Convert.ToInt64(timp014beamforming_miclevel_level_max_gain * 1000) % (Convert.ToInt64(500000m/1000))) != 0)
			{
				if (timp014beamforming_miclevel_level_max_gain != 20)
				{
					isvalid = false;
				}
			}
			return isvalid;
		}

		/// <summary>
		/// Same rule again, with -65 to 20 in 0.5 steps and the exception for exactly 20.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal timp014beamforming_miclevel_level_min_gain)
		{
			bool isvalid = true;
			if (Convert.ToInt64(timp014beamforming_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65000000m / 1000) || Convert.ToInt64(timp014beamforming_miclevel_level_min_gain * 1000) > Convert.ToInt64(20000000m / 1000))
			{
				isvalid = false;
			}
			else if ((Convert.ToInt64(timp014beamforming_miclevel_level_min_gain * 1000) % (Convert.ToInt64(500000m/1000))) != 0)
			{
				if (timp014beamforming_miclevel_level_min_gain != 20)
				{
					isvalid = false;
				}
			}
			return isvalid;
		}

		/// <summary>
		/// Rejects null and text over 129 characters. The empty string is valid.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicLEVEL_LEVEL_LABEL(string timp014beamforming_miclevel_level_label)
		{
			bool isvalid = true;
			if (timp014beamforming_miclevel_level_label == null || timp014beamforming_miclevel_level_label.Length < 0 || timp014beamforming_miclevel_level_label.Length > 129)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Accepts 0 through 4294967040, which every value the ID setter passes in already
		/// satisfies.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
			if (id < 0 || id > 4294967040)
			{
				isvalid = false;
			}
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Rejects null and text over 255 characters. The empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isvalid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isvalid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isvalid = false;
			}
			return isvalid;
		}


		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so events stay off even for calls that come from outside
		/// a setter. Nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{ 
			if ((PropertyChanged != null) && (_SendNotification))
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
