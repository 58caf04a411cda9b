/*
 * Holds one input-pin record (a byte pin state limited to 0–2, a numeric ID and two extra text
 * fields) using the same setter, notification and validation pattern as the level record. Writes
 * go through property setters that clamp and validate the value, and while _SendNotification is
 * set they raise PropertyChanged. The pin state is the only field in the command payload, where it
 * fills a 3-character field converted by C1Packet helpers. The ID appears only in the config
 * prefix and the group config string, both of which start with 2.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using DaldaVan;
using PelreTix;

namespace DaldaVan
{
    public class CTIMP014GPIO_Exp_InputPIN : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// This struct is the backing store for all four properties, and Equals compares its fields
        /// directly. The pin state is a byte, so it can never be negative.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014GPIO_Exp_InputPIN
        {
            public byte TIMP014GPIO_Exp_InputPIN_PIN_STATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        STIMP014GPIO_Exp_InputPIN _TIMP014GPIO_Exp_InputPIN = new STIMP014GPIO_Exp_InputPIN();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region Constructors and Finalizers
        public CTIMP014GPIO_Exp_InputPIN()
            : base()
        {
            // Only the strings need setting before SetDefaultValues runs; the byte and the uint
            // already start at 0. The setters reject null, so these fields stay non-null.
            _TIMP014GPIO_Exp_InputPIN.RmrLabel = string.Empty;
            _TIMP014GPIO_Exp_InputPIN.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues();
            return;
        }

        public CTIMP014GPIO_Exp_InputPIN(CTIMP014GPIO_Exp_InputPIN timp014gpio_exp_inputpin)
            : this()
        {
            // Values are copied through the setters, so each one is re-validated and clamped. A
            // null argument throws NullReferenceException.
            SetValues(timp014gpio_exp_inputpin);
            return;
        }

        ~CTIMP014GPIO_Exp_InputPIN()
        {
            return;
        }

        #endregion
        #region Properties

        public byte TIMP014GPIO_Exp_InputPIN_PIN_STATE
        {
            get { return _TIMP014GPIO_Exp_InputPIN.TIMP014GPIO_Exp_InputPIN_PIN_STATE; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputPIN.TIMP014GPIO_Exp_InputPIN_PIN_STATE)
                {
                    byte newValue = value;

                    // States above 2 are clamped rather than rejected: assigning 5 stores 2, which
                    // the validity check then accepts.
                    if (newValue > 2)
                        newValue = 2;
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidTIMP014GPIO_Exp_InputPIN_PIN_STATE(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputPIN.TIMP014GPIO_Exp_InputPIN_PIN_STATE = newValue;
                    }
                }
                // The notice is raised on every assignment, including when the value equals the
                // current one.
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP014GPIO_Exp_InputPIN_PIN_STATE");

                return;
            }
        }

        public uint ID
        {
            get { return _TIMP014GPIO_Exp_InputPIN.ID; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputPIN.ID)
                {
                    uint newValue = value;

                    // Values above 4294967040 are clamped: 4294967295 is stored as 4294967040.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidID(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputPIN.ID = newValue;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");

                return;
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014GPIO_Exp_InputPIN.RmrLabel; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputPIN.RmrLabel)
                {
                    string newValue = value;

                    // A rejected label (null or over 255 characters) is dropped silently and the
                    // old value stays.
                    if (IsValidRmrLabel(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputPIN.RmrLabel = newValue;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");

                return;
            }
        }

        public string RmrType
        {
            get { return _TIMP014GPIO_Exp_InputPIN.RmrType; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputPIN.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputPIN.RmrType = newValue;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");

                return;
            }
        }

        /// <summary>
        /// The pin state is parameter 1 with a 3-character field width, which GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload all use.
        /// </summary>
        public static uint TIMP014GPIO_Exp_InputPIN_PIN_STATE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP014GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP014GPIO_Exp_InputPIN_PIN_STATE_PropertyID
        {
            get { return 2280; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length and the
        /// payload never carries them.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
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

        #endregion
        #region Methods
        /// <summary>
        /// A state of 0 equals the value already stored, so nothing changes, but PropertyChanged is
        /// still raised if enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014GPIO_Exp_InputPIN_PIN_STATE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            return;
        }

        /// <summary>
        /// Fields are copied through the setters. The source's subscribers and notification flag
        /// are not copied, and a null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014GPIO_Exp_InputPIN timp014gpio_exp_inputpin)
        {
            TIMP014GPIO_Exp_InputPIN_PIN_STATE = timp014gpio_exp_inputpin.TIMP014GPIO_Exp_InputPIN_PIN_STATE;
            ID = timp014gpio_exp_inputpin.ID;
            RmrLabel = timp014gpio_exp_inputpin.RmrLabel;
            RmrType = timp014gpio_exp_inputpin.RmrType;

            return;
        }

        public override bool Equals(object other)
        {
            // This is value equality over the four stored fields. String comparison is ordinal,
            // and a null or different-type argument returns false.
            return other is CTIMP014GPIO_Exp_InputPIN
               && _TIMP014GPIO_Exp_InputPIN.TIMP014GPIO_Exp_InputPIN_PIN_STATE == ((CTIMP014GPIO_Exp_InputPIN)other)._TIMP014GPIO_Exp_InputPIN.TIMP014GPIO_Exp_InputPIN_PIN_STATE
               && _TIMP014GPIO_Exp_InputPIN.ID == ((CTIMP014GPIO_Exp_InputPIN)other)._TIMP014GPIO_Exp_InputPIN.ID
               && _TIMP014GPIO_Exp_InputPIN.RmrLabel == ((CTIMP014GPIO_Exp_InputPIN)other)._TIMP014GPIO_Exp_InputPIN.RmrLabel
               && _TIMP014GPIO_Exp_InputPIN.RmrType == ((CTIMP014GPIO_Exp_InputPIN)other)._TIMP014GPIO_Exp_InputPIN.RmrType
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014GPIO_Exp_InputPIN_PIN_STATE(_TIMP014GPIO_Exp_InputPIN.TIMP014GPIO_Exp_InputPIN_PIN_STATE)
                || IsValidID(_TIMP014GPIO_Exp_InputPIN.ID)
                || IsValidRmrLabel(_TIMP014GPIO_Exp_InputPIN.RmrLabel)
                || IsValidRmrType(_TIMP014GPIO_Exp_InputPIN.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds "2,ID," (ID 7 gives "2,7,") and passes it to the virtual overload, which
            // decides what is appended.
            string configBeginning = $"{(ushort)2},{ID},";

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it: ID 7 gives "2,7".
            configString = $"{(ushort)2},{ID}";
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring is reset to empty before any check, so a caller never sees text left
            // over from a previous call.
            macrostring = string.Empty;
            
            string front = $"{prefix},{subBlockNumber},{parameterNumber},";

            if (subBlockNumber == 2)
            {
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 0 = 3, so payloadLength becomes "3".
            uint size = TIMP014GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = $"{size}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the state, the width 3 and the digit count of its decimal text (1 for any
            // state from 0 to 2) to C1Packet.ConvertNumberToString, then appends the result to
            // payload.
            payload += C1Packet.ConvertNumberToString(TIMP014GPIO_Exp_InputPIN_PIN_STATE, TIMP014GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize, TIMP014GPIO_Exp_InputPIN_PIN_STATE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int address = 0;
            
            // Reads a number of width 3 from position 0, with address passed by reference.
            // Convert.ToByte throws OverflowException for a number above 255. Values from 3 to 255
            // convert, and the setter then clamps them to 2.
            TIMP014GPIO_Exp_InputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref address, TIMP014GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize));
        }
        #endregion
        #region Notification

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked again, so the gate also holds for direct calls from a
            // derived class. With no subscribers, nothing is raised.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

            return;
        }

        /// <summary>
        /// Starts true. While it is false, the setters still store values but raise nothing.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Calling with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            return;
        }

        #endregion
        #region Validation
        /// <summary>
        /// Returns true for 0, 1 and 2 and false for 3 and above. The setter clamps first, so
        /// values coming from the setter pass.
        /// </summary>
        protected bool IsValidTIMP014GPIO_Exp_InputPIN_PIN_STATE(
            byte timp014gpio_exp_inputpin_pin_state)
        {
            bool valid = true;

            if (timp014gpio_exp_inputpin_pin_state < 0 || timp014gpio_exp_inputpin_pin_state > 2)
            {
                valid = false;
            }
            else if (((timp014gpio_exp_inputpin_pin_state) % 1 != 0) && (timp014gpio_exp_inputpin_pin_state != 2))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The ID setter clamps to 4294967040 before calling this check, so a value coming from the
        /// setter always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (((id) % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// An empty string is valid. Null and strings over 255 characters fail, and the setter then
        /// keeps its old value.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || (UInt64)rmrlabel.Length < 0 || (UInt64)rmrlabel.Length > 255)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters fails, and empty passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || (UInt64)rmrtype.Length < 0 || (UInt64)rmrtype.Length > 255)
                valid = false;

            return valid;
        }
        #endregion
    }
}
