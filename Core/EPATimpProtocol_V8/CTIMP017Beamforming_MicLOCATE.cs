/*
 * Holds the settings of subblock 18 and converts them to and from the EPA text formats: three
 * single-byte locate values, a numeric ID and two text fields. Each public setter clamps the
 * incoming value into its range and checks it with the matching IsValid helper. It then stores the
 * value in the private packed struct and raises PropertyChanged unless notifications are switched
 * off. The config, macro and payload methods read only the three locate values, always in the
 * order mode, timeout, enable, and SetEPACommandPayload parses them back in that same order. The
 * static MaxParameterSize members set the field widths used when the payload is built and parsed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged for data binding, and value equality is defined over all six stored
    /// fields.
    /// </summary>
    public class CTIMP017Beamforming_MicLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property, laid out sequentially with 1-byte packing so the
        /// fields sit without padding in declaration order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Beamforming_MicLOCATE
        {
            public byte TIMP017Beamforming_MicLOCATE_LOCATE_MODE;
            public byte TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            public byte TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// The single struct instance behind all properties; Equals and GetHashCode read it
        /// directly and bypass the getters.
        /// </summary>
        private STIMP017Beamforming_MicLOCATE _TIMP017Beamforming_MicLOCATE;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The two strings are set to empty before SetDefaultValues runs so they are non-null even
        /// if an override of the virtual SetDefaultValues leaves them untouched.
        /// </summary>
        public CTIMP017Beamforming_MicLOCATE()
        {

            _TIMP017Beamforming_MicLOCATE.RmrLabel = String.Empty;
            _TIMP017Beamforming_MicLOCATE.RmrType = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first installs the defaults, then SetValues copies through the
        /// setters, so every copied value is clamped and validated again; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP017Beamforming_MicLOCATE(CTIMP017Beamforming_MicLOCATE timp017beamforming_miclocate) : this()
        {
            SetValues(timp017beamforming_miclocate);
        }
        ~CTIMP017Beamforming_MicLOCATE()
        {
        }
        #region Public Interface
        /// <summary>
        /// Locate mode, kept in 0..1; written as parameter 1 of subblock 18.
        /// </summary>
        public byte TIMP017Beamforming_MicLOCATE_LOCATE_MODE
        {
            get { return _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE; }
            // The setter raises PropertyChanged on every assignment, even when the value equals
            // the current one or is rejected, as long as notifications are on.
            set
            {
                if (value != _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE)
                {
                    byte tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE = value;
                    // Out-of-range input is clamped rather than rejected: assigning 5 stores 1.
                    if (tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE > 1)
                        tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE = 1;
                    if (tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE < 0)
                        tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE = 0;
                    if (IsValidTIMP017Beamforming_MicLOCATE_LOCATE_MODE(tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE))
                        _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE = tmpTIMP017Beamforming_MicLOCATE_LOCATE_MODE;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicLOCATE_LOCATE_MODE");
            }
        }

        /// <summary>
        /// Locate timeout, kept in 1..60; written as parameter 2 of subblock 18.
        /// </summary>
        public byte TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT; }
            set
            {
                if (value != _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT)
                {
                    byte tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = value;
                    // Clamping example: 200 stores 60 and 0 stores 1, so the stored value always
                    // stays inside the range IsValid accepts.
                    if (tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT > 60)
                        tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = 60;
                    if (tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT < 1)
                        tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = 1;
                    if (IsValidTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT(tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT))
                        _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = tmpTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT");
            }
        }

        /// <summary>
        /// Locate enable flag, kept in 0..1; written as parameter 3 of subblock 18.
        /// </summary>
        public byte TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE; }
            set
            {
                if (value != _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE)
                {
                    byte tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = value;
                    if (tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE > 1)
                        tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = 1;
                    if (tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE < 0)
                        tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = 0;
                    if (IsValidTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE(tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE))
                        _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = tmpTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE");
            }
        }

        /// <summary>
        /// The ID is placed after the subblock number at the start of each config line and in the
        /// group config string, but it is not part of the command payload.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017Beamforming_MicLOCATE.ID; }
            set
            {
                if (value != _TIMP017Beamforming_MicLOCATE.ID)
                {
                    uint tmpID = value;
                    // The upper bound 0xFFFFFF00 equals 4294967040, the same limit IsValidID
                    // checks, so a clamped ID always passes validation.
                    if (tmpID > 0xFFFFFF00)
                        tmpID = 0xFFFFFF00;
                    if (tmpID < 0x00000000)
                        tmpID = 0x00000000;
                    if (IsValidID(tmpID))
                        _TIMP017Beamforming_MicLOCATE.ID = tmpID;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Text field with no clamping: a null value or one longer than 255 characters is dropped
        /// and the previous text is kept.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017Beamforming_MicLOCATE.RmrLabel; }
            set
            {
                if (value != _TIMP017Beamforming_MicLOCATE.RmrLabel)
                {
                    string tmpRmrLabel = value;
                    if (IsValidRmrLabel(tmpRmrLabel))
                        _TIMP017Beamforming_MicLOCATE.RmrLabel = tmpRmrLabel;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters leaves the current value
        /// unchanged.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017Beamforming_MicLOCATE.RmrType; }
            set
            {
                if (value != _TIMP017Beamforming_MicLOCATE.RmrType)
                {
                    string tmpRmrType = value;
                    if (IsValidRmrType(tmpRmrType))
                        _TIMP017Beamforming_MicLOCATE.RmrType = tmpRmrType;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Per-field metadata: ParameterNumber matches the Param # written in the config lines, and
        /// MaxParameterSize is the payload field width; ID and the two text fields report 0 for
        /// both because they are not carried in the payload.
        /// </summary>
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_MODE_PropertyID { get { return 0x630; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 0x631; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID { get { return 0x632; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x1568; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x10003; } }

        /// <summary>
        /// Goes through the setters, so defaults are range-checked and, when notifications are on,
        /// PropertyChanged fires for each field; the timeout default of 30 lies inside 1..60.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Beamforming_MicLOCATE_LOCATE_MODE = 0;
            TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30;
            TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so values are clamped and validated again and
        /// one PropertyChanged event is raised per field; call SetSendNotification(false) first to
        /// copy silently.
        /// </summary>
        public void SetValues(CTIMP017Beamforming_MicLOCATE timp017beamforming_miclocate)
        {
            TIMP017Beamforming_MicLOCATE_LOCATE_MODE = timp017beamforming_miclocate.TIMP017Beamforming_MicLOCATE_LOCATE_MODE;
            TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = timp017beamforming_miclocate.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = timp017beamforming_miclocate.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE;
            ID = timp017beamforming_miclocate.ID;
            RmrLabel = timp017beamforming_miclocate.RmrLabel;
            RmrType = timp017beamforming_miclocate.RmrType;
        }

        /// <summary>
        /// Compares the stored struct fields; the strings compare by content because == on string
        /// compares by value.
        /// </summary>
        public override bool Equals(Object? other)
        {
            return other is CTIMP017Beamforming_MicLOCATE &&
                _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE == ((CTIMP017Beamforming_MicLOCATE)other)._TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE
                && _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP017Beamforming_MicLOCATE)other)._TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT
                && _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE == ((CTIMP017Beamforming_MicLOCATE)other)._TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE
                && _TIMP017Beamforming_MicLOCATE.ID == ((CTIMP017Beamforming_MicLOCATE)other)._TIMP017Beamforming_MicLOCATE.ID
                && _TIMP017Beamforming_MicLOCATE.RmrLabel == ((CTIMP017Beamforming_MicLOCATE)other)._TIMP017Beamforming_MicLOCATE.RmrLabel
                && _TIMP017Beamforming_MicLOCATE.RmrType == ((CTIMP017Beamforming_MicLOCATE)other)._TIMP017Beamforming_MicLOCATE.RmrType            ;
        }

        /// <summary>
        /// Hashes the same six fields that Equals compares, so equal objects give equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(_TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE,
                _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT,
                _TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE,
                _TIMP017Beamforming_MicLOCATE.ID,
                _TIMP017Beamforming_MicLOCATE.RmrLabel,
                _TIMP017Beamforming_MicLOCATE.RmrType);
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017Beamforming_MicLOCATE_LOCATE_MODE(_TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_MODE)
                || IsValidTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT(_TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT)
                || IsValidTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE(_TIMP017Beamforming_MicLOCATE.TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE)
                || IsValidID(_TIMP017Beamforming_MicLOCATE.ID)
                || IsValidRmrLabel(_TIMP017Beamforming_MicLOCATE.RmrLabel)
                || IsValidRmrType(_TIMP017Beamforming_MicLOCATE.RmrType)
                ;
        }

        /// <summary>
        /// Builds the prefix "18,&lt;ID&gt;," and passes it to the overload below; the result is
        /// appended, so the caller must start with an initialized string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String beginning = String.Format("{0},{1},", (ushort)18/*Subblock #*/,ID);
            GetEPAConfigString(beginning, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated line per locate value as prefix, subblock, parameter, value.
        /// Example with ID 5, mode 0, timeout 30 and enable 1: "18,5,18,1,0", "18,5,18,2,30",
        /// "18,5,18,3,1".
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18/*SubBlock #*/, (ushort)1/*Param #*/, TIMP017Beamforming_MicLOCATE_LOCATE_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18/*SubBlock #*/, (ushort)2/*Param #*/, TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18/*SubBlock #*/, (ushort)3/*Param #*/, TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE);

        }
        /// <summary>
        /// Unlike the config methods, this overwrites configString rather than appending; ID 5
        /// gives "18,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) 
        {
            configString = String.Format("{0},{1}", (ushort)18, ID);//SubBlock #,
        }
        /// <summary>
        /// The output is cleared first, so a subblock other than 18, or a parameter other than
        /// 1..3, returns an empty string. Example: subblock 18, parameter 2 and timeout 30 give
        /// "&lt;prefix&gt;,30".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            if (subBlockNumber == 18)//Selects correct subblock
            {
                switch(parameterNumber)
                {
                     case 1:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicLOCATE_LOCATE_MODE);
                        break;
                     case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT);
                        break;
                     case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE);
                        break;
               
                }
                return;
            }
        }
        /// <summary>
        /// Sums the field widths: 3 + 5 + 3 + 0 for the ID, giving "11".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payLength = 0;
            payLength = TIMP017Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize
            + TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize
            + TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize
            +  ID_MaxParameterSize
            ;
            payloadLength = String.Format("{0}", payLength);
        }
        /// <summary>
        /// Appends the three values in mode, timeout, enable order, passing each one's field width
        /// and its decimal digit count to C1Packet; SetEPACommandPayload depends on this order and
        /// these widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLOCATE_LOCATE_MODE, TIMP017Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT, TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE, TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);
        }
        /// <summary>
        /// A shared position cursor walks the payload, so fields must be read in the same order and
        /// with the same widths used to write them. Each parsed value goes through its setter,
        /// which clamps it, and Convert.ToByte throws if a parsed number does not fit in a byte.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            TIMP017Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Turning this off silences both the setters and OnPropertyChanged; it stays off until it
        /// is called again with true, or with no argument.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion //Public Interface
        #region Protected Interface
        /// <summary>
        /// Accepts only 0 or 1.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicLOCATE_LOCATE_MODE(byte timp017beamforming_miclocate_locate_mode)
        {
            bool valid = true;
            if (timp017beamforming_miclocate_locate_mode < 0 || timp017beamforming_miclocate_locate_mode > 1)
                valid = false;
            else if (timp017beamforming_miclocate_locate_mode % 1 != 0 && timp017beamforming_miclocate_locate_mode != 1)
                valid = false;
            return valid;
        }
        /// <summary>
        /// Accepts 1 through 60 inclusive.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicLOCATE_LOCATE_TIMEOUT(byte timp017beamforming_miclocate_locate_timeout)
        {
            bool valid = true;
            if (timp017beamforming_miclocate_locate_timeout < 1 || timp017beamforming_miclocate_locate_timeout > 60)
                valid = false;
            else if ((timp017beamforming_miclocate_locate_timeout - 1) % 1 != 0 && timp017beamforming_miclocate_locate_timeout != 60)
                valid = false;
            return valid;
        }
        /// <summary>
        /// Accepts only 0 or 1.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicLOCATE_LOCATE_ENABLE(byte timp017beamforming_miclocate_locate_enable)
        {
            bool valid = true;
            if (timp017beamforming_miclocate_locate_enable < 0 || timp017beamforming_miclocate_locate_enable > 1)
                valid = false;
            else if (timp017beamforming_miclocate_locate_enable % 1 != 0 && timp017beamforming_miclocate_locate_enable != 1)
                valid = false;
            return valid;
        }
        /// <summary>
        /// Accepts any ID up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }
        /// <summary>
        /// Rejects null and anything longer than 255 characters; the empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            return valid;
        }
        #endregion //Protected Interface
        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Checks the notification flag again, so events stay suppressed even when this is called
        /// from outside a setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
