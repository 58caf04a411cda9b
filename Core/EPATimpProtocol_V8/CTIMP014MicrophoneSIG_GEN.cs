/*
 * Holds the settings of one microphone signal generator block and moves them between property
 * access, text config lines and a fixed-width command payload. Each value lives in one private
 * struct, and every write goes through a property setter that clamps the value, checks it and then
 * raises PropertyChanged. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload
 * all write through those setters, so values read from any source get the same range handling. The
 * four generator parameters use sub-block 12 and parameter numbers 1 to 4 in the config, macro and
 * payload outputs. ID, RmrLabel and RmrType have no parameter number and stay out of the payload.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

using PelreTix;

    /// <summary>
    /// Data object for the signal generator settings, with change notification so bound views can
    /// follow edits.
    /// </summary>
    public class CTIMP014MicrophoneSIG_GEN : INotifyPropertyChanged
    {

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the declared field order with no padding when the
        /// struct is marshaled. Instances here only use it as one backing store, which lets Equals
        /// and GetHashCode read every field in one place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneSIG_GEN
        {
            public byte TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE;
            public ushort TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY;
            public byte TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE;
            public decimal TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014MicrophoneSIG_GEN _TIMP014MicrophoneSIG_GEN;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged. Turning it off through
        /// SetSendNotification silences every PropertyChanged event until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014MicrophoneSIG_GEN()
            : base()
        {
            // The struct starts with null strings. Setting them to empty first means RmrLabel and
            // RmrType are never null, which GetHashCode needs because it calls GetHashCode on both
            // strings without a null check.
            _TIMP014MicrophoneSIG_GEN.RmrLabel = string.Empty;
            _TIMP014MicrophoneSIG_GEN.RmrType = string.Empty;
            // Because this virtual call runs inside the constructor, an override in a derived
            // class runs before that class's own constructor body.
            SetDefaultValues();
        }

        public CTIMP014MicrophoneSIG_GEN(CTIMP014MicrophoneSIG_GEN timp014microphonesig_gen)
            : this()
        {
            // Defaults are applied first by this(), then each value of the source is copied
            // through the setters, so copied values are clamped and checked again. No handler can
            // be attached yet, so no events reach anyone.
            SetValues(timp014microphonesig_gen);
        }

        ~CTIMP014MicrophoneSIG_GEN()
        {
        }

        public byte TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE
        {
            get { return _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE; }

            set
            {
                // An unchanged value skips the clamp and store, but the change notification below
                // still fires.
                if (value != _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE)
                {
                    byte validVal = value;
                    // Clamps into 1..5 before the check: 0 becomes 1 and 9 becomes 5, so an
                    // out-of-range byte is pulled to the nearest bound rather than rejected.
                    if (validVal > 5) validVal = 5;
                    if (validVal < 1) validVal = 1;
                    if (IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE = validVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE");
                }
            }
        }

        public ushort TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY
        {
            get { return _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY; }

            set
            {
                if (value != _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY)
                {
                    ushort validVal = value;
                    // Clamps into 20..24000: 30000 is stored as 24000, and 5 is stored as 20.
                    if (validVal > 24000) validVal = 24000;
                    if (validVal < 20) validVal = 20;
                    if (IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_FCY(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY = validVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY");
                }
            }
        }

        public byte TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE
        {
            get { return _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE; }

            set
            {
                if (value != _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE)
                {
                    byte validVal = value;
                    if (validVal > 2) validVal = 2;
                    if (validVal < 0) validVal = 0;
                    if (IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE = validVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE");
                }
            }
        }

        public decimal TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN
        {
            get { return _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN; }

            set
            {
                if (value != _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN)
                {
                    decimal validVal = value;
                    // Clamping keeps the value within -65.000..20.000, but the validity check also
                    // requires a 0.5 step. A clamped 25 becomes 20.000 and is stored, while 3.25
                    // passes the clamp, fails the step check and leaves the old gain in place.
                    if (validVal > 20.000M) validVal = 20.000M;
                    if (validVal < -65.000M) validVal = -65.000M;
                    if (IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN = validVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN");
                }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014MicrophoneSIG_GEN.ID; }

            set
            {
                if (value != _TIMP014MicrophoneSIG_GEN.ID)
                {
                    uint validVal = value;
                    // Values above 0xFFFFFF00 are stored as 0xFFFFFF00, so the top 255 uint values
                    // can never be held.
                    if (validVal > 0xFFFFFF00) validVal = 0xFFFFFF00;
                    if (validVal < 0x00000000) validVal = 0x00000000;
                    if (IsValidID(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.ID = validVal;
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
            get { return _TIMP014MicrophoneSIG_GEN.RmrLabel; }

            set
            {
                // No clamping for strings: a null value or one longer than 255 characters fails
                // IsValidRmrLabel and the previous label is kept, yet PropertyChanged is still
                // raised.
                if (value != _TIMP014MicrophoneSIG_GEN.RmrLabel)
                {
                    string validVal = value;
                    if (IsValidRmrLabel(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.RmrLabel = validVal;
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
            get { return _TIMP014MicrophoneSIG_GEN.RmrType; }

            set
            {
                // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
                // unchanged.
                if (value != _TIMP014MicrophoneSIG_GEN.RmrType)
                {
                    string validVal = value;
                    if (IsValidRmrType(validVal))
                    {
                        _TIMP014MicrophoneSIG_GEN.RmrType = validVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 4 are the same numbers written into the config and macro strings.
        /// MaxParameterSize is the field width used by GetEPAPayloadLength and the payload encode
        /// and decode methods.
        /// </summary>
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE_PropertyID { get { return 0x00000081; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY_PropertyID { get { return 0x00000082; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE_ParameterNumber { get { return 3; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE_PropertyID { get { return 0x00000083; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN_ParameterNumber { get { return 4; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN_PropertyID { get { return 0x00000084; } }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
        /// the payload length and are never encoded in the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x00001568; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x00010003; } }

        /// <summary>
        /// Goes through the setters, so each default also raises PropertyChanged when notifications
        /// are on. The defaults are type 1, 1000 for FCY, 0 for enable, gain 0.0, ID 0 and empty
        /// strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE = 1;
            TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY = 1000;
            TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE = 0;
            TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN = 0.0M;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014MicrophoneSIG_GEN timp014microphonesig_gen)
        {
            // Assigns through the setters instead of copying the struct, so each field is clamped,
            // checked and announced one at a time. The source must not be null, since its
            // properties are read directly.
            TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE = timp014microphonesig_gen.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE;
            TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY = timp014microphonesig_gen.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY;
            TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE = timp014microphonesig_gen.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE;
            TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN = timp014microphonesig_gen.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN;
            ID = timp014microphonesig_gen.ID;
            RmrLabel = timp014microphonesig_gen.RmrLabel;
            RmrType = timp014microphonesig_gen.RmrType;
        }

        /// <summary>
        /// Compares the backing fields of both objects directly; other's private struct is
        /// reachable because it is the same class. Strings compare by value through ==, and any
        /// object of another type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP014MicrophoneSIG_GEN))
                return false;

            return (_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE)
                && (_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY)
                && (_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE)
                && (_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN)
                && (_TIMP014MicrophoneSIG_GEN.ID == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.ID)
                && (_TIMP014MicrophoneSIG_GEN.RmrLabel == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.RmrLabel)
                && (_TIMP014MicrophoneSIG_GEN.RmrType == ((CTIMP014MicrophoneSIG_GEN)other)._TIMP014MicrophoneSIG_GEN.RmrType);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-by-31 combination wrap on overflow instead of throwing.
            // The fields and their order match Equals, so equal objects get equal hashes.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.ID.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneSIG_GEN.RmrType.GetHashCode();
                return (hash);
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE(_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE)
                || IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_FCY(_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY)
                || IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE(_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE)
                || IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN(_TIMP014MicrophoneSIG_GEN.TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN)
                || IsValidID(_TIMP014MicrophoneSIG_GEN.ID)
                || IsValidRmrLabel(_TIMP014MicrophoneSIG_GEN.RmrLabel)
                || IsValidRmrType(_TIMP014MicrophoneSIG_GEN.RmrType)
                );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Starts each line with sub-block 12 and the ID. With ID 7 the prefix is "12,7," and
            // the first line written is "12,7,12,1,<type>" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends four CRLF-terminated lines, one per generator parameter in the order 1 to 4, to
        /// whatever configString already holds. Callers can therefore gather several blocks into
        /// one string. ID, RmrLabel and RmrType produce no lines of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending, leaving
            // only "12,<ID>", for example "12,7".
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so a sub-block other than 12, or a parameter number outside 1 to 4,
            // returns an empty string. A match returns the prefix and the current value, for
            // example "P,1000" for parameter 2 when FCY is 1000 and the prefix is "P".
            macrostring = string.Empty;
            string outstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 12)
            {
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY);
                }
                else if (parameterNumber == 3)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE);
                }
                else if (parameterNumber == 4)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths 3 + 10 + 3 + 7 + 0 = 23 and returns it as the text "23". The
            // result is fixed and does not depend on the current values.
            uint pl4 = TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize + TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize + TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize + TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", pl4);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four parameters in order 1 to 4, each passed with its MaxParameterSize
            // and the length of its own decimal text. SetEPACommandPayload reads them back in this
            // same order, so both lists must change together.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE, TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize, TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY, TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize, TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE, TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize, TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN, TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize, TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // pos is a shared cursor that each ConvertStringToNumber call moves forward, so fields
            // must be read in the order the payload was written. Convert.ToByte and
            // Convert.ToUInt16 throw on a value outside the byte or ushort range, which leaves the
            // fields already decoded set while later ones keep their old values.
            TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize));
            TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014MicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize));
            TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize));
            // Gain is assigned without a Convert call and still goes through the setter, so a
            // decoded value off the 0.5 step is ignored, while an out-of-range one is clamped.
            TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Pass false before bulk updates, such as SetValues or payload decoding, to suppress one
        /// event per field, then pass true to resume.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_TYPE(byte timp014microphonesig_gen_sig_gen_type)
        {
            bool ret = true;
            // Range check matching the clamp in the setter: 1 to 5 inclusive.
            if (timp014microphonesig_gen_sig_gen_type < 1 || timp014microphonesig_gen_sig_gen_type > 5)
                ret = false;
            else if (((timp014microphonesig_gen_sig_gen_type - 1) % 1) != 0 && (timp014microphonesig_gen_sig_gen_type != 5))
                ret = false;
            return (ret);
        }

        protected bool IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_FCY(ushort timp014microphonesig_gen_sig_gen_fcy)
        {
            bool ret = true;
            if (timp014microphonesig_gen_sig_gen_fcy < 20 || timp014microphonesig_gen_sig_gen_fcy > 24000)
                ret = false;
            else if (((timp014microphonesig_gen_sig_gen_fcy - 20) % 1) != 0 && (timp014microphonesig_gen_sig_gen_fcy != 24000))
                ret = false;
            return (ret);
        }

        protected bool IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_ENABLE(byte timp014microphonesig_gen_sig_gen_enable)
        {
            bool ret = true;
            if (timp014microphonesig_gen_sig_gen_enable < 0 || timp014microphonesig_gen_sig_gen_enable > 2)
                ret = false;
            else if (((timp014microphonesig_gen_sig_gen_enable - 0) % 1) != 0 && (timp014microphonesig_gen_sig_gen_enable != 2))
                ret = false;
            return (ret);
        }

        protected bool IsValidTIMP014MicrophoneSIG_GEN_SIG_GEN_GAIN(decimal timp014microphonesig_gen_sig_gen_gain)
        {
            bool ret = true;
            // Scales by 1000 to compare the decimal in whole thousandths. For example, -65.5
            // becomes -65500, which is below -65000 and is rejected.
            if (Convert.ToInt64(timp014microphonesig_gen_sig_gen_gain * 1000) < Convert.ToInt64(-65.000M * 1000) || Convert.ToInt64(timp014microphonesig_gen_sig_gen_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                ret = false;
            else if ((Convert.ToInt64(timp014microphonesig_gen_sig_gen_gain * 1000) % Convert.ToInt64(.5M * 1000)) != 0 && (timp014microphonesig_gen_sig_gen_gain != 20.000M))
                ret = false;
            return (ret);
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0x00000000 || id > 0xFFFFFF00)
                ret = false;
            else if (((id - 0x00000000) % 1) != 0 && (id != 0xFFFFFF00))
                ret = false;
            return (ret);
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Accepts empty and any string of up to 255 characters. Only null or longer strings
            // fail.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 0xff)
                ret = false;
            return (ret);
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 0xff)
                ret = false;
            return (ret);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only with subscribers attached and notifications on. The sender
            // is this object, and the name is the property's name string as passed in.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
