/*
 * Holds one serial-port settings record (baud rate, data bits, stop bits, parity, flow control,
 * echo and enable, plus an ID and two label strings) in a private struct and exposes each field
 * through a property. Each setter clamps the value to a range, checks it with a matching validator
 * and then raises PropertyChanged. Construction stores empty strings and then applies
 * SetDefaultValues through those same setters, and the copy constructor then overwrites the
 * defaults with SetValues. Values leave the object as comma-separated config lines, a group
 * header, single-parameter macro strings or a fixed-width command payload built with C1Packet, and
 * SetEPACommandPayload reads that payload back in the same field order. A flag set by
 * SetSendNotification gates every change notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /*
     * This file contains all default attributes for Tag: CTIMP013USB_ExpSERIAL_PORT
     * Generated on 8/28/2024 4:15:21 PM
     */
    public class CTIMP013USB_ExpSERIAL_PORT : System.ComponentModel.INotifyPropertyChanged
    {
        #region Data structures
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no alignment
        /// padding whenever the struct is marshalled; inside this class it is only read and written
        /// through the properties below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013USB_ExpSERIAL_PORT
        {
            public uint SERIAL_PORT_BAUD_RATE;
            public byte SERIAL_PORT_DATA_BITS;
            /// <summary>
            /// Stop bits may be fractional: the validator accepts multiples of 0.5 from 0 to 2, so
            /// 1.5 is a legal value.
            /// </summary>
            public decimal SERIAL_PORT_STOP_BITS; //should be single but had to make decimal due to delphi instance size miscalc
            public byte SERIAL_PORT_PARITY;
            public byte SERIAL_PORT_FLOW_CONTROL;
            public byte SERIAL_PORT_ECHO;
            public byte SERIAL_PORT_ENABLE;
            /// <summary>
            /// ID is not part of the command payload; it only appears in the headers built by
            /// GetEPAConfigString and GetEPAGroupConfigString.
            /// </summary>
            public uint ID;
            /// <summary>
            /// The two strings take part in Equals but not in any EPA string or payload; their
            /// validators limit them to 255 characters.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Private fields
        /// <summary>
        /// Single value-type instance holding every setting; properties read and assign its fields
        /// in place, so no copy of the struct is ever handed out.
        /// </summary>
        private STIMP013USB_ExpSERIAL_PORT _TIMP013USB_ExpSERIAL_PORT;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Starts true, but no handler can be attached while the constructor runs, so the default
        /// assignments made there raise nothing.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Struct string fields start as null; setting them to empty first means the strings are
        /// never null, even before SetDefaultValues runs. Numeric fields start at zero, so defaults
        /// such as 57600 differ from the stored value and pass through clamping and validation.
        /// </summary>
        public CTIMP013USB_ExpSERIAL_PORT()
        {
            _TIMP013USB_ExpSERIAL_PORT.RmrLabel = string.Empty;
            _TIMP013USB_ExpSERIAL_PORT.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so every
        /// value is clamped and validated again. The argument must not be null, because SetValues
        /// dereferences it immediately.
        /// </summary>
        public CTIMP013USB_ExpSERIAL_PORT(CTIMP013USB_ExpSERIAL_PORT timp013usb_expserial_port)
            : this()
        {
            this.SetValues(timp013usb_expserial_port);
        }

        ~CTIMP013USB_ExpSERIAL_PORT()
        {
        }
        #endregion

        #region Public accessors
        /// <summary>
        /// Out-of-range values are clamped rather than rejected, for example 200000 becomes 115200
        /// and 4800 becomes 9600. The notification is raised even when the value equals the stored
        /// one and nothing changes.
        /// </summary>
        public uint SERIAL_PORT_BAUD_RATE
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE)
                {
                    uint newVal = value;
                    if (newVal > 115200)
                        newVal = 115200;
                    if (newVal < 9600)
                        newVal = 9600;
                    if (IsValidSERIAL_PORT_BAUD_RATE(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_BAUD_RATE");
            }
        }

        /// <summary>
        /// Clamped to 8 through 10, so 7 is stored as 8 and 12 as 10.
        /// </summary>
        public byte SERIAL_PORT_DATA_BITS
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS)
                {
                    byte newVal = value;
                    if (newVal > 10)
                        newVal = 10;
                    if (newVal < 8)
                        newVal = 8;
                    if (IsValidSERIAL_PORT_DATA_BITS(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_DATA_BITS");
            }
        }

        /// <summary>
        /// Clamping only limits the range to 0 through 2. The validator then also requires a
        /// multiple of 0.5, so 1.2 is rejected: 1200 % 500 leaves 200. In that case the old value
        /// is kept silently, yet PropertyChanged still fires.
        /// </summary>
        public decimal SERIAL_PORT_STOP_BITS
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS)
                {
                    decimal newVal = value;
                    if (newVal > 2)
                        newVal = 2;
                    if (newVal < (decimal)0.000)
                        newVal = (decimal)0.000;
                    if (IsValidSERIAL_PORT_STOP_BITS(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_STOP_BITS");
            }
        }

        /// <summary>
        /// Any value above 1 is stored as 1, so 5 becomes 1; 0 and 1 are the only values that can
        /// be stored.
        /// </summary>
        public byte SERIAL_PORT_PARITY
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY)
                {
                    byte newVal = value;
                    if (newVal > 1)
                        newVal = 1;
                    if (newVal < 0)
                        newVal = 0;
                    if (IsValidSERIAL_PORT_PARITY(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_PARITY");
            }
        }

        /// <summary>
        /// Same 0 or 1 rule as parity: anything above 1 is stored as 1.
        /// </summary>
        public byte SERIAL_PORT_FLOW_CONTROL
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL)
                {
                    byte newVal = value;
                    if (newVal > 1)
                        newVal = 1;
                    if (newVal < 0)
                        newVal = 0;
                    if (IsValidSERIAL_PORT_FLOW_CONTROL(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_FLOW_CONTROL");
            }
        }

        /// <summary>
        /// Same 0 or 1 rule: anything above 1 is stored as 1.
        /// </summary>
        public byte SERIAL_PORT_ECHO
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO)
                {
                    byte newVal = value;
                    if (newVal > 1)
                        newVal = 1;
                    if (newVal < 0)
                        newVal = 0;
                    if (IsValidSERIAL_PORT_ECHO(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_ECHO");
            }
        }

        /// <summary>
        /// Same 0 or 1 rule: anything above 1 is stored as 1. This value and the baud rate are the
        /// only two settings written by GetEPAConfigString.
        /// </summary>
        public byte SERIAL_PORT_ENABLE
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE)
                {
                    byte newVal = value;
                    if (newVal > 1)
                        newVal = 1;
                    if (newVal < 0)
                        newVal = 0;
                    if (IsValidSERIAL_PORT_ENABLE(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("SERIAL_PORT_ENABLE");
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to that bound, so uint.MaxValue is stored as
        /// 4294967040.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.ID; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.ID)
                {
                    uint newVal = value;
                    if (newVal > 4294967040)
                        newVal = 4294967040;
                    if (newVal < 0)
                        newVal = 0;
                    if (IsValidID(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.ID = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// No clamping for strings. The validator rejects null and anything longer than 255
        /// characters, and a rejected value leaves the previous string in place while still
        /// notifying.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.RmrLabel; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.RmrLabel)
                {
                    string newVal = value;
                    if (IsValidRmrLabel(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.RmrLabel = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same null and 255-character rule as RmrLabel; a rejected value leaves the previous
        /// string unchanged.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013USB_ExpSERIAL_PORT.RmrType; }
            set
            {
                if (value != _TIMP013USB_ExpSERIAL_PORT.RmrType)
                {
                    string newVal = value;
                    if (IsValidRmrType(newVal))
                    {
                        _TIMP013USB_ExpSERIAL_PORT.RmrType = newVal;
                    }
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Per-field metadata. ParameterNumber is the index written into config lines and matched
        /// in GetEPAMacroString. MaxParameterSize is the field's width in the command payload and
        /// is summed by GetEPAPayloadLength.
        /// </summary>
        public static uint SERIAL_PORT_BAUD_RATE_ParameterNumber { get { return 1; } }
        public static uint SERIAL_PORT_BAUD_RATE_MaxParameterSize { get { return 8; } }
        public static uint SERIAL_PORT_BAUD_RATE_PropertyID { get { return 2470; } }
        public static uint SERIAL_PORT_DATA_BITS_ParameterNumber { get { return 2; } }
        public static uint SERIAL_PORT_DATA_BITS_MaxParameterSize { get { return 3; } }
        public static uint SERIAL_PORT_DATA_BITS_PropertyID { get { return 2471; } }
        public static uint SERIAL_PORT_STOP_BITS_ParameterNumber { get { return 3; } }
        public static uint SERIAL_PORT_STOP_BITS_MaxParameterSize { get { return 4; } }
        public static uint SERIAL_PORT_STOP_BITS_PropertyID { get { return 2472; } }
        public static uint SERIAL_PORT_PARITY_ParameterNumber { get { return 4; } }
        public static uint SERIAL_PORT_PARITY_MaxParameterSize { get { return 3; } }
        public static uint SERIAL_PORT_PARITY_PropertyID { get { return 2473; } }
        public static uint SERIAL_PORT_FLOW_CONTROL_ParameterNumber { get { return 5; } }
        public static uint SERIAL_PORT_FLOW_CONTROL_MaxParameterSize { get { return 3; } }
        public static uint SERIAL_PORT_FLOW_CONTROL_PropertyID { get { return 2474; } }
        public static uint SERIAL_PORT_ECHO_ParameterNumber { get { return 6; } }
        public static uint SERIAL_PORT_ECHO_MaxParameterSize { get { return 3; } }
        public static uint SERIAL_PORT_ECHO_PropertyID { get { return 2475; } }
        public static uint SERIAL_PORT_ENABLE_ParameterNumber { get { return 7; } }
        public static uint SERIAL_PORT_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint SERIAL_PORT_ENABLE_PropertyID { get { return 2476; } }
        /// <summary>
        /// ID has parameter number and size 0, so adding its size in GetEPAPayloadLength changes
        /// nothing and it never appears in the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// RmrLabel and RmrType also carry zero number and size and are absent from every EPA
        /// string.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Public methods
        /// <summary>
        /// Assigns through the properties, so each default is clamped, validated and announced like
        /// any other change. The result is 57600 baud, 8 data bits, 1 stop bit, with parity, flow
        /// control, echo and enable all 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SERIAL_PORT_BAUD_RATE = 57600;
            SERIAL_PORT_DATA_BITS = 8;
            SERIAL_PORT_STOP_BITS = (decimal)1.0;
            SERIAL_PORT_PARITY = 0;
            SERIAL_PORT_FLOW_CONTROL = 0;
            SERIAL_PORT_ECHO = 0;
            SERIAL_PORT_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies property by property rather than copying the struct, so each value is clamped and
        /// validated and raises its own notification. A null argument throws NullReferenceException
        /// on the first line.
        /// </summary>
        public void SetValues(CTIMP013USB_ExpSERIAL_PORT timp013usb_expserial_port)
        {
            SERIAL_PORT_BAUD_RATE = timp013usb_expserial_port.SERIAL_PORT_BAUD_RATE;
            SERIAL_PORT_DATA_BITS = timp013usb_expserial_port.SERIAL_PORT_DATA_BITS;
            SERIAL_PORT_STOP_BITS = timp013usb_expserial_port.SERIAL_PORT_STOP_BITS;
            SERIAL_PORT_PARITY = timp013usb_expserial_port.SERIAL_PORT_PARITY;
            SERIAL_PORT_FLOW_CONTROL = timp013usb_expserial_port.SERIAL_PORT_FLOW_CONTROL;
            SERIAL_PORT_ECHO = timp013usb_expserial_port.SERIAL_PORT_ECHO;
            SERIAL_PORT_ENABLE = timp013usb_expserial_port.SERIAL_PORT_ENABLE;
            ID = timp013usb_expserial_port.ID;
            RmrLabel = timp013usb_expserial_port.RmrLabel;
            RmrType = timp013usb_expserial_port.RmrType;
        }

        /// <summary>
        /// Compares every stored field of both objects, strings by value. A null or differently
        /// typed argument fails the type test and yields false before any cast is attempted.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CTIMP013USB_ExpSERIAL_PORT &&
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE && 
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS && 
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS && 
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY && 
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL && 
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO && 
                _TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE && 
                _TIMP013USB_ExpSERIAL_PORT.ID == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.ID && 
                _TIMP013USB_ExpSERIAL_PORT.RmrLabel == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.RmrLabel && 
                _TIMP013USB_ExpSERIAL_PORT.RmrType == ((CTIMP013USB_ExpSERIAL_PORT)other)._TIMP013USB_ExpSERIAL_PORT.RmrType
           );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (
                IsValidSERIAL_PORT_BAUD_RATE(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE) || 
                IsValidSERIAL_PORT_DATA_BITS(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS) || 
                IsValidSERIAL_PORT_STOP_BITS(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS) || 
                IsValidSERIAL_PORT_PARITY(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY) || 
                IsValidSERIAL_PORT_FLOW_CONTROL(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL) || 
                IsValidSERIAL_PORT_ECHO(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO) || 
                IsValidSERIAL_PORT_ENABLE(_TIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE) || 
                IsValidID(_TIMP013USB_ExpSERIAL_PORT.ID) || 
                IsValidRmrLabel(_TIMP013USB_ExpSERIAL_PORT.RmrLabel) || 
                IsValidRmrType(_TIMP013USB_ExpSERIAL_PORT.RmrType)
            );
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and appends lines to configString rather than
        /// replacing it. With ID 5, baud 57600 and enable 0 it appends
        /// "2,5,2,1,57600\r\n2,5,2,7,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string strHeader = string.Format("{0},{1},", (ushort)2, this.ID);

            GetEPAConfigString(strHeader, ref configString);
        }

        /// <summary>
        /// Lets a caller supply its own prefix. Each line is prefix, sub block 2, parameter number
        /// and value, and only the baud rate and the enable flag are written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_ParameterNumber, this.SERIAL_PORT_BAUD_RATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE_ParameterNumber, this.SERIAL_PORT_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString outright with "2,&lt;ID&gt;", with
        /// no trailing comma. With ID 5 the result is "2,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            string strHeader = string.Format("{0},{1}", (ushort)2, this.ID);

            configString = strHeader;
        }

        /// <summary>
        /// The output is cleared first, so any request that is not handled returns an empty string.
        /// Only sub block 2 with parameter 1 (baud rate) or 7 (enable) produces "prefix,value", for
        /// example prefix "M", 2, 1 at 57600 gives "M,57600".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string strHeader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Write out all parameter numbers for a specific sub block
            switch (subBlockNumber)
            {
                case 2:
                    {
                        switch (parameterNumber)
                        {
                            case 1:
                                macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_BAUD_RATE);
                                break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                                break;
                            case 7:
                                macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_ENABLE);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed field widths: 8 + 3 + 4 + 3 + 3 + 3 + 3 + 0 gives 27, returned as the
        /// string "27". It must stay in step with the fields written by GetEPACommandPayload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint uPayloadLength = CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE_MaxParameterSize + CTIMP013USB_ExpSERIAL_PORT.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", uPayloadLength);
        }
        /// <summary>
        /// Appends the seven serial settings in a fixed order, each formatted by C1Packet to its
        /// MaxParameterSize width. ID and the strings are not included. The order must match
        /// SetEPACommandPayload exactly, or fields will be read at the wrong offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_BAUD_RATE, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_MaxParameterSize, this.SERIAL_PORT_BAUD_RATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_DATA_BITS, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS_MaxParameterSize, this.SERIAL_PORT_DATA_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_STOP_BITS, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS_MaxParameterSize, this.SERIAL_PORT_STOP_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_PARITY, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY_MaxParameterSize, this.SERIAL_PORT_PARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_FLOW_CONTROL, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, this.SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_ECHO, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO_MaxParameterSize, this.SERIAL_PORT_ECHO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_ENABLE, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE_MaxParameterSize, this.SERIAL_PORT_ENABLE.ToString().Length);
        }
        /// <summary>
        /// The same position variable is passed by reference to every call, so the fields are read
        /// in sequence from the start of the payload. Convert.ToUInt32 and Convert.ToByte throw
        /// OverflowException when a parsed number does not fit the target type, before the setter's
        /// clamping can apply. Values that do fit still pass through the setters and are clamped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            this.SERIAL_PORT_BAUD_RATE = System.Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_MaxParameterSize));
            this.SERIAL_PORT_DATA_BITS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_DATA_BITS_MaxParameterSize));
            this.SERIAL_PORT_STOP_BITS = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_STOP_BITS_MaxParameterSize);
            this.SERIAL_PORT_PARITY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_PARITY_MaxParameterSize));
            this.SERIAL_PORT_FLOW_CONTROL = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
            this.SERIAL_PORT_ECHO = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO_MaxParameterSize));
            this.SERIAL_PORT_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Passing false suppresses PropertyChanged from every setter. Turning it back on raises
        /// nothing for changes made in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Protected validators
        /// <summary>
        /// Accepts 9600 through 115200 inclusive. The step is 1, so any whole number in that range
        /// passes, for example 57601.
        /// </summary>
        protected bool IsValidSERIAL_PORT_BAUD_RATE(uint serial_port_baud_rate)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((serial_port_baud_rate < 9600) || (serial_port_baud_rate > 115200))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((serial_port_baud_rate - 9600) % 1) != 0 && serial_port_baud_rate!=115200)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Accepts 8, 9 or 10, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidSERIAL_PORT_DATA_BITS(byte serial_port_data_bits)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((serial_port_data_bits < 8) || (serial_port_data_bits > 10))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((serial_port_data_bits - 8) % 1) != 0 && serial_port_data_bits!=10)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Scales by 1000 and compares as Int64 so the 0.5 step can be checked with integer modulo.
        /// For example 1.5 gives 1500, remainder 0, which is valid, while 1.25 gives 1250,
        /// remainder 250, which is invalid. Convert.ToInt64 rounds, so tiny fractions below a
        /// thousandth collapse onto the nearest step.
        /// </summary>
        protected bool IsValidSERIAL_PORT_STOP_BITS(decimal serial_port_stop_bits)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((Convert.ToInt64(serial_port_stop_bits * 1000) < Convert.ToInt64(((decimal)0.000 * 1000))) || (Convert.ToInt64(serial_port_stop_bits * 1000) > Convert.ToInt64(2000)))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((Convert.ToInt64(serial_port_stop_bits * 1000) % Convert.ToInt64((decimal)0.500 * 1000)) != 0) && serial_port_stop_bits!=2)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Accepts exactly 0 or 1. The flow control, echo and enable validators below apply the
        /// same rule.
        /// </summary>
        protected bool IsValidSERIAL_PORT_PARITY(byte serial_port_parity)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((serial_port_parity < 0) || (serial_port_parity > 1))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((serial_port_parity - 0) % 1) != 0 && serial_port_parity!=1)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Same 0 or 1 rule as parity.
        /// </summary>
        protected bool IsValidSERIAL_PORT_FLOW_CONTROL(byte serial_port_flow_control)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((serial_port_flow_control < 0) || (serial_port_flow_control > 1))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((serial_port_flow_control - 0) % 1) != 0 && serial_port_flow_control!=1)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Same 0 or 1 rule as parity.
        /// </summary>
        protected bool IsValidSERIAL_PORT_ECHO(byte serial_port_echo)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((serial_port_echo < 0) || (serial_port_echo > 1))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((serial_port_echo - 0) % 1) != 0 && serial_port_echo!=1)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Same 0 or 1 rule as parity.
        /// </summary>
        protected bool IsValidSERIAL_PORT_ENABLE(byte serial_port_enable)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((serial_port_enable < 0) || (serial_port_enable > 1))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((serial_port_enable - 0) % 1) != 0 && serial_port_enable!=1)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Accepts any value up to and including 4294967040, matching the setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            //following code works for all data members who have one rule for each member variable
            //it handles the rules
            if ((id < 0) || (id > 4294967040))
            {
                // Invalid
                retVal = false;
            }
            //it handles increments
            else if (((id - 0) % 1) != 0 && id!=4294967040)
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Null or more than 255 characters is invalid. An empty string is valid, which is why the
        /// constructor can store it.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            //it handles the rules
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: null or more than 255 characters fails, and empty passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            //it handles the rules
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                // Invalid
                retVal = false;
            }
            
            return (retVal);
        }

        #endregion

        /// <summary>
        /// Raised by every property setter while notifications are enabled.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag again even though every setter already checks it, so a derived caller
        /// also respects SetSendNotification. The name passed in must match the property name for
        /// bindings to refresh.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    
}
