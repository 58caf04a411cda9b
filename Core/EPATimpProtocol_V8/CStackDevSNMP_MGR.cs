using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{

    /// <summary>
    /// Object for class used to store the SNMP manager control unit configruation
    /// </summary>
    public class CStackDevSNMP_MGR : INotifyPropertyChanged
    {
        /// <summary>
        /// Values live in this private struct. Every public property reads and writes through it,
        /// so Equals and the payload methods see the same stored state.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SStackDevSNMP_MGR  //Object for class used to store the SNMP manager control unit configruation
        {
            public string           SNMP_MGR_IP;     //SNMP manager IP address   max size = 64 characters
            public ushort           SNMP_MGR_PORT;     //SNMP manager control unit port address   max size = 64
            public string           SNMP_MGR_READ_PASSWORD;     //SNMP READ password    max size = 128 characters
            public string           SNMP_MGR_WRITE_PASSWORD;     //SNMP WRITE password    max size = 128 characters
            public uint             ID;         // Unique identifier of the control unit
            public string           RmrLabel;
            public string           RmrType;
        }

        /// <summary>
        /// Holds the current settings. Its fields change only through the property setters, which
        /// keep each one within its checked range.
        /// </summary>
        private SStackDevSNMP_MGR _StackDevSNMP_MGR;
  
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes  = new List<XAttribute>();

        /// <summary>
        /// When false, no PropertyChanged events are raised. OnPropertyChanged checks this flag as
        /// well, so clearing it silences every setter.
        /// </summary>
        protected bool _SendNotification = true;

        public CStackDevSNMP_MGR()
        {
            // The strings are set to empty before SetDefaultValues runs, so no getter ever returns
            // null, even during construction. The port starts at 0 until SetDefaultValues sets it
            // to 161.
            _StackDevSNMP_MGR.SNMP_MGR_IP = String.Empty;          //SNMP manager IP address   max size = 64 characters
            _StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD = String.Empty;        //SNMP READ password    max size = 128 characters
            _StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD = String.Empty;        //SNMP WRITE password    max size = 128 characters
            _StackDevSNMP_MGR.RmrLabel = String.Empty;
            _StackDevSNMP_MGR.RmrType = String.Empty;
            // Defaults are applied through the setters, so they pass the same clamping and
            // validation as any later assignment.
            SetDefaultValues();
        }

        public CStackDevSNMP_MGR(CStackDevSNMP_MGR stackdevsnmp_mgr)
            : this()
        {
            this.SetValues(stackdevsnmp_mgr);
        }

        ~CStackDevSNMP_MGR()
        {
   

        }

        public String SNMP_MGR_IP  //SNMP manager IP address   max size = 64 characters
        {
            get { return this._StackDevSNMP_MGR.SNMP_MGR_IP; }
            set
            {
                // A value equal to the stored one is not re-validated. A value longer than 64
                // characters, or null, is dropped silently and the old text is kept.
                if (value != this._StackDevSNMP_MGR.SNMP_MGR_IP)
                {
                    String snmp_mgr_ip = value;

                     // validate the new value here - update back to the setter value if needed
                    if (IsValidSNMP_MGR_IP(snmp_mgr_ip))
                        this._StackDevSNMP_MGR.SNMP_MGR_IP = snmp_mgr_ip;
                }

                // The notice is raised even when the value was unchanged or rejected.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("SNMP_MGR_IP");
                }
            }
        }
        public ushort SNMP_MGR_PORT  //SNMP manager control unit port address   max size = 64
        {
            get { return this._StackDevSNMP_MGR.SNMP_MGR_PORT; }
            set
            {
                if (value != this._StackDevSNMP_MGR.SNMP_MGR_PORT)
                {
                    ushort snmp_mgr_port = value;
                    // The port is clamped to the range 1 to 10000 before validation. For example,
                    // 0 becomes 1 and 20000 becomes 10000.
                    if (snmp_mgr_port > 10000)
                        snmp_mgr_port = 10000;
                    if (snmp_mgr_port < 1)
                        snmp_mgr_port = 1;

                     // validate the new value here - update back to the setter value if needed
                    if (IsValidSNMP_MGR_PORT(snmp_mgr_port))
                        this._StackDevSNMP_MGR.SNMP_MGR_PORT = snmp_mgr_port;
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("SNMP_MGR_PORT");
                }
            }
        }
        public String SNMP_MGR_READ_PASSWORD  //SNMP READ password    max size = 128 characters
        {
            get { return this._StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD; }
            set
            {
                // A null value, or one longer than 128 characters, is dropped silently and the
                // stored password is kept.
                if (value != this._StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD)
                {
                    String snmp_mgr_read_password = value;
                    // validate the new value here - update back to the setter value if needed
                    if (IsValidSNMP_MGR_READ_PASSWORD(snmp_mgr_read_password))
                        this._StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD = snmp_mgr_read_password;
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("SNMP_MGR_READ_PASSWORD");
                }
            }
        }
        public String SNMP_MGR_WRITE_PASSWORD  //SNMP WRITE password    max size = 128 characters
        {
            get { return this._StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD; }
            set
            {
                if (value != this._StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD)
                {
                    String snmp_mgr_write_password = value;

                     // validate the new value here - update back to the setter value if needed
                    if (IsValidSNMP_MGR_WRITE_PASSWORD(snmp_mgr_write_password))
                        this._StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD = snmp_mgr_write_password;
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("SNMP_MGR_WRITE_PASSWORD");
                }
            }
        }
        public uint ID
        {
            get { return _StackDevSNMP_MGR.ID; }
            set
            {
                if (value != _StackDevSNMP_MGR.ID)
                {
                    uint id = value;
                    // Values above 0xffffff00 are clamped down to it. A uint cannot be negative,
                    // so the lower bound is already 0.
                    if (id > 0xffffff00)
                        id = 0xffffff00;
                    if (id < 0)
                        id = 0;

                    // validate the new value here - update back to the setter value if needed
                    if (IsValidID(id))
                        _StackDevSNMP_MGR.ID = id;
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _StackDevSNMP_MGR.RmrLabel; }
            set
            {
                if (value != _StackDevSNMP_MGR.RmrLabel)
                {
                    string rmrlabel = value;

                    // validate the new value here - update back to the setter value if needed
                    if (IsValidRmrLabel(rmrlabel))
                        _StackDevSNMP_MGR.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get { return _StackDevSNMP_MGR.RmrType; }
            set
            {
                if (value != _StackDevSNMP_MGR.RmrType)
                {
                    string rmrtype = value;

                    // validate the new value here - update back to the setter value if needed
                    if (IsValidRmrType(rmrtype))
                        _StackDevSNMP_MGR.RmrType = rmrtype;
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        public static uint SNMP_MGR_IP_ParameterNumber { get { return 1; } }  //parameter ID for SNMP manager IP address   
        
        public static uint SNMP_MGR_IP_MaxParameterSize { get { return 64; } }  //maximum length of SNMP manager IP address   
        
        public static uint SNMP_MGR_IP_PropertyID { get { return 0x1209; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
        public static uint SNMP_MGR_PORT_ParameterNumber { get { return 2; } }  //parameter ID for SNMP manager control unit port address   
        
        /// <summary>
        /// This 64 is also the width passed when the port number is packed into or read from a
        /// payload.
        /// </summary>
        public static uint SNMP_MGR_PORT_MaxParameterSize { get { return 64; } }  //maximum length of SNMP manager control unit port address   
        
        /// <summary>
        /// Each property ID ends in the hex digit that follows the previous one in this class:
        /// 0x1209, 0x120A, 0x120B, 0x120C.
        /// </summary>
        public static uint SNMP_MGR_PORT_PropertyID { get { return 0x120A; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
        public static uint SNMP_MGR_READ_PASSWORD_ParameterNumber { get { return 3; } }  //parameter ID for SNMP READ password    
        
        public static uint SNMP_MGR_READ_PASSWORD_MaxParameterSize { get { return 128; } }  //maximum length of SNMP READ password    
        
        public static uint SNMP_MGR_READ_PASSWORD_PropertyID { get { return 0x120B; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
        public static uint SNMP_MGR_WRITE_PASSWORD_ParameterNumber { get { return 4; } }  //parameter ID for SNMP WRITE password    
        
        public static uint SNMP_MGR_WRITE_PASSWORD_MaxParameterSize { get { return 128; } }  //maximum length of SNMP WRITE password    
        
        public static uint SNMP_MGR_WRITE_PASSWORD_PropertyID { get { return 0x120C; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
        public static uint ID_ParameterNumber { get { return 0; } }  //parameter ID for Unique identifier of the control unit
        /// <summary>
        /// The maximum sizes for ID, RmrLabel and RmrType are 0, so these three values add nothing
        /// to the payload length and are not packed into the payload.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }  //maximum length of Unique identifier of the control unit
        public static uint ID_PropertyID { get { return 0x1568; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
        public static uint RmrLabel_ParameterNumber { get { return 0; } }  //parameter ID for RmrLabel
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }  //maximum length of RmrLabel
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
        public static uint RmrType_ParameterNumber { get { return 0; } }  //parameter ID for RmrType
        public static uint RmrType_MaxParameterSize { get { return 0; } }  //maximum length of RmrType
        public static uint RmrType_PropertyID { get { return 0x10003; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
        
        /// <summary>
        /// Assigns through the setters. With notifications on, each assignment raises its own
        /// PropertyChanged event.
        /// </summary>
        public virtual void SetDefaultValues()  //Object for class used to store the SNMP manager control unit configruation
        {
            this.SNMP_MGR_IP = "";  //SNMP manager IP address   max size = 64 characters
            // The default of 161 lies inside the 1 to 10000 range that the setter allows, so it is
            // stored unchanged.
            this.SNMP_MGR_PORT = 161;  //SNMP manager control unit port address   max size = 64
            this.SNMP_MGR_READ_PASSWORD = "";  //SNMP READ password    max size = 128 characters
            this.SNMP_MGR_WRITE_PASSWORD = "";  //SNMP WRITE password    max size = 128 characters
            this.ID = 0;

            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies through the setters, so this object's own _SendNotification flag and its
        /// listeners stay as they were. Only the stored values change.
        /// </summary>
        public void SetValues(CStackDevSNMP_MGR stackdevsnmp_mgr)  //this function will keep the original attribute and notification settings since it only directly updates the _StackDevSNMP_MGR values
        {
            this.SNMP_MGR_IP = stackdevsnmp_mgr.SNMP_MGR_IP;  //SNMP manager IP address   max size = 64 characters
            this.SNMP_MGR_PORT = stackdevsnmp_mgr.SNMP_MGR_PORT;  //SNMP manager control unit port address   max size = 64
            this.SNMP_MGR_READ_PASSWORD = stackdevsnmp_mgr.SNMP_MGR_READ_PASSWORD;  //SNMP READ password    max size = 128 characters
            this.SNMP_MGR_WRITE_PASSWORD = stackdevsnmp_mgr.SNMP_MGR_WRITE_PASSWORD;  //SNMP WRITE password    max size = 128 characters
            this.ID = stackdevsnmp_mgr.ID;
            this.RmrLabel = stackdevsnmp_mgr.RmrLabel;
            this.RmrType = stackdevsnmp_mgr.RmrType;
        }
                 
        //return true if obj paremeters are equal to this objects parameters
        public override bool Equals(Object other)
        {
            // Compares all seven stored values, including both passwords, using ordinal string ==.
            if (other is CStackDevSNMP_MGR)
                return this._StackDevSNMP_MGR.SNMP_MGR_IP == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.SNMP_MGR_IP && this._StackDevSNMP_MGR.SNMP_MGR_PORT == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.SNMP_MGR_PORT && this._StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD && this._StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD && this._StackDevSNMP_MGR.ID == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.ID && this._StackDevSNMP_MGR.RmrLabel == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.RmrLabel && this._StackDevSNMP_MGR.RmrType == ((CStackDevSNMP_MGR)other)._StackDevSNMP_MGR.RmrType;

            return false;
        }

        // Overrdie GetHashCode if overriding Equals on class
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()  //Object for class used to store the SNMP manager control unit configruation 
        {
            return (IsValidSNMP_MGR_IP(_StackDevSNMP_MGR.SNMP_MGR_IP) || IsValidSNMP_MGR_PORT(_StackDevSNMP_MGR.SNMP_MGR_PORT) || IsValidSNMP_MGR_READ_PASSWORD(_StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD) || IsValidSNMP_MGR_WRITE_PASSWORD(_StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD) || IsValidID(_StackDevSNMP_MGR.ID) || IsValidRmrLabel(_StackDevSNMP_MGR.RmrLabel) || IsValidRmrType(_StackDevSNMP_MGR.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The sub-block number 10 and the ID form the line prefix. For ID 5 the prefix is
            // "10,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)10,  this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Each line repeats the prefix, then the sub-block and the parameter number, then the
            // value. For ID 5 and port 161, the port line is "10,5,10,2,161\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10 , 1, SNMP_MGR_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10 , 2, SNMP_MGR_PORT);
            // The passwords are written into the configuration text as they are stored.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10 , 3, SNMP_MGR_READ_PASSWORD);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10 , 4, SNMP_MGR_WRITE_PASSWORD);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it. For ID 5 the result is "10,5".
            configString = string.Format("{0},{1}", (UInt16)10, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
                
            // Cleared first, so an unknown sub-block or parameter number returns an empty string.
            macrostring = String.Empty;
                
            if (subBlockNumber == 10 ) //EPA Sub-Block Number for The SNMP manager configuration
            {
                switch (parameterNumber)
                {
                    case 1: //SNMP manager IP address    max size = 64 characters
                        macrostring = String.Format("{0},{1}", prefix, SNMP_MGR_IP);
                        break;
                    case 2: //SNMP manager control unit port address    max size = 64
                        macrostring = String.Format("{0},{1}", prefix, SNMP_MGR_PORT);
                        break;
                    case 3: //SNMP READ password     max size = 128 characters
                        macrostring = String.Format("{0},{1}", prefix, SNMP_MGR_READ_PASSWORD);
                        break;
                    case 4: //SNMP WRITE password     max size = 128 characters
                        macrostring = String.Format("{0},{1}", prefix, SNMP_MGR_WRITE_PASSWORD);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of the fixed widths: 64 + 64 + 128 + 128 + 0 = 384.
            uint payloadlen = SNMP_MGR_IP_MaxParameterSize + SNMP_MGR_PORT_MaxParameterSize + SNMP_MGR_READ_PASSWORD_MaxParameterSize + SNMP_MGR_WRITE_PASSWORD_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadlen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The strings are padded with NUL characters to their fixed width. The
            // field order must match the order that SetEPACommandPayload reads: IP, port, read
            // password, write password.
            payload += SNMP_MGR_IP.PadRight(64, '\0');
            // The port is written as a number in a field 64 wide.
            payload += C1Packet.ConvertNumberToString(SNMP_MGR_PORT, SNMP_MGR_PORT_MaxParameterSize, SNMP_MGR_PORT.ToString().Length);
            payload += SNMP_MGR_READ_PASSWORD.PadRight(128, '\0');
            payload += SNMP_MGR_WRITE_PASSWORD.PadRight(128, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int currentPosition = 0;
            // The IP field covers characters 0 to 63, and NUL padding is trimmed from both ends.
            // Substring throws if the payload is too short.
            SNMP_MGR_IP = payload.Substring(currentPosition, 64).Trim( new char[]{'\0'} );
            currentPosition += 64;
            // The position is passed by reference. The read password is taken from wherever this
            // conversion leaves it. The converted value passes through the setter, so it is
            // clamped to the range 1 to 10000.
            SNMP_MGR_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref currentPosition, SNMP_MGR_PORT_MaxParameterSize));
            // Each password field is 128 characters wide, and NUL padding is trimmed from both
            // ends.
            SNMP_MGR_READ_PASSWORD = payload.Substring(currentPosition, 128).Trim( new char[]{'\0'} );
            currentPosition += 128;
            SNMP_MGR_WRITE_PASSWORD = payload.Substring(currentPosition, 128).Trim( new char[]{'\0'} );
            currentPosition += 128;
        }

        /// <summary>
        /// The default argument is true, so calling this with no argument turns notifications back
        /// on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        // Validate methods for all set-able parameters
        protected bool IsValidSNMP_MGR_IP(string snmp_mgr_ip)
        {
            bool ret = true;
            // The rules are non-null and at most 64 characters, and empty is accepted. The text is
            // not checked for address form.
            if (snmp_mgr_ip == null || snmp_mgr_ip.Length < 0 || snmp_mgr_ip.Length > 64)
                ret = false;
            return ret;
        }

        protected bool IsValidSNMP_MGR_PORT(ushort snmp_mgr_port)
        {
            bool ret = true;
            // Given the setter's clamping, this accepts exactly the range 1 to 10000. The modulo
            // by 1 is always 0, so the second test never rejects anything.
            if (snmp_mgr_port < 1 || snmp_mgr_port > 10000)
                ret = false;
            else if ((snmp_mgr_port - 1) % 1 != 0 && snmp_mgr_port != 10000)
                ret = false;
            return ret;
        }

        protected bool IsValidSNMP_MGR_READ_PASSWORD(string snmp_mgr_read_password)
        {
            bool ret = true;
            // The rules are non-null and at most 128 characters, and an empty password is
            // accepted.
            if (snmp_mgr_read_password == null || snmp_mgr_read_password.Length < 0 || snmp_mgr_read_password.Length > 128)
                ret = false;
            return ret;
        }

        protected bool IsValidSNMP_MGR_WRITE_PASSWORD(string snmp_mgr_write_password)
        {
            bool ret = true;
            if (snmp_mgr_write_password == null || snmp_mgr_write_password.Length < 0 || snmp_mgr_write_password.Length > 128)
                ret = false;
           return ret;
        }
        
        protected bool IsValidID(uint id) 
        {
            bool ret = true;
            // Accepts every uint from 0 through 0xffffff00.
            if (id < 0 || id > 0xffffff00)
                ret = false;
            else if ((id - 0) % 1 != 0 && id != 0xffffff00)			
                ret = false;
            return ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Labels and types may be up to 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                ret = false;
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                ret = false;
            return ret;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The event fires only when a handler is attached and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    } 
}
