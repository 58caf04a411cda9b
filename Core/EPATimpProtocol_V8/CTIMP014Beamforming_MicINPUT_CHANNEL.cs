/*
 * Holds one input-channel entry (a byte channel number, a 32-bit ID and two strings) in a private
 * struct and raises PropertyChanged when a setter runs. Each setter clamps the incoming value to
 * its range, stores it only if its range check passes, and then notifies, but only while
 * _SendNotification is true. The constructors, SetDefaultValues and SetValues all write through
 * these setters, so copied or default values get the same clamping. The EPA methods read the
 * current values to build comma-separated config text, macro text, a payload length, and a
 * fixed-width command payload, which SetEPACommandPayload parses back into the channel number.
 */
using PelreTix;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    // Begin CTIMP014Beamforming_MicINPUT_CHANNEL class
    public class CTIMP014Beamforming_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        // Begin CTIMP014Beamforming_MicINPUT_CHANNEL definitions

        private STIMP014Beamforming_MicINPUT_CHANNEL _TIMP014Beamforming_MicINPUT_CHANNEL;
        protected List<XElement>? _UnknownNodes = new List<XElement>();
        protected List<XAttribute>? _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Setters check this flag before calling OnPropertyChanged, and OnPropertyChanged checks
        /// it again, so false silences every property event; SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        // End CTIMP014Beamforming_MicINPUT_CHANNEL definitions

        // Begin CTIMP014Beamforming_MicINPUT_CHANNEL constructors/destructor

        public CTIMP014Beamforming_MicINPUT_CHANNEL()
        {
            // String fields of a new struct start as null, so they get empty strings before
            // SetDefaultValues runs its setters.
            _TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
            // The setters run here with no PropertyChanged subscriber attached yet, so no event
            // can reach a listener during construction.
            SetDefaultValues();
        }

        public CTIMP014Beamforming_MicINPUT_CHANNEL(CTIMP014Beamforming_MicINPUT_CHANNEL timp014beamforming_micinput_channel) : this()
        {
            // this() has already applied the defaults, so only the source's values that pass the
            // setters' clamping and checks replace them.
            SetValues(timp014beamforming_micinput_channel);
        }

        ~CTIMP014Beamforming_MicINPUT_CHANNEL()
        {
        }

        /// <summary>
        /// All four values live in this struct, and Equals and GetHashCode compare and hash its
        /// fields directly rather than through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Beamforming_MicINPUT_CHANNEL
        {
            public byte TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        // End CTIMP014Beamforming_MicINPUT_CHANNEL constructors/destructor

        // Begin CTIMP014Beamforming_MicINPUT_CHANNEL properties

        public byte TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }

            set
            {
                // An equal value skips the clamp and the store, but the notification below still
                // fires.
                if (value != _TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte timp014beamforming_micinput_channel_input_channel_number = value;

                    // Values above 16 are cut to 16, so setting 20 stores 16 rather than being
                    // rejected.
                    if (timp014beamforming_micinput_channel_input_channel_number > 16)
                        timp014beamforming_micinput_channel_input_channel_number = 16;

                    if (timp014beamforming_micinput_channel_input_channel_number < 0)
                        timp014beamforming_micinput_channel_input_channel_number = 0;

                    if (IsValidTIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(timp014beamforming_micinput_channel_input_channel_number))
                        _TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014beamforming_micinput_channel_input_channel_number;
                }

                // The event is raised even when the value was unchanged or not stored.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        }

        public static uint TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            // Six is the field width used by GetEPACommandPayload and SetEPACommandPayload and the
            // only nonzero part of GetEPAPayloadLength.
            get { return 6; }
        }

        public static uint TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 1456; }
        }

        public UInt32 ID
        {
            get { return _TIMP014Beamforming_MicINPUT_CHANNEL.ID; }

            set
            {
                if (value != _TIMP014Beamforming_MicINPUT_CHANNEL.ID)
                {
                    UInt32 id = value;

                    // For example, 0xFFFFFFFF is stored as 0xFFFFFF00, the highest ID that
                    // IsValidID accepts.
                    if (id > 0xFFFFFF00)
                        id = 0xFFFFFF00;

                    if (id < 0)
                        id = 0;

                    if (IsValidID(id))
                        _TIMP014Beamforming_MicINPUT_CHANNEL.ID = id;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            // A size of zero means ID adds nothing to the sum in GetEPAPayloadLength.
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        public string RmrLabel
        {
            get { return _TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel; }

            set
            {
                // Strings are not clamped: null or a string longer than 255 characters is dropped
                // and the old value kept, yet RmrLabel is still announced.
                if (value != _TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    string? rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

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
            get { return _TIMP014Beamforming_MicINPUT_CHANNEL.RmrType; }

            set
            {
                // Same rule as RmrLabel: null or more than 255 characters leaves the stored value
                // as it was.
                if (value != _TIMP014Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    string? rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                        _TIMP014Beamforming_MicINPUT_CHANNEL.RmrType = rmrtype;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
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

        // End CTIMP014Beamforming_MicINPUT_CHANNEL properties

        // Begin CTIMP014Beamforming_MicINPUT_CHANNEL methods

        public virtual void SetDefaultValues() //!< Sets all values to zero
        {
            // Goes through the setters, so listeners are told about each field if notifications
            // are on.
            TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014Beamforming_MicINPUT_CHANNEL timp014beamforming_micinput_channel) //!< Sets all values equal to the incoming element.
        {
            // A null argument throws NullReferenceException on this first read, before any field
            // has been changed.
            TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014beamforming_micinput_channel.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014beamforming_micinput_channel.ID;
            RmrLabel = timp014beamforming_micinput_channel.RmrLabel;
            RmrType = timp014beamforming_micinput_channel.RmrType;
        }

        public override bool Equals(object? other)
        {
            // Any other type, or null, gives false; the strings are compared by value with the
            // string == operator.
            if (other is CTIMP014Beamforming_MicINPUT_CHANNEL)
                return (_TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014Beamforming_MicINPUT_CHANNEL)other)._TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
                       _TIMP014Beamforming_MicINPUT_CHANNEL.ID == ((CTIMP014Beamforming_MicINPUT_CHANNEL)other)._TIMP014Beamforming_MicINPUT_CHANNEL.ID &&
                       _TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CTIMP014Beamforming_MicINPUT_CHANNEL)other)._TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel &&
                       _TIMP014Beamforming_MicINPUT_CHANNEL.RmrType == ((CTIMP014Beamforming_MicINPUT_CHANNEL)other)._TIMP014Beamforming_MicINPUT_CHANNEL.RmrType);

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same four fields Equals compares, so equal objects give equal hashes, but
            // the hash changes whenever a field is set.
            return HashCode.Combine(_TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,
                                    _TIMP014Beamforming_MicINPUT_CHANNEL.ID,
                                    _TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel,
                                    _TIMP014Beamforming_MicINPUT_CHANNEL.RmrType);
        }

        // End CTIMP014Beamforming_MicINPUT_CHANNEL methods

        // Begin CTIMP014Beamforming_MicINPUT_CHANNEL EPA transfer/notification functions

        public virtual event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here too, so direct callers of this method are also silenced
            // when notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public virtual bool IsValid()
        {
            // The result is true as soon as any single field passes its range check.
            return (IsValidTIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014Beamforming_MicINPUT_CHANNEL.TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                   IsValidID(_TIMP014Beamforming_MicINPUT_CHANNEL.ID) ||
                   IsValidRmrLabel(_TIMP014Beamforming_MicINPUT_CHANNEL.RmrLabel) ||
                   IsValidRmrType(_TIMP014Beamforming_MicINPUT_CHANNEL.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "8,5,", which the overload below extends.
            string configBeginning = $"{(ushort)8},{ID},";

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string? configBeginning, ref string configString)
        {
            // Appends rather than replaces: with prefix "8,5," and channel 3 it adds
            // "8,5,8,8,3\r\n"; a null prefix adds just "8,8,3\r\n".
            configString = configString + $"{configBeginning}{(ushort)8}," +
                                                             $"{(ushort)8},{TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER}\r\n";
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this overwrites configString, giving "8,5" for ID 5.
            configString = $"{(ushort)8},{ID}";
        }

        public virtual void GetEPAMacroString(string? prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block and parameter pair other than 8 and 1 leaves an
            // empty string.
            macrostring = string.Empty;

            string macroBeginning = $"{prefix},{subBlockNumber},{parameterNumber},";

            if (subBlockNumber == 8 &&
                parameterNumber == 1)
            {
                // For prefix "P" and channel 3 this gives "P,3".
                macrostring = $"{prefix},{TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER}";
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Six for the channel number plus zero for ID always yields "6".
            UInt32 payload_length = TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize +
                                    ID_MaxParameterSize;

            payloadLength = $"{payload_length}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the converted channel number, passing the width 6 and its decimal digit
            // count, for example 2 for channel 12.
            payload = payload +
                      C1Packet.ConvertNumberToString(TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the first character, so the channel number must open the payload.
            int index = 0;
            // The parsed number goes through the setter, so values from 17 to 255 are stored as
            // 16.
            TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Calling it with no argument turns notifications back on; nothing is raised for
            // changes made while they were off.
            _SendNotification = send;
        }

        // End CTIMP014Beamforming_MicINPUT_CHANNEL EPA transfer/notification functions

        // Begin CTIMP014Beamforming_MicINPUT_CHANNEL range validation methods

        protected bool IsValidTIMP014Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014beamforming_micinput_channel_input_channel_number)
        {
            bool ok = true;

            // Only 0 through 16 inclusive pass; anything higher fails.
            if ((timp014beamforming_micinput_channel_input_channel_number < 0) || (timp014beamforming_micinput_channel_input_channel_number > 16))
                ok = false;

            else if ((((timp014beamforming_micinput_channel_input_channel_number - 0) % 1) != 0) && (timp014beamforming_micinput_channel_input_channel_number != 16))
                ok = false;

            return ok;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool ok = true;

            // Passes 0 through 0xFFFFFF00 inclusive, matching the clamp in the ID setter.
            if ((id < 0) || (id > 0xFFFFFF00))
                ok = false;

            else if ((((id - 0) % 1) != 0) && (id != 0xFFFFFF00))
                ok = false;

            return ok;
        }

        protected bool IsValidRmrLabel(string? rmrlabel)
        {
            bool ok = true;

            // An empty string passes, so the defaults from the constructor are valid.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                ok = false;

            return ok;
        }

        protected bool IsValidRmrType(string? rmrtype)
        {
            bool ok = true;

            // Same limit as RmrLabel: null fails, and 0 to 255 characters pass.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                ok = false;

            return ok;
        }

        // End CTIMP014Beamforming_MicINPUT_CHANNEL range validation methods
    }// End CTIMP014Beamforming_MicINPUT_CHANNEL class
}
