/*
 * Holds one serial-port settings block (baud rate, data bits, stop bits, parity, flow control,
 * echo, enable) plus an ID and two free-text strings, and converts that block to and from the text
 * forms of the EPA protocol. All values live in one private struct, and every write goes through a
 * property setter that clamps the value, runs the matching IsValid check and then raises
 * PropertyChanged. The config, macro and command-payload methods read the same properties in a
 * fixed parameter order. The static ParameterNumber and MaxParameterSize values tie each field to
 * its slot and width in those strings. SetEPACommandPayload must read fields in the same order and
 * widths that GetEPACommandPayload writes them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Bindable model of the serial-port block; every field is read and written through properties
    /// so that clamping, validation and change notification happen in one place.
    /// </summary>
    public class CTIMP017USB_ExpSERIAL_PORT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property of the class, packed with no padding between members;
        /// the two strings are held as references, so the packing applies only to the numeric
        /// members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017USB_ExpSERIAL_PORT
        {
            public UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
            public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
            public decimal TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
            public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
            public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
            public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
            public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Held by value inside the object, so setters change this field in place and no other
        /// object shares it.
        /// </summary>
        private STIMP017USB_ExpSERIAL_PORT _TIMP017USB_ExpSERIAL_PORT;


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates every PropertyChanged event; both the setters and OnPropertyChanged check it, so
        /// setting it false silences all notifications until SetSendNotification turns it back on.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings are set to empty before the defaults run, so RmrLabel and RmrType are never null
        /// once construction finishes.
        /// </summary>
        public CTIMP017USB_ExpSERIAL_PORT()
        {
            _TIMP017USB_ExpSERIAL_PORT.RmrLabel = String.Empty;
            _TIMP017USB_ExpSERIAL_PORT.RmrType = String.Empty;
            // Defaults go through the setters, so they pass the same clamp and validation as any
            // later value; no handler can be attached yet, so no event reaches a listener here.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues overwrites them with
        /// the source's values.
        /// </summary>
        public CTIMP017USB_ExpSERIAL_PORT(CTIMP017USB_ExpSERIAL_PORT timp017usb_expserial_port) : this()
        {
            // Copying through the setters means a source value that fails validation leaves the
            // default in place rather than being copied.
            SetValues(timp017usb_expserial_port);
        }

        ~CTIMP017USB_ExpSERIAL_PORT()
        {
        }

        /// <summary>
        /// Baud rate, held between 9600 and 115200 inclusive; the default set in SetDefaultValues
        /// is 57600.
        /// </summary>
        public UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE; }
            set 
            { 
                // Only a changed value is clamped and checked; an equal value skips straight to
                // the notification.
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
                {
                    // Out-of-range input is pulled to the nearest bound rather than rejected, e.g.
                    // 300 becomes 9600 and 200000 becomes 115200, so any whole number up to
                    // 115200, such as 12345, is stored as given.
                    UInt32 newVal = value;
                    UInt32 minVal = 9600;
                    if (newVal < minVal)
                        newVal = minVal;
                    UInt32 maxVal = 115200;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    // The clamped value is checked once more; a value that fails the check is
                    // dropped and the old value stays.
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = newVal;
                    }
                }

                // The event fires even when the value was equal or rejected, so listeners can be
                // told of a change that did not happen.
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE");                   
            }
        }

        /// <summary>
        /// Data bits, clamped to 8..10; e.g. 7 is stored as 8 and 12 as 10.
        /// </summary>
        public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
                {
                    // Same clamp-then-validate pattern as the baud rate setter, with byte bounds 8
                    // and 10.
                    byte newVal = value;
                    byte minVal = 8;
                    if (newVal < minVal)
                        newVal = minVal;
                    byte maxVal = 10;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS");                   
            }
        }

        /// <summary>
        /// Stop bits as a decimal between 0 and 2, accepted only in steps of 0.5 by its IsValid
        /// check.
        /// </summary>
        public decimal TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
                {
                    decimal newVal = value;
                    // Clamping brings e.g. -1 to 0 and 3 to 2; a value inside the range but off
                    // the 0.5 grid, such as 1.2, then fails the check below and the old value is
                    // kept.
                    decimal minVal = 0.000M;
                    if (newVal < minVal)
                        newVal = minVal;
                    decimal maxVal = 2.000M;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS");                   
            }
        }

        /// <summary>
        /// Parity as 0 or 1; any larger byte, e.g. 5, is clamped to 1 before it is stored.
        /// </summary>
        public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
                {
                    byte newVal = value;
                    byte minVal = 0;
                    if (newVal < minVal)
                        newVal = minVal;
                    byte maxVal = 1;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY");                   
            }
        }

        /// <summary>
        /// Flow control as 0 or 1; larger bytes are clamped to 1.
        /// </summary>
        public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
                {
                    byte newVal = value;
                    byte minVal = 0;
                    if (newVal < minVal)
                        newVal = minVal;
                    byte maxVal = 1;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");                   
            }
        }

        /// <summary>
        /// Echo as 0 or 1; larger bytes are clamped to 1.
        /// </summary>
        public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
                {
                    byte newVal = value;
                    byte minVal = 0;
                    if (newVal < minVal)
                        newVal = minVal;
                    byte maxVal = 1;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO");                   
            }
        }

        /// <summary>
        /// Enable as 0 or 1; larger bytes are clamped to 1. With the baud rate, this is one of the
        /// two fields written by GetEPAConfigString.
        /// </summary>
        public byte TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
                {
                    byte newVal = value;
                    byte minVal = 0;
                    if (newVal < minVal)
                        newVal = minVal;
                    byte maxVal = 1;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE");                   
            }
        }

        /// <summary>
        /// ID, clamped to 0..0xffffff00; e.g. 0xffffffff is stored as 0xffffff00. It prefixes
        /// config strings but is not part of the command payload.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.ID; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.ID)
                {
                    UInt32 newVal = value;
                    UInt32 minVal = 0;
                    if (newVal < minVal)
                        newVal = minVal;
                    // Upper bound on a stored ID; any larger input is lowered to this value.
                    UInt32 maxVal = 0xffffff00;
                    if (newVal > maxVal)
                        newVal = maxVal;
                    if (IsValidID(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.ID = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ID");                   
            }
        }

        /// <summary>
        /// Free-text label of at most 255 characters; a null or longer value is rejected and the
        /// old text kept, and nothing is trimmed.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.RmrLabel; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.RmrLabel)
                {
                    string newVal = value;
                    // Null is rejected here, which keeps the never-null state set up by the
                    // constructor.
                    if (IsValidRmrLabel(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.RmrLabel = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");                   
            }
        }

        /// <summary>
        /// Free-text type string with the same rules as RmrLabel: 255 characters at most, null
        /// rejected.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017USB_ExpSERIAL_PORT.RmrType; }
            set 
            { 
                if (value != _TIMP017USB_ExpSERIAL_PORT.RmrType)
                {
                    string newVal = value;
                    if (IsValidRmrType(newVal) == true)
                    {
                        _TIMP017USB_ExpSERIAL_PORT.RmrType = newVal;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");                   
            }
        }

        /// <summary>
        /// ParameterNumber is the field's slot in the protocol strings (1 for baud rate, matching
        /// the literal 1 in GetEPAConfigString), MaxParameterSize its width in the command payload,
        /// and PropertyID a fixed identifier for the field.
        /// </summary>
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize { get { return 8; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID { get { return 2510; } }

        /// <summary>
        /// Data bits occupy slot 2 and a 3-wide payload field.
        /// </summary>
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID { get { return 2511; } }

        /// <summary>
        /// Stop bits occupy slot 3 and a 4-wide payload field.
        /// </summary>
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize { get { return 4; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID { get { return 2512; } }

        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber { get { return 4; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID { get { return 2513; } }

        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber { get { return 5; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID { get { return 2514; } }

        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber { get { return 6; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID { get { return 2515; } }

        /// <summary>
        /// Enable is slot 7, matching the literal 7 used in GetEPAConfigString and
        /// GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID { get { return 2516; } }

        /// <summary>
        /// ID has no parameter slot and a zero width, so it adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// The two text fields also have no slot and no width; they never appear in payload
        /// strings.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }

        /// <summary>
        /// Resets every field through its setter, so each reset may raise a PropertyChanged event;
        /// virtual so a derived block can add its own defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 57600 lies inside 9600..115200, so it is stored unchanged.
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = 1.0M;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0;
            ID = 0;
            // Empty strings pass the length checks, so both text fields end up empty.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so each value
        /// is clamped and validated again and may raise an event; a null argument throws on the
        /// first read.
        /// </summary>
        public void SetValues(CTIMP017USB_ExpSERIAL_PORT timp017usb_expserial_port)
        {
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp017usb_expserial_port.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
            ID = timp017usb_expserial_port.ID;
            RmrLabel = timp017usb_expserial_port.RmrLabel;
            RmrType = timp017usb_expserial_port.RmrType;
        }

        /// <summary>
        /// Value equality over all ten backing fields, read directly rather than through the
        /// properties; strings compare by content.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Null or any other type falls through to false.
            if (other is CTIMP017USB_ExpSERIAL_PORT)
            { 
                if (_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
                    && _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
                    && _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
                    && _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY
                    && _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
                    && _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO
                    && _TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
                    && _TIMP017USB_ExpSERIAL_PORT.ID == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.ID
                    && _TIMP017USB_ExpSERIAL_PORT.RmrLabel == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.RmrLabel
                    && _TIMP017USB_ExpSERIAL_PORT.RmrType == ((CTIMP017USB_ExpSERIAL_PORT)other)._TIMP017USB_ExpSERIAL_PORT.RmrType)
                    return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE) == true
                || IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS) == true
                || IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS) == true
                || IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY) == true
                || IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL) == true
                || IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO) == true
                || IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(_TIMP017USB_ExpSERIAL_PORT.TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE) == true
                || IsValidID(_TIMP017USB_ExpSERIAL_PORT.ID) == true
                || IsValidRmrLabel(_TIMP017USB_ExpSERIAL_PORT.RmrLabel) == true
                || IsValidRmrType(_TIMP017USB_ExpSERIAL_PORT.RmrType) == true)
                return true;

            return false;
        }

        /// <summary>
        /// Builds the default line prefix from the literal 2 and the ID, e.g. ID 5 gives "2,5,",
        /// and passes it on to the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string idPrefix = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(idPrefix, ref configString);
        }

        /// <summary>
        /// Appends (does not replace) two CRLF-ended lines, one for the baud rate (parameter 1) and
        /// one for enable (parameter 7), after the given prefix; e.g. prefix "2,5," with 57600 and
        /// 0 gives "2,5,2,1,57600\r\n2,5,2,7,0\r\n". The other five fields are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
        }

        /// <summary>
        /// Unlike the config overloads this overwrites configString, e.g. "2,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// Resets macrostring to empty, then fills it only for sub-block 2 with parameter 1 (baud
        /// rate) or 7 (enable), as "prefix,value"; e.g. prefix "M" with 115200 gives "M,115200".
        /// Every other pair leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string blockMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // 2 is the same sub-block number written into the config strings above.
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
                        break;
               }
           }
        }

        /// <summary>
        /// Sums the payload widths of the seven serial fields and the ID: 8+3+4+3+3+3+3+0 = 27, so
        /// the result is "27" as long as the widths stay unchanged.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
              UInt32 payloadLen = TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize 
                                + TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize 
                                + TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize 
                                + TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize 
                                + TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize 
                                + TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize 
                                + TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize 
                                + ID_MaxParameterSize;

            // The length is returned as text and overwrites any previous value.
            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Appends the seven serial fields in parameter order 1..7, each converted with its
        /// MaxParameterSize and the number of characters in its current decimal text, e.g. 57600
        /// passes a length of 5. ID and the text fields are not written.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field order here defines the wire layout that SetEPACommandPayload reads back.
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the seven fields back in the same order and with the same widths that
        /// GetEPACommandPayload writes them; changing either order or any width must be mirrored in
        /// the other method.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One position shared by reference across all seven reads, so each read starts where
            // the previous one left off.
            int bitPos = 0;
            // Every decoded value passes through its setter, so an out-of-range number is clamped
            // and an invalid one leaves the old value in place.
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
            // Stop bits keep the decoded number without a Convert call, since the property is
            // decimal.
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize);
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
            TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPos, TIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off lets a caller run SetValues or SetEPACommandPayload without raising an
        /// event per field; turning it back on does not replay the skipped events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

        /// <summary>
        /// Accepts baud rates from 9600 to 115200 inclusive; anything outside returns false.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(UInt32 timp017usb_expserial_port_serial_port_baud_rate)
        {
            bool validValue = true;
            if (timp017usb_expserial_port_serial_port_baud_rate < 9600 || timp017usb_expserial_port_serial_port_baud_rate > 115200)
            {
                validValue = false;
            }
            else if ((timp017usb_expserial_port_serial_port_baud_rate - 9600) % 1 != 0 && timp017usb_expserial_port_serial_port_baud_rate != 115200)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Accepts data bits from 8 to 10 inclusive.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(byte timp017usb_expserial_port_serial_port_data_bits)
        {
            bool validValue = true;
            if (timp017usb_expserial_port_serial_port_data_bits < 8 || timp017usb_expserial_port_serial_port_data_bits > 10)
            {
                validValue = false;
            }
            else if ((timp017usb_expserial_port_serial_port_data_bits - 8) % 1 != 0 && timp017usb_expserial_port_serial_port_data_bits != 10)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Works in thousandths: the value is multiplied by 1000 and converted to a whole number,
        /// so it must lie in 0..2000 and be a multiple of 500, i.e. 0, 0.5, 1, 1.5 or 2.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(decimal timp017usb_expserial_port_serial_port_stop_bits)
        {
            bool validValue = true;
            // Convert.ToInt64 rounds to the nearest integer, so the check sees the value to three
            // decimal places; e.g. 1.0004 becomes 1000 and passes, and the setter stores 1.0004 as
            // given.
            if (Convert.ToInt64(timp017usb_expserial_port_serial_port_stop_bits * 1000) < Convert.ToInt64(0.000M) || Convert.ToInt64(timp017usb_expserial_port_serial_port_stop_bits * 1000) > Convert.ToInt64(2000.000M))
            {
                validValue = false;
            }
            else if (Convert.ToInt64(timp017usb_expserial_port_serial_port_stop_bits * 1000) % Convert.ToInt64(500.000M) != 0 && timp017usb_expserial_port_serial_port_stop_bits != 2.000M)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Accepts only 0 and 1; parity, flow control, echo and enable all use this same check.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(byte timp017usb_expserial_port_serial_port_parity)
        {
            bool validValue = true;
            if (timp017usb_expserial_port_serial_port_parity < 0 || timp017usb_expserial_port_serial_port_parity > 1)
            {
                validValue = false;
            }
            else if (timp017usb_expserial_port_serial_port_parity % 1 != 0 && timp017usb_expserial_port_serial_port_parity != 1)
            {
                validValue = false;
            }
            return validValue;
        }

        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(byte timp017usb_expserial_port_serial_port_flow_control)
        {
            bool validValue = true;
            if (timp017usb_expserial_port_serial_port_flow_control < 0 || timp017usb_expserial_port_serial_port_flow_control > 1)
            {
                validValue = false;
            }
            else if (timp017usb_expserial_port_serial_port_flow_control % 1 != 0 && timp017usb_expserial_port_serial_port_flow_control != 1)
            {
                validValue = false;
            }
            return validValue;
        }

        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(byte timp017usb_expserial_port_serial_port_echo)
        {
            bool validValue = true;
            if (timp017usb_expserial_port_serial_port_echo < 0 || timp017usb_expserial_port_serial_port_echo > 1)
            {
                validValue = false;
            }
            else if (timp017usb_expserial_port_serial_port_echo % 1 != 0 && timp017usb_expserial_port_serial_port_echo != 1)
            {
                validValue = false;
            }
            return validValue;
        }

        protected bool IsValidTIMP017USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(byte timp017usb_expserial_port_serial_port_enable)
        {
            bool validValue = true;
            if (timp017usb_expserial_port_serial_port_enable < 0 || timp017usb_expserial_port_serial_port_enable > 1)
            {
                validValue = false;
            }
            else if (timp017usb_expserial_port_serial_port_enable % 1 != 0 && timp017usb_expserial_port_serial_port_enable != 1)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Accepts IDs from 0 to 0xffffff00 inclusive; only the upper bound can reject a UInt32.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool validValue = true;
            if (id < 0 || id > 0xffffff00)
            {
                validValue = false;
            }
            else if (id % 1 != 0 && id != 0xffffff00)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Rejects null and any text longer than 255 characters; an empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validValue = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Same rules as IsValidRmrLabel: null or more than 255 characters fails.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validValue = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                validValue = false;
            }
            return validValue;
        }

        /// <summary>
        /// Virtual, so a derived class may override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name; the setters pass their own names as
        /// string literals, so renaming a property means updating that literal too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so a derived class calling this directly is still
            // silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
