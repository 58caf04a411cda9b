/*
 * Holds one microphone LED configuration, made of six LED settings (mute and unmute color,
 * brightness and blink) plus an ID and two label strings, in a private packed struct. Each public
 * setter clamps its value to a fixed range, checks it, stores it and raises PropertyChanged. The
 * settings are turned into text and read back from text: config lines tagged with sub-block 8, a
 * one-parameter macro string, a payload length, and a fixed-order command payload built and parsed
 * through C1Packet. The static ParameterNumber, MaxParameterSize and PropertyID values tie each
 * setting to its position and field width in those texts. SetSendNotification can silence change
 * events while many values are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// All edits go through the public properties, which write into one private struct. Equals
    /// compares that struct field by field, while the text builders read the values back through
    /// the getters.
    /// </summary>
    public class CTIMP013CT_Beamforming_MicLED_CONTROL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Sequential layout with 1-byte packing keeps the six
        /// LED bytes next to each other with no padding, followed by the ID and the two strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013CT_Beamforming_MicLED_CONTROL
        {
            //Parameter 1
            public byte LED_CONTROL_MUTE_COLOR;
            //Parameter 2
            public byte LED_CONTROL_UNMUTE_COLOR;
            //Parameter 3
            public byte LED_CONTROL_MUTE_BRIGHTNESS;
            //Parameter 4
            public byte LED_CONTROL_UNMUTE_BRIGHTNESS;
            //Parameter 5
            public byte LED_CONTROL_MUTE_BLINK;
            //Parameter 6
            public byte LED_CONTROL_UNMUTE_BLINK;

            /// <summary>
            /// ID is written into config prefixes but never into the command payload. RmrLabel and
            /// RmrType take part only in copying, comparing and validation.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        STIMP013CT_Beamforming_MicLED_CONTROL _TIMP013CT_Beamforming_MicLED_CONTROL;

        /// <summary>
        /// Gates PropertyChanged. It is checked both in each setter and again in OnPropertyChanged,
        /// so false silences every event until SetSendNotification(true) is called.
        /// </summary>
        protected bool _SendNotification = true;

		
        public CTIMP013CT_Beamforming_MicLED_CONTROL()
        {
            // Both strings start as empty rather than null, before SetDefaultValues writes every
            // field through the clamping setters.
            _TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel = "";
            _TIMP013CT_Beamforming_MicLED_CONTROL.RmrType = "";

            SetDefaultValues();
        }

        /// <summary>
        /// this() first applies the defaults, then SetValues copies the source through the setters,
        /// so copied values are clamped and checked again. A null source throws when SetValues
        /// reads its first property.
        /// </summary>
        public CTIMP013CT_Beamforming_MicLED_CONTROL(CTIMP013CT_Beamforming_MicLED_CONTROL timp013ct_beamforming_micled_control) : this()
        {
            this.SetValues(timp013ct_beamforming_micled_control);
        }

        ~CTIMP013CT_Beamforming_MicLED_CONTROL()
        {
        }

	    public byte LED_CONTROL_MUTE_COLOR
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR; }
            
            set { 
                // Only a different value goes through clamping and checking. Assigning the current
                // value leaves storage untouched, but the notification below still fires.
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR)
                {
                    byte val = value;
                    // Colors are kept within 1 to 8. For example, 12 is stored as 8 and 0 is
                    // stored as 1.
                    if (val > 8) val = 8;
                    if (val < 1) val = 1;

                    // The check runs on the clamped value, so any byte in range is accepted and
                    // stored.
                    if (IsValidLED_CONTROL_MUTE_COLOR(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR = val;
                    }
                }

                // This is raised whether or not the value changed or was accepted, so listeners
                // can receive events for no-op assignments.
                if (_SendNotification)
                {
                    OnPropertyChanged("LED_CONTROL_MUTE_COLOR");
                }

            }

        }
	    public byte LED_CONTROL_UNMUTE_COLOR
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR)
                {
                    byte val = value;
                    // Same 1 to 8 color range as the mute color. A received 9 is stored as 8.
                    if (val > 8) val = 8;
                    if (val < 1) val = 1;

                    if (IsValidLED_CONTROL_UNMUTE_COLOR(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LED_CONTROL_UNMUTE_COLOR");
                }

            }

        }
	    public byte LED_CONTROL_MUTE_BRIGHTNESS
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS)
                {
                    byte val = value;
                    // Brightness is kept within 0 to 3. For example, 7 is stored as 3.
                    if (val > 3) val = 3;
                    if (val < 0) val = 0;

                    if (IsValidLED_CONTROL_MUTE_BRIGHTNESS(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LED_CONTROL_MUTE_BRIGHTNESS");
                }

            }

        }
	    public byte LED_CONTROL_UNMUTE_BRIGHTNESS
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS)
                {
                    byte val = value;
                    // Same 0 to 3 range as the mute brightness.
                    if (val > 3) val = 3;
                    if (val < 0) val = 0;

                    if (IsValidLED_CONTROL_UNMUTE_BRIGHTNESS(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LED_CONTROL_UNMUTE_BRIGHTNESS");
                }

            }

        }
	    public byte LED_CONTROL_MUTE_BLINK
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK)
                {
                    byte val = value;
                    // Blink is treated as a flag, 0 or 1. For example, 5 is stored as 1.
                    if (val > 1) val = 1;
                    if (val < 0) val = 0;

                    if (IsValidLED_CONTROL_MUTE_BLINK(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LED_CONTROL_MUTE_BLINK");
                }

            }

        }
	    public byte LED_CONTROL_UNMUTE_BLINK
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK)
                {
                    byte val = value;
                    // Same 0 or 1 flag range as the mute blink.
                    if (val > 1) val = 1;
                    if (val < 0) val = 0;

                    if (IsValidLED_CONTROL_UNMUTE_BLINK(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LED_CONTROL_UNMUTE_BLINK");
                }

            }

        }
	    public uint ID
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.ID; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.ID)
                {
                    uint val = value;
                    // IDs above 4294967040 are capped. For example, 4294967295 is stored as
                    // 4294967040.
                    if (val > 4294967040u) val = 4294967040u;
                    if (val < 0u) val = 0u;

                    if (IsValidID(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.ID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }

        }
	    public string RmrLabel
        {
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel)
                {
                    string val = value;

                    // A null label or one longer than 255 characters is not stored, and the old
                    // label stays. The empty string is accepted.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel = val;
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
            get { return _TIMP013CT_Beamforming_MicLED_CONTROL.RmrType; }
            
            set { 
                if (value != _TIMP013CT_Beamforming_MicLED_CONTROL.RmrType)
                {
                    string val = value;

                    // The same null and 255-character rule as RmrLabel applies here.
                    if (IsValidRmrType(val))
                    {
                        _TIMP013CT_Beamforming_MicLED_CONTROL.RmrType = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }

            }

        }
	
	    
        #region Static Properties and Members

		
		/// <summary>
		/// ParameterNumber matches the parameter index written by GetEPAConfigString and switched
		/// on in GetEPAMacroString (1 to 6 for the LED settings). MaxParameterSize is the field
		/// width used by the payload methods.
		/// </summary>
		public static uint LED_CONTROL_MUTE_COLOR_ParameterNumber
		{
			get { return 1U; }
		}
		
		public static uint LED_CONTROL_MUTE_COLOR_MaxParameterSize
		{
			// Each LED setting takes a field size of 3 in the command payload and in the payload
			// length sum.
			get { return 3; }
		}
		
		public static uint LED_CONTROL_MUTE_COLOR_PropertyID
		{
			get { return 3073; }
		}
		
		public static uint LED_CONTROL_UNMUTE_COLOR_ParameterNumber
		{
			get { return 2U; }
		}
		
		public static uint LED_CONTROL_UNMUTE_COLOR_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint LED_CONTROL_UNMUTE_COLOR_PropertyID
		{
			get { return 3074; }
		}
		
		public static uint LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber
		{
			get { return 3U; }
		}
		
		public static uint LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint LED_CONTROL_MUTE_BRIGHTNESS_PropertyID
		{
			get { return 3075; }
		}
		
		public static uint LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber
		{
			get { return 4U; }
		}
		
		public static uint LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID
		{
			get { return 3076; }
		}
		
		public static uint LED_CONTROL_MUTE_BLINK_ParameterNumber
		{
			get { return 5U; }
		}
		
		public static uint LED_CONTROL_MUTE_BLINK_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint LED_CONTROL_MUTE_BLINK_PropertyID
		{
			get { return 3077; }
		}
		
		public static uint LED_CONTROL_UNMUTE_BLINK_ParameterNumber
		{
			get { return 6U; }
		}
		
		public static uint LED_CONTROL_UNMUTE_BLINK_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint LED_CONTROL_UNMUTE_BLINK_PropertyID
		{
			get { return 3078; }
		}
		
		public static uint ID_ParameterNumber
		{
			// ID has parameter number 0 and size 0. It has no slot of its own in the payload, and
			// it adds nothing to GetEPAPayloadLength.
			get { return 0U; }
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
			get { return 0U; }
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint RmrLabel_PropertyID
		{
			// The two strings have parameter number and size 0 and are never counted in
			// GetEPAPayloadLength.
			get { return 65538; }
		}
		
		public static uint RmrType_ParameterNumber
		{
			get { return 0U; }
		}
		
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		
        #endregion //Static Properties

        /// <summary>
        /// Defaults go through the setters, so they are clamped, checked and announced like any
        /// other assignment. Mute color 1 and unmute color 5 give the two states different colors.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LED_CONTROL_MUTE_COLOR = 1;
            LED_CONTROL_UNMUTE_COLOR = 5;
            LED_CONTROL_MUTE_BRIGHTNESS = 1;
            LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
            LED_CONTROL_MUTE_BLINK = 0;
            LED_CONTROL_UNMUTE_BLINK = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters, so each field raises its own event
        /// unless notifications are switched off. The argument must not be null.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicLED_CONTROL timp013ct_beamforming_micled_control)
        {
            LED_CONTROL_MUTE_COLOR = timp013ct_beamforming_micled_control.LED_CONTROL_MUTE_COLOR;
            LED_CONTROL_UNMUTE_COLOR = timp013ct_beamforming_micled_control.LED_CONTROL_UNMUTE_COLOR;
            LED_CONTROL_MUTE_BRIGHTNESS = timp013ct_beamforming_micled_control.LED_CONTROL_MUTE_BRIGHTNESS;
            LED_CONTROL_UNMUTE_BRIGHTNESS = timp013ct_beamforming_micled_control.LED_CONTROL_UNMUTE_BRIGHTNESS;
            LED_CONTROL_MUTE_BLINK = timp013ct_beamforming_micled_control.LED_CONTROL_MUTE_BLINK;
            LED_CONTROL_UNMUTE_BLINK = timp013ct_beamforming_micled_control.LED_CONTROL_UNMUTE_BLINK;
            ID = timp013ct_beamforming_micled_control.ID;
            RmrLabel = timp013ct_beamforming_micled_control.RmrLabel;
            RmrType = timp013ct_beamforming_micled_control.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all nine struct fields match. Strings are compared by value
        /// with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            // A null argument or an object of another type fails the is test and returns false.
            if (other is CTIMP013CT_Beamforming_MicLED_CONTROL)
            {
                return ((_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.ID == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.ID) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel) 
                        && (_TIMP013CT_Beamforming_MicLED_CONTROL.RmrType == ((CTIMP013CT_Beamforming_MicLED_CONTROL)other)._TIMP013CT_Beamforming_MicLED_CONTROL.RmrType));
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidLED_CONTROL_MUTE_COLOR(_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR) 
                    || IsValidLED_CONTROL_UNMUTE_COLOR(_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR) 
                    || IsValidLED_CONTROL_MUTE_BRIGHTNESS(_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS) 
                    || IsValidLED_CONTROL_UNMUTE_BRIGHTNESS(_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS) 
                    || IsValidLED_CONTROL_MUTE_BLINK(_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK) 
                    || IsValidLED_CONTROL_UNMUTE_BLINK(_TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK) 
                    || IsValidID(_TIMP013CT_Beamforming_MicLED_CONTROL.ID) 
                    || IsValidRmrLabel(_TIMP013CT_Beamforming_MicLED_CONTROL.RmrLabel) 
                    || IsValidRmrType(_TIMP013CT_Beamforming_MicLED_CONTROL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block 8 and the ID. For example, ID 5 gives "8,5,", which
            // is then placed before every line.
            var configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so several blocks can be collected
        /// into one string. Only the six LED settings are written, one CRLF-terminated line each,
        /// in parameter order 1 to 6.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Line format is prefix, sub-block, parameter number, value. With prefix "8,5," and
			// mute color 1 the line is "8,5,8,1,1".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, LED_CONTROL_MUTE_COLOR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, LED_CONTROL_UNMUTE_COLOR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, LED_CONTROL_MUTE_BRIGHTNESS);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, LED_CONTROL_UNMUTE_BRIGHTNESS);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, LED_CONTROL_MUTE_BLINK);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)6, LED_CONTROL_UNMUTE_BLINK);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString and produces just "8,<ID>"
            // with no trailing comma or line break. ID 5 gives "8,5".
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }

        /// <summary>
        /// macrostring is reset first, so any call that does not match a known parameter returns
        /// the empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;

            var strline = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 8 with parameter numbers 1 to 6 produces output, as "prefix,value".
			// For example, prefix "P" with parameter 2 and unmute color 5 gives "P,5".
			if (subBlockNumber == 8)
			{
				switch (parameterNumber)
				{
                    case 1:
						macrostring = string.Format("{0},{1}", prefix, LED_CONTROL_MUTE_COLOR);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, LED_CONTROL_UNMUTE_COLOR);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, LED_CONTROL_MUTE_BRIGHTNESS);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, LED_CONTROL_UNMUTE_BRIGHTNESS);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, LED_CONTROL_MUTE_BLINK);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, LED_CONTROL_UNMUTE_BLINK);
						break;
				}
			}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The six LED sizes of 3 plus ID's 0 sum to 18, so payloadLength becomes "18".
            uint length = LED_CONTROL_MUTE_COLOR_MaxParameterSize + LED_CONTROL_UNMUTE_COLOR_MaxParameterSize +
                LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize + LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize +
                LED_CONTROL_MUTE_BLINK_MaxParameterSize + LED_CONTROL_UNMUTE_BLINK_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload the six LED values in parameter order 1 to 6. Each value is passed to
        /// C1Packet.ConvertNumberToString with field size 3 and its own decimal digit count, so 5
        /// passes a count of 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {   
            // The order here must match SetEPACommandPayload, which reads the fields back in the
            // same sequence.
            payload += C1Packet.ConvertNumberToString(LED_CONTROL_MUTE_COLOR, LED_CONTROL_MUTE_COLOR_MaxParameterSize, LED_CONTROL_MUTE_COLOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LED_CONTROL_UNMUTE_COLOR, LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, LED_CONTROL_UNMUTE_COLOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LED_CONTROL_MUTE_BRIGHTNESS, LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LED_CONTROL_UNMUTE_BRIGHTNESS, LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LED_CONTROL_MUTE_BLINK, LED_CONTROL_MUTE_BLINK_MaxParameterSize, LED_CONTROL_MUTE_BLINK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LED_CONTROL_UNMUTE_BLINK, LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, LED_CONTROL_UNMUTE_BLINK.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // offset is passed by reference to every ConvertStringToNumber call, carrying the read
            // position from one field to the next in parameter order 1 to 6.
            var offset = 0;
            // Convert.ToByte throws if a decoded number does not fit in a byte. Values that do fit
            // still pass through the setters, so an out-of-range color such as 9 is stored as 8.
            LED_CONTROL_MUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LED_CONTROL_MUTE_COLOR_MaxParameterSize));
            LED_CONTROL_UNMUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
            LED_CONTROL_MUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
            LED_CONTROL_UNMUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
            LED_CONTROL_MUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LED_CONTROL_MUTE_BLINK_MaxParameterSize));
            LED_CONTROL_UNMUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));

        }
		
		/// <summary>
		/// Calling this with no argument turns notifications back on. Passing false before a bulk
		/// update such as SetValues suppresses one event per field.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
        protected bool IsValidLED_CONTROL_MUTE_COLOR(byte led_control_mute_color)
        {
            bool val = true;

            // Values outside 1 to 8 fail. With a step of 1 the second test never rejects anything,
            // so every whole value from 1 to 8 is valid.
            if ((led_control_mute_color < 1) || (led_control_mute_color > 8))
            {
                val = false;
            }
            else if (((led_control_mute_color - 1) % 1 != 0) && (led_control_mute_color != 8))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidLED_CONTROL_UNMUTE_COLOR(byte led_control_unmute_color)
        {
            bool val = true;

            // Same 1 to 8 rule as the mute color check.
            if ((led_control_unmute_color < 1) || (led_control_unmute_color > 8))
            {
                val = false;
            }
            else if (((led_control_unmute_color - 1) % 1 != 0) && (led_control_unmute_color != 8))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidLED_CONTROL_MUTE_BRIGHTNESS(byte led_control_mute_brightness)
        {
            bool val = true;

            // Valid brightness is 0 to 3. With a step of 1, every value in that range passes.
            if ((led_control_mute_brightness < 0) || (led_control_mute_brightness > 3))
            {
                val = false;
            }
            else if ((led_control_mute_brightness % 1 != 0) && (led_control_mute_brightness != 3))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidLED_CONTROL_UNMUTE_BRIGHTNESS(byte led_control_unmute_brightness)
        {
            bool val = true;

            if ((led_control_unmute_brightness < 0) || (led_control_unmute_brightness > 3))
            {
                val = false;
            }
            else if ((led_control_unmute_brightness % 1 != 0) && (led_control_unmute_brightness != 3))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidLED_CONTROL_MUTE_BLINK(byte led_control_mute_blink)
        {
            bool val = true;

            // Valid blink values are 0 and 1. Any larger byte fails.
            if ((led_control_mute_blink < 0) || (led_control_mute_blink > 1))
            {
                val = false;
            }
            else if ((led_control_mute_blink % 1 != 0) && (led_control_mute_blink != 1))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidLED_CONTROL_UNMUTE_BLINK(byte led_control_unmute_blink)
        {
            bool val = true;

            if ((led_control_unmute_blink < 0) || (led_control_unmute_blink > 1))
            {
                val = false;
            }
            else if ((led_control_unmute_blink % 1 != 0) && (led_control_unmute_blink != 1))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidID(uint id)
        {
            bool val = true;

            // Any ID up to 4294967040 is valid. This matches the cap applied in the ID setter, so
            // a clamped ID always passes.
            if ((id < 0) || (id > 4294967040))
            {
                val = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                val = false;
            }

            return val;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool val = true;

            // Null and strings over 255 characters fail. Any length from 0 to 255 passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                val = false;
            }


            return val;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool val = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                val = false;
            }


            return val;
        }


	    #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised by OnPropertyChanged with the property name as a string, on the thread that
        /// performed the assignment.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
	    protected virtual void OnPropertyChanged(string name)
	    {
		// Events are raised only when a handler is attached and notifications are on. The second
		// check also covers direct calls to OnPropertyChanged made from outside the setters.
		if ((PropertyChanged != null) && _SendNotification)
		{
		    PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	    }
	    #endregion
    }
}
