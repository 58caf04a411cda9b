/*
 * Keeps the settings of one TxLEVEL block (gain, mute, maximum and minimum gain, a label, an ID
 * and two Rmr strings) and converts them to and from several text forms. Every write goes through
 * a property setter that clips numbers into range, validates the result, stores it only if valid
 * and then raises PropertyChanged unless notifications are turned off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters, so
 * defaults, copies and parsed payloads follow the same rules. The text builders use the static
 * ParameterNumber and MaxParameterSize values, and the payload writer and reader must keep the
 * same field order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018Bluetooth_Exp_TxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the backing value of every public property in one struct, which Equals compares
        /// field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Bluetooth_Exp_TxLEVEL
        {
            public Decimal TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            public byte TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            public Decimal TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            public Decimal TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single store behind all the public properties; getters read it directly and setters
        /// write it only after clipping and validation.
        /// </summary>
        private STIMP018Bluetooth_Exp_TxLEVEL _TIMP018Bluetooth_Exp_TxLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by OnPropertyChanged; SetSendNotification switches it so that bulk updates can
        /// run without raising events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings are made non-null before SetDefaultValues runs, because the setters compare the
        /// new value with the stored one. No events reach anyone here, since nothing can subscribe
        /// before construction ends.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxLEVEL()
        {
			_TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel = string.Empty;
			_TIMP018Bluetooth_Exp_TxLEVEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copies through this() and then SetValues, so the source's values pass through the
        /// setters again; a null argument throws NullReferenceException when SetValues reads its
        /// first property.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxLEVEL(CTIMP018Bluetooth_Exp_TxLEVEL timp018bluetooth_exp_txlevel) : this()
        {
            SetValues(timp018bluetooth_exp_txlevel);
        }

        ~CTIMP018Bluetooth_Exp_TxLEVEL()
        {
        }

        public decimal TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN; }
            // Clips first and validates second: 21.3 becomes 20 and is stored, -70 becomes -65 and
            // is stored, but 1.2 passes the clip, fails the half-step check and is dropped,
            // leaving the old gain in place.
            set
            {
                // clip to max value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN)
                {
                    decimal autoClipValue = value;
					
					// Clip to within range
					if (autoClipValue > 20.000m)
					{
						autoClipValue = 20.000m;
					}
					
					// Clip to within range
					if (autoClipValue < -65.000m)
					{
						autoClipValue = -65.000m;
					}
					
                    // When validation fails the stored gain stays unchanged without an exception,
                    // yet the change notification below is still raised.
                    if (IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(autoClipValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = autoClipValue;
                    }
                }

                // Raised on every assignment, including equal, clipped or rejected values, so
                // listeners should read the property back rather than assume their value was kept.
                OnPropertyChanged("TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN");
            }
        }
        public byte TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE; }
            // Any byte above 2 is clipped to 2 (5 becomes 2), and the validator accepts the whole
            // 0 to 2 range, so each assigned byte ends up stored in clipped form.
            set
            {
                // clip to max value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE)
                {
                    byte autoClipValue = value;
					
					// Clip to within range
					if (autoClipValue > 0x02)
					{
						autoClipValue = 0x02;
					}
					
					// Clip to within range
					if (autoClipValue < 0x00)
					{
						autoClipValue = 0x00;
					}
					
                    if (IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(autoClipValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = autoClipValue;
                    }
                }

                OnPropertyChanged("TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE");
            }
        }
        public decimal TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN; }
            // Same clip range and half-step rule as the gain setter; the value is stored
            // independently of the gain and the minimum gain.
            set
            {
                // clip to max value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal autoClipValue = value;
					
					// Clip to within range
					if (autoClipValue > 20.000m)
					{
						autoClipValue = 20.000m;
					}
					
					// Clip to within range
					if (autoClipValue < -65.000m)
					{
						autoClipValue = -65.000m;
					}
					
                    if (IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(autoClipValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = autoClipValue;
                    }
                }

                OnPropertyChanged("TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN");
            }
        }
        public decimal TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN; }
            // Same clip range and half-step rule as the gain setter; -65 is both the clip floor
            // and the default set by SetDefaultValues.
            set
            {
                // clip to max value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal autoClipValue = value;
					
					// Clip to within range
					if (autoClipValue > 20.000m)
					{
						autoClipValue = 20.000m;
					}
					
					// Clip to within range
					if (autoClipValue < -65.000m)
					{
						autoClipValue = -65.000m;
					}
					
                    if (IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(autoClipValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = autoClipValue;
                    }
                }

                OnPropertyChanged("TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN");
            }
        }
        public string TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL; }
            // Strings are not clipped; a null value or one longer than 129 characters fails
            // validation and the old label is kept.
            set
            {
                // set valid value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL)
                {
                    string validValue = value;
					
                    if (IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(validValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = validValue;
                    }
                }

                OnPropertyChanged("TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL");
            }
        }
        public uint ID
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.ID; }
            // After clipping to 0xffffff00 the value always lies within the range IsValidID
            // accepts, so any uint is stored, with larger values capped at 0xffffff00.
            set
            {
                // clip to max value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.ID)
                {
                    uint autoClipValue = value;
					
					// Clip to within range
					if (autoClipValue > 0xffffff00)
					{
						autoClipValue = 0xffffff00;
					}
					
					// Clip to within range
					if (autoClipValue < 0x00)
					{
						autoClipValue = 0x00;
					}
					
                    if (IsValidID(autoClipValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.ID = autoClipValue;
                    }
                }

                OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel; }
            // Accepts null-free strings up to 255 characters; anything else leaves the stored
            // value unchanged.
            set
            {
                // set valid value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel)
                {
                    string validValue = value;
					
                    if (IsValidRmrLabel(validValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel = validValue;
                    }
                }

                OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP018Bluetooth_Exp_TxLEVEL.RmrType; }
            set
            {
                // set valid value
                if (value != _TIMP018Bluetooth_Exp_TxLEVEL.RmrType)
                {
                    string validValue = value;
					
                    if (IsValidRmrType(validValue))
                    {
                        _TIMP018Bluetooth_Exp_TxLEVEL.RmrType = validValue;
                    }
                }

                OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// ParameterNumber values 1, 2, 5, 6 and 7 match the parameter numbers written by
        /// GetEPAConfigString and the cases in GetEPAMacroString.
        /// </summary>
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize values give each field's width in the command payload and are summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 2925; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 2926; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 2927; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 2928; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // The label width of 129 is also written as a literal in SetEPACommandPayload, so both
            // places must change together.
            get { return 129; }
        }
        public static uint TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2929; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they get no slot in the
        /// command payload.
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
        /// Assigns through the setters, so each default also passes clipping and validation and
        /// raises a notification when listeners exist; 20 and -65 are the ends of the allowed gain
        /// range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = 0.0m;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 0x00;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, so each copied value is
        /// checked again and each property raises its own notification.
        /// </summary>
        public void SetValues(CTIMP018Bluetooth_Exp_TxLEVEL timp018bluetooth_exp_txlevel)
        {
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = timp018bluetooth_exp_txlevel.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = timp018bluetooth_exp_txlevel.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp018bluetooth_exp_txlevel.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp018bluetooth_exp_txlevel.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = timp018bluetooth_exp_txlevel.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
			ID = timp018bluetooth_exp_txlevel.ID;
			RmrLabel = timp018bluetooth_exp_txlevel.RmrLabel;
			RmrType = timp018bluetooth_exp_txlevel.RmrType;
        }

        public override bool Equals(object other)
        {
			// Compares the raw backing fields of both objects, with strings compared by value; an
			// object of another type or null yields false through the is test.
			return other is CTIMP018Bluetooth_Exp_TxLEVEL && _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN && _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE && _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN && _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN && _TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL && _TIMP018Bluetooth_Exp_TxLEVEL.ID == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.ID && _TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel && _TIMP018Bluetooth_Exp_TxLEVEL.RmrType == ((CTIMP018Bluetooth_Exp_TxLEVEL)other)._TIMP018Bluetooth_Exp_TxLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
        public virtual bool IsValid()
        {
			return IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN) || IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE) || IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_TIMP018Bluetooth_Exp_TxLEVEL.TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL) || IsValidID(_TIMP018Bluetooth_Exp_TxLEVEL.ID) || IsValidRmrLabel(_TIMP018Bluetooth_Exp_TxLEVEL.RmrLabel) || IsValidRmrType(_TIMP018Bluetooth_Exp_TxLEVEL.RmrType);
        }

		/// <summary>
		/// Builds the shared prefix "1,&lt;ID&gt;," and hands it to the overload; with ID 5 the
		/// prefix is "1,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(ushort)0x01,ID);
			GetEPAConfigString(configBeginning,ref configString);
		}
		
		/// <summary>
		/// Appends one line per parameter as prefix, sub-block 1, parameter number and value; with
		/// prefix "1,5," and gain -10.5 the first line is "1,5,1,1,-10.5" plus CRLF. It appends, so
		/// the caller must start configString at the text it wants kept.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x01, (ushort)0x01, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x01, (ushort)0x02, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x01, (ushort)0x05, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x01, (ushort)0x06, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x01, (ushort)0x07, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// Unlike GetEPAConfigString this overwrites configString, giving only "1,&lt;ID&gt;" with
		/// no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(ushort)0x01,ID);
		}
		
		/// <summary>
		/// Output starts empty, so any sub-block other than 1, or a parameter number other than 1,
		/// 2, 5, 6 or 7, returns an empty string; prefix "X" with parameter 2 and mute 1 gives
		/// "X,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
						break;
				}
			}
		}

		/// <summary>
		/// Adds the six widths 7 + 3 + 6 + 6 + 129 + 0 to give "151"; the Rmr strings are not
		/// counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthValue = TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", payloadLengthValue);
		}
		
		/// <summary>
		/// Appends to payload in the order gain, mute, max gain, min gain, label, which
		/// SetEPACommandPayload reads back in the same order. The third argument to
		/// ConvertNumberToString is the length of the value's default text, so -10.5 passes 5.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written at most at its parameter's maximum size: gain 7, mute 3, max
			// and min gain 6 each. The label goes last, padded with '\0' to its full width, so the
			// reader can take a fixed-width tail.
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize,TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them, passing the shared
		/// payloadStart by ref to each number read; the label is then taken from wherever that
		/// offset stands.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadStart = 0;
			// Parsed values go through the setters, so an out-of-range gain is clipped and a value
			// off the half-step grid is dropped without an error.
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain;
			// Trim removes the '\0' padding from both ends before the label setter checks it.
			TIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(payloadStart,Convert.ToInt32(129)).Trim('\0');
			payloadStart += 129;
		}

        /// <summary>
        /// With the default argument this turns notifications back on; passing false silences every
        /// setter until it is called again.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Works in thousandths, so -65 to 20 becomes -65000 to 20000 and valid steps are multiples
        /// of 500, meaning 0.5 apart: -10.5 gives -10500, which passes, and 1.2 gives 1200, which
        /// fails. Convert.ToInt64 rounds first, so 1.5002 becomes 1500 and passes too.
        /// </summary>
        protected bool IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(decimal timp018bluetooth_exp_txlevel_level_gain)
        {
            bool isValid = true;
			if ((Convert.ToInt64(timp018bluetooth_exp_txlevel_level_gain * 1000))  < Convert.ToInt64(-65000.000m) ||  (Convert.ToInt64(timp018bluetooth_exp_txlevel_level_gain * 1000))  > Convert.ToInt64(20000.000m))
			{
				isValid = false;
			}
			else if ((Convert.ToInt64(timp018bluetooth_exp_txlevel_level_gain * 1000) % Convert.ToInt64(500.000m) != 0) && (timp018bluetooth_exp_txlevel_level_gain != 20.000m))
			{
				isValid = false;
			}
            return isValid;
        }
        /// <summary>
        /// Bytes cannot be negative and every integer divides by 1, so only the upper bound of 2
        /// can reject a value.
        /// </summary>
        protected bool IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(byte timp018bluetooth_exp_txlevel_level_mute)
        {
            bool isValid = true;
			if (timp018bluetooth_exp_txlevel_level_mute < 0x00 || timp018bluetooth_exp_txlevel_level_mute > 0x02)
			{
				isValid = false;
			}
			else if ((timp018bluetooth_exp_txlevel_level_mute % 1 != 0) && (timp018bluetooth_exp_txlevel_level_mute != 0x02))
			{
				isValid = false;
			}
            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp018bluetooth_exp_txlevel_level_max_gain)
        {
            bool isValid = true;
			if ((Convert.ToInt64(timp018bluetooth_exp_txlevel_level_max_gain * 1000))  < Convert.ToInt64(-65000.000m) ||  (Convert.ToInt64(timp018bluetooth_exp_txlevel_level_max_gain * 1000))  > Convert.ToInt64(20000.000m))
			{
				isValid = false;
			}
			else if ((Convert.ToInt64(timp018bluetooth_exp_txlevel_level_max_gain * 1000) % Convert.ToInt64(500.000m) != 0) && (timp018bluetooth_exp_txlevel_level_max_gain != 20.000m))
			{
				isValid = false;
			}
            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp018bluetooth_exp_txlevel_level_min_gain)
        {
            bool isValid = true;
			if ((Convert.ToInt64(timp018bluetooth_exp_txlevel_level_min_gain * 1000))  < Convert.ToInt64(-65000.000m) ||  (Convert.ToInt64(timp018bluetooth_exp_txlevel_level_min_gain * 1000))  > Convert.ToInt64(20000.000m))
			{
				isValid = false;
			}
			else if ((Convert.ToInt64(timp018bluetooth_exp_txlevel_level_min_gain * 1000) % Convert.ToInt64(500.000m) != 0) && (timp018bluetooth_exp_txlevel_level_min_gain != 20.000m))
			{
				isValid = false;
			}
            return isValid;
        }
        protected bool IsValidTIMP018Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(string timp018bluetooth_exp_txlevel_level_label)
        {
            bool isValid = true;
			
			// A negative Length is impossible for a string, so only null or more than 129
			// characters fail; the empty string passes.
			if (timp018bluetooth_exp_txlevel_level_label == null || timp018bluetooth_exp_txlevel_level_label.Length < 0 || timp018bluetooth_exp_txlevel_level_label.Length > 129)
			{
				isValid = false;
			}
			
            return isValid;
        }
        /// <summary>
        /// For a uint only the upper bound 0xffffff00 can reject; the lower bound and the modulo
        /// test never fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
			if (id < 0x00 || id > 0xffffff00)
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && (id != 0xffffff00))
			{
				isValid = false;
			}
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
			
			// The limit of 255 characters here differs from the label's 129, and these strings are
			// not part of the command payload.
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

        public virtual event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Raises the event only when there are subscribers and _SendNotification is true; the
        /// event is raised synchronously on the caller's thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
