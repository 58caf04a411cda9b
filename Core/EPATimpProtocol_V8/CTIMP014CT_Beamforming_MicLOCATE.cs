/*
 * Holds one settings record for block 19, made of three byte parameters (mode, timeout, enable)
 * plus an ID and two label strings, and turns it into and out of protocol text. Every public
 * setter clamps the incoming value into range, checks it with a matching IsValid method, and
 * stores it in a packed private struct. Unless notifications are switched off, the setter then
 * raises PropertyChanged. The EPA methods read the stored values to build config lines, a group
 * string, a single macro value and a fixed-width command payload. SetEPACommandPayload parses such
 * a payload back in the same mode, timeout, enable order.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so that listeners see each property assignment through
    /// PropertyChanged, subject to the _SendNotification switch.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// All instance state lives in this one struct with sequential layout and 1-byte packing;
        /// the public properties are thin wrappers over its fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicLOCATE
        {
            public byte TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE;

            public byte TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;

            public byte TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        /// <summary>
        /// The single backing record shared by every property, by Equals, by GetHashCode and by
        /// IsValid; those last three read its fields directly and bypass the getters.
        /// </summary>
        private STIMP014CT_Beamforming_MicLOCATE _TIMP014CT_Beamforming_MicLOCATE;

        protected List<XElement>   _UnknownNodes      = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked twice, once in each setter and again inside OnPropertyChanged, so setting it to
        /// false through SetSendNotification silences every property event.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Both string fields are given string.Empty before SetDefaultValues runs, so the struct
        /// never holds null strings. GetHashCode and the string setters depend on that.
        /// </summary>
        public CTIMP014CT_Beamforming_MicLOCATE()
        {
            this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel = string.Empty;
            this._TIMP014CT_Beamforming_MicLOCATE.RmrType = string.Empty;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// The chained this() first applies the defaults, then SetValues copies the source through
        /// the setters, so copied values are clamped and validated again; a null source throws when
        /// its first property is read.
        /// </summary>
        public CTIMP014CT_Beamforming_MicLOCATE(CTIMP014CT_Beamforming_MicLOCATE timp014ct_beamforming_miclocate) : this()
        {
            this.SetValues(timp014ct_beamforming_miclocate);
        }

        ~CTIMP014CT_Beamforming_MicLOCATE()
        {
        }

        public byte TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE;
            }
            set
            {
                // Setter flow: skip all work if the value is unchanged, otherwise clamp to 0..1,
                // validate, and store only if valid.
                if (value != this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE)
                {
                    byte b = value;
                    // Example: assigning 5 is clamped to 1 and stored as 1, so an out-of-range
                    // byte never reaches the struct.
                    if (b > 1) b = 1;
                    if (b < 0) b = 0;
                    if (this.IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE(b))
                    {
                        this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE = b;
                    }
                }

                // The event is raised after every assignment, including ones that left the value
                // unchanged or were rejected, so listeners can receive events with no real change.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE");
                }
            }
        }

        public byte TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            }
            set
            {
                if (value != this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT)
                {
                    byte b = value;
                    // Timeout is kept to 1..60; for example, 75 becomes 60 and 0 becomes 1 before
                    // validation, so any byte input ends up stored.
                    if (b > 60) b = 60;
                    if (b < 1) b = 1;
                    if (this.IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(b))
                    {
                        this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = b;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT");
                }
            }
        }

        public byte TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE;
            }
            set
            {
                if (value != this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE)
                {
                    byte b = value;
                    if (b > 1) b = 1;
                    if (b < 0) b = 0;
                    if (this.IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE(b))
                    {
                        this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE = b;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicLOCATE.ID;
            }
            set
            {
                if (value != this._TIMP014CT_Beamforming_MicLOCATE.ID)
                {
                    uint num = value;
                    // IDs above 4294967040 are clamped to that ceiling, so the top 255 uint values
                    // can never be stored.
                    if (num > 4294967040u) num = 4294967040u;
                    if (num < 0u) num = 0u;
                    if (this.IsValidID(num))
                    {
                        this._TIMP014CT_Beamforming_MicLOCATE.ID = num;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel;
            }
            set
            {
                if (value != this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel)
                {
                    string text = value;
                    // Strings are not trimmed or clamped; a null value or one longer than 255
                    // characters fails IsValidRmrLabel and is silently dropped, leaving the
                    // previous label in place.
                    if (this.IsValidRmrLabel(text))
                    {
                        this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel = text;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicLOCATE.RmrType;
            }
            set
            {
                if (value != this._TIMP014CT_Beamforming_MicLOCATE.RmrType)
                {
                    string text = value;
                    // Same rule as RmrLabel: null or over 255 characters is ignored and the old
                    // type string is kept.
                    if (this.IsValidRmrType(text))
                    {
                        this._TIMP014CT_Beamforming_MicLOCATE.RmrType = text;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The three locate parameters use parameter numbers 1, 2 and 3, the same literals written
        /// into the config lines and matched in GetEPAMacroString.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber
        {
            get
            {
                return 1u;
            }
        }

        /// <summary>
        /// MaxParameterSize gives the fixed field width that GetEPACommandPayload writes and
        /// SetEPACommandPayload reads for this parameter.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize
        {
            get
            {
                return 3u;
            }
        }

        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE_PropertyID
        {
            get
            {
                return 3218u;
            }
        }

        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get
            {
                return 2u;
            }
        }

        /// <summary>
        /// The timeout field is five wide, while mode and enable are three wide; these widths are
        /// what GetEPAPayloadLength adds up.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            get
            {
                return 5u;
            }
        }

        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get
            {
                return 3219u;
            }
        }

        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get
            {
                return 3u;
            }
        }

        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            get
            {
                return 3u;
            }
        }

        public static uint TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID
        {
            get
            {
                return 3220u;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
        /// the payload length and are never written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480u;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538u;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539u;
            }
        }

        /// <summary>
        /// Virtual, and called from the constructor. Defaults go through the setters, so they are
        /// range-checked like any other value; timeout 30 sits inside 1..60.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE = 0;
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30;
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE = 0;
            this.ID = 0u;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies each property through its setter, so each assignment can raise its own
        /// PropertyChanged; call SetSendNotification(false) first to apply a whole record without a
        /// burst of events.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicLOCATE timp014ct_beamforming_miclocate)
        {
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE = timp014ct_beamforming_miclocate.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE;
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = timp014ct_beamforming_miclocate.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE = timp014ct_beamforming_miclocate.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE;
            this.ID = timp014ct_beamforming_miclocate.ID;
            this.RmrLabel = timp014ct_beamforming_miclocate.RmrLabel;
            this.RmrType = timp014ct_beamforming_miclocate.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all six struct fields match; the strings are compared by
        /// value with ==, and any non-matching type, including null, gives false.
        /// </summary>
        public override bool Equals ( Object other )
        {
            return other is CTIMP014CT_Beamforming_MicLOCATE && this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE == ((CTIMP014CT_Beamforming_MicLOCATE)other)._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE && this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP014CT_Beamforming_MicLOCATE)other)._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT && this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE == ((CTIMP014CT_Beamforming_MicLOCATE)other)._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE && this._TIMP014CT_Beamforming_MicLOCATE.ID == ((CTIMP014CT_Beamforming_MicLOCATE)other)._TIMP014CT_Beamforming_MicLOCATE.ID && this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel == ((CTIMP014CT_Beamforming_MicLOCATE)other)._TIMP014CT_Beamforming_MicLOCATE.RmrLabel && this._TIMP014CT_Beamforming_MicLOCATE.RmrType == ((CTIMP014CT_Beamforming_MicLOCATE)other)._TIMP014CT_Beamforming_MicLOCATE.RmrType;
        }
        
        public override int GetHashCode ()
        {
            // Standard 17/31 combining over the same six fields Equals compares, so equal
            // instances get equal hashes; unchecked lets the multiplications wrap instead of
            // throwing.
            int result = 17;
            unchecked
            {
                result = result * 31 + this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE.GetHashCode();
                result = result * 31 + this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT.GetHashCode();
                result = result * 31 + this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE.GetHashCode();
                result = result * 31 + this._TIMP014CT_Beamforming_MicLOCATE.ID.GetHashCode();
                // Relies on RmrLabel and RmrType being non-null, which the constructor and the
                // null-rejecting setters keep true.
                result = result * 31 + this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel.GetHashCode();
                result = result * 31 + this._TIMP014CT_Beamforming_MicLOCATE.RmrType.GetHashCode();
            }
            return result;
        }

        public virtual bool IsValid()
        {
            bool result;
            if ( !this.IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE(this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE) && !this.IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT) && !this.IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE(this._TIMP014CT_Beamforming_MicLOCATE.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE) && !this.IsValidID(this._TIMP014CT_Beamforming_MicLOCATE.ID) && !this.IsValidRmrLabel(this._TIMP014CT_Beamforming_MicLOCATE.RmrLabel))
            {
                result = this.IsValidRmrType(this._TIMP014CT_Beamforming_MicLOCATE.RmrType);
            }
            else
            {
                result = true;
            }
            return result;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from the block number 19 and the ID; for example, ID 5 gives
            // "19,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)19, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each parameter becomes one CRLF-terminated line. With prefix "19,5,", mode 0,
            // timeout 30 and enable 1, the result appends "19,5,19,1,0", "19,5,19,2,30" and
            // "19,5,19,3,1". The += keeps whatever the caller had already placed in configString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)19, (ushort)1, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)19, (ushort)2, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)19, (ushort)3, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString; ID 5 yields "19,5".
            configString = String.Format("{0},{1}", (ushort)19, this.ID );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any block or parameter number that is not matched below returns an
            // empty string.
            macrostring = String.Empty;
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only block 19 with parameter 1, 2 or 3 produces "prefix,value"; for example, prefix
            // "M" with parameter 2 and timeout 30 gives "M,30".
            if( subBlockNumber == 19 )
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed field widths 3 + 5 + 3 + 0, so the reported length is always "11";
            // the label strings are not counted.
            uint configPayloadLength = TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize + TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize + TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", configPayloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Writes mode, timeout and enable in that order, each padded or sized to its
            // MaxParameterSize. SetEPACommandPayload reads them back in the same order, so the two
            // methods must change together.
            payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE, TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT, TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE, TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One position counter is passed by ref to every read, so each field is taken from
            // where the previous read left off; the widths must match the ones used when writing.
            int startPosition = 0;
            // Parsed values go through the property setters, so they are clamped and validated
            // like any other assignment and raise notifications unless these are switched off.
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// Defaults to true when called with no argument; the flag stays as set until changed
        /// again.
        /// </summary>
        public virtual void SetSendNotification( bool send=true )
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_MODE ( byte timp014ct_beamforming_miclocate_locate_mode )
        {
            bool result = true;
            // Mode is accepted only as 0 or 1.
            if (timp014ct_beamforming_miclocate_locate_mode < 0 || timp014ct_beamforming_miclocate_locate_mode > 1)
            {
                result = false;
            } 
            else if (timp014ct_beamforming_miclocate_locate_mode % 1 != 0 && timp014ct_beamforming_miclocate_locate_mode != 1)
            {
                result = false;
            }
            return result;
        }
        
        protected bool IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT ( byte timp014ct_beamforming_miclocate_locate_timeout )
        {
            bool result = true;
            // Timeout is accepted only within 1..60 inclusive.
            if (timp014ct_beamforming_miclocate_locate_timeout < 1 || timp014ct_beamforming_miclocate_locate_timeout > 60)
            {
                result = false;
            } 
            else if ((timp014ct_beamforming_miclocate_locate_timeout - 1) % 1 != 0 && timp014ct_beamforming_miclocate_locate_timeout != 60)
            {
                result = false;
            }
            return result;
        }
        
        protected bool IsValidTIMP014CT_Beamforming_MicLOCATE_LOCATE_ENABLE ( byte timp014ct_beamforming_miclocate_locate_enable )
        {
            bool result = true;
            if (timp014ct_beamforming_miclocate_locate_enable < 0 || timp014ct_beamforming_miclocate_locate_enable > 1)
            {
                result = false;
            } 
            else if (timp014ct_beamforming_miclocate_locate_enable % 1 != 0 && timp014ct_beamforming_miclocate_locate_enable != 1)
            {
                result = false;
            }
            return result;
        }
        
        protected bool IsValidID ( uint id )
        {
            bool result = true;
            // ID is accepted up to 4294967040, the same ceiling the ID setter clamps to.
            if ( id < 0u || id > 4294967040u )
            {
                result = false;
            }
            else if ( (id - 0) % 1u != 0u && id != 4294967040u)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrLabel ( string rmrlabel )
        {
            bool result = true;
            // Accepts any non-null string of up to 255 characters, including the empty string used
            // as the default.
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrType ( string rmrtype )
        {
            bool result = true;
            // Same rule as for RmrLabel: non-null and at most 255 characters.
            if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                result = false;
            }
            return result;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot cause a null invocation; nothing fires
        /// while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if (changedEvent != null && _SendNotification)
            {
                changedEvent.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
