/*
 * Holds one set of beam settings, plus an ID and two free-text fields, and keeps each value inside
 * a fixed range. It converts those values to and from text: comma-separated config lines, single
 * macro values and a fixed-width command payload. Every public property reads from one private
 * struct. Each setter clamps the incoming value, runs the matching IsValid check, stores the value
 * only if that check passes, and then raises PropertyChanged unless notifications are switched
 * off. SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters, so
 * copied or parsed values get the same clamping and checks as direct assignments.
 * GetEPACommandPayload and SetEPACommandPayload must write and read the fields in the same order
 * and at the same widths.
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
    /// Implements INotifyPropertyChanged, so any listener attached to PropertyChanged hears about
    /// each property assignment made through the public setters, including assignments made
    /// internally by SetDefaultValues, SetValues and SetEPACommandPayload.
    /// </summary>
    public class CTIMP013Bma360_MicBEAMS: INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 fixes the field order and removes padding between members.
        /// Because this is a value type held in a field, each setter writes into that field in
        /// place, and Equals compares these struct members directly instead of going through the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Bma360_MicBEAMS
        {
            public ushort BEAMS_PATTERN;
            public Byte BEAMS_SIZE;
            public decimal BEAMS_HEIGHT;
            public short BEAMS_ROTATION;
            public Byte BEAMS_HIGH_PASS;
            public Byte BEAMS_LOW_PASS;
            public Byte BEAMS_HUM_FILTER;
            public decimal BEAMS_OFF_ATTEN;
            public Byte BEAMS_SENSITIVITY;
            public ushort BEAMS_HOLD_TIME;
            public Byte BEAMS_MAX_ACTIVE;
            public Byte BEAMS_LAST_ON;
            public string BEAMS_CUSTOM_ENABLED;
            public string BEAMS_CUSTOM_ALLOCATED;
            public Byte BEAMS_CUSTOM_BEAMS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Starts with every numeric member at zero and every string member null; the constructor
        /// gives the strings a value before any setter runs.
        /// </summary>
        private STIMP013Bma360_MicBEAMS _TIMP013Bma360_MicBEAMS = new STIMP013Bma360_MicBEAMS();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read both by every setter and by OnPropertyChanged, so switching it off silences all
        /// events. SetSendNotification is the only method here that changes it.
        /// </summary>
        protected Boolean _SendNotification = true;
        /// <summary>
        /// The four string members are set to empty before SetDefaultValues runs. This way a fresh
        /// instance never returns null from those getters, even if an override of the virtual
        /// SetDefaultValues skips them. No handler can be attached yet, so events raised by the
        /// default assignments reach no listener.
        /// </summary>
        public CTIMP013Bma360_MicBEAMS()
        {
            _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED = string.Empty;
            _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED = string.Empty;
            _TIMP013Bma360_MicBEAMS.RmrLabel = string.Empty;
            _TIMP013Bma360_MicBEAMS.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Chains to the default constructor first, so every field holds its default before the
        /// copy. SetValues then assigns each value through the setters, which re-clamp and re-check
        /// it. A null argument throws a NullReferenceException when SetValues reads its first
        /// property.
        /// </summary>
        public CTIMP013Bma360_MicBEAMS(CTIMP013Bma360_MicBEAMS timp013bma360_micbeams)
            : this()
        {
            SetValues(timp013bma360_micbeams);
        }
        ~CTIMP013Bma360_MicBEAMS()
        {
        }

        /// <summary>
        /// Range 0 to 10000. For example, assigning 12000 is clamped to 10000 before it is stored.
        /// </summary>
        public ushort BEAMS_PATTERN
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_PATTERN;
            }
            set
            {
                // The comparison uses the raw incoming value, not the clamped one. Assigning 12000
                // while 10000 is already stored still enters this block, clamps to 10000 and
                // stores the same value again.
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_PATTERN)
                {
                   ushort calculatedBeams_Pattern=value;
                   if (calculatedBeams_Pattern>10000)
                   {
                       calculatedBeams_Pattern=10000;
                   }
                   if (calculatedBeams_Pattern<0)
                   {
                       calculatedBeams_Pattern=0;
                   }

                   // After clamping, the value is already inside 0 to 10000, and
                   // IsValidBEAMS_PATTERN only tests that range plus a modulo-1 test, so it passes
                   // here. The same pattern does reject values for the decimal fields.
                   if (IsValidBEAMS_PATTERN(calculatedBeams_Pattern))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_PATTERN = calculatedBeams_Pattern;
                   }
                }
                // This sits outside the change test, so an event is raised even when the assigned
                // value equals the stored one or was rejected by the check. Every setter in the
                // class follows the same pattern.
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_PATTERN");
                }
            }
        }
        /// <summary>
        /// Position 1. It appears as the third number of this field's line in GetEPAConfigString
        /// and selects this field in the GetEPAMacroString switch.
        /// </summary>
        public static uint BEAMS_PATTERN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Width of this field in the command payload. It is passed to C1Packet on write and on
        /// read, and it is summed in GetEPAPayloadLength.
        /// </summary>
        public static uint BEAMS_PATTERN_MaxParameterSize
        {
            get { return 10; }
        }
        /// <summary>
        /// The fifteen beam properties carry consecutive IDs from 3441 to 3455. No method in this
        /// class reads them.
        /// </summary>
        public static uint BEAMS_PATTERN_PropertyID
        {
            get { return 3441; }
        }
        /// <summary>
        /// Range 1 to 12. For example, 0 is clamped to 1 and 20 is clamped to 12 before the check.
        /// </summary>
        public Byte BEAMS_SIZE
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_SIZE;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_SIZE)
                {
                   Byte calculatedBeams_Size=value;
                   if (calculatedBeams_Size>12)
                   {
                       calculatedBeams_Size=12;
                   }
                   if (calculatedBeams_Size<1)
                   {
                       calculatedBeams_Size=1;
                   }

                   if (IsValidBEAMS_SIZE(calculatedBeams_Size))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_SIZE = calculatedBeams_Size;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_SIZE");
                }
            }
        }
        public static uint BEAMS_SIZE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint BEAMS_SIZE_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint BEAMS_SIZE_PropertyID
        {
            get { return 3442; }
        }
        /// <summary>
        /// Range 7.000 to 20.000 in steps of 0.010. Clamping fixes only the range, so an off-step
        /// value such as 10.005 passes the clamp, then fails IsValidBEAMS_HEIGHT and is not stored.
        /// </summary>
        public decimal BEAMS_HEIGHT
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT)
                {
                   decimal calculatedBeams_Height=value;
                   if (calculatedBeams_Height>20.000m)
                   {
                       calculatedBeams_Height=20.000m;
                   }
                   if (calculatedBeams_Height<7.000m)
                   {
                       calculatedBeams_Height=7.000m;
                   }

                   // When the check fails, the previously stored height stays in place, and the
                   // notification below is still raised.
                   if (IsValidBEAMS_HEIGHT(calculatedBeams_Height))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT = calculatedBeams_Height;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_HEIGHT");
                }
            }
        }
        public static uint BEAMS_HEIGHT_ParameterNumber
        {
            get { return 3; }
        }
        public static uint BEAMS_HEIGHT_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint BEAMS_HEIGHT_PropertyID
        {
            get { return 3443; }
        }
        /// <summary>
        /// Range -180 to 180, the only signed short field. For example, 200 is clamped to 180 and
        /// -500 is clamped to -180.
        /// </summary>
        public short BEAMS_ROTATION
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_ROTATION;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_ROTATION)
                {
                   short calculatedBeams_Rotation=value;
                   if (calculatedBeams_Rotation>180)
                   {
                       calculatedBeams_Rotation=180;
                   }
                   if (calculatedBeams_Rotation<-180)
                   {
                       calculatedBeams_Rotation=-180;
                   }

                   if (IsValidBEAMS_ROTATION(calculatedBeams_Rotation))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_ROTATION = calculatedBeams_Rotation;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_ROTATION");
                }
            }
        }
        public static uint BEAMS_ROTATION_ParameterNumber
        {
            get { return 4; }
        }
        public static uint BEAMS_ROTATION_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint BEAMS_ROTATION_PropertyID
        {
            get { return 3444; }
        }
        /// <summary>
        /// Range 0 to 2. For example, 5 is clamped to 2.
        /// </summary>
        public Byte BEAMS_HIGH_PASS
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS)
                {
                   Byte calculatedBeams_High_Pass=value;
                   if (calculatedBeams_High_Pass>2)
                   {
                       calculatedBeams_High_Pass=2;
                   }
                   if (calculatedBeams_High_Pass<0)
                   {
                       calculatedBeams_High_Pass=0;
                   }

                   if (IsValidBEAMS_HIGH_PASS(calculatedBeams_High_Pass))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS = calculatedBeams_High_Pass;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_HIGH_PASS");
                }
            }
        }
        public static uint BEAMS_HIGH_PASS_ParameterNumber
        {
            get { return 5; }
        }
        public static uint BEAMS_HIGH_PASS_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_HIGH_PASS_PropertyID
        {
            get { return 3445; }
        }
        /// <summary>
        /// Range 0 to 2, the same handling as BEAMS_HIGH_PASS.
        /// </summary>
        public Byte BEAMS_LOW_PASS
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS)
                {
                   Byte calculatedBeams_Low_Pass=value;
                   if (calculatedBeams_Low_Pass>2)
                   {
                       calculatedBeams_Low_Pass=2;
                   }
                   if (calculatedBeams_Low_Pass<0)
                   {
                       calculatedBeams_Low_Pass=0;
                   }

                   if (IsValidBEAMS_LOW_PASS(calculatedBeams_Low_Pass))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS = calculatedBeams_Low_Pass;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_LOW_PASS");
                }
            }
        }
        public static uint BEAMS_LOW_PASS_ParameterNumber
        {
            get { return 6; }
        }
        public static uint BEAMS_LOW_PASS_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_LOW_PASS_PropertyID
        {
            get { return 3446; }
        }
        /// <summary>
        /// Range 0 to 2, the same handling as BEAMS_HIGH_PASS.
        /// </summary>
        public Byte BEAMS_HUM_FILTER
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER)
                {
                   Byte calculatedBeams_Hum_Filter=value;
                   if (calculatedBeams_Hum_Filter>2)
                   {
                       calculatedBeams_Hum_Filter=2;
                   }
                   if (calculatedBeams_Hum_Filter<0)
                   {
                       calculatedBeams_Hum_Filter=0;
                   }

                   if (IsValidBEAMS_HUM_FILTER(calculatedBeams_Hum_Filter))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER = calculatedBeams_Hum_Filter;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_HUM_FILTER");
                }
            }
        }
        public static uint BEAMS_HUM_FILTER_ParameterNumber
        {
            get { return 7; }
        }
        public static uint BEAMS_HUM_FILTER_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_HUM_FILTER_PropertyID
        {
            get { return 3447; }
        }
        /// <summary>
        /// Both bounds are negative: the upper limit is -12.000 and the lower limit is -100.000. So
        /// 0 is clamped to -12.000 and -150 is clamped to -100.000.
        /// </summary>
        public decimal BEAMS_OFF_ATTEN
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN)
                {
                   decimal calculatedBeams_Off_Atten=value;
                   if (calculatedBeams_Off_Atten>-12.000m)
                   {
                       calculatedBeams_Off_Atten=-12.000m;
                   }
                   if (calculatedBeams_Off_Atten<-100.000m)
                   {
                       calculatedBeams_Off_Atten=-100.000m;
                   }

                   // The value must also be a multiple of 0.5. For example, -50.3 survives the
                   // clamp, but -50300 % 500 is -300, so the check fails and the old value is
                   // kept.
                   if (IsValidBEAMS_OFF_ATTEN(calculatedBeams_Off_Atten))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN = calculatedBeams_Off_Atten;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_OFF_ATTEN");
                }
            }
        }
        public static uint BEAMS_OFF_ATTEN_ParameterNumber
        {
            get { return 8; }
        }
        public static uint BEAMS_OFF_ATTEN_MaxParameterSize
        {
            get { return 8; }
        }
        public static uint BEAMS_OFF_ATTEN_PropertyID
        {
            get { return 3448; }
        }
        /// <summary>
        /// Range 1 to 10. For example, 0 is clamped to 1.
        /// </summary>
        public Byte BEAMS_SENSITIVITY
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY)
                {
                   Byte calculatedBeams_Sensitivity=value;
                   if (calculatedBeams_Sensitivity>10)
                   {
                       calculatedBeams_Sensitivity=10;
                   }
                   if (calculatedBeams_Sensitivity<1)
                   {
                       calculatedBeams_Sensitivity=1;
                   }

                   if (IsValidBEAMS_SENSITIVITY(calculatedBeams_Sensitivity))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY = calculatedBeams_Sensitivity;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_SENSITIVITY");
                }
            }
        }
        public static uint BEAMS_SENSITIVITY_ParameterNumber
        {
            get { return 9; }
        }
        public static uint BEAMS_SENSITIVITY_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_SENSITIVITY_PropertyID
        {
            get { return 3449; }
        }
        /// <summary>
        /// Range 10 to 2000. For example, 5 is clamped to 10 and 3000 is clamped to 2000.
        /// </summary>
        public ushort BEAMS_HOLD_TIME
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME)
                {
                   ushort calculatedBeams_Hold_Time=value;
                   if (calculatedBeams_Hold_Time>2000)
                   {
                       calculatedBeams_Hold_Time=2000;
                   }
                   if (calculatedBeams_Hold_Time<10)
                   {
                       calculatedBeams_Hold_Time=10;
                   }

                   if (IsValidBEAMS_HOLD_TIME(calculatedBeams_Hold_Time))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME = calculatedBeams_Hold_Time;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_HOLD_TIME");
                }
            }
        }
        public static uint BEAMS_HOLD_TIME_ParameterNumber
        {
            get { return 10; }
        }
        public static uint BEAMS_HOLD_TIME_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_HOLD_TIME_PropertyID
        {
            get { return 3450; }
        }
        /// <summary>
        /// Range 1 to 2. For example, 0 is clamped to 1 and 9 is clamped to 2.
        /// </summary>
        public Byte BEAMS_MAX_ACTIVE
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_MAX_ACTIVE;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_MAX_ACTIVE)
                {
                   Byte calculatedBeams_Max_Active=value;
                   if (calculatedBeams_Max_Active>2)
                   {
                       calculatedBeams_Max_Active=2;
                   }
                   if (calculatedBeams_Max_Active<1)
                   {
                       calculatedBeams_Max_Active=1;
                   }

                   if (IsValidBEAMS_MAX_ACTIVE(calculatedBeams_Max_Active))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_MAX_ACTIVE = calculatedBeams_Max_Active;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_MAX_ACTIVE");
                }
            }
        }
        public static uint BEAMS_MAX_ACTIVE_ParameterNumber
        {
            get { return 11; }
        }
        public static uint BEAMS_MAX_ACTIVE_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_MAX_ACTIVE_PropertyID
        {
            get { return 3451; }
        }
        /// <summary>
        /// Range 0 to 2, the same handling as BEAMS_HIGH_PASS.
        /// </summary>
        public Byte BEAMS_LAST_ON
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_LAST_ON;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_LAST_ON)
                {
                   Byte calculatedBeams_Last_On=value;
                   if (calculatedBeams_Last_On>2)
                   {
                       calculatedBeams_Last_On=2;
                   }
                   if (calculatedBeams_Last_On<0)
                   {
                       calculatedBeams_Last_On=0;
                   }

                   if (IsValidBEAMS_LAST_ON(calculatedBeams_Last_On))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_LAST_ON = calculatedBeams_Last_On;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_LAST_ON");
                }
            }
        }
        public static uint BEAMS_LAST_ON_ParameterNumber
        {
            get { return 12; }
        }
        public static uint BEAMS_LAST_ON_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_LAST_ON_PropertyID
        {
            get { return 3452; }
        }
        /// <summary>
        /// Strings are not clamped or truncated. A null value, or one longer than 13 characters,
        /// fails IsValidBEAMS_CUSTOM_ENABLED and leaves the previous string in place. Because of
        /// this rule, the stored value is never longer than the payload width.
        /// </summary>
        public string BEAMS_CUSTOM_ENABLED
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED)
                {
                   string calculatedBeams_Custom_Enabled=value;

                   if (IsValidBEAMS_CUSTOM_ENABLED(calculatedBeams_Custom_Enabled))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED = calculatedBeams_Custom_Enabled;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_CUSTOM_ENABLED");
                }
            }
        }
        public static uint BEAMS_CUSTOM_ENABLED_ParameterNumber
        {
            get { return 13; }
        }
        /// <summary>
        /// The same 13 is the length limit in the validator and the padded width that
        /// GetEPACommandPayload writes and SetEPACommandPayload reads.
        /// </summary>
        public static uint BEAMS_CUSTOM_ENABLED_MaxParameterSize
        {
            get { return 13; }
        }
        public static uint BEAMS_CUSTOM_ENABLED_PropertyID
        {
            get { return 3453; }
        }
        /// <summary>
        /// Same rules as BEAMS_CUSTOM_ENABLED: null or more than 13 characters is rejected and the
        /// old value is kept.
        /// </summary>
        public string BEAMS_CUSTOM_ALLOCATED
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED)
                {
                   string calculatedBeams_Custom_Allocated=value;

                   if (IsValidBEAMS_CUSTOM_ALLOCATED(calculatedBeams_Custom_Allocated))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED = calculatedBeams_Custom_Allocated;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_CUSTOM_ALLOCATED");
                }
            }
        }
        public static uint BEAMS_CUSTOM_ALLOCATED_ParameterNumber
        {
            get { return 14; }
        }
        public static uint BEAMS_CUSTOM_ALLOCATED_MaxParameterSize
        {
            get { return 13; }
        }
        public static uint BEAMS_CUSTOM_ALLOCATED_PropertyID
        {
            get { return 3454; }
        }
        /// <summary>
        /// Range 0 to 2. This is the last field written to and read from the command payload.
        /// </summary>
        public Byte BEAMS_CUSTOM_BEAMS
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_BEAMS;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_BEAMS)
                {
                   Byte calculatedBeams_Custom_Beams=value;
                   if (calculatedBeams_Custom_Beams>2)
                   {
                       calculatedBeams_Custom_Beams=2;
                   }
                   if (calculatedBeams_Custom_Beams<0)
                   {
                       calculatedBeams_Custom_Beams=0;
                   }

                   if (IsValidBEAMS_CUSTOM_BEAMS(calculatedBeams_Custom_Beams))
                   {
                       _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_BEAMS = calculatedBeams_Custom_Beams;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMS_CUSTOM_BEAMS");
                }
            }
        }
        public static uint BEAMS_CUSTOM_BEAMS_ParameterNumber
        {
            get { return 15; }
        }
        public static uint BEAMS_CUSTOM_BEAMS_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint BEAMS_CUSTOM_BEAMS_PropertyID
        {
            get { return 3455; }
        }
        /// <summary>
        /// Clamped to at most 4294967040u. The ID is not part of the command payload. It appears
        /// only as the second number of the config and group config strings.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.ID;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.ID)
                {
                   uint calculatedID=value;
                   if (calculatedID>4294967040u)
                   {
                       calculatedID=4294967040u;
                   }
                   if (calculatedID<0u)
                   {
                       calculatedID=0u;
                   }

                   if (IsValidID(calculatedID))
                   {
                       _TIMP013Bma360_MicBEAMS.ID = calculatedID;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Zero parameter number and zero width keep ID out of the macro switch, and it adds
        /// nothing to the payload length sum.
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
        /// <summary>
        /// Limited to 255 characters; null is rejected. Like RmrType, it is compared in Equals but
        /// written by none of the text formats in this class.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.RmrLabel)
                {
                   string calculatedRmrLabel=value;


                   if (IsValidRmrLabel(calculatedRmrLabel))
                   {
                       _TIMP013Bma360_MicBEAMS.RmrLabel = calculatedRmrLabel;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Zero, like RmrLabel_MaxParameterSize and the two RmrType statics, so these values never
        /// take part in the parameter-numbered formats.
        /// </summary>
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
        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_MicBEAMS.RmrType;
            }
            set
            {
                if (value != _TIMP013Bma360_MicBEAMS.RmrType)
                {
                   string calculatedRmrType=value;


                   if (IsValidRmrType(calculatedRmrType))
                   {
                       _TIMP013Bma360_MicBEAMS.RmrType = calculatedRmrType;
                   }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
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
        /// Each default lies inside its field's range and on its step, so every assignment is
        /// stored. For example, -100.0m for BEAMS_OFF_ATTEN gives -100000, and -100000 % 500 is 0.
        /// Because the assignments go through the setters, each one raises an event when
        /// notifications are on and a listener is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
           BEAMS_PATTERN=101;
           BEAMS_SIZE=6;
           BEAMS_HEIGHT=10m;
           BEAMS_ROTATION=0;
           BEAMS_HIGH_PASS=0;
           BEAMS_LOW_PASS=0;
           BEAMS_HUM_FILTER=0;
           BEAMS_OFF_ATTEN=-100.0m;
           BEAMS_SENSITIVITY=5;
           BEAMS_HOLD_TIME=500;
           BEAMS_MAX_ACTIVE=1;
           BEAMS_LAST_ON=0;
           BEAMS_CUSTOM_ENABLED="";
           BEAMS_CUSTOM_ALLOCATED="";
           BEAMS_CUSTOM_BEAMS=0;
           ID=0u;
           RmrLabel="";
           RmrType="";
        }
        /// <summary>
        /// Copies field by field through the public setters, in declaration order. Each copied
        /// value is re-clamped and re-checked, and each assignment raises its own event unless
        /// SetSendNotification(false) was called first.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicBEAMS timp013bma360_micbeams)
        {
           BEAMS_PATTERN=timp013bma360_micbeams.BEAMS_PATTERN;
           BEAMS_SIZE=timp013bma360_micbeams.BEAMS_SIZE;
           BEAMS_HEIGHT=timp013bma360_micbeams.BEAMS_HEIGHT;
           BEAMS_ROTATION=timp013bma360_micbeams.BEAMS_ROTATION;
           BEAMS_HIGH_PASS=timp013bma360_micbeams.BEAMS_HIGH_PASS;
           BEAMS_LOW_PASS=timp013bma360_micbeams.BEAMS_LOW_PASS;
           BEAMS_HUM_FILTER=timp013bma360_micbeams.BEAMS_HUM_FILTER;
           BEAMS_OFF_ATTEN=timp013bma360_micbeams.BEAMS_OFF_ATTEN;
           BEAMS_SENSITIVITY=timp013bma360_micbeams.BEAMS_SENSITIVITY;
           BEAMS_HOLD_TIME=timp013bma360_micbeams.BEAMS_HOLD_TIME;
           BEAMS_MAX_ACTIVE=timp013bma360_micbeams.BEAMS_MAX_ACTIVE;
           BEAMS_LAST_ON=timp013bma360_micbeams.BEAMS_LAST_ON;
           BEAMS_CUSTOM_ENABLED=timp013bma360_micbeams.BEAMS_CUSTOM_ENABLED;
           BEAMS_CUSTOM_ALLOCATED=timp013bma360_micbeams.BEAMS_CUSTOM_ALLOCATED;
           BEAMS_CUSTOM_BEAMS=timp013bma360_micbeams.BEAMS_CUSTOM_BEAMS;
           ID=timp013bma360_micbeams.ID;
           RmrLabel=timp013bma360_micbeams.RmrLabel;
           RmrType=timp013bma360_micbeams.RmrType;
        }
        /// <summary>
        /// Returns false for null or any other type. Strings are compared with ==, which compares
        /// their characters. Decimals are compared by numeric value, so 10.0m equals 10m.
        /// </summary>
        public override bool Equals(System.Object other)
        {
           return other is CTIMP013Bma360_MicBEAMS &&
             _TIMP013Bma360_MicBEAMS.BEAMS_PATTERN == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_PATTERN &&
             _TIMP013Bma360_MicBEAMS.BEAMS_SIZE == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_SIZE &&
             _TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT &&
             _TIMP013Bma360_MicBEAMS.BEAMS_ROTATION == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_ROTATION &&
             _TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS &&
             _TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS &&
             _TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER &&
             _TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN &&
             _TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY &&
             _TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME &&
             _TIMP013Bma360_MicBEAMS.BEAMS_MAX_ACTIVE == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_MAX_ACTIVE &&
             _TIMP013Bma360_MicBEAMS.BEAMS_LAST_ON == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_LAST_ON &&
             _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED &&
             _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED &&
             _TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_BEAMS == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_BEAMS &&
             _TIMP013Bma360_MicBEAMS.ID == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.ID &&
             _TIMP013Bma360_MicBEAMS.RmrLabel == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.RmrLabel &&
             _TIMP013Bma360_MicBEAMS.RmrType == ((CTIMP013Bma360_MicBEAMS)other)._TIMP013Bma360_MicBEAMS.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any single field passes
        /// its check, and the remaining checks are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidBEAMS_PATTERN(_TIMP013Bma360_MicBEAMS.BEAMS_PATTERN)||
                    IsValidBEAMS_SIZE(_TIMP013Bma360_MicBEAMS.BEAMS_SIZE)||
                    IsValidBEAMS_HEIGHT(_TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT)||
                    IsValidBEAMS_ROTATION(_TIMP013Bma360_MicBEAMS.BEAMS_ROTATION)||
                    IsValidBEAMS_HIGH_PASS(_TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS)||
                    IsValidBEAMS_LOW_PASS(_TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS)||
                    IsValidBEAMS_HUM_FILTER(_TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER)||
                    IsValidBEAMS_OFF_ATTEN(_TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN)||
                    IsValidBEAMS_SENSITIVITY(_TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY)||
                    IsValidBEAMS_HOLD_TIME(_TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME)||
                    IsValidBEAMS_MAX_ACTIVE(_TIMP013Bma360_MicBEAMS.BEAMS_MAX_ACTIVE)||
                    IsValidBEAMS_LAST_ON(_TIMP013Bma360_MicBEAMS.BEAMS_LAST_ON)||
                    IsValidBEAMS_CUSTOM_ENABLED(_TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ENABLED)||
                    IsValidBEAMS_CUSTOM_ALLOCATED(_TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_ALLOCATED)||
                    IsValidBEAMS_CUSTOM_BEAMS(_TIMP013Bma360_MicBEAMS.BEAMS_CUSTOM_BEAMS)||
                    IsValidID(_TIMP013Bma360_MicBEAMS.ID)||
                    IsValidRmrLabel(_TIMP013Bma360_MicBEAMS.RmrLabel)||
                    IsValidRmrType(_TIMP013Bma360_MicBEAMS.RmrType);
        }
        /// <summary>
        /// Builds the line prefix from the literal 7 and the ID, then appends one line per beam
        /// field. For example, with ID 3 the prefix is "7,3,", and the first default line is
        /// "7,3,7,1,101" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning=string.Format("{0},{1},",(ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it. Each of the fifteen beam fields adds
        /// the prefix, the literal 7, its ParameterNumber and its current value, ending in CR LF.
        /// ID is carried only in the prefix, and RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_PATTERN_ParameterNumber,BEAMS_PATTERN);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_SIZE_ParameterNumber,BEAMS_SIZE);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_HEIGHT_ParameterNumber,BEAMS_HEIGHT);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_ROTATION_ParameterNumber,BEAMS_ROTATION);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_HIGH_PASS_ParameterNumber,BEAMS_HIGH_PASS);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_LOW_PASS_ParameterNumber,BEAMS_LOW_PASS);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_HUM_FILTER_ParameterNumber,BEAMS_HUM_FILTER);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_OFF_ATTEN_ParameterNumber,BEAMS_OFF_ATTEN);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_SENSITIVITY_ParameterNumber,BEAMS_SENSITIVITY);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_HOLD_TIME_ParameterNumber,BEAMS_HOLD_TIME);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_MAX_ACTIVE_ParameterNumber,BEAMS_MAX_ACTIVE);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_LAST_ON_ParameterNumber,BEAMS_LAST_ON);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_CUSTOM_ENABLED_ParameterNumber,BEAMS_CUSTOM_ENABLED);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_CUSTOM_ALLOCATED_ParameterNumber,BEAMS_CUSTOM_ALLOCATED);
            configString+=string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)7,BEAMS_CUSTOM_BEAMS_ParameterNumber,BEAMS_CUSTOM_BEAMS);
        }
        /// <summary>
        /// Unlike the other builders, this one overwrites configString. With ID 3 it becomes "7,3"
        /// with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString=string.Format("{0},{1}",(ushort)7,ID);
        }
        /// <summary>
        /// Produces "prefix,value" for one field chosen by parameterNumber. For example, with
        /// prefix "P", parameter 3 and a height of 10, the result is "P,10".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,ref string macrostring)
        {

            // Cleared first, so a sub-block other than 7, or a parameter number outside 1 to 15
            // (including ID's 0), returns an empty string.
            macrostring=string.Empty;
            if (subBlockNumber==7)
            {
                switch (parameterNumber)
                {

                case 1:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_PATTERN);
                    break;
                case 2:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_SIZE);
                    break;
                case 3:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_HEIGHT);
                    break;
                case 4:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_ROTATION);
                    break;
                case 5:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_HIGH_PASS);
                    break;
                case 6:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_LOW_PASS);
                    break;
                case 7:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_HUM_FILTER);
                    break;
                case 8:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_OFF_ATTEN);
                    break;
                case 9:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_SENSITIVITY);
                    break;
                case 10:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_HOLD_TIME);
                    break;
                case 11:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_MAX_ACTIVE);
                    break;
                case 12:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_LAST_ON);
                    break;
                case 13:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_CUSTOM_ENABLED);
                    break;
                case 14:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_CUSTOM_ALLOCATED);
                    break;
                case 15:
                    macrostring=string.Format("{0},{1}",prefix,BEAMS_CUSTOM_BEAMS);
                    break;
                }
            }
        }
        /// <summary>
        /// With the current widths the total is 40 for the first four fields, plus 15 for the three
        /// filters, plus 8, plus 20 for the next four, plus 26 for the two strings, plus 5, plus 0
        /// for ID. That gives "114", which equals the sum of the widths that SetEPACommandPayload
        /// consumes.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length= BEAMS_PATTERN_MaxParameterSize+
                         BEAMS_SIZE_MaxParameterSize+
                         BEAMS_HEIGHT_MaxParameterSize+
                         BEAMS_ROTATION_MaxParameterSize+
                         BEAMS_HIGH_PASS_MaxParameterSize+
                         BEAMS_LOW_PASS_MaxParameterSize+
                         BEAMS_HUM_FILTER_MaxParameterSize+
                         BEAMS_OFF_ATTEN_MaxParameterSize+
                         BEAMS_SENSITIVITY_MaxParameterSize+
                         BEAMS_HOLD_TIME_MaxParameterSize+
                         BEAMS_MAX_ACTIVE_MaxParameterSize+
                         BEAMS_LAST_ON_MaxParameterSize+
                         BEAMS_CUSTOM_ENABLED_MaxParameterSize+
                         BEAMS_CUSTOM_ALLOCATED_MaxParameterSize+
                         BEAMS_CUSTOM_BEAMS_MaxParameterSize+
                         ID_MaxParameterSize;
            
            payloadLength=string.Format("{0}",length);
        }
        /// <summary>
        /// Appends the fields in ParameterNumber order at their MaxParameterSize widths. The third
        /// argument to ConvertNumberToString is the length of the value's default ToString text;
        /// for example, 101 gives 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload+=C1Packet.ConvertNumberToString(BEAMS_PATTERN, BEAMS_PATTERN_MaxParameterSize, BEAMS_PATTERN.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_SIZE, BEAMS_SIZE_MaxParameterSize, BEAMS_SIZE.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_HEIGHT, BEAMS_HEIGHT_MaxParameterSize, BEAMS_HEIGHT.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_ROTATION, BEAMS_ROTATION_MaxParameterSize, BEAMS_ROTATION.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_HIGH_PASS, BEAMS_HIGH_PASS_MaxParameterSize, BEAMS_HIGH_PASS.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_LOW_PASS, BEAMS_LOW_PASS_MaxParameterSize, BEAMS_LOW_PASS.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_HUM_FILTER, BEAMS_HUM_FILTER_MaxParameterSize, BEAMS_HUM_FILTER.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_OFF_ATTEN, BEAMS_OFF_ATTEN_MaxParameterSize, BEAMS_OFF_ATTEN.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_SENSITIVITY, BEAMS_SENSITIVITY_MaxParameterSize, BEAMS_SENSITIVITY.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_HOLD_TIME, BEAMS_HOLD_TIME_MaxParameterSize, BEAMS_HOLD_TIME.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_MAX_ACTIVE, BEAMS_MAX_ACTIVE_MaxParameterSize, BEAMS_MAX_ACTIVE.ToString().Length);
            payload+=C1Packet.ConvertNumberToString(BEAMS_LAST_ON, BEAMS_LAST_ON_MaxParameterSize, BEAMS_LAST_ON.ToString().Length);
            // The custom strings are padded with NULs to 13 characters, the width that
            // SetEPACommandPayload consumes and trims.
            payload+=BEAMS_CUSTOM_ENABLED.PadRight((int)BEAMS_CUSTOM_ENABLED_MaxParameterSize, '\0');
            payload+=BEAMS_CUSTOM_ALLOCATED.PadRight((int)BEAMS_CUSTOM_ALLOCATED_MaxParameterSize, '\0');
            payload+=C1Packet.ConvertNumberToString(BEAMS_CUSTOM_BEAMS, BEAMS_CUSTOM_BEAMS_MaxParameterSize, BEAMS_CUSTOM_BEAMS.ToString().Length);

        }
        /// <summary>
        /// Reads fields from a single cursor in the same order and at the same widths that
        /// GetEPACommandPayload writes them. The cursor is passed by reference to each C1Packet
        /// call, and the code moves it forward by 13 itself for the two strings. Every value goes
        /// through its setter, so it is clamped, checked and announced.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
          int payloadBeginning=0;
          // Convert.ToUInt16, and Convert.ToByte and Convert.ToInt16 below, throw an
          // OverflowException when the parsed number does not fit the target type, before the
          // setter gets a chance to clamp it.
          BEAMS_PATTERN=Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_PATTERN_MaxParameterSize));
          BEAMS_SIZE=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_SIZE_MaxParameterSize));
          // Assigned without a Convert call, unlike the integer fields, so the parsed number goes
          // straight into the decimal setter with its range and 0.010 step check.
          BEAMS_HEIGHT=C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_HEIGHT_MaxParameterSize);
          BEAMS_ROTATION=Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_ROTATION_MaxParameterSize));
          BEAMS_HIGH_PASS=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_HIGH_PASS_MaxParameterSize));
          BEAMS_LOW_PASS=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_LOW_PASS_MaxParameterSize));
          BEAMS_HUM_FILTER=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_HUM_FILTER_MaxParameterSize));
          BEAMS_OFF_ATTEN=C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_OFF_ATTEN_MaxParameterSize);
          BEAMS_SENSITIVITY=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_SENSITIVITY_MaxParameterSize));
          BEAMS_HOLD_TIME=Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_HOLD_TIME_MaxParameterSize));
          BEAMS_MAX_ACTIVE=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_MAX_ACTIVE_MaxParameterSize));
          BEAMS_LAST_ON=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_LAST_ON_MaxParameterSize));
          // Substring throws an ArgumentOutOfRangeException if fewer than 13 characters remain
          // from the cursor. Trim('\0') strips the padding NULs at both ends, so a value padded to
          // 13 comes back at its original length.
          BEAMS_CUSTOM_ENABLED=payload.Substring(payloadBeginning,13).Trim('\0');
          // The cursor must move by exactly the 13 characters just read, or BEAMS_CUSTOM_ALLOCATED
          // and BEAMS_CUSTOM_BEAMS would be read from the wrong place.
          payloadBeginning+=13;
          BEAMS_CUSTOM_ALLOCATED=payload.Substring(payloadBeginning,13).Trim('\0');
          payloadBeginning+=13;
          BEAMS_CUSTOM_BEAMS=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadBeginning, BEAMS_CUSTOM_BEAMS_MaxParameterSize));
        }
        /// <summary>
        /// With the default argument, calling this turns notifications back on. Calling it with
        /// false before SetValues or SetEPACommandPayload stops those methods raising one event per
        /// property.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
           _SendNotification = send;
        }
        /// <summary>
        /// Each integer validator has the same shape: a range test, then a step test that lets the
        /// upper bound through even when it is off-step. A value passes only if both tests pass.
        /// </summary>
        protected bool IsValidBEAMS_PATTERN( ushort beams_pattern)
        {
            bool valid = true;
            if (beams_pattern < 0 || beams_pattern > 10000)
            {
                valid = false;
            }
            // Any integer modulo 1 is 0, so this test always passes, and only the range test above
            // can reject a value. The same holds for the other integer validators.
            if (!(beams_pattern % 1 == 0 ||
                beams_pattern == 10000))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_SIZE( Byte beams_size)
        {
            bool valid = true;
            if (beams_size < 1 || beams_size > 12)
            {
                valid = false;
            }
            if (!((beams_size - 1) % 1 == 0 ||
                beams_size == 12))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Works in thousandths. Convert.ToInt64 rounds the scaled decimal to the nearest whole
        /// number, so any part below a thousandth is rounded before the tests. For example, 7.000
        /// becomes 7000 and 20.000 becomes 20000.
        /// </summary>
        protected bool IsValidBEAMS_HEIGHT( decimal beams_height)
        {
            bool valid = true;
            if (Convert.ToInt64(beams_height * 1000) < Convert.ToInt64(7.000m*1000) ||
                Convert.ToInt64(beams_height * 1000) > Convert.ToInt64(20.000m*1000))
            {
                valid = false;
            }
            // The step is 10 thousandths. For example, 10.005 gives 10005, and 10005 % 10 is 5, so
            // the value is rejected. 20.000 is let through explicitly as the upper bound.
            if (!(Convert.ToInt64(beams_height*1000) % Convert.ToInt64(0.010m*1000) == 0 ||
                beams_height == 20.000m))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_ROTATION( short beams_rotation)
        {
            bool valid = true;
            if (beams_rotation < -180 || beams_rotation > 180)
            {
                valid = false;
            }
            if (!((beams_rotation - -180) % 1 == 0 ||
                beams_rotation == 180))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_HIGH_PASS( Byte beams_high_pass)
        {
            bool valid = true;
            if (beams_high_pass < 0 || beams_high_pass > 2)
            {
                valid = false;
            }
            if (!(beams_high_pass % 1 == 0 ||
                beams_high_pass == 2))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_LOW_PASS( Byte beams_low_pass)
        {
            bool valid = true;
            if (beams_low_pass < 0 || beams_low_pass > 2)
            {
                valid = false;
            }
            if (!(beams_low_pass % 1 == 0 ||
                beams_low_pass == 2))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_HUM_FILTER( Byte beams_hum_filter)
        {
            bool valid = true;
            if (beams_hum_filter < 0 || beams_hum_filter > 2)
            {
                valid = false;
            }
            if (!(beams_hum_filter % 1 == 0 ||
                beams_hum_filter == 2))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// The range in thousandths is -100000 to -12000, so -11.5 (-11500) is above the limit and
        /// fails.
        /// </summary>
        protected bool IsValidBEAMS_OFF_ATTEN( decimal beams_off_atten)
        {
            bool valid = true;
            if (Convert.ToInt64(beams_off_atten * 1000) < Convert.ToInt64(-100.000m*1000) ||
                Convert.ToInt64(beams_off_atten * 1000) > Convert.ToInt64(-12.000m*1000))
            {
                valid = false;
            }
            // The step is 500 thousandths. In C#, the remainder keeps the dividend's sign, so
            // -50300 % 500 is -300, which is not zero and rejects -50.3. -12.000 is also accepted
            // explicitly as the upper bound.
            if (!(Convert.ToInt64(beams_off_atten*1000) % Convert.ToInt64(0.500m*1000) == 0 ||
                beams_off_atten == -12.000m))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_SENSITIVITY( Byte beams_sensitivity)
        {
            bool valid = true;
            if (beams_sensitivity < 1 || beams_sensitivity > 10)
            {
                valid = false;
            }
            if (!((beams_sensitivity - 1) % 1 == 0 ||
                beams_sensitivity == 10))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_HOLD_TIME( ushort beams_hold_time)
        {
            bool valid = true;
            if (beams_hold_time < 10 || beams_hold_time > 2000)
            {
                valid = false;
            }
            if (!((beams_hold_time - 10) % 1 == 0 ||
                beams_hold_time == 2000))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_MAX_ACTIVE( Byte beams_max_active)
        {
            bool valid = true;
            if (beams_max_active < 1 || beams_max_active > 2)
            {
                valid = false;
            }
            if (!((beams_max_active - 1) % 1 == 0 ||
                beams_max_active == 2))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidBEAMS_LAST_ON( Byte beams_last_on)
        {
            bool valid = true;
            if (beams_last_on < 0 || beams_last_on > 2)
            {
                valid = false;
            }
            if (!(beams_last_on % 1 == 0 ||
                beams_last_on == 2))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// The null test comes first and short-circuits, so Length is never read on null. A length
        /// can never be below zero, so the real limits are non-null and at most 13 characters; the
        /// empty string passes.
        /// </summary>
        protected bool IsValidBEAMS_CUSTOM_ENABLED( string beams_custom_enabled)
        {
            bool valid = true;
            if (beams_custom_enabled == null || beams_custom_enabled.Length < 0 || beams_custom_enabled.Length > 13)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidBEAMS_CUSTOM_ALLOCATED( string beams_custom_allocated)
        {
            bool valid = true;
            if (beams_custom_allocated == null || beams_custom_allocated.Length < 0 || beams_custom_allocated.Length > 13)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidBEAMS_CUSTOM_BEAMS( Byte beams_custom_beams)
        {
            bool valid = true;
            if (beams_custom_beams < 0 || beams_custom_beams > 2)
            {
                valid = false;
            }
            if (!(beams_custom_beams % 1 == 0 ||
                beams_custom_beams == 2))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040u. The ID setter already clamps to that ceiling, so values
        /// reaching here from the setter pass.
        /// </summary>
        protected bool IsValidID( uint id)
        {
            bool valid = true;
            if (id < 0u || id > 4294967040u)
            {
                valid = false;
            }
            if (!(id % 1u == 0u ||
                id == 4294967040u))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Non-null and at most 255 characters; the empty string passes. RmrType uses the same
        /// rule.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType( string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so a call from a derived class is also silenced while
        /// notifications are off. The null test means nothing is raised when no handler is
        /// attached.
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
