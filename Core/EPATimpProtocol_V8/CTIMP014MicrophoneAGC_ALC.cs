/*
 * Stores one mode byte together with an ID, a label and a type, keeps each value within its
 * allowed range, and turns the mode into text for configuration, macro and command payloads. Every
 * property setter first clamps the value, then validates it, writes it into one private struct,
 * and raises PropertyChanged unless notifications are switched off. The constructors and SetValues
 * assign through the same setters, so defaults and copies get the same checks. The output methods
 * report the mode as sub-block 5, parameter 1. Config lines are appended to the caller's string,
 * group and macro strings replace it, and the command payload is written and read through C1Packet
 * with a width of 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014MicrophoneAGC_ALC : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every public property. The setters write its fields in place through
        /// _TIMP014MicrophoneAGC_ALC, and Equals reads these fields directly instead of going
        /// through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014MicrophoneAGC_ALC
        {
            public byte TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #region Fields
        #region Parameter

        private STIMP014MicrophoneAGC_ALC _TIMP014MicrophoneAGC_ALC;

        /// <summary>
        /// Value of Unknown node of element
        /// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Value of Unknown attribute of element
        /// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// This gate is read by each setter and again inside OnPropertyChanged. Turning it off
        /// through SetSendNotification silences every property at once.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Properties

        /// <summary>
        /// 
        /// Accessor for TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE
        /// </summary>
        public byte TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE
        {
            get { return _TIMP014MicrophoneAGC_ALC.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE; }

            // PropertyChanged is raised even when the value is unchanged or rejected, so while
            // notifications are on, listeners get an event for every assignment.
            set
            {
                if (value != _TIMP014MicrophoneAGC_ALC.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE)
                {
                    byte fixedValue = value;
                    // Values above the range are clamped, not rejected: assigning 7 stores 2.
                    if (fixedValue > 2) fixedValue = 2;
                    if (fixedValue < 0) fixedValue = 0;
                    // The validator accepts 0 through 2, so after clamping, every byte that
                    // differs from the current value is stored.
                    if (IsValidTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE(fixedValue)) _TIMP014MicrophoneAGC_ALC.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE");
            }
        }
        /// <summary>
        /// Parameter 1 is the index that GetEPAConfigString writes and that GetEPAMacroString
        /// matches.
        /// </summary>
        public static uint TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// This width of 3 counts toward GetEPAPayloadLength and is used both to write and to read
        /// the mode in the command payload.
        /// </summary>
        public static uint TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE_PropertyID
        {
            get
            {
                return 87;
            }
        }

        /// <summary>
        /// 
        /// Accessor for ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP014MicrophoneAGC_ALC.ID; }

            set
            {
                if (value != _TIMP014MicrophoneAGC_ALC.ID)
                {
                    uint fixedValue = value;
                    // 4294967295 is clamped and stored as 4294967040. Any smaller value passes
                    // IsValidID unchanged.
                    if (fixedValue > 4294967040) fixedValue = 4294967040;
                    if (fixedValue < 0) fixedValue = 0;
                    if (IsValidID(fixedValue)) _TIMP014MicrophoneAGC_ALC.ID = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID adds 0 to the payload length and never enters the command payload. It appears only in
        /// config and group strings.
        /// </summary>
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

        /// <summary>
        /// 
        /// Accessor for Label
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014MicrophoneAGC_ALC.RmrLabel; }

            set
            {
                if (value != _TIMP014MicrophoneAGC_ALC.RmrLabel)
                {
                    string fixedValue = value;
                    // A null label, or one longer than 255 characters, is dropped and the previous
                    // label is kept, but the notification below still fires.
                    if (IsValidRmrLabel(fixedValue)) _TIMP014MicrophoneAGC_ALC.RmrLabel = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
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

        /// <summary>
        /// 
        /// Accessor for Type
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014MicrophoneAGC_ALC.RmrType; }

            set
            {
                if (value != _TIMP014MicrophoneAGC_ALC.RmrType)
                {
                    string fixedValue = value;
                    // The same rule as RmrLabel applies: null or more than 255 characters leaves
                    // the stored type unchanged.
                    if (IsValidRmrType(fixedValue)) _TIMP014MicrophoneAGC_ALC.RmrType = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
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

        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Defaults go through the setters, so they are range-checked and raise PropertyChanged
        /// while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// The values are copied through the setters, so clamping and validation apply again. A
        /// null argument throws NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneAGC_ALC timp014microphoneagc_alc)
        {
            TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE = timp014microphoneagc_alc.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE;
            ID = timp014microphoneagc_alc.ID;
            RmrLabel = timp014microphoneagc_alc.RmrLabel;
            RmrType = timp014microphoneagc_alc.RmrType;
        }
        public CTIMP014MicrophoneAGC_ALC()
        {
            // The struct's strings start as null. Setting them to empty here means the getters
            // never return null, which matches the "" that SetDefaultValues assigns next.
            _TIMP014MicrophoneAGC_ALC.RmrLabel = string.Empty;
            _TIMP014MicrophoneAGC_ALC.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// The default constructor runs first, so the defaults are in place before the other
        /// object's values overwrite them.
        /// </summary>
        public CTIMP014MicrophoneAGC_ALC(CTIMP014MicrophoneAGC_ALC timp014microphoneagc_alc)
        : this()
        {
            SetValues(timp014microphoneagc_alc);
        }

        ~CTIMP014MicrophoneAGC_ALC()
        {
        }
        /// <summary>
        /// Compares the four stored values, with label and type compared by string content. Null,
        /// or an object of any other type, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                (other is CTIMP014MicrophoneAGC_ALC)
                && (this._TIMP014MicrophoneAGC_ALC.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE)
                && (this._TIMP014MicrophoneAGC_ALC.ID == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.ID)
                && (this._TIMP014MicrophoneAGC_ALC.RmrLabel == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.RmrLabel)
                && (this._TIMP014MicrophoneAGC_ALC.RmrType == ((CTIMP014MicrophoneAGC_ALC)other)._TIMP014MicrophoneAGC_ALC.RmrType)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                 !(IsValidTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE(_TIMP014MicrophoneAGC_ALC.TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE) == false)
                || !(IsValidID(_TIMP014MicrophoneAGC_ALC.ID) == false)
                || !(IsValidRmrLabel(_TIMP014MicrophoneAGC_ALC.RmrLabel) == false)
                || !(IsValidRmrType(_TIMP014MicrophoneAGC_ALC.RmrType) == false)
            );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block 5 and the ID. For ID 3 and mode 2, the appended
            // line is "5,3,5,1,2\r\n".
            string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends instead of replacing, so several objects can add their lines to one
            // configString. Each line ends with CR LF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, ((ushort)(1)), TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with "5,{ID}" instead of appending to it.
            configString = String.Format("{0},{1}", (ushort)5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            // The output is cleared first, so any selector other than sub-block 5, parameter 1
            // returns an empty string.
            macrostring = string.Empty;
            string selectorString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            {
                if (subBlockNumber == 5 && parameterNumber == 1)
                {
                    // For example, prefix "P" with mode 1 gives "P,1".
                    macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE);
                }
            }
        }



        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 0 = 3, returned as the text "3".
            uint length = (TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the mode, its width of 3, and its decimal digit count. Because stored modes
            // are 0 to 2, the digit count is always 1.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE, TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize, TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int startFrom = 0;
            // startFrom is passed by ref so the helper can move it along the payload. The parsed
            // number then goes through the setter and is clamped, but Convert.ToByte throws
            // OverflowException for anything outside 0 to 255 before the setter runs.
            TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startFrom, TIMP014MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region IsValid methods
        protected bool IsValidTIMP014MicrophoneAGC_ALC_AGC_ALC_MODE(byte timp014microphoneagc_alc_agc_alc_mode)
        {
            bool valid = true;
            // Accepts exactly 0, 1 and 2.
            if (timp014microphoneagc_alc_agc_alc_mode < 0 || timp014microphoneagc_alc_agc_alc_mode > 2)
            {
                valid = false;
            }
            else if (timp014microphoneagc_alc_agc_alc_mode % 1 != 0 && timp014microphoneagc_alc_agc_alc_mode != 2)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 up to 4294967040, the same ceiling the ID setter clamps to.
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
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Accepts 0 to 255 characters and rejects null. The empty string used as the default
            // is valid.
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
        #region INotifyPropertyChanged members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the notification gate are needed. Setters check the gate as
            // well, so an event is raised only when both checks pass.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

    }
}
