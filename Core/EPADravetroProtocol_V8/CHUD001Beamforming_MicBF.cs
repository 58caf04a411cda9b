using System;
using System.Collections.Generic;
using PelreTix;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text.RegularExpressions;
using EPADravetroProtocol_V8;

namespace EPADravetroProtocol_V8
{
    #region CHUD001Beamforming_MicBF
    /// <summary>
    /// Represents an instance of the CHUD001Beamforming_MicBF class.
    /// </summary>
    public class CHUD001Beamforming_MicBF : System.ComponentModel.INotifyPropertyChanged
    {
        #region Protected Fields

        /// <summary>
        /// Stores the property values of this class.
        /// </summary>
        private SHUD001Beamforming_MicBF _HUD001Beamforming_MicBF;
        /// <summary>
        /// Stores unknown nodes children for this element.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        /// <summary>
        /// Stores unknown attributes children for this element.
        /// </summary>
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Determines if the element should send notification on property update/changes.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Private Fields

        /// <summary>
        /// Stores the information of the properties of this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001Beamforming_MicBF
        {
            /// <summary>
			/// This `LED Strip Frequency [kHz]` parameter defines the LED Strip Frequency in kHz.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_BF_LED;
            /// <summary>
			/// This `BF Direction` parameter provides the parameter that sets the Direction for the beamforming algorithm (for types of Beamforming selected that support direction).
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_DIR;
            /// <summary>
			/// This `World Clock` parameter defines the World Clock to be used for the beamforming algorithm (clock sync ...).
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_DIR_ENABLE;
            /// <summary>
			/// This `BF Mode` parameter defines the Beamforming Mode.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_BF_MODE;
            /// <summary>
			/// This `Mic Zone #1` parameter controls the Mic zone #1: is on, muted or inactive.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_ZONE_1;
            /// <summary>
			/// This `Mic Zone #2` parameter controls the Mic zone #2: is on, muted or inactive.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_ZONE_2;
            /// <summary>
			/// This `Mic Zone #3` parameter controls the Mic zone #3: is on, muted or inactive.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_ZONE_3;
            /// <summary>
			/// This `Mic Zone #4` parameter controls the Mic zone #4: is on, muted or inactive.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_ZONE_4;
            /// <summary>
			/// This `Mic Zone #5` parameter controls the Mic zone #5: is on, muted or inactive.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_ZONE_5;
            /// <summary>
			/// This `Mic Zone #6` parameter controls the Mic zone #6: is on, muted or inactive.
			/// </summary>
            public byte HUD001Beamforming_MicBF_BF_ZONE_6;
            /// <summary>
			/// This `Mute Command XML` parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Muted state.
			/// </summary>
            public string HUD001Beamforming_MicBF_BF_MUTE_ON;
            /// <summary>
			/// This `Unmute Command XML` parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Unmuted state.
			/// </summary>
            public string HUD001Beamforming_MicBF_BF_MUTE_OFF;
            /// <summary>
			/// This `Serial Number` parameter gets the Fixed ASCII Serial number stored in memory.
			/// </summary>
            public string HUD001Beamforming_MicBF_BF_SER_NUMBER;
            /// <summary>
			/// This `PCB Number` parameter gets the Fixed ASCII PCB number stored in memory.
			/// </summary>
            public string HUD001Beamforming_MicBF_BF_PCB_NUMBER;
            /// <summary>
            /// Integer value to identify an object instance in a subscription template. This is required for control objects in order to use video wall feedback.
            /// </summary>
            public uint ID;
            /// <summary>
			/// This property stores the user assigned label for an individual HUD object instance.
			/// </summary>
            public string RmrLabel;
            /// <summary>
			/// This property stores the Device Type identifier for an individual HUD object instance.
			/// </summary>
            public string RmrType;
        }

        #endregion

        #region Constructors, Destructor

