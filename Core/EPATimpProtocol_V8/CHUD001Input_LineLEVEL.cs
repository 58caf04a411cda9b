/*
 * Holds the settings of one line-level input (gain, mute, maximum and minimum gain, label, ID and
 * two Rmr strings) in a private struct, and exposes each one through a property whose setter
 * clamps the value, validates it and then raises PropertyChanged. The same values are turned into
 * text in several forms: comma-separated config lines, a group header, single-parameter macro
 * strings, and a fixed-width command payload whose total size comes from the static
 * MaxParameterSize values. SetEPACommandPayload reads that payload back in the same field order,
 * always through the public setters. The static ParameterNumber, MaxParameterSize and PropertyID
 * values tie each property to its place in those strings. Numbers are packed and unpacked by
 * C1Packet.
 */
using System;

using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001Input_LineLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true; // Boolean to determine whether or not to send the notification through INotification interface Propertychanged event

        /// <summary>
        /// Backing store for every property. Equals compares these fields directly rather than
        /// going through the getters.
        /// </summary>
        private SHUD001Input_LineLEVEL _HUD001Input_LineLEVEL;

        public CHUD001Input_LineLEVEL()
        {
          // The numeric fields already start at zero. Because these strings are set to empty here,
          // the label setters in SetDefaultValues find "" already stored and change nothing.
          _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL = string.Empty;
          _HUD001Input_LineLEVEL.RmrLabel = string.Empty;
          _HUD001Input_LineLEVEL.RmrType = string.Empty;
          // SetDefaultValues is virtual and is called here, so an override in a derived class runs
          // before that class's constructor body. PropertyChanged has no handlers yet, so the
          // setters raise no events.
          SetDefaultValues();
        }
        /// <summary>
        /// Applies the defaults first, then copies each value through the public setters, so copied
        /// values are clamped and validated again. Passing null throws a NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CHUD001Input_LineLEVEL(CHUD001Input_LineLEVEL hud001input_linelevel) : this()
        {
          SetValues(hud001input_linelevel);
        }

      ~CHUD001Input_LineLEVEL()
        {
        }

        public decimal LEVEL_GAIN
        {
            set
            {
                // Only a changed value is clamped and validated, but the notification below is
                // raised even when the value is equal or rejected.
                if (_HUD001Input_LineLEVEL.LEVEL_GAIN != value)
                {
                    decimal temp = value;
                    // The value is clamped to -65..20 before validation. For example, 25 becomes
                    // 20 and -70 becomes -65, and both are stored.
                    decimal upperlimit = 20.000m;
                    if (temp > upperlimit)
                        temp = upperlimit;
                    decimal lowerlimit = -65.000m;
                    if (temp < lowerlimit)
                        temp = lowerlimit;
                    // A value that fails the half-step rule is dropped silently and the old gain
                    // is kept. For example, 3.2 is inside the range but is not stored.
                    if (IsValidLEVEL_GAIN(temp))
                        _HUD001Input_LineLEVEL.LEVEL_GAIN = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("LEVEL_GAIN");
            }
            get
            {
                return _HUD001Input_LineLEVEL.LEVEL_GAIN;
            }
        }
        public byte HUD001Input_LineLEVEL_LEVEL_MUTE
        {
            set
            {
                if (_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE != value)
                {
                    // The byte is compared against double limits. Anything above 2 becomes 2, and
                    // since a byte cannot be negative, the lower clamp never changes it, so only
                    // 0, 1 or 2 is ever stored.
                    byte temp = value;
                    double upperlimit = ((double)(2.0));
                    if (temp > upperlimit)
                        temp = ((byte)(upperlimit));
                    double lowerlimit = ((double)(0.0));
                    if (temp < lowerlimit)
                        temp = ((byte)(lowerlimit));
                    if (IsValidHUD001Input_LineLEVEL_LEVEL_MUTE(temp))
                        _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001Input_LineLEVEL_LEVEL_MUTE");
            }
            get
            {
                return _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE;
            }
        }
        public decimal HUD001Input_LineLEVEL_LEVEL_MAX_GAIN
        {
            set
            {
                // Uses the same range and half-step rule as LEVEL_GAIN. Nothing here compares it
                // with the minimum gain, so either limit may be set on its own.
                if (_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN != value)
                {
                    decimal temp = value;
                    decimal upperlimit = 20.000m;
                    if (temp > upperlimit)
                        temp = upperlimit;
                    decimal lowerlimit = -65.000m;
                    if (temp < lowerlimit)
                        temp = lowerlimit;
                    if (IsValidHUD001Input_LineLEVEL_LEVEL_MAX_GAIN(temp))
                        _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001Input_LineLEVEL_LEVEL_MAX_GAIN");
            }
            get
            {
                return _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN;
            }
        }
        public decimal HUD001Input_LineLEVEL_LEVEL_MIN_GAIN
        {
            set
            {
                if (_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN != value)
                {
                    decimal temp = value;
                    decimal upperlimit = 20.000m;
                    if (temp > upperlimit)
                        temp = upperlimit;
                    decimal lowerlimit = -65.000m;
                    if (temp < lowerlimit)
                        temp = lowerlimit;
                    if (IsValidHUD001Input_LineLEVEL_LEVEL_MIN_GAIN(temp))
                        _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001Input_LineLEVEL_LEVEL_MIN_GAIN");
            }
            get
            {
                return _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN;
            }
        }
        public string HUD001Input_LineLEVEL_LEVEL_LABEL
        {
            set
            {
                if (_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL != value)
                {
                    // Strings are not clamped. A null label, or one longer than 129 characters, is
                    // rejected whole rather than truncated, and the old label stays.
                    string temp = value;
                    if (IsValidHUD001Input_LineLEVEL_LEVEL_LABEL(temp))
                        _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001Input_LineLEVEL_LEVEL_LABEL");
            }
            get
            {
                return _HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL;
            }
        }
        public uint ID
        {
            set
            {
                if (_HUD001Input_LineLEVEL.ID != value)
                {
                    uint temp = value;
                    // Values above 4294967040 are clamped down to it, so IsValidID always passes
                    // after the clamp. The lower clamp cannot change a uint.
                    uint upperlimit = 4294967040U;
                    if (temp > upperlimit)
                        temp = upperlimit;
                    uint lowerlimit = 0U;
                    if (temp < lowerlimit)
                        temp = lowerlimit;
                    if (IsValidID(temp))
                        _HUD001Input_LineLEVEL.ID = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
            get
            {
                return _HUD001Input_LineLEVEL.ID;
            }
        }
        public string RmrLabel
        {
            set
            {
                if (_HUD001Input_LineLEVEL.RmrLabel != value)
                {
                    // RmrLabel and RmrType accept up to 255 characters. Neither one appears in the
                    // config strings, the macro strings or the command payload.
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                        _HUD001Input_LineLEVEL.RmrLabel = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
            get
            {
                return _HUD001Input_LineLEVEL.RmrLabel;
            }
        }
        public string RmrType
        {
            set
            {
                if (_HUD001Input_LineLEVEL.RmrType != value)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                        _HUD001Input_LineLEVEL.RmrType = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
            get
            {
                return _HUD001Input_LineLEVEL.RmrType;
            }
        }

        /// <summary>
        /// Sequential layout with Pack = 1 only matters if the struct is marshalled. In this class
        /// it is used only as a plain holder of fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SHUD001Input_LineLEVEL
        {
            public decimal LEVEL_GAIN;

            public byte HUD001Input_LineLEVEL_LEVEL_MUTE;

            public decimal HUD001Input_LineLEVEL_LEVEL_MAX_GAIN;

            public decimal HUD001Input_LineLEVEL_LEVEL_MIN_GAIN;

            public string HUD001Input_LineLEVEL_LEVEL_LABEL;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        };

        /// <summary>
        /// Parameter numbers 1 to 5 match the literal numbers written in GetEPAConfigString and
        /// GetEPAMacroString. Changing a value here does not change those methods.
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Each MaxParameterSize is summed by GetEPAPayloadLength and passed to C1Packet as the
        /// field width for both writing and reading the payload.
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint LEVEL_GAIN_PropertyID
        {
            get
            {
                return 202;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 203;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 204;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 205;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// The value 129 also appears as a literal in IsValidHUD001Input_LineLEVEL_LEVEL_LABEL,
        /// GetEPACommandPayload and SetEPACommandPayload. All four must agree, or the payload
        /// fields shift.
        /// </summary>
        public static uint HUD001Input_LineLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        public static uint HUD001Input_LineLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 206;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to the
        /// payload length, are not written to the payload, and are distinguished only by their
        /// PropertyID.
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

        public virtual void SetDefaultValues()
        {
            // Every default goes through its setter. On a reused object this raises one
            // PropertyChanged per property when notifications are on. The gain limits default to
            // the extremes of their range, 20 and -65.
            LEVEL_GAIN = 0.0m;
            HUD001Input_LineLEVEL_LEVEL_MUTE = 0;
            HUD001Input_LineLEVEL_LEVEL_MAX_GAIN = 20.0m;
            HUD001Input_LineLEVEL_LEVEL_MIN_GAIN = -65.0m;
            HUD001Input_LineLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CHUD001Input_LineLEVEL hud001input_linelevel)
        {
            // Copies value by value through the setters rather than copying the struct. A source
            // value that this instance rejects leaves the current value in place.
            LEVEL_GAIN = hud001input_linelevel.LEVEL_GAIN;
            HUD001Input_LineLEVEL_LEVEL_MUTE = hud001input_linelevel.HUD001Input_LineLEVEL_LEVEL_MUTE;
            HUD001Input_LineLEVEL_LEVEL_MAX_GAIN = hud001input_linelevel.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN;
            HUD001Input_LineLEVEL_LEVEL_MIN_GAIN = hud001input_linelevel.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN;
            HUD001Input_LineLEVEL_LEVEL_LABEL = hud001input_linelevel.HUD001Input_LineLEVEL_LEVEL_LABEL;
            ID = hud001input_linelevel.ID;
            RmrLabel = hud001input_linelevel.RmrLabel;
            RmrType = hud001input_linelevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Returns false for null and for any other type. Every field is compared, including ID
            // and the Rmr strings; strings compare ordinally with !=.
            if (!(other is CHUD001Input_LineLEVEL))
                return false;
            if (this._HUD001Input_LineLEVEL.LEVEL_GAIN != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.LEVEL_GAIN)
                return false;
            if (this._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE)
                return false;
            if (this._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN)
                return false;
            if (this._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN)
                return false;
            if (this._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL)
                return false;
            if (this._HUD001Input_LineLEVEL.ID != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.ID)
                return false;
            if (this._HUD001Input_LineLEVEL.RmrLabel != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.RmrLabel)
                return false;
            if (this._HUD001Input_LineLEVEL.RmrType != ((CHUD001Input_LineLEVEL)other)._HUD001Input_LineLEVEL.RmrType)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidLEVEL_GAIN(_HUD001Input_LineLEVEL.LEVEL_GAIN) || IsValidHUD001Input_LineLEVEL_LEVEL_MUTE(_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE) || IsValidHUD001Input_LineLEVEL_LEVEL_MAX_GAIN(_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN) || IsValidHUD001Input_LineLEVEL_LEVEL_MIN_GAIN(_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN) || IsValidHUD001Input_LineLEVEL_LEVEL_LABEL(_HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL) || IsValidID(_HUD001Input_LineLEVEL.ID) || IsValidRmrLabel(_HUD001Input_LineLEVEL.RmrLabel) || IsValidRmrType(_HUD001Input_LineLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Builds the prefix "1,<ID>,". For example, with ID 7 the gain line becomes
            // "1,7,1,1,<gain>" followed by CRLF.
            configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends five lines, one per parameter 1 to 5. ID and the Rmr strings are not written
            // as lines. Values are formatted by string.Format in the current culture, and a
            // decimal keeps its scale, so a maximum gain of 20.0m is written as "20.0".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, HUD001Input_LineLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, HUD001Input_LineLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, HUD001Input_LineLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, HUD001Input_LineLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is cleared first, so any sub-block other than 1, or any parameter number
            // outside 1 to 5, returns an empty string.
            macrostring = string.Empty;
            string beginningstring;
            beginningstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is only "prefix,value". The sub-block and parameter numbers
                        // are not included.
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_GAIN);
                        return;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineLEVEL_LEVEL_MUTE);
                        return;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineLEVEL_LEVEL_MAX_GAIN);
                        return;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineLEVEL_LEVEL_MIN_GAIN);
                        return;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, HUD001Input_LineLEVEL_LEVEL_LABEL);
                        return;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;
            // Sums 7 + 3 + 6 + 6 + 129 + 0 = 151 and overwrites payloadLength with "151".
            length = LEVEL_GAIN_MaxParameterSize + HUD001Input_LineLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001Input_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001Input_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001Input_LineLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the existing payload, so the caller sets the starting content. Each number is
        /// padded to its MaxParameterSize. The label is padded with NUL characters to 129
        /// characters, so the payload matches GetEPAPayloadLength.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter order 1 to 4, followed by the label.
            // SetEPACommandPayload reads them back in this order, so the two methods must change
            // together.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Input_LineLEVEL_LEVEL_MUTE, HUD001Input_LineLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001Input_LineLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Input_LineLEVEL_LEVEL_MAX_GAIN, HUD001Input_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001Input_LineLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Input_LineLEVEL_LEVEL_MIN_GAIN, HUD001Input_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001Input_LineLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is not escaped. It is padded with null characters, which are trimmed
            // when reading it back.
            payload += HUD001Input_LineLEVEL_LEVEL_LABEL.PadRight(129, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor is passed by ref through every read, so the reads must keep the same
            // order as the writes in GetEPACommandPayload.
            int payloadLocation = 0;
            // Each value goes through its setter, so it is clamped and validated. A value that
            // fails validation leaves the old value unchanged and still raises a notification.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadLocation, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws an OverflowException for values outside 0..255. Values from 3
            // to 255 are then clamped to 2 by the setter.
            HUD001Input_LineLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLocation, HUD001Input_LineLEVEL_LEVEL_MUTE_MaxParameterSize));
            HUD001Input_LineLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadLocation, HUD001Input_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD001Input_LineLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadLocation, HUD001Input_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws an ArgumentOutOfRangeException if fewer than 129 characters remain.
            // Trim removes NUL characters from both ends, including any at the start of the label.
            HUD001Input_LineLEVEL_LEVEL_LABEL = payload.Substring(payloadLocation, 129).Trim('\0');
            payloadLocation += 129;
        }

        /// <summary>
        /// While this is false, the setters skip OnPropertyChanged. Turning it off around SetValues
        /// or SetEPACommandPayload avoids one event per property.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool returnValue = true;
            // The value is multiplied by 1000 and rounded to a whole number by Convert.ToInt64,
            // then must lie within -65000..20000 and be a multiple of 500, which means steps of
            // 0.5. For example, 2.5 gives 2500 and passes, 3.2 gives 3200 % 500 = 200 and fails,
            // and -0.5 gives -500 % 500 = 0 and passes. Because of the rounding, 2.5004 also
            // passes and is stored unchanged.
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(((decimal)(-65000.0))) || Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(((decimal)(20000.0))))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(((decimal)(500.0))) != 0 && level_gain != ((decimal)(20.0)))
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidHUD001Input_LineLEVEL_LEVEL_MUTE(byte hud001input_linelevel_level_mute)
        {
            bool returnValue = true;
            // For a byte only the range test can fail, so 0 to 2 are valid.
            if (hud001input_linelevel_level_mute < 0 || hud001input_linelevel_level_mute > 2)
            {
                returnValue = false;
            }
            else if (hud001input_linelevel_level_mute % 1 != 0 && hud001input_linelevel_level_mute != 2)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidHUD001Input_LineLEVEL_LEVEL_MAX_GAIN(decimal hud001input_linelevel_level_max_gain)
        {
            bool returnValue = true;
            if (Convert.ToInt64(hud001input_linelevel_level_max_gain * 1000) < Convert.ToInt64(((decimal)(-65000.0))) || Convert.ToInt64(hud001input_linelevel_level_max_gain * 1000) > Convert.ToInt64(((decimal)(20000.0))))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(hud001input_linelevel_level_max_gain * 1000) % Convert.ToInt64(((decimal)(500.0))) != 0 && hud001input_linelevel_level_max_gain != ((decimal)(20.0)))
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidHUD001Input_LineLEVEL_LEVEL_MIN_GAIN(decimal hud001input_linelevel_level_min_gain)
        {
            bool returnValue = true;
            if (Convert.ToInt64(hud001input_linelevel_level_min_gain * 1000) < Convert.ToInt64(((decimal)(-65000.0))) || Convert.ToInt64(hud001input_linelevel_level_min_gain * 1000) > Convert.ToInt64(((decimal)(20000.0))))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(hud001input_linelevel_level_min_gain * 1000) % Convert.ToInt64(((decimal)(500.0))) != 0 && hud001input_linelevel_level_min_gain != ((decimal)(20.0)))
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidHUD001Input_LineLEVEL_LEVEL_LABEL(string hud001input_linelevel_level_label)
        {
            bool returnValue = true;
            // Length is never negative, so only null or more than 129 characters fails.
            if (hud001input_linelevel_level_label == null || hud001input_linelevel_level_label.Length < 0 || hud001input_linelevel_level_label.Length > 129)
                returnValue = false;
            return returnValue;
        }

        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            // A uint is never below 0, and any remainder by 1 is 0, so only values above
            // 4294967040 fail.
            if (id < 0 || id > 4294967040)
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;
            // Only null or more than 255 characters fails. The same rule applies to RmrType below.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                returnValue = false;
            return returnValue;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                returnValue = false;
            return returnValue;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;// The notification

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well, so derived classes that call OnPropertyChanged
            // directly also respect SetSendNotification.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

    }
}
