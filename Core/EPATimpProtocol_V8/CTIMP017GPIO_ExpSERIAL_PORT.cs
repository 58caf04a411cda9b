/*
 * Holds the settings of one serial port as ten validated values and moves them between three
 * forms: bindable properties, comma-separated configuration and macro text, and a fixed-width
 * command payload built and parsed through C1Packet. Every write, including those from the
 * constructors, SetValues and SetEPACommandPayload, goes through a property setter. The setter
 * clamps the value into its range, checks it with the matching IsValid helper, and then raises
 * PropertyChanged unless notifications are switched off. The static ParameterNumber and
 * MaxParameterSize values tie each field to its slot in the text and payload formats, so the emit
 * and parse methods must keep the same field order. Only the baud rate and enable flag appear in
 * the configuration and macro strings, while the payload carries all seven serial fields and
 * leaves out ID, RmrLabel and RmrType.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners are told of each property assignment made
    /// through the setters below.
    /// </summary>
    public class CTIMP017GPIO_ExpSERIAL_PORT 
        : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing record for all ten properties; sequential layout with Pack = 1 keeps the fields
        /// in declaration order with no padding when marshalled.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017GPIO_ExpSERIAL_PORT
        {
          public uint TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
          public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
          /// <summary>
          /// Stop bits are kept as a decimal so half steps such as 1.5 are held exactly.
          /// </summary>
          public decimal TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
          public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
          public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
          public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
          public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
          public uint ID;
          /// <summary>
          /// Strings default to null in a new struct, so the constructor sets both to empty before
          /// anything reads them.
          /// </summary>
          public string RmrLabel;
          public string RmrType;
        }

        /// <summary>
        /// The only store of property values: getters read it directly, setters write it after
        /// validation, and Equals compares it field by field.
        /// </summary>
        private STIMP017GPIO_ExpSERIAL_PORT _TIMP017GPIO_ExpSERIAL_PORT;


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, both the setters and OnPropertyChanged skip raising PropertyChanged; changed
        /// through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Starts the strings at empty rather than null, then applies defaults through the setters.
        /// With the struct zeroed, only defaults that differ from zero, such as baud rate 57600,
        /// data bits 8 and stop bits 1.0, pass the setters' change check and are stored; no handler
        /// can be attached yet, so no event reaches anyone.
        /// </summary>
        public CTIMP017GPIO_ExpSERIAL_PORT()
        {
          _TIMP017GPIO_ExpSERIAL_PORT.RmrLabel = string.Empty;
          _TIMP017GPIO_ExpSERIAL_PORT.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor so defaults are in place, then copies each
        /// property through its setter, so copied values are clamped and validated again; a null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017GPIO_ExpSERIAL_PORT(CTIMP017GPIO_ExpSERIAL_PORT timp017gpio_expserial_port) : this()
        {
            SetValues(timp017gpio_expserial_port);
        }

        ~CTIMP017GPIO_ExpSERIAL_PORT()
        {
        }

        public UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
        {
            // Ignores a write equal to the stored value, otherwise clamps to 9600..115200 before
            // validating; for example 200000 is stored as 115200 and 1200 as 9600.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
                {
                    uint newvalue = value;
                    if (newvalue > 115200)
                    {
                        newvalue = 115200;
                    }
                    if (newvalue < 9600)
                    {
                        newvalue = 9600;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = newvalue;
                }
                // The event fires on every assignment while _SendNotification is true, even when
                // the value was unchanged or was rejected above.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE; }
        }
        public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
        {
            // Clamps to 8..10 before validating, so 7 becomes 8 and 12 becomes 10.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
                {
                    byte newvalue = value;
                    if (newvalue > 10)
                    {
                        newvalue = 10;
                    }
                    if (newvalue < 8)
                    {
                        newvalue = 8;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS; }
        }
        public decimal TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
        {
            // Clamps to 0..2, then the validator also requires a multiple of 0.5; 1.5 is stored,
            // but 1.2 is rejected and the previous value stays while the change event still fires.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
                {
                    decimal newvalue = value;
                    if (newvalue > 2.000M)
                    {
                        newvalue = 2.000M;
                    }
                    if (newvalue < 0.000M)
                    {
                        newvalue = 0.000M;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS; }
        }
        public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
        {
            // Clamps anything above 1 down to 1, so any nonzero byte is stored as 1.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
                {
                    byte newvalue = value;
                    if (newvalue > 1)
                    {
                        newvalue = 1;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY; }
        }
        public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
        {
            // Same 0..1 clamp as parity; a write of 5 is stored as 1.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
                {
                    byte newvalue = value;
                    if (newvalue > 1)
                    {
                        newvalue = 1;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; }
        }
        public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
        {
            // Same 0..1 clamp as parity; a write of 255 is stored as 1.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
                {
                    byte newvalue = value;
                    if (newvalue > 1)
                    {
                        newvalue = 1;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO; }
        }
        public byte TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
        {
            // Same 0..1 clamp as parity; this flag is one of the two values written by
            // GetEPAConfigString and GetEPAMacroString.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
                {
                    byte newvalue = value;
                    if (newvalue > 1)
                    {
                        newvalue = 1;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    if (IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE; }
        }
        public UInt32 ID
        {
            // Values above 4294967040 are clamped to that limit before validation; ID is the
            // second field of every configuration line.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.ID)
                {
                    uint newvalue = value;
                    if (newvalue > 4294967040)
                    {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    if (IsValidID(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.ID = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.ID; }
        }
        public string RmrLabel
        {
            // No clamping here: a null value or one longer than 255 characters fails
            // IsValidRmrLabel and is dropped, keeping the old label, though PropertyChanged is
            // still raised.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.RmrLabel)
                {
                    string newvalue = value;

                    if (IsValidRmrLabel(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.RmrLabel = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.RmrLabel; }
        }
        public string RmrType
        {
            // Same rule as RmrLabel: null or over 255 characters leaves the stored type unchanged.
            set 
            {
                if (value != _TIMP017GPIO_ExpSERIAL_PORT.RmrType)
                {
                    string newvalue = value;

                    if (IsValidRmrType(newvalue))
                        _TIMP017GPIO_ExpSERIAL_PORT.RmrType = newvalue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
            get {return _TIMP017GPIO_ExpSERIAL_PORT.RmrType; }
        }


        /// <summary>
        /// Parameter numbers 1 to 7 match the numbers written by GetEPAConfigString and the cases
        /// in GetEPAMacroString. The MaxParameterSize values are the widths passed to C1Packet and
        /// summed by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize { get { return 8; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID { get { return 2590; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID { get { return 2591; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize { get { return 4; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID { get { return 2592; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber { get { return 4; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID { get { return 2593; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber { get { return 5; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID { get { return 2594; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber { get { return 6; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID { get { return 2595; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID { get { return 2596; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
        /// payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Runs from the constructor; since it is virtual, a derived override also runs there,
        /// before the derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = 1.0M;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0;
            ID = 0;
            // Empty strings pass IsValidRmrLabel and IsValidRmrType, since only null or more than
            // 255 characters fail.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Each assignment goes through its setter, so values are clamped and validated again, and
        /// each one fires PropertyChanged when notifications are on.
        /// </summary>
        public void SetValues(CTIMP017GPIO_ExpSERIAL_PORT timp017gpio_expserial_port)
        {
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
            TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp017gpio_expserial_port.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
            ID = timp017gpio_expserial_port.ID;
            RmrLabel = timp017gpio_expserial_port.RmrLabel;
            RmrType = timp017gpio_expserial_port.RmrType;
        }

        /// <summary>
        /// True only for another instance of this class whose ten stored values all match; null or
        /// any other type gives false. Strings compare by value with ==, and decimals by numeric
        /// value, so 1.0M equals 1.000M.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017GPIO_ExpSERIAL_PORT &&
                (_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.ID == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.ID)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.RmrLabel == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.RmrLabel)&& 
(_TIMP017GPIO_ExpSERIAL_PORT.RmrType == ((CTIMP017GPIO_ExpSERIAL_PORT)other)._TIMP017GPIO_ExpSERIAL_PORT.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
|| IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
|| IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
|| IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
|| IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
|| IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
|| IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(_TIMP017GPIO_ExpSERIAL_PORT.TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
|| IsValidID(_TIMP017GPIO_ExpSERIAL_PORT.ID)
|| IsValidRmrLabel(_TIMP017GPIO_ExpSERIAL_PORT.RmrLabel)
|| IsValidRmrType(_TIMP017GPIO_ExpSERIAL_PORT.RmrType)
            ;
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and hands it to the overload; with ID 5 the prefix is
        /// "2,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, never replaces, two CRLF-terminated lines: sub-block 2 parameter 1 with the
        /// baud rate, and parameter 7 with the enable flag. With defaults and ID 0 the text added
        /// is "2,0,2,1,57600\r\n2,0,2,7,0\r\n". A null configString is treated as empty by string
        /// concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}", configBeginning, (UInt16)2, (UInt16)1, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)+ "\r\n";
            configString += string.Format("{0}{1},{2},{3}", configBeginning, (UInt16)2, (UInt16)7, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)+ "\r\n";
        }

        /// <summary>
        /// Overwrites rather than appends, giving just "2,&lt;ID&gt;", for example "2,0".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)2, ID);
        }

        /// <summary>
        /// Clears the output first, so any combination other than sub-block 2 with parameter 1 or 7
        /// returns an empty string. For prefix "M", sub-block 2, parameter 1 and baud rate 57600
        /// the result is "M,57600".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
                        break;
                    // Parameters 2 to 6 leave the output empty.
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
                        macrostring = string.Format("{0},{1}", prefix, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize of the seven serial fields and ID and returns it as decimal
        /// text: 8+3+4+3+3+3+3+0 = 27, so the result is "27". RmrLabel and RmrType are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthInBytes = 0;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize;
            payloadLengthInBytes += TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize;
            payloadLengthInBytes += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInBytes);
        }

		/// <summary>
		/// Appends the seven serial fields in parameter-number order, each with its
		/// MaxParameterSize and the length of its decimal text. SetEPACommandPayload must read them
		/// back in this same order, and ID and the strings are not sent.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the order GetEPACommandPayload wrote them. The single offset
		/// variable is passed by reference to every call, so any advance ConvertStringToNumber
		/// makes carries over to the next field. Results go through the setters, so decoded values
		/// are clamped and validated like any other write.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offsetIn32bitWords = 0;
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
			// Convert.ToByte throws OverflowException for a decoded value outside 0..255, before
			// the setter's clamp can act.
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
			// No Convert call here, since the result is assigned straight to the decimal property.
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize);
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
			TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetIn32bitWords, TIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));
		}

        /// <summary>
        /// Passing false silences PropertyChanged from every setter until this is called again;
        /// calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 9600 through 115200 inclusive; setters store only values for which this returns
        /// true.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(UInt32 timp017gpio_expserial_port_serial_port_baud_rate)
        {
            bool isValid = true;
            if (timp017gpio_expserial_port_serial_port_baud_rate < 9600 || timp017gpio_expserial_port_serial_port_baud_rate > 115200)
            {
                isValid = false;
            }
            else if (System.Convert.ToUInt32((timp017gpio_expserial_port_serial_port_baud_rate - 9600) % 1) != 0 
&& timp017gpio_expserial_port_serial_port_baud_rate != 115200)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 8 through 10 inclusive.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(byte timp017gpio_expserial_port_serial_port_data_bits)
        {
            bool isValid = true;
            if (timp017gpio_expserial_port_serial_port_data_bits < 8 || timp017gpio_expserial_port_serial_port_data_bits > 10)
            {
                isValid = false;
            }
            else if (System.Convert.ToByte((timp017gpio_expserial_port_serial_port_data_bits - 8) % 1) != 0 
&& timp017gpio_expserial_port_serial_port_data_bits != 10)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Scales to thousandths and checks 0 to 2000 in steps of 500, that is 0, 0.5, 1, 1.5 and
        /// 2. Convert.ToInt64 rounds, so 1.5004 scales to 1500.4, rounds to 1500 and passes, and is
        /// stored unrounded; 1.25 gives 1250 and fails.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(decimal timp017gpio_expserial_port_serial_port_stop_bits)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(timp017gpio_expserial_port_serial_port_stop_bits*1000) < System.Convert.ToInt64(0.000M) || System.Convert.ToInt64(timp017gpio_expserial_port_serial_port_stop_bits*1000) > System.Convert.ToInt64(2000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(timp017gpio_expserial_port_serial_port_stop_bits*1000) % System.Convert.ToInt64(500.000M) != 0 
&& timp017gpio_expserial_port_serial_port_stop_bits != 2.000M)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts only 0 or 1.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(byte timp017gpio_expserial_port_serial_port_parity)
        {
            bool isValid = true;
            if (timp017gpio_expserial_port_serial_port_parity < 0 || timp017gpio_expserial_port_serial_port_parity > 1)
            {
                isValid = false;
            }
            else if (System.Convert.ToByte((timp017gpio_expserial_port_serial_port_parity - 0) % 1) != 0 
&& timp017gpio_expserial_port_serial_port_parity != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same 0 or 1 rule as parity.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(byte timp017gpio_expserial_port_serial_port_flow_control)
        {
            bool isValid = true;
            if (timp017gpio_expserial_port_serial_port_flow_control < 0 || timp017gpio_expserial_port_serial_port_flow_control > 1)
            {
                isValid = false;
            }
            else if (System.Convert.ToByte((timp017gpio_expserial_port_serial_port_flow_control - 0) % 1) != 0 
&& timp017gpio_expserial_port_serial_port_flow_control != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same 0 or 1 rule as parity.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(byte timp017gpio_expserial_port_serial_port_echo)
        {
            bool isValid = true;
            if (timp017gpio_expserial_port_serial_port_echo < 0 || timp017gpio_expserial_port_serial_port_echo > 1)
            {
                isValid = false;
            }
            else if (System.Convert.ToByte((timp017gpio_expserial_port_serial_port_echo - 0) % 1) != 0 
&& timp017gpio_expserial_port_serial_port_echo != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same 0 or 1 rule as parity.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(byte timp017gpio_expserial_port_serial_port_enable)
        {
            bool isValid = true;
            if (timp017gpio_expserial_port_serial_port_enable < 0 || timp017gpio_expserial_port_serial_port_enable > 1)
            {
                isValid = false;
            }
            else if (System.Convert.ToByte((timp017gpio_expserial_port_serial_port_enable - 0) % 1) != 0 
&& timp017gpio_expserial_port_serial_port_enable != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts any value up to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (System.Convert.ToUInt32((id - 0) % 1) != 0 
&& id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Null fails; any non-null string of at most 255 characters passes, including the empty
        /// string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
			if(rmrlabel == null)
            {
                isValid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
			if(rmrtype == null)
            {
                isValid = false;
            }
            else if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Declared virtual, so a derived class can override the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both that a handler is attached and that notifications are on, so the event stays
        /// quiet even when this is called directly with notifications off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
