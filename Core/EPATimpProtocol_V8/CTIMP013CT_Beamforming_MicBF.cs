/*
 * Holds one microphone beamforming parameter block and converts it to and from several text forms:
 * comma-separated config lines, single-value macro strings, and a fixed-width command payload. The
 * block has a mode, six zone values, two mute strings, a serial number and a PCB number, plus an
 * ID and two label strings. All state lives in one private struct, and every public setter clamps,
 * validates and stores its value, then raises PropertyChanged unless notifications are switched
 * off. Construction runs SetDefaultValues through those same setters, and the copy constructor
 * then overlays a source instance with SetValues. GetEPACommandPayload and SetEPACommandPayload
 * must agree on field order and on the widths taken from the MaxParameterSize constants;
 * GetEPAPayloadLength reports the summed width, 447.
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
	/// Implements INotifyPropertyChanged so bound views see each property assignment. Equality is
	/// by value across all fourteen stored fields rather than by reference.
	/// </summary>
	public class CTIMP013CT_Beamforming_MicBF : INotifyPropertyChanged
	{

		/// <summary>
		/// No subscriber can be attached while this runs, so the setter calls made inside
		/// SetDefaultValues raise no events at construction time.
		/// </summary>
		public CTIMP013CT_Beamforming_MicBF()
		{
			// The struct's string fields start out null, so they are seeded with empty strings
			// first. Getters then never return null, even if an override of SetDefaultValues skips
			// a field. GetEPACommandPayload calls PadRight on these strings and would throw
			// NullReferenceException on a null.
			_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON = string.Empty;
			_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = string.Empty;
			_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = string.Empty;
			_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = string.Empty;
			_TIMP013CT_Beamforming_MicBF.RmrLabel = string.Empty;
			_TIMP013CT_Beamforming_MicBF.RmrType = string.Empty;

			// SetDefaultValues is virtual. An override in a derived class therefore runs here,
			// before that derived class's own constructor body has executed.
			SetDefaultValues();
		}

		/// <summary>
		/// Builds defaults first through this(), then copies each value of the source through the
		/// public setters. Copied values are therefore clamped and validated again. A null source
		/// throws NullReferenceException at the first property read inside SetValues.
		/// </summary>
		public CTIMP013CT_Beamforming_MicBF( CTIMP013CT_Beamforming_MicBF timp013ct_beamforming_micbf )
			: this()
		{
			SetValues( timp013ct_beamforming_micbf );
		}

		~CTIMP013CT_Beamforming_MicBF()
		{
		}

		#region STIMP013CT_Beamforming_MicBF

		/// <summary>
		/// Backing store for every property. Because it is held in a private value-type field, the
		/// member assignments in the setters change the stored struct in place rather than a copy.
		/// The field order here does not decide the payload order; GetEPACommandPayload and
		/// SetEPACommandPayload fix that order with explicit calls.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
		private struct STIMP013CT_Beamforming_MicBF
		{
			public byte TIMP013CT_Beamforming_MicBF_BF_BF_MODE;
			public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_1;
			public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_2;
			public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_3;
			public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_4;
			public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_5;
			public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_6;
			public string TIMP013CT_Beamforming_MicBF_BF_MUTE_ON;
			public string TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF;
			public string TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER;
			public string TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		/// <summary>
		/// The single instance of the backing struct. Equals reads it directly on both objects and
		/// bypasses the getters.
		/// </summary>
		private STIMP013CT_Beamforming_MicBF _TIMP013CT_Beamforming_MicBF;
		protected List <XElement> _UnknownNodes = new List <XElement>();
		protected List <XAttribute> _UnknownAttributes = new List <XAttribute>();
		/// <summary>
		/// Gate for change events, true by default. Each setter and OnPropertyChanged both check
		/// it, and SetSendNotification is the shown way to change it.
		/// </summary>
		protected bool _SendNotification = true;

		#region Properties

        /// <summary>
        /// Accepts only 2 or 3. Out-of-range input is clamped rather than rejected, so setting 7
        /// stores 3 and setting 0 stores 2.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_BF_MODE
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE;
            }
            set
            {
                // An assignment equal to the stored value skips the clamp and the store. The
                // change event below still fires, so listeners can receive an event that reports
                // no real change.
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE)
                {
                    byte temptimp013ct_beamforming_micbf_bf_bf_mode = value;
                    if (temptimp013ct_beamforming_micbf_bf_bf_mode > 3)
                    {
                        temptimp013ct_beamforming_micbf_bf_bf_mode = 3;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_bf_mode < 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_bf_mode = 2;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_BF_MODE(temptimp013ct_beamforming_micbf_bf_bf_mode))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE = temptimp013ct_beamforming_micbf_bf_bf_mode;
                    }
                }
                // This check sits outside the value comparison, so the event is raised on every
                // assignment. That includes assignments that were clamped or that matched the
                // current value.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_BF_MODE");
                }
            }
        }
        /// <summary>
        /// Range is 0 to 2, and larger input is clamped to 2, so assigning 5 stores 2. Zones 2 to 6
        /// below repeat this pattern, each with its own struct field and its own event name.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_1
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1)
                {
                    byte temptimp013ct_beamforming_micbf_bf_zone_1 = value;
                    if (temptimp013ct_beamforming_micbf_bf_zone_1 > 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_1 = 2;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_zone_1 < 0)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_1 = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_1(temptimp013ct_beamforming_micbf_bf_zone_1))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1 = temptimp013ct_beamforming_micbf_bf_zone_1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_ZONE_1");
                }
            }
        }
        /// <summary>
        /// Same 0 to 2 clamp as zone 1. Zone 2 is written as parameter 3 in config lines and
        /// payloads.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_2
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2)
                {
                    byte temptimp013ct_beamforming_micbf_bf_zone_2 = value;
                    if (temptimp013ct_beamforming_micbf_bf_zone_2 > 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_2 = 2;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_zone_2 < 0)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_2 = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_2(temptimp013ct_beamforming_micbf_bf_zone_2))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2 = temptimp013ct_beamforming_micbf_bf_zone_2;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_ZONE_2");
                }
            }
        }
        /// <summary>
        /// Same clamp as the other zones. Zone 3 is parameter 4.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_3
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3)
                {
                    byte temptimp013ct_beamforming_micbf_bf_zone_3 = value;
                    if (temptimp013ct_beamforming_micbf_bf_zone_3 > 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_3 = 2;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_zone_3 < 0)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_3 = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_3(temptimp013ct_beamforming_micbf_bf_zone_3))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3 = temptimp013ct_beamforming_micbf_bf_zone_3;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_ZONE_3");
                }
            }
        }
        /// <summary>
        /// Same clamp as the other zones. Zone 4 is parameter 5.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_4
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4)
                {
                    byte temptimp013ct_beamforming_micbf_bf_zone_4 = value;
                    if (temptimp013ct_beamforming_micbf_bf_zone_4 > 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_4 = 2;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_zone_4 < 0)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_4 = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_4(temptimp013ct_beamforming_micbf_bf_zone_4))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4 = temptimp013ct_beamforming_micbf_bf_zone_4;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_ZONE_4");
                }
            }
        }
        /// <summary>
        /// Same clamp as the other zones. Zone 5 is parameter 6.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_5
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5)
                {
                    byte temptimp013ct_beamforming_micbf_bf_zone_5 = value;
                    if (temptimp013ct_beamforming_micbf_bf_zone_5 > 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_5 = 2;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_zone_5 < 0)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_5 = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_5(temptimp013ct_beamforming_micbf_bf_zone_5))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5 = temptimp013ct_beamforming_micbf_bf_zone_5;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_ZONE_5");
                }
            }
        }
        /// <summary>
        /// Zone 6 is parameter 7, the last of the seven numeric fields written to the command
        /// payload.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicBF_BF_ZONE_6
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6)
                {
                    byte temptimp013ct_beamforming_micbf_bf_zone_6 = value;
                    if (temptimp013ct_beamforming_micbf_bf_zone_6 > 2)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_6 = 2;
                    }
                    if (temptimp013ct_beamforming_micbf_bf_zone_6 < 0)
                    {
                        temptimp013ct_beamforming_micbf_bf_zone_6 = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_6(temptimp013ct_beamforming_micbf_bf_zone_6))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6 = temptimp013ct_beamforming_micbf_bf_zone_6;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_ZONE_6");
                }
            }
        }
        /// <summary>
        /// Strings are neither clamped nor truncated. A null value, or one over 200 characters,
        /// fails validation and is silently dropped, so the previous text stays in place while the
        /// change event still fires.
        /// </summary>
        public string TIMP013CT_Beamforming_MicBF_BF_MUTE_ON
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON;
            }
            set
            {
                // For strings, != compares the text by value. Assigning a string equal to the
                // current one therefore skips validation and the store entirely.
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON)
                {
                    string temptimp013ct_beamforming_micbf_bf_mute_on = value;
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_MUTE_ON(temptimp013ct_beamforming_micbf_bf_mute_on))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON = temptimp013ct_beamforming_micbf_bf_mute_on;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_MUTE_ON");
                }
            }
        }
        /// <summary>
        /// Same 200-character limit as MUTE_ON. The limit equals this field's fixed width in the
        /// command payload, so PadRight never meets a longer string.
        /// </summary>
        public string TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF)
                {
                    string temptimp013ct_beamforming_micbf_bf_mute_off = value;
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_MUTE_OFF(temptimp013ct_beamforming_micbf_bf_mute_off))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = temptimp013ct_beamforming_micbf_bf_mute_off;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF");
                }
            }
        }
        /// <summary>
        /// Limited to 13 characters, which matches its payload width. A 14-character value is
        /// discarded and the old serial is kept.
        /// </summary>
        public string TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER)
                {
                    string temptimp013ct_beamforming_micbf_bf_ser_number = value;
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_SER_NUMBER(temptimp013ct_beamforming_micbf_bf_ser_number))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = temptimp013ct_beamforming_micbf_bf_ser_number;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER");
                }
            }
        }
        /// <summary>
        /// Same 13-character rule as the serial number. It occupies the last 13 characters of the
        /// command payload.
        /// </summary>
        public string TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER)
                {
                    string temptimp013ct_beamforming_micbf_bf_pcb_number = value;
                    if (IsValidTIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER(temptimp013ct_beamforming_micbf_bf_pcb_number))
                    {
                        _TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = temptimp013ct_beamforming_micbf_bf_pcb_number;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER");
                }
            }
        }
        /// <summary>
        /// ID is not part of the command payload. It is the second item of every config line and of
        /// the group config string.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.ID;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.ID)
                {
                    uint tempid = value;
                    // Values above the cap are stored as the cap rather than rejected. For
                    // example, uint.MaxValue is stored as 4294967040.
                    if (tempid > 4294967040)
                    {
                        tempid = 4294967040;
                    }
                    if (tempid < 0)
                    {
                        tempid = 0;
                    }
                    if (IsValidID(tempid))
                    {
                        _TIMP013CT_Beamforming_MicBF.ID = tempid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label and type accept any non-null string up to 255 characters. Neither appears in any
        /// of the EPA string outputs built here.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.RmrLabel;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.RmrLabel)
                {
                    string temprmrlabel = value;
                    if (IsValidRmrLabel(temprmrlabel))
                    {
                        _TIMP013CT_Beamforming_MicBF.RmrLabel = temprmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Same 255-character rule as RmrLabel, and it is likewise excluded from the payload and
        /// config strings.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013CT_Beamforming_MicBF.RmrType;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicBF.RmrType)
                {
                    string temprmrtype = value;
                    if (IsValidRmrType(temprmrtype))
                    {
                        _TIMP013CT_Beamforming_MicBF.RmrType = temprmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

		#region ParameterProperties

        /// <summary>
        /// Each device parameter has three constants. ParameterNumber is the index written into
        /// config lines and matched in GetEPAMacroString. MaxParameterSize is the parameter's width
        /// in the command payload. PropertyID is an identifier returned as given.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_BF_MODE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Each numeric field takes three characters, so the seven numeric fields account for 21 of
        /// the 447 payload characters.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_BF_MODE_PropertyID
        {
            get { return 3062; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_1_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_1_PropertyID
        {
            get { return 3063; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_2_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_2_PropertyID
        {
            get { return 3064; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_3_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_3_PropertyID
        {
            get { return 3065; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_4_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_4_PropertyID
        {
            get { return 3066; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_5_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_5_PropertyID
        {
            get { return 3067; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_6_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_ZONE_6_PropertyID
        {
            get { return 3068; }
        }
        /// <summary>
        /// MUTE_ON and MUTE_OFF each occupy 200 characters, the widest fields of the payload.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
        {
            get { return 8; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
        {
            get { return 200; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_MUTE_ON_PropertyID
        {
            get { return 3069; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
        {
            get { return 9; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
        {
            get { return 200; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF_PropertyID
        {
            get { return 3070; }
        }
        /// <summary>
        /// Serial and PCB numbers are parameters 10 and 11. They count in the payload and its
        /// length, but GetEPAConfigString does not write them and GetEPAMacroString cases stop at
        /// 9.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
        {
            get { return 10; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER_PropertyID
        {
            get { return 3071; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
        {
            get { return 11; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }
        public static UInt32 TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
        {
            get { return 3072; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType use parameter number 0 and size 0. Only the size of ID enters
        /// the payload length sum, where it adds nothing.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
		#endregion

		#region Initialization

		/// <summary>
		/// Assigns through the setters, so each default goes through the same clamp and validation
		/// as any caller value. Each also raises a change event when notifications are on. Mode
		/// defaults to 2, its lowest allowed value, and every zone defaults to 1.
		/// </summary>
		public virtual void SetDefaultValues() 
		{
			TIMP013CT_Beamforming_MicBF_BF_BF_MODE = 2;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_1 = 1;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_2 = 1;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_3 = 1;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_4 = 1;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_5 = 1;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_6 = 1;
			TIMP013CT_Beamforming_MicBF_BF_MUTE_ON = "";
			TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = "";
			TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = "";
			TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = "";
			// ID 0 is within range, so a fresh instance produces the config prefix "7,0,".
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}

		/// <summary>
		/// Copies all fourteen values through the setters in declaration order. With notifications
		/// on, listeners get fourteen PropertyChanged events, one per field, even for values that
		/// did not change.
		/// </summary>
		public void SetValues( CTIMP013CT_Beamforming_MicBF timp013ct_beamforming_micbf )
		{
			TIMP013CT_Beamforming_MicBF_BF_BF_MODE = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_BF_MODE;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_1 = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_ZONE_1;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_2 = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_ZONE_2;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_3 = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_ZONE_3;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_4 = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_ZONE_4;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_5 = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_ZONE_5;
			TIMP013CT_Beamforming_MicBF_BF_ZONE_6 = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_ZONE_6;
			TIMP013CT_Beamforming_MicBF_BF_MUTE_ON = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON;
			TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF;
			TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER;
			TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = timp013ct_beamforming_micbf.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER;
			ID = timp013ct_beamforming_micbf.ID;
			RmrLabel = timp013ct_beamforming_micbf.RmrLabel;
			RmrType = timp013ct_beamforming_micbf.RmrType;

		}
		#endregion

		#region Equality
		/// <summary>
		/// Compares all fourteen struct fields. Strings are compared by value with ==, so two null
		/// strings count as equal. A null or foreign argument fails the is test and returns false
		/// before any cast is made.
		/// </summary>
		public override bool Equals( object other )
		{
			return
				other is CTIMP013CT_Beamforming_MicBF &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1 == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1 &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2 == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2 &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3 == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3 &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4 == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4 &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5 == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5 &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6 == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6 &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER &&
				_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER &&
				_TIMP013CT_Beamforming_MicBF.ID == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.ID &&
				_TIMP013CT_Beamforming_MicBF.RmrLabel == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.RmrLabel &&
				_TIMP013CT_Beamforming_MicBF.RmrType == ((CTIMP013CT_Beamforming_MicBF)other)._TIMP013CT_Beamforming_MicBF.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		public virtual bool IsValid()
		{
			return
				IsValidTIMP013CT_Beamforming_MicBF_BF_BF_MODE(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_1(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_2(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_3(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_4(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_5(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_6(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_MUTE_ON(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_ON) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_MUTE_OFF(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_SER_NUMBER(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER) ||
				IsValidTIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER(_TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER) ||
				IsValidID(_TIMP013CT_Beamforming_MicBF.ID) ||
				IsValidRmrLabel(_TIMP013CT_Beamforming_MicBF.RmrLabel) ||
				IsValidRmrType(_TIMP013CT_Beamforming_MicBF.RmrType);
		}

		/// <summary>
		/// Builds the prefix from sub-block 7 and the ID; for example, ID 12 gives "7,12,". The
		/// overload below then appends the parameter lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it, so several blocks can accumulate in
		/// one string. String concatenation treats a null configString as empty. Each line is the
		/// prefix, sub-block 7, the parameter number, the value and CRLF. With prefix "7,12," and
		/// mode 2, the first line reads "7,12,7,1,2".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Parameter numbers 1 to 9 here match the ParameterNumber constants. Nine lines are
			// written: the mode, the six zones and the two mute strings.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, TIMP013CT_Beamforming_MicBF_BF_BF_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, TIMP013CT_Beamforming_MicBF_BF_ZONE_1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, TIMP013CT_Beamforming_MicBF_BF_ZONE_2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, TIMP013CT_Beamforming_MicBF_BF_ZONE_3);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, TIMP013CT_Beamforming_MicBF_BF_ZONE_4);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)6, TIMP013CT_Beamforming_MicBF_BF_ZONE_5);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)7, TIMP013CT_Beamforming_MicBF_BF_ZONE_6);
			// Mute strings are inserted raw, so any comma or line break inside them lands directly
			// in the line text.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)8, TIMP013CT_Beamforming_MicBF_BF_MUTE_ON);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)9, TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF);

		}

		/// <summary>
		/// Overwrites configString with only the sub-block and the ID, for example "7,12", with no
		/// trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)7, ID);
		}

		/// <summary>
		/// Clears macrostring first. Any sub-block other than 7, or a parameter outside 1 to 9,
		/// therefore yields an empty string.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 7)
			{
				// The output is the prefix and the value only. For example, prefix "M" with
				// parameter 2 and zone 1 set to 1 gives "M,1".
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_BF_MODE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_ZONE_1);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_ZONE_2);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_ZONE_3);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_ZONE_4);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_ZONE_5);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_ZONE_6);
						break;
					case 8:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_MUTE_ON);
						break;
					case 9:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the MaxParameterSize constants: 7 × 3 + 200 + 200 + 13 + 13 + 0 = 447, returned as
		/// the text "447". Because it uses constants and not current values, the result never
		/// changes with the data.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint totalLength = TIMP013CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize + TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalLength);
		}

		/// <summary>
		/// Appends to payload in a fixed order: the seven numeric fields, then the four text
		/// fields. SetEPACommandPayload reads back in exactly this order, so reordering either
		/// method breaks the other. Each number call passes the value, its width of 3 and its digit
		/// count; mode 2 passes 2, 3 and 1.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_BF_MODE, TIMP013CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_BF_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_ZONE_1, TIMP013CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_ZONE_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_ZONE_2, TIMP013CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_ZONE_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_ZONE_3, TIMP013CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_ZONE_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_ZONE_4, TIMP013CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_ZONE_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_ZONE_5, TIMP013CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_ZONE_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicBF_BF_ZONE_6, TIMP013CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, TIMP013CT_Beamforming_MicBF_BF_ZONE_6.ToString().Length);
			// Text fields are padded with NUL characters up to their fixed width.
			payload += TIMP013CT_Beamforming_MicBF_BF_MUTE_ON.PadRight((int)TIMP013CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, '\0');
			payload += TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, '\0');
			// Setter validation keeps every string within its width, so PadRight always yields
			// exactly that width. A serial of "AB12" becomes those 4 characters followed by 9
			// NULs.
			payload += TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, '\0');
			payload += TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Parses a payload laid out the way GetEPACommandPayload writes it. Values are assigned
		/// through the setters, so decoded data is clamped and validated and raises change events.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Cursor into payload. ConvertStringToNumber advances it through its ref argument, and
			// the text fields below advance it by hand.
			int currentStringIndex = 0;
			// Convert.ToByte throws OverflowException if a decoded number exceeds 255. A value
			// such as 9 fits, and the mode setter then clamps it to 3.
			TIMP013CT_Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize));
			TIMP013CT_Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize));
			TIMP013CT_Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize));
			TIMP013CT_Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize));
			TIMP013CT_Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize));
			TIMP013CT_Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize));
			TIMP013CT_Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentStringIndex, TIMP013CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize));
			// Text fields are read at fixed widths of 200, 200, 13 and 13, the same numbers as
			// their MaxParameterSize constants. A payload too short for any of them makes
			// Substring throw ArgumentOutOfRangeException. Trim('\0') strips NUL padding from both
			// ends.
			TIMP013CT_Beamforming_MicBF_BF_MUTE_ON = payload.Substring(currentStringIndex, 200).Trim('\0');
			currentStringIndex += 200;
			TIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(currentStringIndex, 200).Trim('\0');
			currentStringIndex += 200;
			TIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(currentStringIndex, 13).Trim('\0');
			currentStringIndex += 13;
			TIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(currentStringIndex, 13).Trim('\0');
			currentStringIndex += 13;
		}
		#endregion

		#region Unknown Definitions

		/// <summary>
		/// Turns change events on or off for all setters. The flag stays as set until this is
		/// called again, and the default argument re-enables events.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}
		#endregion

		#region ValidChecks

		/// <summary>
		/// Accepts 2 and 3 only. The setter clamps into this range before calling it, so inside the
		/// setter the check always passes.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_BF_MODE( byte timp013ct_beamforming_micbf_bf_bf_mode )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_BF_MODE = true;
            if (timp013ct_beamforming_micbf_bf_bf_mode < 2 || timp013ct_beamforming_micbf_bf_bf_mode > 3)
            {
                validTIMP013CT_Beamforming_MicBF_BF_BF_MODE = false;
            }
            else if((timp013ct_beamforming_micbf_bf_bf_mode - 2) % 1 != 0 && timp013ct_beamforming_micbf_bf_bf_mode != 3)
            {
                validTIMP013CT_Beamforming_MicBF_BF_BF_MODE = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_BF_MODE;
        }
        /// <summary>
        /// Accepts 0 to 2. The checks for zones 2 to 6 below have the same shape.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_1( byte timp013ct_beamforming_micbf_bf_zone_1 )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_ZONE_1 = true;
            if (timp013ct_beamforming_micbf_bf_zone_1 < 0 || timp013ct_beamforming_micbf_bf_zone_1 > 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_1 = false;
            }
            else if(timp013ct_beamforming_micbf_bf_zone_1 % 1 != 0 && timp013ct_beamforming_micbf_bf_zone_1 != 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_1 = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_ZONE_1;
        }
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_2( byte timp013ct_beamforming_micbf_bf_zone_2 )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_ZONE_2 = true;
            if (timp013ct_beamforming_micbf_bf_zone_2 < 0 || timp013ct_beamforming_micbf_bf_zone_2 > 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_2 = false;
            }
            else if(timp013ct_beamforming_micbf_bf_zone_2 % 1 != 0 && timp013ct_beamforming_micbf_bf_zone_2 != 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_2 = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_ZONE_2;
        }
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_3( byte timp013ct_beamforming_micbf_bf_zone_3 )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_ZONE_3 = true;
            if (timp013ct_beamforming_micbf_bf_zone_3 < 0 || timp013ct_beamforming_micbf_bf_zone_3 > 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_3 = false;
            }
            else if(timp013ct_beamforming_micbf_bf_zone_3 % 1 != 0 && timp013ct_beamforming_micbf_bf_zone_3 != 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_3 = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_ZONE_3;
        }
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_4( byte timp013ct_beamforming_micbf_bf_zone_4 )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_ZONE_4 = true;
            if (timp013ct_beamforming_micbf_bf_zone_4 < 0 || timp013ct_beamforming_micbf_bf_zone_4 > 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_4 = false;
            }
            else if(timp013ct_beamforming_micbf_bf_zone_4 % 1 != 0 && timp013ct_beamforming_micbf_bf_zone_4 != 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_4 = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_ZONE_4;
        }
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_5( byte timp013ct_beamforming_micbf_bf_zone_5 )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_ZONE_5 = true;
            if (timp013ct_beamforming_micbf_bf_zone_5 < 0 || timp013ct_beamforming_micbf_bf_zone_5 > 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_5 = false;
            }
            else if(timp013ct_beamforming_micbf_bf_zone_5 % 1 != 0 && timp013ct_beamforming_micbf_bf_zone_5 != 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_5 = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_ZONE_5;
        }
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_ZONE_6( byte timp013ct_beamforming_micbf_bf_zone_6 )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_ZONE_6 = true;
            if (timp013ct_beamforming_micbf_bf_zone_6 < 0 || timp013ct_beamforming_micbf_bf_zone_6 > 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_6 = false;
            }
            else if(timp013ct_beamforming_micbf_bf_zone_6 % 1 != 0 && timp013ct_beamforming_micbf_bf_zone_6 != 2)
            {
                validTIMP013CT_Beamforming_MicBF_BF_ZONE_6 = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_ZONE_6;
        }
        /// <summary>
        /// Rejects null and anything over 200 characters. The empty string, which is the default,
        /// passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_MUTE_ON( string timp013ct_beamforming_micbf_bf_mute_on )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_MUTE_ON = true;
            if (timp013ct_beamforming_micbf_bf_mute_on == null || timp013ct_beamforming_micbf_bf_mute_on.Length < 0 || timp013ct_beamforming_micbf_bf_mute_on.Length > 200)
            {
                validTIMP013CT_Beamforming_MicBF_BF_MUTE_ON = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_MUTE_ON;
        }
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_MUTE_OFF( string timp013ct_beamforming_micbf_bf_mute_off )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = true;
            if (timp013ct_beamforming_micbf_bf_mute_off == null || timp013ct_beamforming_micbf_bf_mute_off.Length < 0 || timp013ct_beamforming_micbf_bf_mute_off.Length > 200)
            {
                validTIMP013CT_Beamforming_MicBF_BF_MUTE_OFF = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_MUTE_OFF;
        }
        /// <summary>
        /// The 13-character cap equals the serial number's payload width.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_SER_NUMBER( string timp013ct_beamforming_micbf_bf_ser_number )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = true;
            if (timp013ct_beamforming_micbf_bf_ser_number == null || timp013ct_beamforming_micbf_bf_ser_number.Length < 0 || timp013ct_beamforming_micbf_bf_ser_number.Length > 13)
            {
                validTIMP013CT_Beamforming_MicBF_BF_SER_NUMBER = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_SER_NUMBER;
        }
        /// <summary>
        /// The 13-character cap equals the PCB number's payload width.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER( string timp013ct_beamforming_micbf_bf_pcb_number )
        {
            bool validTIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = true;
            if (timp013ct_beamforming_micbf_bf_pcb_number == null || timp013ct_beamforming_micbf_bf_pcb_number.Length < 0 || timp013ct_beamforming_micbf_bf_pcb_number.Length > 13)
            {
                validTIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER = false;
            }
            return validTIMP013CT_Beamforming_MicBF_BF_PCB_NUMBER;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same cap that the ID setter clamps to.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool validID = true;
            if (id < 0 || id > 4294967040)
            {
                validID = false;
            }
            else if(id % 1 != 0 && id != 4294967040)
            {
                validID = false;
            }
            return validID;
        }
        /// <summary>
        /// The 255-character cap applies to both the label and the type.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool validRmrLabel = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                validRmrLabel = false;
            }
            return validRmrLabel;
        }
        protected bool IsValidRmrType( string rmrtype )
        {
            bool validRmrType = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                validRmrType = false;
            }
            return validRmrType;
        }
        #endregion

        #region Notification

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is at least one subscriber and notifications are on.
        /// The sender is this instance, and the arguments carry the name string passed by the
        /// setter, for example "ID".
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
		{
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		#endregion
	}
}
