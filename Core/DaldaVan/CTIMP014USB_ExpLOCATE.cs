/*
 * Stores one locate record in a private struct: a mode byte (0 or 1), a timeout byte in minutes (1
 * to 60), an enable byte (0 or 1), an ID and two free strings. Each value is exposed through a
 * property whose setter clamps it, validates it and raises PropertyChanged. Apart from the
 * constructor's first empty strings, every write goes through those setters, whether it comes from
 * SetDefaultValues, SetValues, the copy constructor or SetEPACommandPayload, so all paths keep the
 * same ranges. The EPA methods describe the three bytes under sub-block 4: three config lines, a
 * macro string per parameter, and a fixed-order command payload. SetEPACommandPayload reads that
 * payload back field by field, carrying a running offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// TIMP014USB_ExpLOCATE
    /// </summary>
    public class CTIMP014USB_ExpLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// STIMP014USB_ExpLOCATE
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_ExpLOCATE
        {
            /// <summary>
            /// Mode byte. The setter clamps it to at most 1.
            /// </summary>
            public byte TIMP014USB_ExpLOCATE_LOCATE_MODE;
            /// <summary>
            /// Timeout in minutes. The setter clamps it into 1..60, and SetDefaultValues sets it to
            /// 30.
            /// </summary>
            public byte TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT;
            /// <summary>
            /// Enable byte. The setter clamps it to at most 1.
            /// </summary>
            public byte TIMP014USB_ExpLOCATE_LOCATE_ENABLE;
            /// <summary>
            /// Record ID, which the setter caps at 0xFFFFFF00. It appears in the config prefix and
            /// the group string, but not in the command payload.
            /// </summary>
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The single store behind every property. Equals compares its fields directly rather than
        /// going through the getters.
        /// </summary>
        private STIMP014USB_ExpLOCATE _TIMP014USB_ExpLOCATE;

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
        public CTIMP014USB_ExpLOCATE()
        {
            // The byte fields start at 0 by default, but the strings would start as null, which
            // the setters reject. Setting them to empty here keeps them non-null.
            _TIMP014USB_ExpLOCATE.RmrLabel = String.Empty;
            _TIMP014USB_ExpLOCATE.RmrType = String.Empty;

            // Moves the timeout from its zero start to 30. Because the method is virtual, a
            // derived override runs here before the derived constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="timp014usb_explocate"></param>
        public CTIMP014USB_ExpLOCATE(CTIMP014USB_ExpLOCATE timp014usb_explocate)
            : this()
        {
            // The chained this() call applies the defaults first. SetValues then copies each value
            // through the setters. A null argument throws NullReferenceException.
            this.SetValues(timp014usb_explocate);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014USB_ExpLOCATE()
        {
        }

        /// <summary>
        /// TIMP014USB_ExpLOCATE_LOCATE_MODE
        /// 
        /// 0 - Global mode
        /// 1 - Experiment mode
        /// </summary>
        public byte TIMP014USB_ExpLOCATE_LOCATE_MODE
        {
            get { return _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_MODE; }
            set
            {
                // A value equal to the stored one skips the clamp but still raises the event
                // below. Example: setting 9 clamps to 1, which passes validation and is stored.
                if (value != _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_MODE)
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

                    // A value rejected here leaves the previous mode in place without any error
                    // being reported.
                    if (this.IsValidTIMP014USB_ExpLOCATE_LOCATE_MODE(newValue))
                    {
                        _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_MODE = newValue;
                    }
                }
                // The event fires whether or not the stored value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_ExpLOCATE_LOCATE_MODE");
                }
            }
        }

        /// <summary>
        /// TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT
        /// 
        /// 1 - 60 Timeout in Minutes.
        /// </summary>
        public byte TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT; }
            set
            {
                // Out-of-range values are clamped from both sides rather than rejected. Example: 0
                // becomes 1 and 90 becomes 60. When the new value equals the stored one, no
                // clamping happens, so a fresh struct's 0 stays 0 until SetDefaultValues sets 30.
                if (value != _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT)
                {
                    byte newValue = value;
                    if (newValue > 60)
                    {
                        newValue = 60;
                    }
                    if (newValue < 1)
                    {
                        newValue = 1;
                    }

                    // After clamping, every byte value lands in 1..60, so this check passes for
                    // any value that reaches it from the clamp.
                    if (this.IsValidTIMP014USB_ExpLOCATE_LOCATE_TIMEOUT(newValue))
                    {
                        _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT = newValue;
                    }
                }
                // The event fires whether or not the stored value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT");
                }
            }
        }

        /// <summary>
        /// TIMP014USB_ExpLOCATE_LOCATE_ENABLE
        /// 
        /// 0 - Locate mode disabled
        /// 1 - Locate mode enabled
        /// </summary>
        public byte TIMP014USB_ExpLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_ENABLE; }
            set
            {
                // Same pattern as the mode: values above 1 become 1 before validation. Example:
                // 255 is stored as 1.
                if (value != _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_ENABLE)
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

                    if (this.IsValidTIMP014USB_ExpLOCATE_LOCATE_ENABLE(newValue))
                    {
                        _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_ENABLE = newValue;
                    }
                }
                // The event fires whether or not the stored value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_ExpLOCATE_LOCATE_ENABLE");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014USB_ExpLOCATE.ID; }
            set
            {
                if (value != _TIMP014USB_ExpLOCATE.ID)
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
                        _TIMP014USB_ExpLOCATE.ID = newValue;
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
            get { return _TIMP014USB_ExpLOCATE.RmrLabel; }
            set
            {
                // A null value, or one longer than 255 characters, is rejected and the old value
                // is kept.
                if (value != _TIMP014USB_ExpLOCATE.RmrLabel)
                {
                    string newValue = value;

                    if (this.IsValidRmrLabel(newValue))
                    {
                        _TIMP014USB_ExpLOCATE.RmrLabel = newValue;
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
            get { return _TIMP014USB_ExpLOCATE.RmrType; }
            set
            {
                // Same rule as RmrLabel: a null value, or one longer than 255 characters, is
                // dropped and the previous string stays.
                if (value != _TIMP014USB_ExpLOCATE.RmrType)
                {
                    string newValue = value;

                    if (this.IsValidRmrType(newValue))
                    {
                        _TIMP014USB_ExpLOCATE.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_MODE ParameterNumber
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_MODE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1, 2 and 3 for mode, timeout and enable match the third field
                // of each GetEPAConfigString line and the cases in GetEPAMacroString.
                return 1;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_MODE MaxParameterSize
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize
        {
            get
            {
                // Field width used for the mode in both building and reading the command payload.
                return 3;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_MODE PropertyID
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_MODE_PropertyID
        {
            get
            {
                return 0x9C4;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT ParameterNumber
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT MaxParameterSize
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            get
            {
                // The timeout field is 5 characters wide, though its value has at most two digits.
                // GetEPACommandPayload and SetEPACommandPayload must both use this same width.
                return 5;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT PropertyID
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get
            {
                return 0x9C5;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_ENABLE ParameterNumber
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_ENABLE MaxParameterSize
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            get
            {
                // Field width of the enable value, the last field in the command payload.
                return 3;
            }
        }

        /// <summary>
        /// Get TIMP014USB_ExpLOCATE_LOCATE_ENABLE PropertyID
        /// </summary>
        public static UInt32 TIMP014USB_ExpLOCATE_LOCATE_ENABLE_PropertyID
        {
            get
            {
                return 0x9C6;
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
            // The assignments go through the setters in this order. The timeout default of 30 sits
            // inside the 1..60 range, so it is stored as given.
            this.TIMP014USB_ExpLOCATE_LOCATE_MODE = 0;
            this.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT = 30;
            this.TIMP014USB_ExpLOCATE_LOCATE_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Set Values
        /// </summary>
        /// <param name="timp014usb_explocate"></param>
        public void SetValues(CTIMP014USB_ExpLOCATE timp014usb_explocate)
        {
            // The values are copied one by one through the setters, and each may raise its own
            // event. The source's values already met these rules, so they pass through unchanged.
            this.TIMP014USB_ExpLOCATE_LOCATE_MODE = timp014usb_explocate.TIMP014USB_ExpLOCATE_LOCATE_MODE;
            this.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT = timp014usb_explocate.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT;
            this.TIMP014USB_ExpLOCATE_LOCATE_ENABLE = timp014usb_explocate.TIMP014USB_ExpLOCATE_LOCATE_ENABLE;
            this.ID = timp014usb_explocate.ID;
            this.RmrLabel = timp014usb_explocate.RmrLabel;
            this.RmrType = timp014usb_explocate.RmrType;
        }

        /// <summary>
        /// Equality check
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // All six backing fields must match, with strings compared by value. The cast is safe
            // only because the is test runs first and && stops early.
            return other is CTIMP014USB_ExpLOCATE
                && _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_MODE == ((CTIMP014USB_ExpLOCATE)other)._TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_MODE
                && _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP014USB_ExpLOCATE)other)._TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT
                && _TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_ENABLE == ((CTIMP014USB_ExpLOCATE)other)._TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_ENABLE
                && _TIMP014USB_ExpLOCATE.ID == ((CTIMP014USB_ExpLOCATE)other)._TIMP014USB_ExpLOCATE.ID
                && _TIMP014USB_ExpLOCATE.RmrLabel == ((CTIMP014USB_ExpLOCATE)other)._TIMP014USB_ExpLOCATE.RmrLabel
                && _TIMP014USB_ExpLOCATE.RmrType == ((CTIMP014USB_ExpLOCATE)other)._TIMP014USB_ExpLOCATE.RmrType;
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
            return this.IsValidTIMP014USB_ExpLOCATE_LOCATE_MODE(_TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_MODE)
                || this.IsValidTIMP014USB_ExpLOCATE_LOCATE_TIMEOUT(_TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT)
                || this.IsValidTIMP014USB_ExpLOCATE_LOCATE_ENABLE(_TIMP014USB_ExpLOCATE.TIMP014USB_ExpLOCATE_LOCATE_ENABLE)
                || this.IsValidID(_TIMP014USB_ExpLOCATE.ID)
                || this.IsValidRmrLabel(_TIMP014USB_ExpLOCATE.RmrLabel)
                || this.IsValidRmrType(_TIMP014USB_ExpLOCATE.RmrType);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 4 followed by the ID. Example: ID 2 gives "4,2,".
            string configBeginning = String.Format("{0},{1},",
               (UInt16)4, ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends three CRLF-terminated lines, one for each parameter. Example: ID 2 with the
            // defaults adds "4,2,4,1,0", "4,2,4,2,30" and "4,2,4,3,0", each ending in \r\n.
            // Existing text in configString is kept.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (UInt16)4,
                (UInt16)1,
                this.TIMP014USB_ExpLOCATE_LOCATE_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (UInt16)4,
                (UInt16)2,
                this.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (UInt16)4,
                (UInt16)3,
                this.TIMP014USB_ExpLOCATE_LOCATE_ENABLE);
        }

        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, replacing whatever configString held. Example: ID 2
            // gives "4,2".
            configString = String.Format("{0},{1}",
                (UInt16)4,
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
            // Clearing first means any sub-block other than 4, or any parameter outside 1..3,
            // returns an empty string.
            macrostring = string.Empty;

            string subBlockBeginning = String.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);

            // Each matched parameter yields the prefix, a comma and the decimal value. Example:
            // prefix "M" with parameter 2 and timeout 30 gives "M,30".
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_ExpLOCATE_LOCATE_MODE);
                            break;
                        }
                    case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT);
                            break;
                        }
                    case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_ExpLOCATE_LOCATE_ENABLE);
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
            // The reported length is the sum of the field widths: 3 + 5 + 3 + 0 = 11, returned as
            // the text "11".
            UInt32 length = TIMP014USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize + TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize + TIMP014USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            string valueString = "";

            // Each field passes the value, its field width and the digit count of its decimal text
            // to C1Packet.ConvertNumberToString. The results are appended to the caller's payload
            // in the order mode, timeout, enable.
            valueString = C1Packet.ConvertNumberToString(TIMP014USB_ExpLOCATE_LOCATE_MODE, (ushort)TIMP014USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP014USB_ExpLOCATE_LOCATE_MODE.ToString().Length);
            payload += valueString;
            // The timeout value has one or two digits, for example 2 for the value 30, inside a
            // field width of 5.
            valueString = C1Packet.ConvertNumberToString(TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT, (ushort)TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += valueString;
            valueString = C1Packet.ConvertNumberToString(TIMP014USB_ExpLOCATE_LOCATE_ENABLE, (ushort)TIMP014USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP014USB_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
            payload += valueString;
        }

        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadLength = 0;
            // The reads must follow the same order and widths as GetEPACommandPayload;
            // payloadLength carries the running offset from one field to the next.
            this.TIMP014USB_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP014USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            // Values read here still go through the timeout setter, so a parsed 0 is stored as 1
            // and 75 as 60. Convert.ToByte throws OverflowException for numbers outside 0 to 255.
            this.TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            this.TIMP014USB_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP014USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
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
        /// Validate TIMP014USB_ExpLOCATE_LOCATE_MODE
        /// 
        /// 0 - Global mode
        /// 1 - Experiment mode
        /// </summary>
        protected bool IsValidTIMP014USB_ExpLOCATE_LOCATE_MODE(byte timp014usb_explocate_locate_mode)
        {
            bool isValid = true;
            // Validate Range
            if (timp014usb_explocate_locate_mode < 0 || timp014usb_explocate_locate_mode > 1)
            {
                isValid = false;
            }
            // Validate Increment
            else if ((timp014usb_explocate_locate_mode % 1) != 0 && timp014usb_explocate_locate_mode != (UInt32)1)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Validate TIMP014USB_ExpLOCATE_LOCATE_TIMEOUT
        /// 
        /// 1 - 60 Timeout in Minutes.
        /// </summary>
        protected bool IsValidTIMP014USB_ExpLOCATE_LOCATE_TIMEOUT(byte timp014usb_explocate_locate_timeout)
        {
            bool isValid = true;
            // Validate Range
            if (timp014usb_explocate_locate_timeout < 1 || timp014usb_explocate_locate_timeout > 60)
            {
                isValid = false;
            }
            // Validate Increment
            else if ((timp014usb_explocate_locate_timeout - 1) % 1 != 0 && timp014usb_explocate_locate_timeout != (UInt32)60)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Validate TIMP014USB_ExpLOCATE_LOCATE_ENABLE
        /// 
        /// 0 - Locate mode disabled
        /// 1 - Locate mode enabled
        /// </summary>
        protected bool IsValidTIMP014USB_ExpLOCATE_LOCATE_ENABLE(byte timp014usb_explocate_locate_enable)
        {
            bool isValid = true;
            // Validate Range
            if (timp014usb_explocate_locate_enable < 0 || timp014usb_explocate_locate_enable > 1)
            {
                isValid = false;
            }
            // Validate Increment
            else if ((timp014usb_explocate_locate_enable % 1) != 0 && timp014usb_explocate_locate_enable != (UInt32)1)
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
