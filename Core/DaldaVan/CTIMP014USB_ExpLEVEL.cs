/*
 * Stores one level record of five values in a private struct: an on/off LED byte, a label of up to
 * 129 characters, an ID and two free strings. Each value is exposed through a property whose
 * setter clamps it, validates it and then raises PropertyChanged. Apart from the constructor's
 * first empty strings, every write goes through those setters, whether it comes from
 * SetDefaultValues, SetValues, the copy constructor or SetEPACommandPayload, so all paths keep the
 * same range rules. The EPA methods turn the values into text under sub-block 1: comma-separated
 * config lines, a macro string, and a command payload of LED field plus label that
 * SetEPACommandPayload reads back in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// TIMP014USB_ExpLEVEL
    /// </summary>
    public class CTIMP014USB_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// STIMP014USB_ExpLEVEL
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_ExpLEVEL
        {
            /// <summary>
            /// LED state. The setter clamps anything above 1 down to 1, so only 0 and 1 are ever
            /// stored.
            /// </summary>
            public byte TIMP014USB_ExpLEVEL_LEVEL_LED;
            /// <summary>
            /// Label text, limited to 129 characters by IsValidTIMP014USB_ExpLEVEL_LEVEL_LABEL. It
            /// is the only string sent in the config line, the macro string and the command
            /// payload.
            /// </summary>
            public string TIMP014USB_ExpLEVEL_LEVEL_LABEL;
            /// <summary>
            /// Record ID, which the setter caps at 0xFFFFFF00. It appears in the config prefix and
            /// the group string, but not in the command payload.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Free string of up to 255 characters. None of the EPA text methods include it.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The single store behind every property. Equals compares its fields directly rather than
        /// going through the getters.
        /// </summary>
        private STIMP014USB_ExpLEVEL _TIMP014USB_ExpLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Shared switch for change events. Both the setters and OnPropertyChanged check it, and
        /// SetSendNotification is the only member here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP014USB_ExpLEVEL()
        {
            // The string fields start as empty rather than null. A struct field defaults to null,
            // and the setters reject null, so this keeps the fields non-null from the start.
            _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP014USB_ExpLEVEL.RmrLabel = String.Empty;
            _TIMP014USB_ExpLEVEL.RmrType = String.Empty;

            // The defaults are applied through the public setters. No handler can be attached yet,
            // so no events reach anyone. Because the method is virtual, a derived override runs
            // here before the derived constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="timp014usb_explevel"></param>
        public CTIMP014USB_ExpLEVEL(CTIMP014USB_ExpLEVEL timp014usb_explevel)
            : this()
        {
            // The chained this() call applies the defaults first. SetValues then copies each value
            // through the setters, so the copy passes the same clamping and validation as the
            // source. A null argument throws NullReferenceException.
            this.SetValues(timp014usb_explevel);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014USB_ExpLEVEL()
        {
        }

        /// <summary>
        /// TIMP014USB_ExpLEVEL_LEVEL_LED
        /// 
        /// On/Off. 0 = Off. 1 = Red
        /// 0 - Off
        /// 1 - Red
        /// </summary>
        public byte TIMP014USB_ExpLEVEL_LEVEL_LED
        {
            get { return _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LED; }
            set
            {
                // A value equal to the stored one skips the clamp and validation but still raises
                // the event below. Example: setting 5 when the field holds 0 clamps to 1, passes
                // validation, and stores 1.
                if (value != _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LED)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    // Validation runs after clamping. A value it rejects leaves the previous value
                    // in place without any error being reported.
                    if (this.IsValidTIMP014USB_ExpLEVEL_LEVEL_LED(newValue))
                    {
                        _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LED = newValue;
                    }
                }
                // The event fires whether or not the stored value changed, so handlers can receive
                // notices for no-op or rejected assignments.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_ExpLEVEL_LEVEL_LED");
                }
            }
        }

        /// <summary>
        /// TIMP014USB_ExpLEVEL_LEVEL_LABEL
        /// 
        /// A user defined unique label for the level
        /// MAC/ASCII - Max 128 Characters
        /// </summary>
        public string TIMP014USB_ExpLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL; }
            set
            {
                // Labels are not clamped or truncated. A null label, or one longer than 129
                // characters, fails validation and the old label stays. Example: a 200-character
                // string leaves the field unchanged but still raises the event.
                if (value != _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;

                    if (this.IsValidTIMP014USB_ExpLEVEL_LEVEL_LABEL(newValue))
                    {
                        _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_ExpLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014USB_ExpLEVEL.ID; }
            set
            {
                if (value != _TIMP014USB_ExpLEVEL.ID)
                {
                    UInt32 newValue = value;
                    // Values above the cap are pulled down to it. Example: 0xFFFFFFFF becomes
                    // 0xFFFFFF00, which then passes IsValidID and is stored.
                    if (newValue > 0xFFFFFF00)
                    {
                        newValue = 0xFFFFFF00;
                    }
                    if (newValue < 0x0)
                    {
                        newValue = 0x0;
                    }

                    if (this.IsValidID(newValue))
                    {
                        _TIMP014USB_ExpLEVEL.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014USB_ExpLEVEL.RmrLabel; }
            set
            {
                // A null value, or one longer than 255 characters, is rejected and the old value
                // is kept.
                if (value != _TIMP014USB_ExpLEVEL.RmrLabel)
                {
                    string newValue = value;

                    if (this.IsValidRmrLabel(newValue))
                    {
                        _TIMP014USB_ExpLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// RmrType
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014USB_ExpLEVEL.RmrType; }
            set
            {
                // Same rule as RmrLabel: a null value, or one longer than 255 characters, is
                // dropped and the previous string stays.
                if (value != _TIMP014USB_ExpLEVEL.RmrType)
                {
                    string newValue = value;

                    if (this.IsValidRmrType(newValue))
                    {
                        _TIMP014USB_ExpLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLEVEL_LEVEL_LED ParameterNumber
        /// </summary>
        public static UInt32 TIMP014USB_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get
            {
                // Parameter 1 matches case 1 of the GetEPAMacroString switch, which produces no
                // text for the LED.
                return 1;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLEVEL_LEVEL_LED MaxParameterSize
        /// </summary>
        public static UInt32 TIMP014USB_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get
            {
                // Fixed width of the LED field in the command payload; GetEPACommandPayload
                // pads to it and SetEPACommandPayload reads exactly this many characters.
                return 3;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLEVEL_LEVEL_LED PropertyID
        /// </summary>
        public static UInt32 TIMP014USB_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get
            {
                return 0x9B8;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLEVEL_LEVEL_LABEL ParameterNumber
        /// </summary>
        public static UInt32 TIMP014USB_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                // Parameter 2 is the number written into the label config line and handled by case
                // 2 of the macro switch.
                return 2;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLEVEL_LEVEL_LABEL MaxParameterSize
        /// </summary>
        public static UInt32 TIMP014USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                // This value is both the label length limit in validation and the exact number of
                // characters SetEPACommandPayload takes for the label.
                return 129;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLEVEL_LEVEL_LABEL PropertyID
        /// </summary>
        public static UInt32 TIMP014USB_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 0x9B9;
            }
        }

        /// <summary>
        /// Get ID ParameterNumber
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType all use parameter number 0 and size 0. ID's size
                // therefore adds nothing to GetEPAPayloadLength.
                return 0;
            }
        }

        /// <summary>
        /// Get ID MaxParameterSize
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get ID PropertyID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x1568;
            }
        }

        /// <summary>
        /// Get RmrLabel ParameterNumber
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get RmrLabel MaxParameterSize
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get RmrLabel PropertyID
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        /// <summary>
        /// Get RmrType ParameterNumber
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get RmrType MaxParameterSize
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get RmrType PropertyID
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x10003;
            }
        }

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The assignments go through the setters. When notifications are on and a handler is
            // attached, each line raises its own PropertyChanged, even for values that are already
            // at the default.
            this.TIMP014USB_ExpLEVEL_LEVEL_LED = 0;
            this.TIMP014USB_ExpLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Set Values
        /// </summary>
        /// <param name="timp014usb_explevel"></param>
        public void SetValues(CTIMP014USB_ExpLEVEL timp014usb_explevel)
        {
            // The values are copied one by one in declaration order, and each may raise its own
            // event. The source's values already met these rules, so they pass through unchanged.
            this.TIMP014USB_ExpLEVEL_LEVEL_LED = timp014usb_explevel.TIMP014USB_ExpLEVEL_LEVEL_LED;
            this.TIMP014USB_ExpLEVEL_LEVEL_LABEL = timp014usb_explevel.TIMP014USB_ExpLEVEL_LEVEL_LABEL;
            this.ID = timp014usb_explevel.ID;
            this.RmrLabel = timp014usb_explevel.RmrLabel;
            this.RmrType = timp014usb_explevel.RmrType;
        }

        /// <summary>
        /// Equality check
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Strings are compared by value with the string == operator. The cast is safe only
            // because the is test runs first and && stops early.
            return other is CTIMP014USB_ExpLEVEL
                && _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LED == ((CTIMP014USB_ExpLEVEL)other)._TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LED
                && _TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL == ((CTIMP014USB_ExpLEVEL)other)._TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL
                && _TIMP014USB_ExpLEVEL.ID == ((CTIMP014USB_ExpLEVEL)other)._TIMP014USB_ExpLEVEL.ID
                && _TIMP014USB_ExpLEVEL.RmrLabel == ((CTIMP014USB_ExpLEVEL)other)._TIMP014USB_ExpLEVEL.RmrLabel
                && _TIMP014USB_ExpLEVEL.RmrType == ((CTIMP014USB_ExpLEVEL)other)._TIMP014USB_ExpLEVEL.RmrType;
        }

        /// <summary>
        /// Hash code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Validity Check
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidTIMP014USB_ExpLEVEL_LEVEL_LED(_TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LED)
                || this.IsValidTIMP014USB_ExpLEVEL_LEVEL_LABEL(_TIMP014USB_ExpLEVEL.TIMP014USB_ExpLEVEL_LEVEL_LABEL)
                || this.IsValidID(_TIMP014USB_ExpLEVEL.ID)
                || this.IsValidRmrLabel(_TIMP014USB_ExpLEVEL.RmrLabel)
                || this.IsValidRmrType(_TIMP014USB_ExpLEVEL.RmrType);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 1 followed by the ID. Example: ID 7 gives "1,7,".
            string configBeginning = String.Format("{0},{1},",
                (UInt16)1, ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends with += rather than assigning, so the caller's existing text is kept. Only
            // the label line is produced. Example: prefix "1,7," and label "Top" add
            // "1,7,1,2,Top\r\n".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (UInt16)1,
                (UInt16)2,
                this.TIMP014USB_ExpLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, replacing whatever configString held. Example: ID 7
            // gives "1,7".
            configString = String.Format("{0},{1}",
                (UInt16)1,
                ID);
        }

        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clearing first means any sub-block other than 1, or any parameter other than 2,
            // returns an empty string.
            macrostring = string.Empty;

            string subBlockBeginning = String.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);

            // Only parameter 2 produces output, as the prefix, a comma and the label. Example:
            // prefix "M" and label "Top" give "M,Top".
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            break;
                        }
                    case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_ExpLEVEL_LEVEL_LABEL);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

        }

        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        { 
            // The reported length is the sum of the field widths: 3 + 129 + 0 = 132, returned as
            // the text "132".
            UInt32 length = TIMP014USB_ExpLEVEL_LEVEL_LED_MaxParameterSize + TIMP014USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            string valueString = "";

            // The LED value, its field width of 3 and the digit count of its decimal text (always
            // 1 for 0 or 1) are passed to C1Packet.ConvertNumberToString. The result is appended
            // to any payload the caller passed in.
            valueString = C1Packet.ConvertNumberToString(TIMP014USB_ExpLEVEL_LEVEL_LED, (ushort)TIMP014USB_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP014USB_ExpLEVEL_LEVEL_LED.ToString().Length);
            payload += valueString;
            
            // The label is appended as it is, without padding to 129 characters, so the payload
            // can be shorter than the length GetEPAPayloadLength reports.
            payload += TIMP014USB_ExpLEVEL_LEVEL_LABEL;
        }

        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadLength = 0;
            // payloadLength starts at 0 and is passed by ref; whatever value the call leaves in it
            // becomes the label's start offset on the next line. Convert.ToByte throws
            // OverflowException for a parsed number outside 0 to 255.
            this.TIMP014USB_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP014USB_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Exactly 129 characters are taken from the offset, and NUL characters are trimmed
            // from both ends. The payload must hold that many characters after the LED field,
            // otherwise Substring throws ArgumentOutOfRangeException.
            this.TIMP014USB_ExpLEVEL_LEVEL_LABEL = payload.Substring(payloadLength, (Int32)TIMP014USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            payloadLength += (Int32)TIMP014USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Set Send Notification
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // Calling with no argument turns events back on. Turning them off also silences
            // SetDefaultValues and SetValues, which go through the setters.
            _SendNotification = send;
        }

        /// <summary>
        /// Validate TIMP014USB_ExpLEVEL_LEVEL_LED
        /// 
        /// On/Off. 0 = Off. 1 = Red
        /// 0 - Off
        /// 1 - Red
        /// </summary>
        protected bool IsValidTIMP014USB_ExpLEVEL_LEVEL_LED(byte timp014usb_explevel_level_led)
        {
            bool isValid = true;
            // Validate Range
            if (timp014usb_explevel_level_led < 0 || timp014usb_explevel_level_led > 1)
            {
                isValid = false;
            }
            // Validate Increment
            else if ((timp014usb_explevel_level_led % 1) != 0 && timp014usb_explevel_level_led != (UInt32)1)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Validate TIMP014USB_ExpLEVEL_LEVEL_LABEL
        /// 
        /// A user defined unique label for the level
        /// MAC/ASCII - Max 128 Characters
        /// </summary>
        protected bool IsValidTIMP014USB_ExpLEVEL_LEVEL_LABEL(string timp014usb_explevel_level_label)
        {
            bool isValid = true;
            // Validate Range
            if (timp014usb_explevel_level_label == null || timp014usb_explevel_level_label.Length < 0 || timp014usb_explevel_level_label.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Validate ID
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Validate Range
            if (id < 0x0 || id > 0xFFFFFF00)
            {
                isValid = false;
            }
            // Validate Increment
            else if ((id % 1) != 0 && id != 0xFFFFFF00)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Validate RmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Validate Range
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Validate RmrType
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Validate Range
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;

        }

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. Being
        /// virtual, a derived class can intercept every notice that the setters send.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