        /// <summary>
        /// Initializes a new instance of the CHUD001Beamforming_MicBF class.
        /// </summary>
        public CHUD001Beamforming_MicBF()
        {
            // The strings are set to empty before SetDefaultValues runs, so the != comparisons in
            // the setters never compare against a null struct field.
            _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON = string.Empty;
            _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF = string.Empty;
            _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER = string.Empty;
            _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER = string.Empty;
            _HUD001Beamforming_MicBF.RmrLabel = string.Empty;
            _HUD001Beamforming_MicBF.RmrType = string.Empty;
            // Runs through the public setters, so each default is clamped and validated, and a
            // PropertyChanged event is raised for each field if a handler is attached.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the CHUD001Beamforming_MicBF class.
        /// </summary>
        public CHUD001Beamforming_MicBF(CHUD001Beamforming_MicBF hud001beamforming_micbf)
        : this()
        {
            // Copies the values through the setters after the defaults have been set. A null
            // argument throws NullReferenceException here.
            SetValues(hud001beamforming_micbf);
        }

        /// <summary>
        /// Finalizes an instance of the CHUD001Beamforming_MicBF class.
        /// </summary>
        ~CHUD001Beamforming_MicBF()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_BF_LED) property. This `LED Strip Frequency [kHz]` parameter defines the LED Strip Frequency in kHz.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_BF_LED
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_LED;
            }
            set
            {
            // The setter clamps the value to 0..2 and only stores it if it passes validation. The
            // notification below fires on every assignment, even when the value is unchanged or
            // rejected.
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_LED)
                {
                    byte newValue = value;
                // Values above 2 are clamped rather than rejected; for example, setting 9 stores
                // 2. A byte can never be below 0, so the next check never changes anything.
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_BF_LED(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_LED = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_BF_LED");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_DIR) property. This `BF Direction` parameter provides the parameter that sets the Direction for the beamforming algorithm (for types of Beamforming selected that support direction).
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_DIR
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR)
                {
                    byte newValue = value;
                // Direction is clamped to 0..7, so setting 200 stores 7.
                if (newValue > 7) newValue = 7;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_DIR(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_DIR");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_DIR_ENABLE) property. This `World Clock` parameter defines the World Clock to be used for the beamforming algorithm (clock sync ...).
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_DIR_ENABLE
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR_ENABLE;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR_ENABLE)
                {
                    byte newValue = value;
                // This field is clamped to 0..2, the same range as the LED and zone fields.
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_DIR_ENABLE(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR_ENABLE = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_DIR_ENABLE");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_BF_MODE) property. This `BF Mode` parameter defines the Beamforming Mode.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_BF_MODE
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_MODE;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_MODE)
                {
                    byte newValue = value;
                // Mode has a floor of 1, not 0, so assigning 0 stores 1. The default of 1 in
                // SetDefaultValues sits on that floor.
                if (newValue > 4) newValue = 4;
                if (newValue < 1) newValue = 1;
                if (IsValidHUD001Beamforming_MicBF_BF_BF_MODE(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_MODE = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_BF_MODE");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_ZONE_1) property. This `Mic Zone #1` parameter controls the Mic zone #1: is on, muted or inactive.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_ZONE_1
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_1;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_1)
                {
                    byte newValue = value;
                // Zone values are clamped to 0..2. The same rule applies to all six zones.
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_ZONE_1(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_1 = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_ZONE_1");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_ZONE_2) property. This `Mic Zone #2` parameter controls the Mic zone #2: is on, muted or inactive.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_ZONE_2
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_2;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_2)
                {
                    byte newValue = value;
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_ZONE_2(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_2 = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_ZONE_2");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_ZONE_3) property. This `Mic Zone #3` parameter controls the Mic zone #3: is on, muted or inactive.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_ZONE_3
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_3;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_3)
                {
                    byte newValue = value;
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_ZONE_3(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_3 = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_ZONE_3");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_ZONE_4) property. This `Mic Zone #4` parameter controls the Mic zone #4: is on, muted or inactive.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_ZONE_4
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_4;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_4)
                {
                    byte newValue = value;
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_ZONE_4(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_4 = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_ZONE_4");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_ZONE_5) property. This `Mic Zone #5` parameter controls the Mic zone #5: is on, muted or inactive.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_ZONE_5
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_5;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_5)
                {
                    byte newValue = value;
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_ZONE_5(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_5 = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_ZONE_5");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_ZONE_6) property. This `Mic Zone #6` parameter controls the Mic zone #6: is on, muted or inactive.
        /// </summary>
        public byte HUD001Beamforming_MicBF_BF_ZONE_6
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_6;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_6)
                {
                    byte newValue = value;
                if (newValue > 2) newValue = 2;
                if (newValue < 0) newValue = 0;
                if (IsValidHUD001Beamforming_MicBF_BF_ZONE_6(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_6 = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_ZONE_6");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_MUTE_ON) property. This `Mute Command XML` parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Muted state.
        /// </summary>
        public string HUD001Beamforming_MicBF_BF_MUTE_ON
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON)
                {
                    string newValue = value;
                // The string is not trimmed or truncated. Any string over 200 characters, or null,
                // is rejected, and the field keeps its old value.
                if (IsValidHUD001Beamforming_MicBF_BF_MUTE_ON(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_MUTE_ON");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_MUTE_OFF) property. This `Unmute Command XML` parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Unmuted state.
        /// </summary>
        public string HUD001Beamforming_MicBF_BF_MUTE_OFF
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF)
                {
                    string newValue = value;
                if (IsValidHUD001Beamforming_MicBF_BF_MUTE_OFF(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_MUTE_OFF");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_SER_NUMBER) property. This `Serial Number` parameter gets the Fixed ASCII Serial number stored in memory.
        /// </summary>
        public string HUD001Beamforming_MicBF_BF_SER_NUMBER
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER)
                {
                    string newValue = value;
                // The limit is 13 characters, matching the fixed 13-character slot that
                // SetEPACommandPayload reads.
                if (IsValidHUD001Beamforming_MicBF_BF_SER_NUMBER(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_SER_NUMBER");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (HUD001Beamforming_MicBF_BF_PCB_NUMBER) property. This `PCB Number` parameter gets the Fixed ASCII PCB number stored in memory.
        /// </summary>
        public string HUD001Beamforming_MicBF_BF_PCB_NUMBER
        {
            get
            {
                return _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER)
                {
                    string newValue = value;
                if (IsValidHUD001Beamforming_MicBF_BF_PCB_NUMBER(newValue))
{
                        _HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("HUD001Beamforming_MicBF_BF_PCB_NUMBER");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (ID) property. Integer value to identify an object instance in a subscription template. This is required for control objects in order to use video wall feedback.
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD001Beamforming_MicBF.ID;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.ID)
                {
                    uint newValue = value;
                // ID is capped at 4294967040 rather than uint.MaxValue, so any larger value stores
                // the cap.
                if (newValue > 4294967040) newValue = 4294967040;
                if (newValue < 0) newValue = 0;
                if (IsValidID(newValue))
{
                        _HUD001Beamforming_MicBF.ID = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (RmrLabel) property. This property stores the user assigned label for an individual HUD object instance.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD001Beamforming_MicBF.RmrLabel;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.RmrLabel)
                {
                    string newValue = value;
                if (IsValidRmrLabel(newValue))
{
                        _HUD001Beamforming_MicBF.RmrLabel = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Gets or sets an instance of the SHUD001Beamforming_MicBF (RmrType) property. This property stores the Device Type identifier for an individual HUD object instance.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD001Beamforming_MicBF.RmrType;
            }
            set
            {
            if (value != _HUD001Beamforming_MicBF.RmrType)
                {
                    string newValue = value;
                if (IsValidRmrType(newValue))
{
                        _HUD001Beamforming_MicBF.RmrType = newValue;
}
}
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Public Details Properties

        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_BF_LED ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_BF_LED_ParameterNumber
        {
            // ParameterNumber must match the case label in GetEPAMacroString and the number
            // written by GetEPAConfigString for this field.
            get { return 1; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_BF_LED MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_BF_LED_MaxParameterSize
        {
            // MaxParameterSize sets the fixed slot width used in both the payload writer and
            // reader, and it counts toward GetEPAPayloadLength.
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_BF_LED PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_BF_LED_PropertyID
        {
            get { return 1600; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_DIR ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_DIR_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_DIR MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_DIR_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_DIR PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_DIR_PropertyID
        {
            get { return 1601; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_DIR_ENABLE ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_DIR_ENABLE_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_DIR_ENABLE MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_DIR_ENABLE PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_DIR_ENABLE_PropertyID
        {
            get { return 1602; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_BF_MODE ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_BF_MODE_ParameterNumber
        {
            get { return 4; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_BF_MODE MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_BF_MODE PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_BF_MODE_PropertyID
        {
            get { return 1603; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_1 ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_1_ParameterNumber
        {
            get { return 5; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_1 MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_1 PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_1_PropertyID
        {
            get { return 1604; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_2 ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_2_ParameterNumber
        {
            get { return 6; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_2 MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_2 PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_2_PropertyID
        {
            get { return 1605; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_3 ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_3_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_3 MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_3 PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_3_PropertyID
        {
            get { return 1606; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_4 ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_4_ParameterNumber
        {
            get { return 8; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_4 MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_4 PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_4_PropertyID
        {
            get { return 1607; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_5 ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_5_ParameterNumber
        {
            get { return 9; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_5 MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_5 PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_5_PropertyID
        {
            get { return 1608; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_6 ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_6_ParameterNumber
        {
            get { return 10; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_6 MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_ZONE_6 PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_ZONE_6_PropertyID
        {
            get { return 1609; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_MUTE_ON ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
        {
            get { return 11; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_MUTE_ON MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
        {
            // A 200-character slot, the same limit that IsValidHUD001Beamforming_MicBF_BF_MUTE_ON
            // enforces.
            get { return 200; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_MUTE_ON PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_MUTE_ON_PropertyID
        {
            get { return 1610; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_MUTE_OFF ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
        {
            get { return 12; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_MUTE_OFF MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
        {
            get { return 200; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_MUTE_OFF PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_MUTE_OFF_PropertyID
        {
            get { return 1611; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_SER_NUMBER ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
        {
            get { return 13; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_SER_NUMBER MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
        {
            // A 13-character slot, equal to the validation limit for the serial number.
            get { return 13; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_SER_NUMBER PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_SER_NUMBER_PropertyID
        {
            get { return 1612; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_PCB_NUMBER ParameterNumber.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
        {
            get { return 14; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_PCB_NUMBER MaxParameterSize.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }
        /// <summary>
        /// Gets the HUD001Beamforming_MicBF_BF_PCB_NUMBER PropertyID.
        /// </summary>
        public static uint HUD001Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
        {
            get { return 1613; }
        }
        /// <summary>
        /// Gets the ID ParameterNumber.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the ID MaxParameterSize.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // Zero width, so ID adds nothing to the payload length and is not serialized in the
            // payload.
            get { return 0; }
        }
        /// <summary>
        /// Gets the ID PropertyID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        /// <summary>
        /// Gets the RmrLabel ParameterNumber.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the RmrLabel MaxParameterSize.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the RmrLabel PropertyID.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        /// <summary>
        /// Gets the RmrType ParameterNumber.
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the RmrType MaxParameterSize.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the RmrType PropertyID.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the default values for this instance of the class.
        /// </summary>
        public virtual void SetDefaultValues()
        {
// Every default lies inside its field's range, so none of them is altered by the clamping in the
// setters.
HUD001Beamforming_MicBF_BF_BF_LED = 1;
            HUD001Beamforming_MicBF_BF_DIR = 0;
            HUD001Beamforming_MicBF_BF_DIR_ENABLE = 0;
            HUD001Beamforming_MicBF_BF_BF_MODE = 1;
            HUD001Beamforming_MicBF_BF_ZONE_1 = 1;
            HUD001Beamforming_MicBF_BF_ZONE_2 = 1;
            HUD001Beamforming_MicBF_BF_ZONE_3 = 1;
            HUD001Beamforming_MicBF_BF_ZONE_4 = 1;
            HUD001Beamforming_MicBF_BF_ZONE_5 = 1;
            HUD001Beamforming_MicBF_BF_ZONE_6 = 1;
            HUD001Beamforming_MicBF_BF_MUTE_ON = "";
            HUD001Beamforming_MicBF_BF_MUTE_OFF = "";
            HUD001Beamforming_MicBF_BF_SER_NUMBER = "";
            HUD001Beamforming_MicBF_BF_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the values for this instance of the class.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicBF hud001beamforming_micbf)
        {
// Values are re-clamped and re-validated as they are copied, and one notification is raised per
// field.
HUD001Beamforming_MicBF_BF_BF_LED = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_BF_LED;
            HUD001Beamforming_MicBF_BF_DIR = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_DIR;
            HUD001Beamforming_MicBF_BF_DIR_ENABLE = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_DIR_ENABLE;
            HUD001Beamforming_MicBF_BF_BF_MODE = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_BF_MODE;
            HUD001Beamforming_MicBF_BF_ZONE_1 = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_ZONE_1;
            HUD001Beamforming_MicBF_BF_ZONE_2 = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_ZONE_2;
            HUD001Beamforming_MicBF_BF_ZONE_3 = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_ZONE_3;
            HUD001Beamforming_MicBF_BF_ZONE_4 = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_ZONE_4;
            HUD001Beamforming_MicBF_BF_ZONE_5 = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_ZONE_5;
            HUD001Beamforming_MicBF_BF_ZONE_6 = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_ZONE_6;
            HUD001Beamforming_MicBF_BF_MUTE_ON = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_MUTE_ON;
            HUD001Beamforming_MicBF_BF_MUTE_OFF = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_MUTE_OFF;
            HUD001Beamforming_MicBF_BF_SER_NUMBER = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_SER_NUMBER;
            HUD001Beamforming_MicBF_BF_PCB_NUMBER = hud001beamforming_micbf.HUD001Beamforming_MicBF_BF_PCB_NUMBER;
            ID = hud001beamforming_micbf.ID;
            RmrLabel = hud001beamforming_micbf.RmrLabel;
            RmrType = hud001beamforming_micbf.RmrType;
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored struct fields directly rather than going through the properties.
            // The strings are compared with ==, which compares their contents.
            return other is CHUD001Beamforming_MicBF &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_LED == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_LED &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR_ENABLE == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR_ENABLE &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_MODE == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_MODE &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_1 == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_1 &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_2 == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_2 &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_3 == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_3 &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_4 == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_4 &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_5 == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_5 &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_6 == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_6 &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER &&
                this._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER &&
                this._HUD001Beamforming_MicBF.ID == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.ID &&
                this._HUD001Beamforming_MicBF.RmrLabel == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.RmrLabel &&
                this._HUD001Beamforming_MicBF.RmrType == ((CHUD001Beamforming_MicBF)other)._HUD001Beamforming_MicBF.RmrType;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Inherits the reference-based hash, so two instances that Equals reports as equal can
            // still hash differently.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the values of this instance of the class are valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so this returns true as soon as any single field
            // passes its own check.
            return (
                IsValidHUD001Beamforming_MicBF_BF_BF_LED(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_LED)
                || IsValidHUD001Beamforming_MicBF_BF_DIR(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR)
                || IsValidHUD001Beamforming_MicBF_BF_DIR_ENABLE(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_DIR_ENABLE)
                || IsValidHUD001Beamforming_MicBF_BF_BF_MODE(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_BF_MODE)
                || IsValidHUD001Beamforming_MicBF_BF_ZONE_1(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_1)
                || IsValidHUD001Beamforming_MicBF_BF_ZONE_2(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_2)
                || IsValidHUD001Beamforming_MicBF_BF_ZONE_3(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_3)
                || IsValidHUD001Beamforming_MicBF_BF_ZONE_4(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_4)
                || IsValidHUD001Beamforming_MicBF_BF_ZONE_5(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_5)
                || IsValidHUD001Beamforming_MicBF_BF_ZONE_6(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_ZONE_6)
                || IsValidHUD001Beamforming_MicBF_BF_MUTE_ON(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_ON)
                || IsValidHUD001Beamforming_MicBF_BF_MUTE_OFF(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_MUTE_OFF)
                || IsValidHUD001Beamforming_MicBF_BF_SER_NUMBER(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_SER_NUMBER)
                || IsValidHUD001Beamforming_MicBF_BF_PCB_NUMBER(_HUD001Beamforming_MicBF.HUD001Beamforming_MicBF_BF_PCB_NUMBER)
                || IsValidID(_HUD001Beamforming_MicBF.ID)
                || IsValidRmrLabel(_HUD001Beamforming_MicBF.RmrLabel)
                || IsValidRmrType(_HUD001Beamforming_MicBF.RmrType)
                );
        }

        /// <summary>
        /// This function is called by external applications that want to obtain
        /// the command string to send to an EPA object in order to get or set the values.
        /// </summary>
        /// <param name="configString">This string will contain the commands to call on the prefix EPA object</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block 7 followed by this instance's ID, for example "7,5," when ID is
            // 5. The overload below appends block 7 again before each parameter number.
            string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This function is called internally and by external applications that want to obtain
        /// the command string to send to an EPA object in order to get or set the values.
        /// </summary>
        /// <param name="configBeginning">The first part of the command string provided by the calling EPA object prefix</param>
        /// <param name="configString">This string will contain the commands to call on the prefix EPA object</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
// Each line has the form prefix, block 7, parameter number, value, then CRLF. For example, with ID
// 5 and the LED at 1, the line is "7,5,7,1,1". Only parameters 1 to 12 are emitted; the serial
// number, PCB number and ID are never sent as set commands.
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, HUD001Beamforming_MicBF_BF_BF_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, HUD001Beamforming_MicBF_BF_DIR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, HUD001Beamforming_MicBF_BF_DIR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, HUD001Beamforming_MicBF_BF_BF_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, HUD001Beamforming_MicBF_BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)6, HUD001Beamforming_MicBF_BF_ZONE_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)7, HUD001Beamforming_MicBF_BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)8, HUD001Beamforming_MicBF_BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)9, HUD001Beamforming_MicBF_BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)10, HUD001Beamforming_MicBF_BF_ZONE_6);
            // The mute command strings are inserted without escaping. A comma or CRLF inside them
            // becomes part of the command line as it stands.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)11, HUD001Beamforming_MicBF_BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)12, HUD001Beamforming_MicBF_BF_MUTE_OFF);
        }

        /// <summary>
        /// This function is called by external applications that want to obtain
        /// the object instance group string for this portion of an EPA object graph. This is used
        /// in relation to the subscription element that uses prefixes.
        /// </summary>
        /// <param name="configString">This string will contain the commands to call on the prefix EPA object</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// This function is called by external applications that want to obtain
        /// the macro string to send to an EPA object in order to get or set the values.
        /// </summary>
        /// <param name="prefix">The prefix for thei object so that it can be inserted
        /// in whichever element is being used for this particular object
        /// The params element is the example used for actual HUD objects.
        /// The subscription element is used for subscription objects.
        /// </param>
        /// <param name="subBlockNumber">This is the block number corresponding to this block of the object</param>
        /// <param name="parameterNumber">This is the parameter number to send for get/set of the HUD value</param>
        /// <param name="macrostring">This string will contain the macros to call to the prefix EPA object</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that an unmatched block or parameter returns an empty string
            // instead of the caller's previous value.
            macrostring = string.Empty;

// Only sub-block 7 and parameter numbers 1 to 12 produce output. Any other combination leaves
// macrostring empty rather than throwing.
switch (subBlockNumber)
{
    case 7:
        switch (parameterNumber)
        {
            case (1):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_BF_LED);
                break;
            case (2):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_DIR);
                break;
            case (3):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_DIR_ENABLE);
                break;
            case (4):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_BF_MODE);
                break;
            case (5):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_ZONE_1);
                break;
            case (6):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_ZONE_2);
                break;
            case (7):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_ZONE_3);
                break;
            case (8):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_ZONE_4);
                break;
            case (9):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_ZONE_5);
                break;
            case (10):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_ZONE_6);
                break;
            case (11):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_MUTE_ON);
                break;
            case (12):
                macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicBF_BF_MUTE_OFF);
                break;
        }
        break;
}
        }

        /// <summary>
        /// This function is called by external applications that want to obtain
        /// the command string for the total payload length of this EPA object.
        /// </summary>
        /// <param name="payloadLength">This string will contain the command string for the total payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed slot widths: ten numeric fields of 3 give 30, plus 200 + 200 + 13 +
            // 13 for the strings, plus 0 for ID, which makes 456. RmrLabel and RmrType are not
            // part of the payload.
            uint payload_length = HUD001Beamforming_MicBF_BF_BF_LED_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_DIR_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
                 + HUD001Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
                 + ID_MaxParameterSize
                ;
            payloadLength = string.Format("{0}", payload_length);
        }

        /// <summary>
        /// This function is called by the C1 custom control, but can also be called by
        /// the external applications that want to obtain the command string for
        /// the payload of this EPA object.
        /// </summary>
        /// <param name="payload">This string will contain the payload for the get/set command of this EPA object</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The ten numeric fields are written in the same order SetEPACommandPayload reads
            // them, each sized by its MaxParameterSize. Changing the order or a size here without
            // changing the reader breaks the round trip.
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_BF_LED, HUD001Beamforming_MicBF_BF_BF_LED_MaxParameterSize, HUD001Beamforming_MicBF_BF_BF_LED.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_DIR, HUD001Beamforming_MicBF_BF_DIR_MaxParameterSize, HUD001Beamforming_MicBF_BF_DIR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_DIR_ENABLE, HUD001Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize, HUD001Beamforming_MicBF_BF_DIR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_BF_MODE, HUD001Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, HUD001Beamforming_MicBF_BF_BF_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_ZONE_1, HUD001Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, HUD001Beamforming_MicBF_BF_ZONE_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_ZONE_2, HUD001Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, HUD001Beamforming_MicBF_BF_ZONE_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_ZONE_3, HUD001Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, HUD001Beamforming_MicBF_BF_ZONE_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_ZONE_4, HUD001Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, HUD001Beamforming_MicBF_BF_ZONE_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_ZONE_5, HUD001Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, HUD001Beamforming_MicBF_BF_ZONE_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicBF_BF_ZONE_6, HUD001Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, HUD001Beamforming_MicBF_BF_ZONE_6.ToString().Length);
            // The string fields are padded with NUL to MaxParameterSize, matching the
            // fixed-width slots of 200, 200, 13 and 13 characters that SetEPACommandPayload reads.
            payload += HUD001Beamforming_MicBF_BF_MUTE_ON.PadRight((int)HUD001Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, '\0');
            payload += HUD001Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)HUD001Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, '\0');
            payload += HUD001Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)HUD001Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, '\0');
            payload += HUD001Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)HUD001Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
        }

        /// <summary>
        /// This function is called by the C1 custom control, but can also be called by
        /// the external applications that want to set the payload of this EPA object.
        /// </summary>
        /// <param name="payload">This string will contain the payload for the get/set command of this EPA object</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Fields are consumed strictly in declaration order and share one running index, so
            // reordering any line here shifts every later field. ConvertStringToNumber is expected
            // to advance index past the field it reads.
            HUD001Beamforming_MicBF_BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_BF_LED_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_DIR_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_BF_MODE_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_ZONE_1_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_ZONE_2_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_ZONE_3_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_ZONE_4_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_ZONE_5_MaxParameterSize));
            HUD001Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicBF_BF_ZONE_6_MaxParameterSize));
            // The string fields are read as fixed-width slots: each Substring takes exactly
            // MaxParameterSize characters, so the payload must be at least that long from index or
            // Substring throws. Trailing NUL padding is stripped; other whitespace is kept.
            HUD001Beamforming_MicBF_BF_MUTE_ON = payload.Substring(index, (int)HUD001Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize).Trim('\0');
            index += (int)HUD001Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize;
            HUD001Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(index, (int)HUD001Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize).Trim('\0');
            index += (int)HUD001Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize;
            HUD001Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(index, (int)HUD001Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize).Trim('\0');
            index += (int)HUD001Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize;
            HUD001Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(index, (int)HUD001Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize).Trim('\0');
            index += (int)HUD001Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize;
        }

        /// <summary>
        /// Determines wether or not to send notification on property changes.
        /// </summary>
        /// <param name="send">Determines wether or not to send notification on property changes.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is per instance and is not copied by SetValues or by the copy constructor.
            _SendNotification = send;
        }

        #endregion

        #region Property Validation Methods

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_BF_LED property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `LED Strip Frequency [kHz]` parameter defines the LED Strip Frequency in kHz.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_bf_led">This parameter defines the LED Strip Frequency in kHz.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_BF_LED(byte hud001beamforming_micbf_bf_bf_led)
        {
            bool valid = true;
            // For integer types, the modulo-1 test below is always 0, so only the 0..2 range
            // decides the result.
            if (hud001beamforming_micbf_bf_bf_led < 0 || hud001beamforming_micbf_bf_bf_led > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_bf_led - 0) % 1 != 0 && hud001beamforming_micbf_bf_bf_led != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_DIR property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `BF Direction` parameter provides the parameter that sets the Direction for the beamforming algorithm (for types of Beamforming selected that support direction).
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_dir">This parameter provides the parameter that sets the Direction for the beamforming algorithm (for types of Beamforming selected that support direction).</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_DIR(byte hud001beamforming_micbf_bf_dir)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_dir < 0 || hud001beamforming_micbf_bf_dir > 7)
                valid = false;
            else if ((hud001beamforming_micbf_bf_dir - 0) % 1 != 0 && hud001beamforming_micbf_bf_dir != 7)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_DIR_ENABLE property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `World Clock` parameter defines the World Clock to be used for the beamforming algorithm (clock sync ...).
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_dir_enable">This parameter defines the World Clock to be used for the beamforming algorithm (clock sync ...).</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_DIR_ENABLE(byte hud001beamforming_micbf_bf_dir_enable)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_dir_enable < 0 || hud001beamforming_micbf_bf_dir_enable > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_dir_enable - 0) % 1 != 0 && hud001beamforming_micbf_bf_dir_enable != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_BF_MODE property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `BF Mode` parameter defines the Beamforming Mode.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_bf_mode">This parameter defines the Beamforming Mode.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_BF_MODE(byte hud001beamforming_micbf_bf_bf_mode)
        {
            bool valid = true;
            // The valid range is 1..4, and 0 is rejected.
            if (hud001beamforming_micbf_bf_bf_mode < 1 || hud001beamforming_micbf_bf_bf_mode > 4)
                valid = false;
            else if ((hud001beamforming_micbf_bf_bf_mode - 1) % 1 != 0 && hud001beamforming_micbf_bf_bf_mode != 4)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_ZONE_1 property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mic Zone #1` parameter controls the Mic zone #1: is on, muted or inactive.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_zone_1">This parameter controls the Mic zone #1: is on, muted or inactive.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_ZONE_1(byte hud001beamforming_micbf_bf_zone_1)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_zone_1 < 0 || hud001beamforming_micbf_bf_zone_1 > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_zone_1 - 0) % 1 != 0 && hud001beamforming_micbf_bf_zone_1 != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_ZONE_2 property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mic Zone #2` parameter controls the Mic zone #2: is on, muted or inactive.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_zone_2">This parameter controls the Mic zone #2: is on, muted or inactive.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_ZONE_2(byte hud001beamforming_micbf_bf_zone_2)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_zone_2 < 0 || hud001beamforming_micbf_bf_zone_2 > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_zone_2 - 0) % 1 != 0 && hud001beamforming_micbf_bf_zone_2 != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_ZONE_3 property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mic Zone #3` parameter controls the Mic zone #3: is on, muted or inactive.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_zone_3">This parameter controls the Mic zone #3: is on, muted or inactive.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_ZONE_3(byte hud001beamforming_micbf_bf_zone_3)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_zone_3 < 0 || hud001beamforming_micbf_bf_zone_3 > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_zone_3 - 0) % 1 != 0 && hud001beamforming_micbf_bf_zone_3 != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_ZONE_4 property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mic Zone #4` parameter controls the Mic zone #4: is on, muted or inactive.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_zone_4">This parameter controls the Mic zone #4: is on, muted or inactive.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_ZONE_4(byte hud001beamforming_micbf_bf_zone_4)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_zone_4 < 0 || hud001beamforming_micbf_bf_zone_4 > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_zone_4 - 0) % 1 != 0 && hud001beamforming_micbf_bf_zone_4 != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_ZONE_5 property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mic Zone #5` parameter controls the Mic zone #5: is on, muted or inactive.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_zone_5">This parameter controls the Mic zone #5: is on, muted or inactive.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_ZONE_5(byte hud001beamforming_micbf_bf_zone_5)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_zone_5 < 0 || hud001beamforming_micbf_bf_zone_5 > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_zone_5 - 0) % 1 != 0 && hud001beamforming_micbf_bf_zone_5 != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_ZONE_6 property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mic Zone #6` parameter controls the Mic zone #6: is on, muted or inactive.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_zone_6">This parameter controls the Mic zone #6: is on, muted or inactive.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_ZONE_6(byte hud001beamforming_micbf_bf_zone_6)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_zone_6 < 0 || hud001beamforming_micbf_bf_zone_6 > 2)
                valid = false;
            else if ((hud001beamforming_micbf_bf_zone_6 - 0) % 1 != 0 && hud001beamforming_micbf_bf_zone_6 != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_MUTE_ON property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Mute Command XML` parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Muted state.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_mute_on">This parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Muted state.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_MUTE_ON(string hud001beamforming_micbf_bf_mute_on)
        {
            bool valid = true;
            // Length can never be negative, so only null or a length over 200 fails. An empty
            // string is valid.
            if (hud001beamforming_micbf_bf_mute_on == null
                || hud001beamforming_micbf_bf_mute_on.Length < 0
                || hud001beamforming_micbf_bf_mute_on.Length > 200
                )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_MUTE_OFF property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Unmute Command XML` parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Unmuted state.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_mute_off">This parameter defines the XML command channel with return feedback parameters nested in the output namespace to be executed when an Output Group goes to the Unmuted state.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_MUTE_OFF(string hud001beamforming_micbf_bf_mute_off)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_mute_off == null
                || hud001beamforming_micbf_bf_mute_off.Length < 0
                || hud001beamforming_micbf_bf_mute_off.Length > 200
                )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_SER_NUMBER property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `Serial Number` parameter gets the Fixed ASCII Serial number stored in memory.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_ser_number">This parameter gets the Fixed ASCII Serial number stored in memory.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_SER_NUMBER(string hud001beamforming_micbf_bf_ser_number)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_ser_number == null
                || hud001beamforming_micbf_bf_ser_number.Length < 0
                || hud001beamforming_micbf_bf_ser_number.Length > 13
                )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the HUD001Beamforming_MicBF_BF_PCB_NUMBER property of an object instance
        /// in the EPA enclosure.
        ///
        /// This `PCB Number` parameter gets the Fixed ASCII PCB number stored in memory.
        /// </summary>
        /// <param name="hud001beamforming_micbf_bf_pcb_number">This parameter gets the Fixed ASCII PCB number stored in memory.</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidHUD001Beamforming_MicBF_BF_PCB_NUMBER(string hud001beamforming_micbf_bf_pcb_number)
        {
            bool valid = true;
            if (hud001beamforming_micbf_bf_pcb_number == null
                || hud001beamforming_micbf_bf_pcb_number.Length < 0
                || hud001beamforming_micbf_bf_pcb_number.Length > 13
                )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the ID property of an object instance
        /// in the EPA enclosure.
        ///
        /// Integer value to identify an object instance in a subscription template. This is required for control objects in order to use video wall feedback.
        /// </summary>
        /// <param name="id">This parameter defines the ID</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Any value from 0 to 4294967040 passes.
            if (id < 0 || id > 4294967040)
                valid = false;
            else if ((id - 0) % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the RmrLabel property of an object instance
        /// in the EPA enclosure.
        ///
        /// This property stores the user assigned label for an individual HUD object instance.
        /// </summary>
        /// <param name="rmrlabel">This parameter defines the RmrLabel</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // A label of up to 255 characters is valid, and an empty label is accepted.
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255
                )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Determines if the value passed is an acceptable value
        /// for the RmrType property of an object instance
        /// in the EPA enclosure.
        ///
        /// This property stores the Device Type identifier for an individual HUD object instance.
        /// </summary>
        /// <param name="rmrtype">This parameter defines the RmrType</param>
        /// <returns>Returns true if the value of the property passed is in the accepted range, false otherwise.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255
                )
                valid = false;
            return valid;
        }

        #endregion

        #region PropertyChanged Members

        /// <summary>
        /// Occurs when the property of an object has changed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="name">The name of the property that was changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Notifications are checked twice, here and in each setter, so calling
            // SetSendNotification(false) silences every property change.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #endregion
    }
    #endregion
}
