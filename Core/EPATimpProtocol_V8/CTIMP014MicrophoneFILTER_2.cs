/*
 * Keeps one set of filter values (a type byte, five length-limited strings, an enable byte, a
 * numeric ID and two label strings) in a private struct and exposes each one as a property that
 * clamps, validates and raises PropertyChanged. Every write, including those made by
 * SetDefaultValues, SetValues and SetEPACommandPayload, goes through those setters, so the same
 * limits apply however a value arrives. Values leave the object in three forms: comma-separated
 * config lines, a "prefix,value" macro string, or a fixed-width command payload whose widths come
 * from the static MaxParameterSize accessors. SetEPACommandPayload reads that same payload layout
 * back in. SetSendNotification switches change events on or off for all setters at once.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each setter passes its own property name as a literal to OnPropertyChanged, so renaming a
    /// property means changing that string as well, or bound listeners will watch the old name.
    /// </summary>
    public  class CTIMP014MicrophoneFILTER_2: INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding if the struct
        /// is ever marshalled. Inside this class it serves as the single backing store for the ten
        /// public properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneFILTER_2 
        {
            /// <summary>
            /// The TYPE setter keeps this value in the range 0–11.
            /// </summary>
            public Byte TIMP014MicrophoneFILTER_2_FILTER_2_TYPE;
            /// <summary>
            /// The string fields start as null, the struct default, until the constructor replaces
            /// them with String.Empty.
            /// </summary>
            public String TIMP014MicrophoneFILTER_2_FILTER_2_FCY;
            public String TIMP014MicrophoneFILTER_2_FILTER_2_GAIN;
            public String TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE;
            public String TIMP014MicrophoneFILTER_2_FILTER_2_SFT;
            public String TIMP014MicrophoneFILTER_2_FILTER_2_BW;
            /// <summary>
            /// The ENABLE setter keeps this value in the range 0–2.
            /// </summary>
            public Byte TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE;
            /// <summary>
            /// The ID setter keeps this value at or below 4294967040.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// RmrLabel and RmrType may hold up to 255 characters. They take part in Equals but are
            /// left out of the config lines, the macro string and the command payload.
            /// </summary>
            public String RmrLabel;
            public String RmrType;
        }
        /// <summary>
        /// Holds all of the instance's state in one value-type field. Equals compares its members
        /// one by one, and every property getter reads straight from it.
        /// </summary>
        STIMP014MicrophoneFILTER_2 _TIMP014MicrophoneFILTER_2;
        
        /// <summary>
        /// Filter Type
        /// </summary>
        public byte TIMP014MicrophoneFILTER_2_FILTER_2_TYPE
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE;
            }
            // The setter only acts when the new value differs from the stored one. It lowers
            // values above 11 to 11 and then stores the result if the validity check accepts it.
            set 
            {
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE)
                {
                    byte desiredValue = value;
                    // Worked example: assigning 200 stores 11, and assigning 11 stores 11.
                    if (desiredValue > 11)
                    {
                        desiredValue = 11;
                    }
                    if (desiredValue < 0)
                    {
                        desiredValue = 0;
                    }
                    // The validity check repeats the 0–11 bound, so after clamping it accepts
                    // every byte value that reaches it.
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_TYPE(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE = desiredValue;
                    }
                }
                // This runs outside the change check, so the event fires even when the assigned
                // value equals the stored one. OnPropertyChanged checks _SendNotification a second
                // time.
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_TYPE");
                }
            }
        }
        /// <summary>
        /// Fcy
        /// </summary>
        public String TIMP014MicrophoneFILTER_2_FILTER_2_FCY
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY;
            }
            set 
            {
                // String comparison uses value equality. A null value, or one longer than 10
                // characters, fails validation and is dropped without an exception: the old text
                // stays in place while the event below still fires.
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY)
                {
                    String desiredValue = value;
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_FCY(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_FCY");
                }
            }
        }
        /// <summary>
        /// Gain
        /// </summary>
        public String TIMP014MicrophoneFILTER_2_FILTER_2_GAIN
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN;
            }
            set 
            {
                // This follows the same pattern as FCY but with a 7-character limit, so an
                // 8-character gain string is ignored and the previous value is kept.
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN)
                {
                    String desiredValue = value;
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_GAIN(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        /// <summary>
        /// Slope
        /// </summary>
        public String TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE;
            }
            set 
            {
                // The limit here is 7 characters; a null or longer value leaves the stored slope
                // unchanged.
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE)
                {
                    String desiredValue = value;
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_SLOPE(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
        /// <summary>
        /// Sft
        /// </summary>
        public String TIMP014MicrophoneFILTER_2_FILTER_2_SFT
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT;
            }
            set 
            {
                // The limit here is only 3 characters, so a value such as "1234" is rejected while
                // "123" is stored.
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT)
                {
                    String desiredValue = value;
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_SFT(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_SFT");
                }
            }
        }
        /// <summary>
        /// Bw
        /// </summary>
        public String TIMP014MicrophoneFILTER_2_FILTER_2_BW
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW;
            }
            set 
            {
                // The limit here is 7 characters, the same as the bandwidth field's width in the
                // command payload.
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW)
                {
                    String desiredValue = value;
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_BW(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_BW");
                }
            }
        }
        /// <summary>
        /// On/Off
        /// </summary>
        public byte TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE;
            }
            set 
            {
                if (value != this._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE)
                {
                    byte desiredValue = value;
                    // Values above 2 are lowered to 2; for example, assigning 5 stores 2.
                    if (desiredValue > 2)
                    {
                        desiredValue = 2;
                    }
                    if (desiredValue < 0)
                    {
                        desiredValue = 0;
                    }
                    if (IsValidTIMP014MicrophoneFILTER_2_FILTER_2_ENABLE(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.ID;
            }
            set 
            {
                if (value != this._TIMP014MicrophoneFILTER_2.ID)
                {
                    UInt32 desiredValue = value;
                    // Values above 4294967040 are lowered to that limit, so assigning 4294967295
                    // stores 4294967040.
                    if (desiredValue > (UInt32)4294967040UL)
                    {
                        desiredValue = (UInt32)4294967040UL;
                    }
                    if (desiredValue < 0)
                    {
                        desiredValue = 0;
                    }
                    if (IsValidID(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.ID = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// RMR Label
        /// </summary>
        public String RmrLabel
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.RmrLabel;
            }
            set 
            {
                if (value != this._TIMP014MicrophoneFILTER_2.RmrLabel)
                {
                    String desiredValue = value;
                    // Accepts up to 255 characters. A 256-character label or null is not stored,
                    // yet PropertyChanged is still raised.
                    if (IsValidRmrLabel(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.RmrLabel = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// RMR Type
        /// </summary>
        public String RmrType
        {
             get 
            { 
                return _TIMP014MicrophoneFILTER_2.RmrType;
            }
            set 
            {
                if (value != this._TIMP014MicrophoneFILTER_2.RmrType)
                {
                    String desiredValue = value;
                    // This uses the same 255-character limit and null rejection as RmrLabel.
                    if (IsValidRmrType(desiredValue))
                    {
                        _TIMP014MicrophoneFILTER_2.RmrType = desiredValue;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        // accessors for constants
        /// <summary>
        /// Filter Type
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_ParameterNumber{
            // The ParameterNumber values 1–7 are the numbers written into each line by
            // GetEPAConfigString and matched by the switch in GetEPAMacroString. ID, RmrLabel and
            // RmrType return 0 and are part of neither.
            get{ return 1; }
        }
        /// <summary>
        /// Filter Type
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize{
            // The MaxParameterSize values set the fixed width of each field in the command payload
            // and are added up by GetEPAPayloadLength. For TYPE the width is 3.
            get{ return 3; }
        }
        /// <summary>
        /// Filter Type
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_PropertyID{
            // The PropertyID accessors return fixed numbers: 107–113 for the seven filter values,
            // and 5480, 65538 and 65539 for ID, RmrLabel and RmrType.
            get{ return 107; }
        }
        /// <summary>
        /// Fcy
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_FCY_ParameterNumber{
            get{ return 2; }
        }
        /// <summary>
        /// Fcy
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize{
            // This gives FCY the widest payload field at 10 characters, matching the 10-character
            // limit in its validator.
            get{ return 10; }
        }
        /// <summary>
        /// Fcy
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_FCY_PropertyID{
            get{ return 108; }
        }
        /// <summary>
        /// Gain
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_ParameterNumber{
            get{ return 3; }
        }
        /// <summary>
        /// Gain
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize{
            get{ return 7; }
        }
        /// <summary>
        /// Gain
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_PropertyID{
            get{ return 109; }
        }
        /// <summary>
        /// Slope
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_ParameterNumber{
            get{ return 4; }
        }
        /// <summary>
        /// Slope
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize{
            get{ return 7; }
        }
        /// <summary>
        /// Slope
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_PropertyID{
            get{ return 110; }
        }
        /// <summary>
        /// Sft
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_SFT_ParameterNumber{
            get{ return 5; }
        }
        /// <summary>
        /// Sft
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize{
            get{ return 3; }
        }
        /// <summary>
        /// Sft
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_SFT_PropertyID{
            get{ return 111; }
        }
        /// <summary>
        /// Bw
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_BW_ParameterNumber{
            get{ return 6; }
        }
        /// <summary>
        /// Bw
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize{
            get{ return 7; }
        }
        /// <summary>
        /// Bw
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_BW_PropertyID{
            get{ return 112; }
        }
        /// <summary>
        /// On/Off
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_ParameterNumber{
            get{ return 7; }
        }
        /// <summary>
        /// On/Off
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize{
            // ENABLE gets 6 payload characters, although its valid values 0–2 need only one digit.
            get{ return 6; }
        }
        /// <summary>
        /// On/Off
        /// </summary>
        public static UInt32 TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_PropertyID{
            get{ return 113; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ParameterNumber{
            // Because ID has ParameterNumber 0 and MaxParameterSize 0, it adds nothing to the
            // payload length and appears only in the config prefix and group string.
            get{ return 0; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize{
            get{ return 0; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_PropertyID{
            get{ return 5480; }
        }
        /// <summary>
        /// RMR Label
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber{
            get{ return 0; }
        }
        /// <summary>
        /// RMR Label
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize{
            get{ return 0; }
        }
        /// <summary>
        /// RMR Label
        /// </summary>
        public static UInt32 RmrLabel_PropertyID{
            get{ return 65538; }
        }
        /// <summary>
        /// RMR Type
        /// </summary>
        public static UInt32 RmrType_ParameterNumber{
            get{ return 0; }
        }
        /// <summary>
        /// RMR Type
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize{
            get{ return 0; }
        }
        /// <summary>
        /// RMR Type
        /// </summary>
        public static UInt32 RmrType_PropertyID{
            get{ return 65539; }
        }

        // Constructors
        public CTIMP014MicrophoneFILTER_2()
        {
            // Field initializers have already run at this point, so _SendNotification is true. No
            // handler can be attached yet, though, so the setters called from SetDefaultValues
            // raise no visible events.
            _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY = String.Empty;
            _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN = String.Empty;
            _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE = String.Empty;
            _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT = String.Empty;
            _TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW = String.Empty;
            _TIMP014MicrophoneFILTER_2.RmrLabel = String.Empty;
            _TIMP014MicrophoneFILTER_2.RmrType = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// This runs the parameterless constructor first and then copies each value through the
        /// setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014MicrophoneFILTER_2(CTIMP014MicrophoneFILTER_2 timp014microphonefilter_2) : this()
        {
            SetValues(timp014microphonefilter_2);
        }

        ~CTIMP014MicrophoneFILTER_2()
        {
        }

        /// <summary>
        /// Resets all ten properties through their setters. While notifications are on, each
        /// assignment raises PropertyChanged, including for properties that already hold their
        /// default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014MicrophoneFILTER_2_FILTER_2_TYPE = 0;
            TIMP014MicrophoneFILTER_2_FILTER_2_FCY = "";
            TIMP014MicrophoneFILTER_2_FILTER_2_GAIN = "";
            TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE = "";
            TIMP014MicrophoneFILTER_2_FILTER_2_SFT = "";
            TIMP014MicrophoneFILTER_2_FILTER_2_BW = "";
            TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public setters, so clamping and validation apply again, and ten
        /// PropertyChanged events are raised while notifications are on. The argument must not be
        /// null.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneFILTER_2 timp014microphonefilter_2)
        {
            TIMP014MicrophoneFILTER_2_FILTER_2_TYPE = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE;
            TIMP014MicrophoneFILTER_2_FILTER_2_FCY = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY;
            TIMP014MicrophoneFILTER_2_FILTER_2_GAIN = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN;
            TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE;
            TIMP014MicrophoneFILTER_2_FILTER_2_SFT = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT;
            TIMP014MicrophoneFILTER_2_FILTER_2_BW = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW;
            TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE = timp014microphonefilter_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE;
            ID = timp014microphonefilter_2.ID;
            RmrLabel = timp014microphonefilter_2.RmrLabel;
            RmrType = timp014microphonefilter_2.RmrType;
        }
        
        // Overrides
        /// <summary>
        /// Conditionally checks all properties for equality 
        /// </summary>
        public override bool Equals(object other)
        {
            // A null argument or one of an unrelated type returns false, while an instance of a
            // derived class passes this test.
            if (!(other is CTIMP014MicrophoneFILTER_2))
            {
                return false;
            }

            // Reads the other object's private struct directly rather than through its getters.
            // Strings use value equality, so two empty strings match and null matches only null.
            return (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE) 
                && (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY) 
                && (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN) 
                && (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE) 
                && (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT) 
                && (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW) 
                && (_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE) 
                && (_TIMP014MicrophoneFILTER_2.ID == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.ID) 
                && (_TIMP014MicrophoneFILTER_2.RmrLabel == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.RmrLabel) 
                && (_TIMP014MicrophoneFILTER_2.RmrType == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.RmrType);
        }
            
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        

        // Property Validation
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the method returns true as soon as one field
            // passes. With default values, the first check on TYPE 0 already returns true.
            return 
                IsValidTIMP014MicrophoneFILTER_2_FILTER_2_TYPE(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_TYPE)
                 || IsValidTIMP014MicrophoneFILTER_2_FILTER_2_FCY(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_FCY)
                 || IsValidTIMP014MicrophoneFILTER_2_FILTER_2_GAIN(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_GAIN)
                 || IsValidTIMP014MicrophoneFILTER_2_FILTER_2_SLOPE(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE)
                 || IsValidTIMP014MicrophoneFILTER_2_FILTER_2_SFT(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_SFT)
                 || IsValidTIMP014MicrophoneFILTER_2_FILTER_2_BW(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_BW)
                 || IsValidTIMP014MicrophoneFILTER_2_FILTER_2_ENABLE(_TIMP014MicrophoneFILTER_2.TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE)
                 || IsValidID(_TIMP014MicrophoneFILTER_2.ID)
                 || IsValidRmrLabel(_TIMP014MicrophoneFILTER_2.RmrLabel)
                 || IsValidRmrType(_TIMP014MicrophoneFILTER_2.RmrType);
            
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the prefix "8,<ID>,"; for example, ID 42 gives "8,42,". The overload below
            // then appends one line per filter parameter.
            string configBeginning = String.Format("{0},{1},", (UInt16)8, 
                ID);
            GetEPAConfigString(configBeginning, ref  configString);
        }
        /// <summary>
        /// Same as CTIMP014MicrophoneFILTER_2.GetEPAConfigString(ref String configString) except all configs are pre-appended with configBeginning 
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString) 
        {
            // Appends to configString without clearing it; a null configString is treated as empty
            // by concatenation. Each of the seven lines is prefix, 8, parameter number and value,
            // ending in CRLF. With prefix "8,42," and TYPE 3, the first line is "8,42,8,1,3".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_FCY_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_SFT_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_BW_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)8, (UInt16)TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_ParameterNumber, TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // This replaces configString rather than appending to it. ID 42 gives "8,42", with no
            // trailing comma or line break.
            configString = String.Format("{0},{1}", (UInt16)8, 
                ID);

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so any unmatched sub-block or parameter number returns
            // an empty string.
            macrostring = String.Empty;
            // append the common stuff: 
            String. Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8 is handled, and parameter numbers 1–7 follow the ParameterNumber
            // accessors.
            if(subBlockNumber == 8)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The result holds only the prefix and the value, so prefix "P" with TYPE
                        // 3 gives "P,3". The sub-block and parameter numbers are not part of it.
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE);
                        break;
                }
            }    
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text
            // "43". RmrLabel and RmrType have no width here.
            UInt32 totalLength = TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize + 
                TIMP014MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize + 
                TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize + 
                TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize + 
                TIMP014MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize + 
                TIMP014MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize + 
                TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Only TYPE and ENABLE go through fixed-width number encoding, padded to their
            // MaxParameterSize of 3 and 6 characters. The five string fields are padded with '\0'
            // to their full width (10, 7, 7, 3, 7), so this payload is as long as
            // GetEPAPayloadLength reports.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneFILTER_2_FILTER_2_TYPE, TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize, 
                TIMP014MicrophoneFILTER_2_FILTER_2_TYPE.ToString().Length);
            // PadRight never shortens a string, so each field keeps its width only because the
            // setters reject longer strings. For example, an FCY of "1000" becomes "1000" followed
            // by six '\0' characters.
            payload += TIMP014MicrophoneFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += TIMP014MicrophoneFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014MicrophoneFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP014MicrophoneFILTER_2_FILTER_2_BW.PadRight((int)TIMP014MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // The third argument is the value's decimal digit count: 1 for ENABLE 2, and 2 for
            // TYPE 11. The method appends to whatever payload already holds, so pass an empty
            // string to get only this block.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE, TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize, 
                TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is the read position. ConvertStringToNumber receives it by ref, and the string
            // fields that follow are read from wherever that call leaves it.
            int index = 0;
            // Convert.ToByte throws OverflowException for a number above 255. Values from 12 to
            // 255 pass here and are then lowered to 11 by the setter.
            TIMP014MicrophoneFILTER_2_FILTER_2_TYPE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, 
                TIMP014MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Each string field is cut at its fixed width and stripped of '\0' at both ends. If
            // TYPE used 3 characters, FCY spans 3–12, GAIN 13–19, SLOPE 20–26, SFT 27–29 and BW
            // 30–36, and ENABLE starts at 37. A shorter payload makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP014MicrophoneFILTER_2_FILTER_2_FCY =  payload.Substring(index, (int)TIMP014MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
            // The position is advanced by hand after each string field, because Substring does not
            // move index.
            index +=(int)TIMP014MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize;
            TIMP014MicrophoneFILTER_2_FILTER_2_GAIN =  payload.Substring(index, (int)TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
            index +=(int)TIMP014MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE =  payload.Substring(index, (int)TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
            index +=(int)TIMP014MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            TIMP014MicrophoneFILTER_2_FILTER_2_SFT =  payload.Substring(index, (int)TIMP014MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
            index +=(int)TIMP014MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize;
            TIMP014MicrophoneFILTER_2_FILTER_2_BW =  payload.Substring(index, (int)TIMP014MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
            index +=(int)TIMP014MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize;
            // ENABLE uses the same conversion, and its setter lowers anything above 2 to 2. All
            // parsed values go through the setters, so each one raises PropertyChanged while
            // notifications are on.
            TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, 
                TIMP014MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // This affects every later setter call. Turning notifications back on does not replay
            // events for changes made while they were off.
            _SendNotification = send;
        }
        
        // Property Validation
        /// <summary>
        /// Filter Type
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_TYPE(byte timp014microphonefilter_2_filter_2_type)
        {
            // Valid values are 0–11 inclusive, the same range the TYPE setter clamps to.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_type < 0 || timp014microphonefilter_2_filter_2_type > 11)
            {
                valid = false;
            }
            else if ((timp014microphonefilter_2_filter_2_type % 1 != 0) && timp014microphonefilter_2_filter_2_type != 11)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Fcy
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_FCY(String timp014microphonefilter_2_filter_2_fcy)
        {
            // Null is invalid and the empty string is valid. The 10-character limit matches FCY's
            // payload width, so an accepted value always fits its field.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_fcy == null || timp014microphonefilter_2_filter_2_fcy.Length < 0 || timp014microphonefilter_2_filter_2_fcy.Length > 10)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Gain
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_GAIN(String timp014microphonefilter_2_filter_2_gain)
        {
            // Up to 7 characters is valid, matching GAIN's payload width. Null is rejected.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_gain == null || timp014microphonefilter_2_filter_2_gain.Length < 0 || timp014microphonefilter_2_filter_2_gain.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Slope
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_SLOPE(String timp014microphonefilter_2_filter_2_slope)
        {
            // Up to 7 characters is valid, matching SLOPE's payload width. Null is rejected.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_slope == null || timp014microphonefilter_2_filter_2_slope.Length < 0 || timp014microphonefilter_2_filter_2_slope.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Sft
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_SFT(String timp014microphonefilter_2_filter_2_sft)
        {
            // Up to 3 characters is valid, matching SFT's payload width. Null is rejected.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_sft == null || timp014microphonefilter_2_filter_2_sft.Length < 0 || timp014microphonefilter_2_filter_2_sft.Length > 3)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Bw
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_BW(String timp014microphonefilter_2_filter_2_bw)
        {
            // Up to 7 characters is valid, matching BW's payload width. Null is rejected.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_bw == null || timp014microphonefilter_2_filter_2_bw.Length < 0 || timp014microphonefilter_2_filter_2_bw.Length > 7)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// On/Off
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_2_FILTER_2_ENABLE(byte timp014microphonefilter_2_filter_2_enable)
        {
            // Valid values are 0–2 inclusive, the same range the ENABLE setter clamps to.
            bool valid = true;
            if (timp014microphonefilter_2_filter_2_enable < 0 || timp014microphonefilter_2_filter_2_enable > 2)
            {
                valid = false;
            }
            else if ((timp014microphonefilter_2_filter_2_enable % 1 != 0) && timp014microphonefilter_2_filter_2_enable != 2)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// ID
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            // Accepts 0 through 4294967040, the same limit the ID setter clamps to.
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1 != 0) && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// RMR Label
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            // The 255-character limit applies only to the property; the label has no width in the
            // command payload.
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// RMR Type
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            // This uses the same null rejection and 255-character limit as RmrLabel.
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts as true. Every setter reads it, and so does OnPropertyChanged, so setting it to
        /// false blocks events at both points.
        /// </summary>
        protected bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
            // The null check skips raising when no handler is attached. Handlers run synchronously
            // on the thread that called the setter.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
