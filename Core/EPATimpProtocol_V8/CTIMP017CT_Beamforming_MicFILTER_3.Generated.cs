/*
 * Holds one tuning block of ten values (seven filter parameters, an ID and two label strings) and
 * converts them to and from text formats built around sub-block 13. Every value lives in one
 * private sequential struct. The public properties validate and clamp input before writing to that
 * struct, then raise PropertyChanged through OnPropertyChanged unless notifications are switched
 * off. Outgoing data takes three forms: comma-separated config lines keyed by parameter numbers 1
 * to 7, single macro strings, or a fixed-width payload whose width total GetEPAPayloadLength
 * reports. SetEPACommandPayload reads that payload back in the same field order, using the widths
 * the static Reflection properties also supply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
/// <summary> TIMP017CT_Beamforming_MicFILTER_3 tuning datastructure.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP017CT_Beamforming_MicFILTER_3
    {
        /// <summary>
        /// Stored value behind the TYPE property; its setter keeps it within 0 to 11.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
        /// <summary>
        /// The text widths here (10, 7, 7, 3 and 7) are the same numbers the MaxParameterSize
        /// properties return for FCY, GAIN, SLOPE, SFT and BW. They are also the fixed slice
        /// lengths SetEPACommandPayload reads.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW;
        /// <summary>
        /// Stored value behind the ENABLE property; its setter keeps it within 0 to 2.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
        /// <summary>
        /// ID is not part of the command payload. It appears only as the second item of the config
        /// prefix and the group string.
        /// </summary>
        public uint ID;
        /// <summary>
        /// RmrLabel and RmrType take part in validation and equality but appear in no config line,
        /// macro string or payload.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string RmrLabel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string RmrType;
    };

    /// <summary> TIMP017CT_Beamforming_MicFILTER_3 tuning block.</summary>
    public partial class CTIMP017CT_Beamforming_MicFILTER_3 : INotifyPropertyChanged
    {
        #region Data Members
        /// <summary>
        /// Single store for every value. Properties, Equals and IsValid all read its fields
        /// directly, so they see exactly what the setters accepted.
        /// </summary>
        STIMP017CT_Beamforming_MicFILTER_3 _TIMP017CT_Beamforming_MicFILTER_3;
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged; while false, no
        /// PropertyChanged event is raised. It starts true.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary> ctor </summary>
        public CTIMP017CT_Beamforming_MicFILTER_3()
        {
            // The strings are made non-null before SetDefaultValues runs the setters. Each
            // setter's comparison then works on an empty string rather than on the struct's
            // default null.
            _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP017CT_Beamforming_MicFILTER_3.RmrLabel = string.Empty;
            _TIMP017CT_Beamforming_MicFILTER_3.RmrType = string.Empty;
            // Runs through the public setters, so the defaults pass the same validation as any
            // other assignment. No handlers can be attached yet, so the notifications it triggers
            // reach no one.
            SetDefaultValues();
        }

        /// <summary> copy constructor </summary>
        public CTIMP017CT_Beamforming_MicFILTER_3(CTIMP017CT_Beamforming_MicFILTER_3 timp017ct_beamforming_micfilter_3)
            : this()
        {
            // Runs after this() has set the defaults and copies through the setters, so each value
            // is checked again. A null argument throws NullReferenceException on the first
            // property read, before anything is copied.
            SetValues(timp017ct_beamforming_micfilter_3);
        }

        /// <summary> dtor </summary>
        ~CTIMP017CT_Beamforming_MicFILTER_3()
        {
        }
        #endregion

        #region Public Methods

        #region IsValid Methods
        /// <summary> Check if this block is valid (at least one parameter is valid) </summary>
        public virtual bool IsValid()
        {
            // Short-circuit OR: returns true as soon as any one field passes its check, and false
            // only if all ten fail. For example, a TYPE of 3 alone makes the block valid whatever
            // the strings hold.
            return IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE)
                || IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY)
                || IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN)
                || IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                || IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT)
                || IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW)
                || IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(_TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                || IsValidID(_TIMP017CT_Beamforming_MicFILTER_3.ID)
                || IsValidRmrLabel(_TIMP017CT_Beamforming_MicFILTER_3.RmrLabel)
                || IsValidRmrType(_TIMP017CT_Beamforming_MicFILTER_3.RmrType);
        }
        #endregion

        #region EPA Commands Methods
        /// <summary>
        /// Builds the line prefix from sub-block 13 and the block ID, then hands off to the
        /// overload that writes the lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "13,5," including the trailing comma, because each line adds
            // its own fields right after it.
            string configBeginning = string.Format("{0},{1},", (ushort)13, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, and never clears, seven CRLF-terminated lines, one per filter parameter in
        /// parameter-number order 1 to 7. Each line is the prefix, then sub-block 13, then the
        /// parameter number, then the value as its default ToString text. ID and the two labels get
        /// no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Example: prefix "13,5," and TYPE 2 give the line "13,5,13,1,2" plus CRLF. An empty
            // FCY gives "13,5,13,2," with nothing after the last comma.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW);
            // ENABLE is the seventh and last line; nothing follows its CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)13,
                (ushort)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber,
                TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString rather than appending to it. ID 5
        /// yields "13,5" with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)13, ID);
        }

        /// <summary>
        /// Returns one "prefix,value" string for a single parameter. The case numbers match the
        /// ParameterNumber properties, so parameterNumber 3 selects GAIN: prefix "P" with GAIN
        /// "1.5" gives "P,1.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 13, or a parameter number outside 1 to 7,
            // leaves an empty string instead of the caller's previous value.
            macrostring = string.Empty;
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the eight MaxParameterSize widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. These are
        /// the same widths GetEPACommandPayload writes and SetEPACommandPayload reads; ID
        /// contributes 0 because it is not in the payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint total = (uint)(
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize+
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize+
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize+
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize+
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize+
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize+
                     TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize+
                     ID_MaxParameterSize
                );
            // Plain decimal text with no padding, for example "43".
            payloadLength = string.Format("{0}", total);
        }

        /// <summary>
        /// Appends to payload rather than replacing it, so a caller can chain several blocks into
        /// one string. The numeric fields go through C1Packet with their MaxParameterSize widths (3
        /// for TYPE, 6 for ENABLE). The text fields are padded with NUL characters to their
        /// widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order here must match SetEPACommandPayload exactly, because the reader
            // takes fixed-width slices in sequence. Reordering either side shifts every later
            // field.
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE, TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // PadRight only lengthens, so each text field must already be within its width; the
            // setters' length checks ensure this. Example: FCY "1000" becomes "1000" followed by
            // six NUL characters, ten in all.
            payload += this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE, TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the layout that GetEPACommandPayload writes, tracking position in offset. TYPE is
        /// read first, with offset passed by reference to C1Packet; the FCY slice then starts
        /// wherever offset stands. Next come text slices of 10, 7, 7, 3 and 7 characters, then
        /// ENABLE. A payload too short for these slices makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset=0;
            // Values are assigned through the setters, so a TYPE above 11 is stored as 11 and an
            // ENABLE above 2 as 2.
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Trim('\0') removes NUL characters at both ends, so an all-NUL slice becomes an empty
            // string. Each slice is no longer than its field's limit, so the setter's length check
            // accepts it.
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY = payload.Substring(offset, 10).Trim('\0');offset += 10;
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = payload.Substring(offset, 7).Trim('\0');offset += 7;
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(offset, 7).Trim('\0');offset += 7;
            // SFT is only three characters wide; a longer SFT could not have been stored in the
            // first place.
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT = payload.Substring(offset, 3).Trim('\0');offset += 3;
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW = payload.Substring(offset, 7).Trim('\0');offset += 7;
            // ENABLE is read last; any characters after it are ignored.
            this.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        #endregion

        /// <summary>
        /// Turning notifications off silences every setter and OnPropertyChanged, but values are
        /// still validated and stored as usual.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Private Methods
        #region IsValid Methods
        /// <summary>
        /// Accepts 0 to 11 inclusive; for example, 12 returns false.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(byte timp017ct_beamforming_micfilter_3_filter_3_type)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_type < 0 || timp017ct_beamforming_micfilter_3_filter_3_type > 11)
            {
                valid = false;
            }
            else if (timp017ct_beamforming_micfilter_3_filter_3_type % 1 != 0 && timp017ct_beamforming_micfilter_3_filter_3_type != 11)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null or a length over 10 fails, while an empty string passes, which is what the defaults
        /// use. GAIN, SLOPE, SFT and BW follow the same pattern with limits of 7, 7, 3 and 7.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY(string timp017ct_beamforming_micfilter_3_filter_3_fcy)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_fcy == null || timp017ct_beamforming_micfilter_3_filter_3_fcy.Length < 0 || timp017ct_beamforming_micfilter_3_filter_3_fcy.Length > 10)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(string timp017ct_beamforming_micfilter_3_filter_3_gain)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_gain == null || timp017ct_beamforming_micfilter_3_filter_3_gain.Length < 0 || timp017ct_beamforming_micfilter_3_filter_3_gain.Length > 7)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(string timp017ct_beamforming_micfilter_3_filter_3_slope)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_slope == null || timp017ct_beamforming_micfilter_3_filter_3_slope.Length < 0 || timp017ct_beamforming_micfilter_3_filter_3_slope.Length > 7)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The limit of 3 matches the SFT slice width used in both payload directions.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT(string timp017ct_beamforming_micfilter_3_filter_3_sft)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_sft == null || timp017ct_beamforming_micfilter_3_filter_3_sft.Length < 0 || timp017ct_beamforming_micfilter_3_filter_3_sft.Length > 3)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW(string timp017ct_beamforming_micfilter_3_filter_3_bw)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_bw == null || timp017ct_beamforming_micfilter_3_filter_3_bw.Length < 0 || timp017ct_beamforming_micfilter_3_filter_3_bw.Length > 7)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive; for example, 3 returns false.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte timp017ct_beamforming_micfilter_3_filter_3_enable)
        {
            bool valid = true;
            if (timp017ct_beamforming_micfilter_3_filter_3_enable < 0 || timp017ct_beamforming_micfilter_3_filter_3_enable > 2)
            {
                valid = false;
            }
            else if (timp017ct_beamforming_micfilter_3_filter_3_enable % 1 != 0 && timp017ct_beamforming_micfilter_3_filter_3_enable != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 4294967040 inclusive; for example, 4294967295 returns false.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The 255-character limit matches the SizeConst of the struct's label fields; RmrType
        /// below uses the same limit.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion
        #endregion

        #region Reflection
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 7 set the order of the config lines and match the case labels
            // in GetEPAMacroString.
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            // Width 3 is TYPE's share of the 43-character payload and is passed to C1Packet for
            // both writing and reading.
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID
        {
            // The property IDs for the seven filter fields run consecutively from 3267 to 3273.
            get
            {
                return 3267;
            }
        }
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                // SetEPACommandPayload hard-codes this same 10 instead of reading the property, so
                // the two must change together.
                return 10;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 3268;
            }
        }
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                // The width of 7 is also hard-coded in SetEPACommandPayload's GAIN slice; the
                // SLOPE and BW widths are repeated there the same way.
                return 7;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 3269;
            }
        }
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 3270;
            }
        }
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                // Also hard-coded as 3 in SetEPACommandPayload.
                return 3;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 3271;
            }
        }
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 3272;
            }
        }
        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE ParameterNumber
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE MaxParameterSize
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                // Width 6, although the setter limits the value to 0 to 2; C1Packet receives 6 as
                // the field width in both directions.
                return 6;
            }
        }

        /// <summary>
        /// Returns TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE PropertyID
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 3273;
            }
        }
        /// <summary>
        /// Returns ID ParameterNumber
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID and the two Rmr fields have parameter number 0 and width 0. This keeps them
                // out of the payload total, and 0 matches none of the macro cases.
                return 0;
            }
        }

        /// <summary>
        /// Returns ID MaxParameterSize
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns ID PropertyID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        /// <summary>
        /// Returns RmrLabel ParameterNumber
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns RmrLabel MaxParameterSize
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns RmrLabel PropertyID
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        /// <summary>
        /// Returns RmrType ParameterNumber
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns RmrType MaxParameterSize
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns RmrType PropertyID
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion

        #region Variables Properties
        /// <summary>
        /// Compares with the stored value first; only a different value is clamped, validated and
        /// stored. Values above 11 become 11, so 200 is stored as 11. PropertyChanged is raised
        /// even when the value was equal, as long as notifications are on.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte tmp = value;
                    if (tmp > 11) { tmp = 11; }
                    if (tmp < 0) { tmp = 0; }
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE");
            }
        }

        /// <summary>
        /// String setters do not clamp. A null or over-long value fails validation and is dropped
        /// without error, leaving the old value, yet the notification still fires. For example,
        /// assigning an 11-character FCY keeps the previous FCY.
        /// </summary>
        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY)
                {
                    string tmp = value;
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY");
            }
        }

        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN)
                {
                    string tmp = value;
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN");
            }
        }

        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string tmp = value;
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE");
            }
        }

        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT)
                {
                    string tmp = value;
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT");
            }
        }

        public string TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW)
                {
                    string tmp = value;
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW");
            }
        }

        /// <summary>
        /// Same shape as the TYPE setter with a ceiling of 2, so 5 is stored as 2.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte tmp = value;
                    if (tmp > 2) { tmp = 2; }
                    if (tmp < 0) { tmp = 0; }
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE");
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it, so 4294967295 is stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.ID; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.ID)
                {
                    uint tmp = value;
                    if (tmp > 4294967040) { tmp = 4294967040; }
                    if (tmp < 0) { tmp = 0; }
                    if (IsValidID(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.ID = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Rejects null or text over 255 characters without changing the stored label; RmrType
        /// below behaves the same way.
        /// </summary>
        public string RmrLabel
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.RmrLabel; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.RmrLabel)
                {
                    string tmp = value;
                    if (IsValidRmrLabel(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.RmrLabel = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return this._TIMP017CT_Beamforming_MicFILTER_3.RmrType; }
            set
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_3.RmrType)
                {
                    string tmp = value;
                    if (IsValidRmrType(tmp)) { this._TIMP017CT_Beamforming_MicFILTER_3.RmrType = tmp; }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Set/Get Values and defaults Methods
        /// <summary>
        /// Assigns through the setters, so each of the ten assignments raises a notification when
        /// notifications are enabled. ID returns to 0 and both labels become empty, along with the
        /// filter fields.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY = "";
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = "";
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = "";
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT = "";
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW = "";
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all ten values through the setters in declaration order, each raising its own
        /// notification. Calling SetSendNotification(false) beforehand prevents those ten events.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_MicFILTER_3 timp017ct_beamforming_micfilter_3)
        {
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW;
            TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp017ct_beamforming_micfilter_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            ID = timp017ct_beamforming_micfilter_3.ID;
            RmrLabel = timp017ct_beamforming_micfilter_3.RmrLabel;
            RmrType = timp017ct_beamforming_micfilter_3.RmrType;
        }

        /// <summary>
        /// Value equality over all ten stored fields; strings compare by content with ==. Two
        /// separate instances holding the same values are therefore equal. It returns false for
        /// null or for an object of any other type.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017CT_Beamforming_MicFILTER_3 &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_TYPE &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_FCY &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_GAIN &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_SFT &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_BW &&
                _TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.TIMP017CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE &&
                _TIMP017CT_Beamforming_MicFILTER_3.ID == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.ID &&
                _TIMP017CT_Beamforming_MicFILTER_3.RmrLabel == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.RmrLabel &&
                _TIMP017CT_Beamforming_MicFILTER_3.RmrType == ((CTIMP017CT_Beamforming_MicFILTER_3)other)._TIMP017CT_Beamforming_MicFILTER_3.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised by OnPropertyChanged with the property name string that each setter passes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification a second time, so code that calls this method directly is
            // also silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    };
}
