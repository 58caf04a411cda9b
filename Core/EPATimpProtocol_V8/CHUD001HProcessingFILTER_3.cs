/*
 * Holds the settings of one filter block as ten values in a private struct. Seven of those values
 * are turned into text for a device protocol: configuration lines, single-parameter macro strings,
 * and a fixed-width command payload that can also be parsed back. Every write goes through a
 * property setter. The setter clamps numbers, drops values that fail the matching IsValid check,
 * and then raises PropertyChanged unless notifications have been switched off with
 * SetSendNotification. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all
 * assign through those setters, so they share the same clamping and validation. The static
 * ParameterNumber and MaxParameterSize values fix the parameter order 1 to 7 and the field widths
 * that the string builders and the payload reader rely on.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

using C1Packet = PelreTix.C1Packet;
using DateTime = System.DateTime;
using TimeSpan = System.TimeSpan;

using System.Linq.Expressions;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that a bound view sees each setter call. Each instance
    /// owns one copy of the settings struct, its two XML lists, its notification flag and its own
    /// event handlers.
    /// </summary>
    public class CHUD001HProcessingFILTER_3 : INotifyPropertyChanged
    {
        // Fields
        private SHUD001HProcessingFILTER_3 _HUD001HProcessingFILTER_3;
        /// <summary>
        /// Each instance gets its own empty list here and in the next field, so a subclass can add
        /// unknown XML nodes or attributes without a null check.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so setters raise PropertyChanged from construction on. SetSendNotification
        /// changes it, and both the setters and OnPropertyChanged check it before raising anything.
        /// </summary>
        protected bool _SendNotification = true;


        // Methods
        public CHUD001HProcessingFILTER_3()
        {
            // The struct's string fields start as null. These lines make the five filter text
            // fields and both Rmr fields empty before any setter runs, so the getters return ""
            // rather than null from here on.
            this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY = string.Empty;
            this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN = string.Empty;
            this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE = string.Empty;
            this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT = string.Empty;
            this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW = string.Empty;
            this._HUD001HProcessingFILTER_3.RmrLabel = string.Empty;
            this._HUD001HProcessingFILTER_3.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a subclass runs here before the
            // subclass constructor body. No handler can be attached yet, so the PropertyChanged
            // raised by each setter reaches no one.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() fills in the defaults first, then SetValues copies the source
        /// through the setters, so the copy holds the source's values after the same clamping and
        /// validation. A null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CHUD001HProcessingFILTER_3(CHUD001HProcessingFILTER_3 hud001hprocessingfilter_3)
            : this()
        {
            // Handlers attached to the source are not carried over, because SetValues copies only
            // the ten values.
            this.SetValues(hud001hprocessingfilter_3);
        }

        ~CHUD001HProcessingFILTER_3()
        {
        }

        /// <summary>
        /// Sequential layout, Pack = 1 and CharSet.Auto only matter when the struct is marshaled.
        /// Inside this class it is a value type held in one field, and because
        /// _HUD001HProcessingFILTER_3 is a field rather than a property, assignments to its members
        /// change the stored struct in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001HProcessingFILTER_3
        {
            /// <summary>
            /// Parameter 1 in the protocol strings; its setter keeps it within 0 to 11.
            /// </summary>
            public byte HUD001HProcessingFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// The five filter strings are parameters 2 to 6, and their setters cap their lengths
            /// at 10, 7, 7, 3 and 7 characters.
            /// </summary>
            public string HUD001HProcessingFILTER_3_FILTER_3_FCY;
            public string HUD001HProcessingFILTER_3_FILTER_3_GAIN;
            public string HUD001HProcessingFILTER_3_FILTER_3_SLOPE;
            public string HUD001HProcessingFILTER_3_FILTER_3_SFT;
            public string HUD001HProcessingFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Parameter 7; its setter keeps it within 0 to 2.
            /// </summary>
            public byte HUD001HProcessingFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// Not part of the command payload; it appears only in the prefix of the config strings
            /// and the group config string.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType are never written into the config, macro or payload strings.
            /// They take part only in Equals and in validation, with at most 255 characters each.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        ///Properties
        public byte HUD001HProcessingFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE;
            }
            set
            {
                // Only a value that differs from the stored one is clamped and checked. An equal
                // value goes straight to the notification, so PropertyChanged is raised for
                // repeated assignments too.
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE)
                {
                    byte newVal = value;
                    // Values above 11 are cut to 11, so assigning 15 stores 11, and the validity
                    // check that follows accepts it.
                    if (newVal > 11)
                    {
                        newVal = 11;
                    }
                    if (newVal < 0)
                    {
                        newVal = 0;
                    }
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_TYPE(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE = newVal;
                    }
                }
                // Runs whether or not the value changed or passed validation, as long as
                // notifications are on.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_TYPE");
                }
            }
        }
        public string HUD001HProcessingFILTER_3_FILTER_3_FCY
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY;
            }
            set
            {
                // A string that fails the check, such as null or the 11-character "12345678901",
                // is dropped silently. The old value stays, but PropertyChanged is still raised
                // below.
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY)
                {
                    string newVal = value;
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_FCY(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_FCY");
                }
            }
        }
        public string HUD001HProcessingFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN;
            }
            set
            {
                // Accepts up to 7 characters; a longer or null value leaves GAIN as it was.
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN)
                {
                    string newVal = value;
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_GAIN(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_GAIN");
                }
            }
        }
        public string HUD001HProcessingFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE;
            }
            set
            {
                // Accepts up to 7 characters; a longer or null value leaves SLOPE as it was.
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE)
                {
                    string newVal = value;
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_SLOPE(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_SLOPE");
                }
            }
        }
        public string HUD001HProcessingFILTER_3_FILTER_3_SFT
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT;
            }
            set
            {
                // Accepts up to 3 characters, so "1234" is dropped and the previous SFT remains.
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT)
                {
                    string newVal = value;
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_SFT(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_SFT");
                }
            }
        }
        public string HUD001HProcessingFILTER_3_FILTER_3_BW
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW;
            }
            set
            {
                // Accepts up to 7 characters; a longer or null value leaves BW as it was.
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW)
                {
                    string newVal = value;
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_BW(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_BW");
                }
            }
        }
        public byte HUD001HProcessingFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE;
            }
            set
            {
                if (value != this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE)
                {
                    byte newVal = value;
                    // Values above 2 are cut to 2, so assigning 5 stores 2, and the validity check
                    // then accepts it.
                    if (newVal > 2)
                    {
                        newVal = 2;
                    }
                    if (newVal < 0)
                    {
                        newVal = 0;
                    }
                    if (IsValidHUD001HProcessingFILTER_3_FILTER_3_ENABLE(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001HProcessingFILTER_3_FILTER_3_ENABLE");
                }
            }
        }
        public uint ID
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.ID;
            }
            set
            {
                if (value != this._HUD001HProcessingFILTER_3.ID)
                {
                    uint newVal = value;
                    // IDs above 4294967040 are cut to that value. This affects only the top 255
                    // uint values, so assigning uint.MaxValue (4294967295) stores 4294967040.
                    if (newVal > 4294967040)
                    {
                        newVal = 4294967040;
                    }
                    if (newVal < 0)
                    {
                        newVal = 0;
                    }
                    if (IsValidID(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.ID = newVal;
                    }
                }
                if (_SendNotification)
                {
                    // The event name is the property name "ID", which matches what a binding to ID
                    // listens for.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.RmrLabel;
            }
            set
            {
                // Accepts up to 255 characters. A null or longer label is ignored, and the event
                // still fires.
                if (value != this._HUD001HProcessingFILTER_3.RmrLabel)
                {
                    string newVal = value;
                    if (IsValidRmrLabel(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.RmrLabel = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return this._HUD001HProcessingFILTER_3.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
                // unchanged.
                if (value != this._HUD001HProcessingFILTER_3.RmrType)
                {
                    string newVal = value;
                    if (IsValidRmrType(newVal))
                    {
                        this._HUD001HProcessingFILTER_3.RmrType = newVal;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        //Related Properties
        public static uint HUD001HProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            // ParameterNumber values 1 to 7 are the same numbers that GetEPAConfigString writes
            // and GetEPAMacroString switches on. Those methods use their own literal numbers, so
            // changing a value here does not change their output.
            get
            {
                return 1;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                // MaxParameterSize is the width of a field in the command payload.
                // GetEPACommandPayload converts or pads to these widths, and GetEPAPayloadLength
                // adds them up.
                return 3;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 2730;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                // FCY's width of 10 equals the longest length its validator accepts, so a padded
                // FCY is exactly 10 characters. SetEPACommandPayload reads it back with the
                // literal 10.
                return 10;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 2731;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                // GAIN, SLOPE and BW share width 7, and SFT has width 3. SetEPACommandPayload
                // repeats these as literals 7, 7, 3 and 7, so a change here must be made there as
                // well.
                return 7;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 2732;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 2733;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 2734;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 2735;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                // ENABLE's width of 6 is used for the ConvertNumberToString and
                // ConvertStringToNumber calls and in the payload length sum.
                return 6;
            }
        }
        public static uint HUD001HProcessingFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 2736;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are not among the
        /// numbered protocol parameters, and ID_MaxParameterSize adds nothing to the payload
        /// length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }




        // Methods
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so with notifications on, all ten
            // PropertyChanged events fire, even for values that already match.
            this.HUD001HProcessingFILTER_3_FILTER_3_TYPE = 0;
            this.HUD001HProcessingFILTER_3_FILTER_3_FCY = "";
            this.HUD001HProcessingFILTER_3_FILTER_3_GAIN = "";
            this.HUD001HProcessingFILTER_3_FILTER_3_SLOPE = "";
            this.HUD001HProcessingFILTER_3_FILTER_3_SFT = "";
            this.HUD001HProcessingFILTER_3_FILTER_3_BW = "";
            this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Reads each value from the source's public getters and writes it through this instance's
        /// setters, in parameter order and then ID, RmrLabel, RmrType. The XML lists, the
        /// notification flag and event handlers are not copied.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_3 hud001hprocessingfilter_3)
        {
            // With notifications on, each assignment raises an event on this instance. Call
            // SetSendNotification(false) first to copy without events.
            this.HUD001HProcessingFILTER_3_FILTER_3_TYPE = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE;
            this.HUD001HProcessingFILTER_3_FILTER_3_FCY = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_FCY;
            this.HUD001HProcessingFILTER_3_FILTER_3_GAIN = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN;
            this.HUD001HProcessingFILTER_3_FILTER_3_SLOPE = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE;
            this.HUD001HProcessingFILTER_3_FILTER_3_SFT = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_SFT;
            this.HUD001HProcessingFILTER_3_FILTER_3_BW = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_BW;
            this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE = hud001hprocessingfilter_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE;
            this.ID = hud001hprocessingfilter_3.ID;
            this.RmrLabel = hud001hprocessingfilter_3.RmrLabel;
            this.RmrType = hud001hprocessingfilter_3.RmrType;
        }


        // Methods
        public override bool Equals(object other)
        {
            // The cast is reached only after the is test succeeds, and && stops at the first
            // false. So a null argument or another type returns false without casting. The
            // comparison reads the private struct fields directly, and strings are compared by
            // value with ==, so two instances with ID 12 and identical texts are equal.
            return ((((((((((((other is CHUD001HProcessingFILTER_3)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW)) 
            && (this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE)) 
            && (this._HUD001HProcessingFILTER_3.ID == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.ID)) 
            && (this._HUD001HProcessingFILTER_3.RmrLabel == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.RmrLabel)) 
            && (this._HUD001HProcessingFILTER_3.RmrType == ((CHUD001HProcessingFILTER_3)other)._HUD001HProcessingFILTER_3.RmrType));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool valid = this.IsValidHUD001HProcessingFILTER_3_FILTER_3_TYPE(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE);
            valid |= this.IsValidHUD001HProcessingFILTER_3_FILTER_3_FCY(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY);
            valid |= this.IsValidHUD001HProcessingFILTER_3_FILTER_3_GAIN(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN);
            valid |= this.IsValidHUD001HProcessingFILTER_3_FILTER_3_SLOPE(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE);
            valid |= this.IsValidHUD001HProcessingFILTER_3_FILTER_3_SFT(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT);
            valid |= this.IsValidHUD001HProcessingFILTER_3_FILTER_3_BW(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW);
            valid |= this.IsValidHUD001HProcessingFILTER_3_FILTER_3_ENABLE(this._HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE);
            valid |= this.IsValidID(this._HUD001HProcessingFILTER_3.ID);
            valid |= this.IsValidRmrLabel(this._HUD001HProcessingFILTER_3.RmrLabel);
            valid |= this.IsValidRmrType(this._HUD001HProcessingFILTER_3.RmrType);
            return valid;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "6,<ID>,", so ID 12 gives "6,12,".
            string configBeginning = string.Format("{0},{1},",6,this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each of the seven lines is configBeginning, then 6, the parameter number and the
            // value, followed by CR LF. With ID 12 and TYPE 3 the first line is "6,12,6,1,3\r\n".
            // Text is appended, so whatever the caller already had in configString stays in front.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, this.HUD001HProcessingFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, this.HUD001HProcessingFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, this.HUD001HProcessingFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, this.HUD001HProcessingFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, this.HUD001HProcessingFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, this.HUD001HProcessingFILTER_3_FILTER_3_BW);
            // ENABLE is written as its decimal number, 0 to 2. ID, RmrLabel and RmrType get no
            // line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString. ID 12 gives "6,12", with no
            // trailing comma or line end.
            configString = string.Format("{0},{1}", 6,this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber other than 6, or a parameterNumber outside 1 to
            // 7, returns an empty string.
            macrostring = string.Empty;
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // With prefix "P" and TYPE 3 the result is "P,3"; each case follows the
                        // same "prefix,value" form.
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result depends only on the widths, not on
            // the current values.
            uint length = HUD001HProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize + HUD001HProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize + HUD001HProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize + HUD001HProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize + HUD001HProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize + HUD001HProcessingFILTER_3_FILTER_3_BW_MaxParameterSize + HUD001HProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            // Replaces the caller's string rather than appending, so payloadLength becomes "43".
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE, which
            // SetEPACommandPayload reads in the same order. The last argument is the length of the
            // value's decimal text, so TYPE 11 passes 2 and TYPE 3 passes 1, with a width of 3.
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingFILTER_3_FILTER_3_TYPE, HUD001HProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.HUD001HProcessingFILTER_3_FILTER_3_TYPE.ToString().Length);
            // The text fields are padded with '\0' to their full width. The length checks in the
            // setters only cap each field (FCY at 10, GAIN at 7, and so on), so the padding keeps
            // the payload at the width SetEPACommandPayload reads back.
            payload += this.HUD001HProcessingFILTER_3_FILTER_3_FCY.PadRight((int)HUD001HProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += this.HUD001HProcessingFILTER_3_FILTER_3_GAIN.PadRight((int)HUD001HProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += this.HUD001HProcessingFILTER_3_FILTER_3_SLOPE.PadRight((int)HUD001HProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += this.HUD001HProcessingFILTER_3_FILTER_3_SFT.PadRight((int)HUD001HProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += this.HUD001HProcessingFILTER_3_FILTER_3_BW.PadRight((int)HUD001HProcessingFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // The setter keeps ENABLE within 0 to 2, so its decimal text is always one character
            // long. That length is passed with the width 6.
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE, HUD001HProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // pos starts at 0, so the payload must begin with the TYPE field, with nothing in
            // front of it.
            int pos= 0;
            // pos is passed by reference, and the text fields below are read from whatever offset
            // it holds after this call.
            this.HUD001HProcessingFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001HProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 10 characters remain.
            // Trim('\0') removes the padding from both ends, so "100" followed by seven '\0'
            // becomes "100".
            this.HUD001HProcessingFILTER_3_FILTER_3_FCY = payload.Substring(pos, 10).Trim('\0');

            // Each step moves pos by the literal width just read. After BW, pos has moved 10 + 7 +
            // 7 + 3 + 7 = 34 past where TYPE ended, and that is where ENABLE is read.
            pos += 10;
            this.HUD001HProcessingFILTER_3_FILTER_3_GAIN = payload.Substring(pos, 7).Trim('\0');

            pos += 7;
            this.HUD001HProcessingFILTER_3_FILTER_3_SLOPE = payload.Substring(pos, 7).Trim('\0');

            pos += 7;
            this.HUD001HProcessingFILTER_3_FILTER_3_SFT = payload.Substring(pos, 3).Trim('\0');

            pos += 3;
            this.HUD001HProcessingFILTER_3_FILTER_3_BW = payload.Substring(pos, 7).Trim('\0');

            pos += 7;
            // The values go through the setters, so an ENABLE above 2 read from the payload is
            // stored as 2. Each field raises its own event unless notifications are off.
            this.HUD001HProcessingFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001HProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Defaults to true. Turning notifications off does not queue events, and switching them
        /// back on raises nothing for changes made in between.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            this._SendNotification = send;
        }

        //Validation
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_TYPE(byte hud001hprocessingfilter_3_filter_3_type)
        {
            bool valid = true;
            // Accepts 0 to 11; the setter clamps to the same upper bound before calling this.
            if (hud001hprocessingfilter_3_filter_3_type < 0 || hud001hprocessingfilter_3_filter_3_type > 11)
            {
                valid = false;
            }
            else if ((hud001hprocessingfilter_3_filter_3_type % 1 != 0) && (hud001hprocessingfilter_3_filter_3_type != 11))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_FCY(string hud001hprocessingfilter_3_filter_3_fcy)
        {
            bool valid = true;
            // Null or more than 10 characters is rejected. The empty string passes, which is the
            // value SetDefaultValues assigns.
            if (((hud001hprocessingfilter_3_filter_3_fcy == null) 
            || (hud001hprocessingfilter_3_filter_3_fcy.Length < 0)) 
            || (hud001hprocessingfilter_3_filter_3_fcy.Length > 10))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_GAIN(string hud001hprocessingfilter_3_filter_3_gain)
        {
            bool valid = true;
            if (((hud001hprocessingfilter_3_filter_3_gain == null) 
            || (hud001hprocessingfilter_3_filter_3_gain.Length < 0)) 
            || (hud001hprocessingfilter_3_filter_3_gain.Length > 7))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_SLOPE(string hud001hprocessingfilter_3_filter_3_slope)
        {
            bool valid = true;
            if (((hud001hprocessingfilter_3_filter_3_slope == null) 
            || (hud001hprocessingfilter_3_filter_3_slope.Length < 0)) 
            || (hud001hprocessingfilter_3_filter_3_slope.Length > 7))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_SFT(string hud001hprocessingfilter_3_filter_3_sft)
        {
            bool valid = true;
            if (((hud001hprocessingfilter_3_filter_3_sft == null) 
            || (hud001hprocessingfilter_3_filter_3_sft.Length < 0)) 
            || (hud001hprocessingfilter_3_filter_3_sft.Length > 3))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_BW(string hud001hprocessingfilter_3_filter_3_bw)
        {
            bool valid = true;
            if (((hud001hprocessingfilter_3_filter_3_bw == null) 
            || (hud001hprocessingfilter_3_filter_3_bw.Length < 0)) 
            || (hud001hprocessingfilter_3_filter_3_bw.Length > 7))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidHUD001HProcessingFILTER_3_FILTER_3_ENABLE(byte hud001hprocessingfilter_3_filter_3_enable)
        {
            bool valid = true;
            // Accepts 0 to 2, the same range the setter clamps to.
            if (hud001hprocessingfilter_3_filter_3_enable < 0 || hud001hprocessingfilter_3_filter_3_enable > 2)
            {
                valid = false;
            }
            else if ((hud001hprocessingfilter_3_filter_3_enable % 1 != 0) && (hud001hprocessingfilter_3_filter_3_enable != 2))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 to 4294967040, the same upper bound the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null or more than 255 characters is rejected; RmrType uses the same rule below.
            if (((rmrlabel == null) 
            || (rmrlabel.Length < 0)) 
            || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (((rmrtype == null) 
            || (rmrtype.Length < 0)) 
            || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so a direct call from a subclass is also silent
            // while notifications are off. With no subscribers nothing happens.
            if ((this.PropertyChanged != null) && _SendNotification)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Declared virtual, so a subclass can override how handlers are added and removed.
        /// Handlers belong to one instance and are not copied by SetValues or the copy constructor.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;









    }
}
