/*
 * Holds one settings record of fourteen values: a mode byte, six zone bytes, four text fields, a
 * numeric ID and two label strings. They live in a private struct and are exposed through
 * properties that clamp, validate and raise PropertyChanged. The values are turned into text for
 * sub-block 7 in several forms: comma-separated config lines, a group header, single-parameter
 * macro strings, and a fixed-width command payload whose length GetEPAPayloadLength reports.
 * SetEPACommandPayload reads that payload back in the same field order, so the two payload methods
 * and the MaxParameterSize constants must change together. Notifications can be switched off
 * through SetSendNotification while many fields are loaded at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;

using PelreTix;


namespace EPADravetroProtocol_V8
{
    /// <summary>
    /// Every public setter writes into the single struct field, so that struct is the object's
    /// whole settings state. Equals compares all fourteen of its members, and SetValues copies them
    /// through the setters.
    /// </summary>
    public class CHUD001CTH_Beamforming_MicBF : INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Sequential layout with one-byte packing fixes the member order and leaves no padding if
        /// the struct is marshaled; inside this class its members are only read and written
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SHUD001CTH_Beamforming_MicBF
        {
            public byte 	HUD001CTH_Beamforming_MicBF_BF_BF_MODE;
 			public byte 	HUD001CTH_Beamforming_MicBF_BF_ZONE_1;
 			public byte 	HUD001CTH_Beamforming_MicBF_BF_ZONE_2;
 			public byte 	HUD001CTH_Beamforming_MicBF_BF_ZONE_3;
 			public byte 	HUD001CTH_Beamforming_MicBF_BF_ZONE_4;
 			public byte 	HUD001CTH_Beamforming_MicBF_BF_ZONE_5;
 			public byte 	HUD001CTH_Beamforming_MicBF_BF_ZONE_6;
 			public string 	HUD001CTH_Beamforming_MicBF_BF_MUTE_ON;
 			public string 	HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF;
 			public string 	HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER;
 			public string 	HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER;
			public uint 	ID;
			public string 	RmrLabel;
			public string 	RmrType;
        }
        /// <summary>
        /// Backing store for every property; the copy constructor fills its own instance of this
        /// struct through the setters rather than sharing this one.
        /// </summary>
        private SHUD001CTH_Beamforming_MicBF _HUD001CTH_Beamforming_MicBF;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>(); 
        /// <summary>
        /// When false, setters still store valid values but raise no PropertyChanged;
        /// OnPropertyChanged checks the same flag, so either gate alone silences events.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The strings start empty so no struct member is ever null, and then SetDefaultValues runs
        /// through the public setters, applying the same clamping and validation as any later
        /// assignment.
        /// </summary>
        public CHUD001CTH_Beamforming_MicBF()
        {
        	// Only the string members need this; the numeric members of a struct field already
        	// start at zero.
        	_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON = string.Empty;
        	_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF = string.Empty;
        	_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER = string.Empty;
        	_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER = string.Empty;
        	_HUD001CTH_Beamforming_MicBF.RmrLabel = string.Empty;
        	_HUD001CTH_Beamforming_MicBF.RmrType = string.Empty;
        	// Because SetDefaultValues is virtual, a derived class's override runs here, before
        	// that derived class's own constructor body.
        	SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first so defaults are in place, then copies every
        /// value through the setters. A null source throws NullReferenceException at the first
        /// property read. No handler can be attached yet, so the events raised here reach no one.
        /// </summary>
        public CHUD001CTH_Beamforming_MicBF(CHUD001CTH_Beamforming_MicBF hud001cth_beamforming_micbf): this()
        {
            SetValues(hud001cth_beamforming_micbf);
        }

        ~CHUD001CTH_Beamforming_MicBF()
        {            
        }
        #endregion

        #region Properties
		/// <summary>
		/// The mode is kept in the range 2 to 3: a new value is clamped into that range and then
		/// checked by IsValidHUD001CTH_Beamforming_MicBF_BF_BF_MODE before it replaces the stored
		/// one.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_BF_MODE
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE; 
			}
			set 
			{
				// An unchanged value skips the clamp and store, but the notification below is
				// still raised while _SendNotification is true, so assigning the same value again
				// still fires PropertyChanged.
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE)
				{
					byte tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE = value;
					// Clamping comes first, so out-of-range input is coerced rather than rejected:
					// setting 7 stores 3 and setting 0 stores 2. Since a clamped byte always lies
					// between 2 and 3, the check below then passes.
					if(tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE > 3)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE = 3;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE < 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE = 2;
					}
					 
					// Validation repeats the range test of the clamp; a new value reaches the
					// struct only through this branch.
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_BF_MODE(tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE = tempHUD001CTH_Beamforming_MicBF_BF_BF_MODE;
					}
				}
				
				// Raised for every assignment, changed or not; OnPropertyChanged tests the flag a
				// second time.
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_BF_MODE"); 
				}
			}
		}

		/// <summary>
		/// Each zone value is clamped to 0 to 2 and then validated, following the same pattern as
		/// the mode: setting 5 stores 2, while 0, 1 and 2 are stored as given.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_ZONE_1
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1)
				{
					// The payload reserves a MaxParameterSize of 3 for each zone, and this upper
					// clamp keeps the stored value within the validated range before it is ever
					// serialized.
					byte tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1 = value;
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1 > 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1 = 2;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1 < 0)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1 = 0;
					}
					 
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_1(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1 = tempHUD001CTH_Beamforming_MicBF_BF_ZONE_1;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_ZONE_1"); 
				}
			}
		}

		/// <summary>
		/// Same clamp to 0 to 2 and validation as zone 1, with its own property name in the
		/// notification.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_ZONE_2
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2)
				{
					byte tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2 = value;
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2 > 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2 = 2;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2 < 0)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2 = 0;
					}
					 
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_2(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2 = tempHUD001CTH_Beamforming_MicBF_BF_ZONE_2;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_ZONE_2"); 
				}
			}
		}

		/// <summary>
		/// Same rules as the other zones; written as parameter 4 in the config and macro strings.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_ZONE_3
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3)
				{
					byte tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3 = value;
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3 > 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3 = 2;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3 < 0)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3 = 0;
					}
					 
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_3(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3 = tempHUD001CTH_Beamforming_MicBF_BF_ZONE_3;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_ZONE_3"); 
				}
			}
		}

		/// <summary>
		/// Same rules as the other zones; written as parameter 5 in the config and macro strings.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_ZONE_4
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4)
				{
					byte tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4 = value;
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4 > 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4 = 2;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4 < 0)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4 = 0;
					}
					 
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_4(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4 = tempHUD001CTH_Beamforming_MicBF_BF_ZONE_4;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_ZONE_4"); 
				}
			}
		}

		/// <summary>
		/// Same rules as the other zones; written as parameter 6 in the config and macro strings.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_ZONE_5
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5)
				{
					byte tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5 = value;
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5 > 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5 = 2;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5 < 0)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5 = 0;
					}
					 
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_5(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5 = tempHUD001CTH_Beamforming_MicBF_BF_ZONE_5;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_ZONE_5"); 
				}
			}
		}

		/// <summary>
		/// Last of the six zones, same clamp and validation, written as parameter 7 in the config
		/// and macro strings.
		/// </summary>
		public System.Byte HUD001CTH_Beamforming_MicBF_BF_ZONE_6
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6)
				{
					byte tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6 = value;
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6 > 2)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6 = 2;
					}
					if(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6 < 0)
					{
						tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6 = 0;
					}
					 
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_6(tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6 = tempHUD001CTH_Beamforming_MicBF_BF_ZONE_6;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_ZONE_6"); 
				}
			}
		}

		/// <summary>
		/// Text setters do no clamping: a string that is null or longer than 200 characters fails
		/// validation and the old value stays. An oversize assignment is dropped whole rather than
		/// truncated, yet PropertyChanged is still raised.
		/// </summary>
		public System.String HUD001CTH_Beamforming_MicBF_BF_MUTE_ON
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON; 
			}
			set 
			{
				// The != comparison is by string content, so assigning an equal string built
				// elsewhere counts as no change.
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON)
				{
					string tempHUD001CTH_Beamforming_MicBF_BF_MUTE_ON = value;
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_ON(tempHUD001CTH_Beamforming_MicBF_BF_MUTE_ON))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON = tempHUD001CTH_Beamforming_MicBF_BF_MUTE_ON;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_MUTE_ON"); 
				}
			}
		}

		/// <summary>
		/// Same rules as MUTE_ON, with a 200-character limit matching its payload width.
		/// </summary>
		public System.String HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF)
				{
					string tempHUD001CTH_Beamforming_MicBF_BF_MUTE_OFF = value;
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_OFF(tempHUD001CTH_Beamforming_MicBF_BF_MUTE_OFF))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF = tempHUD001CTH_Beamforming_MicBF_BF_MUTE_OFF;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF"); 
				}
			}
		}

		/// <summary>
		/// Limited to 13 characters, the same width GetEPACommandPayload pads this field to. It
		/// appears in the command payload but in neither the config lines nor the macro strings.
		/// </summary>
		public System.String HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER)
				{
					string tempHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER = value;
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER(tempHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER = tempHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER"); 
				}
			}
		}

		/// <summary>
		/// Same 13-character limit and handling as the serial number field.
		/// </summary>
		public System.String HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER)
				{
					string tempHUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER = value;
					if (IsValidHUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER(tempHUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER))
					{
						_HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER = tempHUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER"); 
				}
			}
		}

		/// <summary>
		/// The ID is clamped to at most 4294967040 before validation. It is not written into the
		/// command payload but leads every config line and the group string.
		/// </summary>
		public System.UInt32 ID
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.ID; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.ID)
				{
					uint tempID = value;
					// Values above the cap are lowered, not refused: assigning 4294967295 stores
					// 4294967040, while any smaller value is stored as given.
					if(tempID > 4294967040)
					{
						tempID = 4294967040;
					}
					if(tempID < 0)
					{
						tempID = 0;
					}
					 
					if (IsValidID(tempID))
					{
						_HUD001CTH_Beamforming_MicBF.ID = tempID;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("ID"); 
				}
			}
		}

		/// <summary>
		/// Accepts any non-null string of up to 255 characters; it takes part in Equals and
		/// SetValues but in none of the generated strings.
		/// </summary>
		public System.String RmrLabel
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.RmrLabel; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.RmrLabel)
				{
					string tempRmrLabel = value;
					if (IsValidRmrLabel(tempRmrLabel))
					{
						_HUD001CTH_Beamforming_MicBF.RmrLabel = tempRmrLabel;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("RmrLabel"); 
				}
			}
		}

		/// <summary>
		/// Same 255-character rule and handling as RmrLabel.
		/// </summary>
		public System.String RmrType
		{
			get 
			{ 
				return _HUD001CTH_Beamforming_MicBF.RmrType; 
			}
			set 
			{
				if (value != _HUD001CTH_Beamforming_MicBF.RmrType)
				{
					string tempRmrType = value;
					if (IsValidRmrType(tempRmrType))
					{
						_HUD001CTH_Beamforming_MicBF.RmrType = tempRmrType;
					}
				}
				
				if (_SendNotification) 
				{ 
					OnPropertyChanged("RmrType"); 
				}
			}
		}

        #endregion

        #region EPAProtocolConstants
        /// <summary>
        /// Each value has three static constants: its parameter number in the config and macro
        /// strings, its MaxParameterSize width used by the payload methods, and its property ID.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_BF_MODE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width 3 for each numeric field. GetEPAPayloadLength sums these widths, so changing one
        /// changes both the reported payload length and the offsets at which SetEPACommandPayload
        /// reads.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Property IDs for the mode, zones and text fields run consecutively from 4070 to 4080.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_BF_MODE_PropertyID
        {
            get { return 4070; }
        }

        /// <summary>
        /// Parameter numbers 1 to 9 here match the literal numbers written by GetEPAConfigString
        /// and switched on in GetEPAMacroString, so both places must change together.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_1_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_1_PropertyID
        {
            get { return 4071; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_2_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_2_PropertyID
        {
            get { return 4072; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_3_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_3_PropertyID
        {
            get { return 4073; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_4_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_4_PropertyID
        {
            get { return 4074; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_5_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_5_PropertyID
        {
            get { return 4075; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_6_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_ZONE_6_PropertyID
        {
            get { return 4076; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
        {
            get { return 8; }
        }

        /// <summary>
        /// This 200 is also the limit IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_ON enforces and
        /// the pad width used in the payload, so all three must stay equal.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
        {
            get { return 200; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_PropertyID
        {
            get { return 4077; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
        {
            get { return 9; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
        {
            get { return 200; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_PropertyID
        {
            get { return 4078; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
        {
            get { return 10; }
        }

        /// <summary>
        /// Matches the 13-character limit in IsValidHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER and
        /// the pad width used for this field in the payload.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_PropertyID
        {
            get { return 4079; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
        {
            get { return 11; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }

        public static UInt32 HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
        {
            get { return 4080; }
        }

        /// <summary>
        /// Parameter number and width 0 keep the ID out of the payload; it still adds 0 to the sum
        /// in GetEPAPayloadLength.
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

        /// <summary>
        /// RmrLabel and RmrType have property IDs but zero parameter number and width, and no
        /// payload method uses them.
        /// </summary>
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

        #region PublicMethods
        /// <summary>
        /// Assigns defaults through the setters, so each is clamped, validated and notified like
        /// user input: mode 2, every zone 1, empty text and ID 0. Being virtual, it can be replaced
        /// by a derived class, and the constructor then runs that version.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// 2 is the lowest value the mode accepts; any lower default would be clamped up to 2
			// anyway.
			this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(2);
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(1);
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(1);
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(1);
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(1);
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(1);
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(1);
			// Convert.ToString on "" returns an empty string, which passes validation and matches
			// the value the constructor already set.
			this.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON = Convert.ToString("");
			this.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF = Convert.ToString("");
			this.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER = Convert.ToString("");
			this.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER = Convert.ToString("");
			// ID 0 is stored as is, since it lies within the clamp range.
			this.ID = Convert.ToUInt32(0);
			this.RmrLabel = Convert.ToString("");
			this.RmrType = Convert.ToString("");
        }

        /// <summary>
        /// Copies value by value through this object's setters rather than copying the struct, so
        /// each value is re-clamped and re-validated. PropertyChanged fires once per property while
        /// notifications are on.
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicBF hud001cth_beamforming_micbf)
        {
			// A null argument throws NullReferenceException here, before any value has been
			// changed.
			this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_BF_MODE;
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1 = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_ZONE_1;
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2 = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_ZONE_2;
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3 = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_ZONE_3;
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4 = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_ZONE_4;
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5 = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_ZONE_5;
			this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6 = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_ZONE_6;
			this.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON;
			this.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF;
			this.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER;
			this.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER = hud001cth_beamforming_micbf.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER;
			this.ID = hud001cth_beamforming_micbf.ID;
			this.RmrLabel = hud001cth_beamforming_micbf.RmrLabel;
			this.RmrType = hud001cth_beamforming_micbf.RmrType;
        }

        /// <summary>
        /// Value equality over all fourteen struct members; strings are compared by content with
        /// ==, so two different objects holding the same settings are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            // Anything that is not this class or a class derived from it, including null, is
            // unequal.
            if (!(other is CHUD001CTH_Beamforming_MicBF))
                return false;
                
            // The conditions are joined with &&, so comparison stops at the first differing
            // member.
            return
					(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1 == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2 == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3 == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4 == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5 == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6 == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER)
 				&& (this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER)
 				&& (this._HUD001CTH_Beamforming_MicBF.ID == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.ID)
 				&& (this._HUD001CTH_Beamforming_MicBF.RmrLabel == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.RmrLabel)
 				&& (this._HUD001CTH_Beamforming_MicBF.RmrType == ((CHUD001CTH_Beamforming_MicBF)other)._HUD001CTH_Beamforming_MicBF.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
                    IsValidHUD001CTH_Beamforming_MicBF_BF_BF_MODE(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_1(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_2(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_3(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_4(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_5(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_6(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_ON(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_OFF(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER) ||
 					IsValidHUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER(this._HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER) ||
 					IsValidID(this._HUD001CTH_Beamforming_MicBF.ID) ||
 					IsValidRmrLabel(this._HUD001CTH_Beamforming_MicBF.RmrLabel) ||
 					IsValidRmrType(this._HUD001CTH_Beamforming_MicBF.RmrType)
                    ;
        }

        /// <summary>
        /// Builds the standard prefix "7,{ID}," and hands it to the overload that appends the
        /// lines. The config string is extended, not replaced, so a caller can collect several
        /// blocks into one string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: with ID 5 the prefix is "7,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one line per parameter from 1 to 9 in the form prefix, sub-block 7, parameter
        /// number, value, each ended by CRLF. With prefix "7,5," and the default mode, the first
        /// line is "7,5,7,1,2". Only the mode, the zones and the two mute strings are written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // string.Format renders the byte as decimal text, so a mode of 3 appears as "3" at the
            // end of the line.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)1 /* P_HUD001CTH_Beamforming_MicBF_BF_BF_MODE */, this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)2 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_1 */, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)3 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_2 */, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)4 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_3 */, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)5 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_4 */, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)6 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_5 */, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)7 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_6 */, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6);
			// Mute strings are inserted verbatim after the last comma, with no quoting or
			// escaping.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)8 /* P_HUD001CTH_Beamforming_MicBF_BF_MUTE_ON */, this.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, (ushort)9 /* P_HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF */, this.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString; with ID 5 the result is "7,5",
        /// with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = string.Format("{0},{1}", (ushort)7 /* SUB_HUD001CTH_Beamforming_MicBF */, this.ID);
        }

        /// <summary>
        /// Formats one parameter as "prefix,value". For prefix "M", sub-block 7 and parameter 2
        /// with zone 1 at its default, the result is "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 7 or any parameter outside 1 to 9 yields
            // an empty result rather than the caller's previous text.
            macrostring = string.Empty;                     
  		
            if(subBlockNumber == 7 /* SUB_HUD001CTH_Beamforming_MicBF */)
            {
				// Parameter numbers 10 and 11 have no case here and leave the result empty.
				switch(parameterNumber)
				{
			        case 1 /* P_HUD001CTH_Beamforming_MicBF_BF_BF_MODE */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE);
			            break;
			        }
			        case 2 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_1 */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1);
			            break;
			        }
			        case 3 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_2 */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2);
			            break;
			        }
			        case 4 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_3 */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3);
			            break;
			        }
			        case 5 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_4 */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4);
			            break;
			        }
			        case 6 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_5 */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5);
			            break;
			        }
			        case 7 /* P_HUD001CTH_Beamforming_MicBF_BF_ZONE_6 */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6);
			            break;
			        }
			        // Text parameters are formatted like the numbers, with the string placed after
			        // the comma as is.
			        case 8 /* P_HUD001CTH_Beamforming_MicBF_BF_MUTE_ON */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON);
			            break;
			        }
			        case 9 /* P_HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF */ :
			        {
			            macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF);
			            break;
			        }
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths of the payload fields plus the ID's width of 0. Seven numbers at 3
        /// each give 21, the two mute strings add 400 and the two 13-character fields add 26, for a
        /// total of 447.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint calculatedPayloadLength =  HUD001CTH_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize +
 HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize +
 ID_MaxParameterSize;
            // Written as decimal text into the ref parameter, replacing whatever it held; with the
            // current constants the result is "447".
            payloadLength = string.Format("{0}", calculatedPayloadLength); 
        }

        /// <summary>
        /// Appends the fields in parameter order 1 to 11. The seven numbers go through
        /// C1Packet.ConvertNumberToString with width 3 and the value's digit count, then the four
        /// strings follow at fixed widths, so SetEPACommandPayload can read them back at the same
        /// offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's decimal text, for example 1 for a
            // mode of 2.
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE, HUD001CTH_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1, HUD001CTH_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2, HUD001CTH_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3, HUD001CTH_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4, HUD001CTH_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5, HUD001CTH_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6, HUD001CTH_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6.ToString().Length); 
            // The four text fields are padded with NUL characters to their fixed widths.
            payload = payload + this.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON.PadRight((int)HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, '\0');
            // PadRight only lengthens a string and never shortens it, so the fixed width depends
            // on the setters having refused strings longer than 200 characters.
            payload = payload + this.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, '\0');
            payload = payload + this.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, '\0');
            // After this field the four text fields occupy 426 characters in total, following the
            // numeric fields.
            payload = payload + this.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses a payload laid out like GetEPACommandPayload's: seven numbers of width 3, then
        /// strings of 200, 200, 13 and 13 characters stripped of NUL padding. Values go through the
        /// setters, so each is clamped or validated and notified; calling
        /// SetSendNotification(false) first silences those events.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Single read cursor shared by all fields; the read order here must match the write
            // order in GetEPACommandPayload.
            int currentIndex = 0;
            // currentIndex is passed by ref so the helper can move it past each number.
            // Convert.ToByte throws OverflowException if a parsed value exceeds 255, before the
            // setter's clamp can run.
            this.HUD001CTH_Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize)); 
            this.HUD001CTH_Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize)); 
            this.HUD001CTH_Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize)); 
            this.HUD001CTH_Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize)); 
            this.HUD001CTH_Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize)); 
            this.HUD001CTH_Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize)); 
            this.HUD001CTH_Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize)); 
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // fixed width. Trim('\0') removes NULs at both ends, not only the trailing padding.
            this.HUD001CTH_Beamforming_MicBF_BF_MUTE_ON = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize).Trim('\0');
            // Text fields advance the cursor by their full width, whatever length remains after
            // trimming.
            currentIndex = currentIndex + (int)HUD001CTH_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize; 
            this.HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize).Trim('\0');
            currentIndex = currentIndex + (int)HUD001CTH_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize; 
            this.HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize).Trim('\0');
            currentIndex = currentIndex + (int)HUD001CTH_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize; 
            // When the numeric fields take 21 characters, this last read ends at offset 447, the
            // length GetEPAPayloadLength reports.
            this.HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize).Trim('\0');
            currentIndex = currentIndex + (int)HUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize; 
        }

        /// <summary>
        /// Turns PropertyChanged on or off for all later assignments; called with no argument, it
        /// turns events back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion
        #region ProtectedMethods
        /// <summary>
        /// Returns true only for 2 and 3; the setter calls it after clamping, and IsValid calls it
        /// on the stored value.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_BF_MODE(Byte hud001cth_beamforming_micbf_bf_bf_mode)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_bf_mode < 2 || hud001cth_beamforming_micbf_bf_bf_mode > 3)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_bf_mode - 2) % 1 !=0 && hud001cth_beamforming_micbf_bf_bf_mode != 3)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Returns true for 0, 1 and 2; the checks for zones 2 to 6 below work the same way.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_1(Byte hud001cth_beamforming_micbf_bf_zone_1)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_zone_1 < 0 || hud001cth_beamforming_micbf_bf_zone_1 > 2)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_zone_1 - 0 ) % 1 !=0 && hud001cth_beamforming_micbf_bf_zone_1 != 2)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_2(Byte hud001cth_beamforming_micbf_bf_zone_2)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_zone_2 < 0 || hud001cth_beamforming_micbf_bf_zone_2 > 2)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_zone_2 - 0 ) % 1 !=0 && hud001cth_beamforming_micbf_bf_zone_2 != 2)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_3(Byte hud001cth_beamforming_micbf_bf_zone_3)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_zone_3 < 0 || hud001cth_beamforming_micbf_bf_zone_3 > 2)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_zone_3 - 0 ) % 1 !=0 && hud001cth_beamforming_micbf_bf_zone_3 != 2)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_4(Byte hud001cth_beamforming_micbf_bf_zone_4)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_zone_4 < 0 || hud001cth_beamforming_micbf_bf_zone_4 > 2)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_zone_4 - 0 ) % 1 !=0 && hud001cth_beamforming_micbf_bf_zone_4 != 2)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_5(Byte hud001cth_beamforming_micbf_bf_zone_5)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_zone_5 < 0 || hud001cth_beamforming_micbf_bf_zone_5 > 2)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_zone_5 - 0 ) % 1 !=0 && hud001cth_beamforming_micbf_bf_zone_5 != 2)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_ZONE_6(Byte hud001cth_beamforming_micbf_bf_zone_6)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_zone_6 < 0 || hud001cth_beamforming_micbf_bf_zone_6 > 2)
            {
                valid = false;
            }
            else if((hud001cth_beamforming_micbf_bf_zone_6 - 0 ) % 1 !=0 && hud001cth_beamforming_micbf_bf_zone_6 != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// A string is valid when it is non-null and at most 200 characters long; the empty string
        /// passes, which the defaults depend on.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_ON(String hud001cth_beamforming_micbf_bf_mute_on)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_mute_on == null ||hud001cth_beamforming_micbf_bf_mute_on.Length < 0 || hud001cth_beamforming_micbf_bf_mute_on.Length > 200)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_MUTE_OFF(String hud001cth_beamforming_micbf_bf_mute_off)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_mute_off == null ||hud001cth_beamforming_micbf_bf_mute_off.Length < 0 || hud001cth_beamforming_micbf_bf_mute_off.Length > 200)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Valid when non-null and at most 13 characters; the PCB number check below uses the same
        /// limit.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_SER_NUMBER(String hud001cth_beamforming_micbf_bf_ser_number)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_ser_number == null ||hud001cth_beamforming_micbf_bf_ser_number.Length < 0 || hud001cth_beamforming_micbf_bf_ser_number.Length > 13)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001CTH_Beamforming_MicBF_BF_PCB_NUMBER(String hud001cth_beamforming_micbf_bf_pcb_number)
        {
            bool valid = true;
            if(hud001cth_beamforming_micbf_bf_pcb_number == null ||hud001cth_beamforming_micbf_bf_pcb_number.Length < 0 || hud001cth_beamforming_micbf_bf_pcb_number.Length > 13)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// True for every ID up to 4294967040, so it always holds for an ID the setter has already
        /// clamped.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Valid when non-null and at most 255 characters; RmrType uses the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        #endregion

        
        /// <summary>
        /// Virtual event; each handler receives this object and the property name string passed by
        /// the setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Central raise point used by every setter, and the one place a derived class would hook
		/// to see changes.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// The null test avoids a NullReferenceException when nobody subscribes. The second
			// check of _SendNotification means even a derived class calling this directly stays
			// silent while notifications are off.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

    }
}
