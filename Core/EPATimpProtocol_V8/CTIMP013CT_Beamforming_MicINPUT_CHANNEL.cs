/*_____________________________________________________________________
| TITLE: C_TIMP013CT_Beamforming_MicINPUT_CHANNEL
|_____________________________________________________________________
| CLASS REQUIRES: C1Packet
|
| DESCRIPTION: THIS FILE CONTAINS AN OBJECT DERIVED FROM A BASIC DATA
|         STRUCTURE.  THIS OBJECT PROVIDES DIRECT ACCESS TO EACH
|         OF THE PARAMETERS WITHIN THE BASIC DATA STRUCTURE, ACCESS TO
|         THE ORIGINAL DATA, AND EXTENSIONS TO THE DATA.
|_______________________________________________________________________|*/
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one input channel's settings in a packed struct and raises change notifications. Every
    /// write goes through the property setters, so clamping and validation also apply to copies,
    /// defaults and decoded payloads.
    /// </summary>
    public class CTIMP013CT_Beamforming_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        public CTIMP013CT_Beamforming_MicINPUT_CHANNEL()
        {
            // The struct's string fields start as null, so both labels are set to empty before any
            // setter or getter can see them.
            _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
            // _SendNotification is already true here, so the defaults raise PropertyChanged,
            // though no handler can be attached yet.
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so defaults are applied and then overwritten by the source's values.
        /// A null source throws when its properties are read.
        /// </summary>
        public CTIMP013CT_Beamforming_MicINPUT_CHANNEL(CTIMP013CT_Beamforming_MicINPUT_CHANNEL timp013ct_beamforming_micinput_channel)
            : this()
        {
            SetValues(timp013ct_beamforming_micinput_channel);
        }
        ~CTIMP013CT_Beamforming_MicINPUT_CHANNEL()
        {
        }

        #region Variable Definitions

        public byte TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            // Any byte is stored as min(value, 16), e.g. 200 becomes 16, so values above 16 are
            // never rejected. PropertyChanged fires on every assignment while notifications are
            // on, even when the value did not change.
            set
            {
                if (value != _TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte temp = value;
                    // Clamping happens before validation, so IsValid... below always passes for
                    // what reaches it.
                    if (temp > 16) temp = 16;
                    if (temp < 0) temp = 0;

                    if (IsValidTIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(temp))
                    {
                        _TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = temp;

                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID; }
            // Values above 4294967040 are clamped to it, e.g. 4294967295 is stored as 4294967040.
            // Notification fires on every assignment while enabled.
            set
            {
                if (value != _TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID)
                {
                    UInt32 temp = value;
                    if (temp > 4294967040u) temp = 4294967040;
                    if (temp < 0u) temp = 0;

                    if (IsValidID(temp))
                    {
                        _TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID = temp;

                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel; }
            // Null or strings longer than 255 characters are not stored and the old value stays,
            // but PropertyChanged still fires.
            set
            {
                if (value != _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    string temp = value;

                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel = temp;

                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters keeps the old value, and the
            // notification still fires.
            set
            {
                if (value != _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    string temp = value;

                    if (IsValidRmrType(temp))
                    {
                        _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType = temp;

                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Constant Definitions

        /// <summary>
        /// Parameter 1 is the same number that GetEPAConfigString writes and that GetEPAMacroString
        /// matches on, so these must change together.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The channel number is the only field with a payload size. GetEPAPayloadLength and the
        /// payload encode and decode calls all use this 6.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 0xC07; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they never appear in the
        /// encoded payload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 0x1568; }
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
            get { return 0x10002; }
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
            get { return 0x10003; }
        }


        #endregion
        /*___________________________________________________________________
        | FUNCTION NAME: SetDefaultValues
        | DESCRIPTION: THIS FUNCTION INITIALIZES THE OBJECT TO NON-INVALID DEFAULT VALUES.
        |_____________________________________________________________________
        | PARAMETERS: NONE
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void SetDefaultValues()
        {
            // Channel 0 passes validation, so IsValid() is true right after defaults.
            TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0x00;
            ID = 0x00000000u;
            RmrLabel = "";
            RmrType = "";
        }


        /*___________________________________________________________________
        | FUNCTION NAME: SetValues
        | DESCRIPTION: THIS FUNCTION SETS THE OBJECT VALUES TO MATCH USER INPUT.
        |_____________________________________________________________________
        | PARAMETERS:	CTIMP013CT_Beamforming_MicINPUT_CHANNEL timp013ct_beamforming_micinput_channel - OBJECT TO COPY FROM
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public void SetValues(CTIMP013CT_Beamforming_MicINPUT_CHANNEL timp013ct_beamforming_micinput_channel)
        {
            // Copies through the setters, so each value is clamped and validated again and one
            // notification fires per property.
            TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013ct_beamforming_micinput_channel.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp013ct_beamforming_micinput_channel.ID;
            RmrLabel = timp013ct_beamforming_micinput_channel.RmrLabel;
            RmrType = timp013ct_beamforming_micinput_channel.RmrType;
        }

        /// <summary>
        /// Compares the stored values, and the two strings by content. Any non-matching type, or
        /// null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013CT_Beamforming_MicINPUT_CHANNEL
                && _TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
                && _TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID == ((CTIMP013CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID
                && _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CTIMP013CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel
                && _TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType == ((CTIMP013CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /*___________________________________________________________________
        | FUNCTION NAME: IsValid
        | DESCRIPTION: THIS FUNCTION CHECKS THAT AT LEAST ONE PARAMETER IS VALID.  THIS IS TO ENSURE
        |       THE DEVICE SENDS SOMETHING TO THE DSP.
        |_____________________________________________________________________
        | PARAMETERS: NONE
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: BOOL - TRUE IF AT LEAST ONE PARAMETER IS VALID.
        |___________________________________________________________________*/
        public virtual bool IsValid()
        {
            // Uses OR, so one valid field is enough. The channel number setter can only store
            // 0..16, so this is true for every instance.
            return IsValidTIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                || IsValidID(_TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID)
                || IsValidRmrLabel(_TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                || IsValidRmrType(_TIMP013CT_Beamforming_MicINPUT_CHANNEL.RmrType);
        }

        /*___________________________________________________________________
        | FUNCTION NAME: GetEPAConfigString
        | DESCRIPTION: THIS FUNCTION APPENDS THE ENCODED EPA COMMAND STRING, PREFIXED
        |       WITH THE SUB BLOCK NUMBER AND ID OF THIS OBJECT, TO THE GIVEN STRING.
        |_____________________________________________________________________
        | PARAMETERS:	string configString - OUTPUT STRING RETURNING ENCODED COMMANDS
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: with ID 5 and channel 3 the finished line is "9,5,9,1,3\r\n". The leading 9
            // is the sub block and the ID follows it.
            string beginning = string.Format("{0},{1},", (UInt16)9, ID);
            GetEPAConfigString(beginning, ref configString);
        }

        /*___________________________________________________________________
        | FUNCTION NAME: GetEPAConfigString
        | DESCRIPTION: THIS FUNCTION ALLOWS THE USER TO SPECIFY THE METADATA
        |       THAT PRECEDES THE ENCODED COMMAND.
        |_____________________________________________________________________
        | PARAMETERS:
        | 			string configBeginning - THE METADATA BEGINNING FOR THE ENCODED PAYLOAD
        |			string configString - STRING USED TO RETURN THE METADATA AND ENCODED COMMAND
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, so callers can collect many lines
            // in one string. Each line ends in CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)1, TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /*___________________________________________________________________
        | FUNCTION NAME: GetEPAGroupConfigString
        | DESCRIPTION: THIS FUNCTION IS USED TO RETURN METADATA FOR THE BEGINNING
        |       OF A GROUP OF ENCODED COMMANDS.
        |_____________________________________________________________________
        | PARAMETERS:	string configString -  STRING USED TO RETURN THE METADATA
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString entirely and has no trailing comma, e.g. "9,5" for ID 5,
            // unlike the prefix built in GetEPAConfigString.
            configString = string.Format("{0},{1}", (UInt16)9, ID);
        }

        /*___________________________________________________________________
        | FUNCTION NAME: GetEPAMacroString
        | DESCRIPTION: THIS FUNCTION IS USED TO CREATE A FORMATTED COMMAND USED TO SEND
        |		A MACRO TO THE DSP.  THIS ALLOWS A MACRO TO BE DEFINED MEANING A SERIES OF
        |       COMMANDS TO BE SENT TO THE DSP IS RECORDED AND THEN ACTIVATED
        |       BY A SINGLE COMMAND CALLING THE MACRO NAME.
        |_____________________________________________________________________
        | PARAMETERS:	string prefix - SPECIFIES THE LOCATION FOR A COMMAND IN A MACRO
        | 		uint subBlockNumber - SPECIFIES THE PARAMETER GROUP FOR THE COMMAND TYPE
        |		uint parameterNumber - SPECIFIES THE PARAMETER TYPE FOR THE COMMAND TYPE
        |		string macroString - RETURNS THE NEW MACRO STRING ENTRY
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub block and parameter pair that does not match returns an
            // empty string and not the caller's old text.
            macrostring = string.Empty;
            string str = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub block 9 with parameter 1 produces output. Example: prefix "M1" with channel
            // 3 gives "M1,3", with no sub block or parameter in the text.
            if ((subBlockNumber == 9) && (parameterNumber == TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber))
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }

        }

        /*___________________________________________________________________
        | FUNCTION NAME: GetEPAPayloadLength
        | DESCRIPTION: THIS FUNCTION RETURNS THE MAX PAYLOAD LENGTH FOR AN ENCODED STRING.
        |_____________________________________________________________________
        | PARAMETERS:	string payloadLength - RETURN VALUE
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Always 6 + 0 = 6, returned as the text "6".
            UInt32 length = TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /*___________________________________________________________________
        | FUNCTION NAME: GetEPACommandPayload
        | DESCRIPTION: THIS FUNCTION RETURNS THE ENCODED COMMAND PAYLOAD.
        |_____________________________________________________________________
        | PARAMETERS:	string payload - OUTPUT STRING CONTAINING ENCODED PAYLOAD
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number to payload using the maximum size 6 and the number's own
            // digit count, e.g. 2 digits for 16. Existing payload text is kept.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /*___________________________________________________________________
        | FUNCTION NAME: SetEPACommandPayload
        | DESCRIPTION: THIS FUNCTION DECODES AND SETS THE OBJECT FROM AN ENCODED COMMAND STRING.
        |_____________________________________________________________________
        | PARAMETERS:	string payload - STRING CONTAINING ENCODED COMMANDS.
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void SetEPACommandPayload(string payload)
        {
            // Decoding always starts at the beginning of payload. The channel number is the only
            // field read.
            int offset = 0;
            // A decoded number larger than 255 makes Convert.ToByte throw. Values from 17 to 255
            // are clamped to 16 by the setter.
            TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }


        /*___________________________________________________________________
        | FUNCTION NAME: SetSendNotification
        | DESCRIPTION: THIS FUNCTION TELLS THE OBJECT TO SEND NOTIFICATIONS WHEN VARIABLE VALUES ARE SET.
        |_____________________________________________________________________
        | PARAMETERS:	bool send - NOTIFICATION FLAG
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual void SetSendNotification(bool send = true)
        {
            // Calling this with no argument turns notifications back on. Turning them off also
            // silences OnPropertyChanged when a subclass calls it directly.
            _SendNotification = send;
        }

        #region Validation Functions
        /*___________________________________________________________________
        | FUNCTION NAME: IsValidTIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        | DESCRIPTION: THIS FUNCTION CHECKS THE RANGE, TYPE, AND VALUE AGAINST A SPECIFIC
        |       RANGE OF VALUES.
        |_____________________________________________________________________
        | PARAMETERS:	byte timp013ct_beamforming_micinput_channel_input_channel_number - VALUE TO CHECK
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: BOOL - TRUE IF VALUE IS VALID.
        |___________________________________________________________________*/
        protected bool IsValidTIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013ct_beamforming_micinput_channel_input_channel_number)
        {
            bool valid = true;
            // The setter's clamp means only direct callers can pass values above 16 here.
            if (timp013ct_beamforming_micinput_channel_input_channel_number < 0 || timp013ct_beamforming_micinput_channel_input_channel_number > 16)
            {
                valid = false;
            }
            else if (timp013ct_beamforming_micinput_channel_input_channel_number != ((byte)(timp013ct_beamforming_micinput_channel_input_channel_number / 1)) * 1 && timp013ct_beamforming_micinput_channel_input_channel_number != 16)
            {
                valid = false;
            }
            return valid;
        }

        /*___________________________________________________________________
        | FUNCTION NAME: IsValidID
        | DESCRIPTION: THIS FUNCTION CHECKS THE RANGE, TYPE, AND VALUE AGAINST A SPECIFIC
        |       RANGE OF VALUES.
        |_____________________________________________________________________
        | PARAMETERS:	uint id - VALUE TO CHECK
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: BOOL - TRUE IF VALUE IS VALID.
        |___________________________________________________________________*/
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // 4294967040 is the highest accepted ID and matches the clamp in the ID setter.
            if (id < 0u || id > 4294967040u)
            {
                valid = false;
            }
            else if (id != id / 1u * 1u && id != 4294967040u)
            {
                valid = false;
            }
            return valid;
        }

        /*___________________________________________________________________
        | FUNCTION NAME: IsValidRmrLabel
        | DESCRIPTION: THIS FUNCTION CHECKS THE RANGE, TYPE, AND VALUE AGAINST A SPECIFIC
        |       RANGE OF VALUES.
        |_____________________________________________________________________
        | PARAMETERS:	string rmrlabel - VALUE TO CHECK
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: BOOL - TRUE IF VALUE IS VALID.
        |___________________________________________________________________*/
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null counts as invalid, so assigning null to RmrLabel leaves the current label
            // unchanged.
            if ((rmrlabel == null)
                || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                valid = false;

            }
            return valid;
        }

        /*___________________________________________________________________
        | FUNCTION NAME: IsValidRmrType
        | DESCRIPTION: THIS FUNCTION CHECKS THE RANGE, TYPE, AND VALUE AGAINST A SPECIFIC
        |       RANGE OF VALUES.
        |_____________________________________________________________________
        | PARAMETERS:	string rmrtype - VALUE TO CHECK
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: BOOL - TRUE IF VALUE IS VALID.
        |___________________________________________________________________*/
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null)
                || (rmrtype.Length < 0 || rmrtype.Length > 255))
            {
                valid = false;

            }
            return valid;
        }

        #endregion


        #region Native interface with DLL

        /// <summary>
        /// Pack = 1 puts the byte and the UInt32 next to each other with no padding. The field
        /// order must stay as it is for this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013CT_Beamforming_MicINPUT_CHANNEL
        {
            public byte TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion


        #region INotifyPropertyChanged Implementation
        /*___________________________________________________________________
        | FUNCTION NAME: PropertyChanged
        | DESCRIPTION: THIS EVENT PROVIDES A NOTIFICATION THAT INFORMS THE CLIENT
        |       THAT THE PROPERTY VALUE HAS CHANGED.
        |_____________________________________________________________________
        | PARAMETERS:	Object Sender - CLass where notification was generated.
        |			PropertyChangedEventArgs - DATA CONTAINING NOTIFICATION.
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /*___________________________________________________________________
        | FUNCTION NAME: OnPropertyChanged
        | DESCRIPTION: THIS FUNCTION GENERATES THE PROPERTY CHANGED NOTIFICATION.
        |_____________________________________________________________________
        | PARAMETERS:	string name - NAME OF THE PROPERTY THAT CHANGED.
        | MODIFIED: N/A
        |_____________________________________________________________________
        | RETURN VALUES: VOID
        |___________________________________________________________________*/
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag a second time so that direct calls from subclasses are suppressed
            // too. Nothing is raised when there are no subscribers.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Data Members
        private STIMP013CT_Beamforming_MicINPUT_CHANNEL _TIMP013CT_Beamforming_MicINPUT_CHANNEL;
        #endregion


        #region Unknown Configurations - Curently Unused



        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        /// <summary>
        /// Starts true, so notifications are on from construction until SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;


    }
}
