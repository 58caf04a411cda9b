using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// smtp configuration for stacking devices
    /// </summary>
    public class CStackDevSMTP : INotifyPropertyChanged
    {
        /// <summary>
        /// Values live in this private struct. Every public property reads and writes through it,
        /// so Equals and the payload methods see the same stored state.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SStackDevSMTP  //smtp configuration for stacking devices
        {
            public string           SMTP_EMAIL_GROUP;     //email group on the stack device   max size = 128 characters
            public string           SMTP_EMAIL_ROUTING;   //default routing on the stack device   max size = 128 characters
            public byte             SMTP_ENABLE;          //smpt configuration enabled on the device    max size = 1 octets
            public uint             ID;         // Unique identifier of the control unit
            public string           RmrLabel;
            public string           RmrType;
        }

        /// <summary>
        /// Holds the current settings. Its fields change only through the property setters, which
        /// keep each one within its checked range.
        /// </summary>
        private SStackDevSMTP _StackDevSMTP;
  
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes  = new List<XAttribute>();

        /// <summary>
        /// When false, no PropertyChanged events are raised. OnPropertyChanged checks this flag as
        /// well, so clearing it silences every setter.
        /// </summary>
        protected bool _SendNotification = true;

        public CStackDevSMTP()
        {
            // The strings are set to empty before SetDefaultValues runs, so no getter ever returns
            // null, even during construction.
            _StackDevSMTP.SMTP_EMAIL_GROUP = String.Empty;          //email group on the stack device   max size = 128 characters
            _StackDevSMTP.SMTP_EMAIL_ROUTING = String.Empty;        //default routing on the stack device   max size = 128 characters
            _StackDevSMTP.RmrLabel = String.Empty;
            _StackDevSMTP.RmrType = String.Empty;
            // Defaults are applied through the setters, so they pass the same clamping and
            // validation as any later assignment.
            SetDefaultValues();
        }

        public CStackDevSMTP(CStackDevSMTP stackdevsmtp)
            : this()
        {
            this.SetValues(stackdevsmtp);
        }

        ~CStackDevSMTP()
        {
        }

        public String SMTP_EMAIL_GROUP  //email group on the stack device   max size = 128 characters
        {
            get { return this._StackDevSMTP.SMTP_EMAIL_GROUP; }
            set
            {
                // A value equal to the stored one is not re-validated. A value that fails
                // validation is dropped silently and the old text is kept.
                if (value != this._StackDevSMTP.SMTP_EMAIL_GROUP)
                {
                    String smtp_email_group = value;

                     // validate the new value here - update back to the setter value if needed
                    if (IsValidSMTP_EMAIL_GROUP(smtp_email_group))
                        this._StackDevSMTP.SMTP_EMAIL_GROUP = smtp_email_group;
                }

                // The notice is raised even when the value was unchanged or rejected, so listeners
                // may get events with no actual change.
                if (_SendNotification)
                    OnPropertyChanged("SMTP_EMAIL_GROUP");
            }
        }
        public String SMTP_EMAIL_ROUTING  //default routing on the stack device   max size = 128 characters
        {
            get { return this._StackDevSMTP.SMTP_EMAIL_ROUTING; }
            set
            {
                if (value != this._StackDevSMTP.SMTP_EMAIL_ROUTING)
                {
                    String smtp_email_routing = value;

                     // validate the new value here - update back to the setter value if needed
                    if (IsValidSMTP_EMAIL_ROUTING(smtp_email_routing))
                        this._StackDevSMTP.SMTP_EMAIL_ROUTING = smtp_email_routing;
                }

                if (_SendNotification)
                    OnPropertyChanged("SMTP_EMAIL_ROUTING");
            }
        }
        /// <summary>
        /// Only 0 or 1 is stored. Any larger byte is clamped to 1 before validation, so 5 becomes
        /// 1.
        /// </summary>
        public byte SMTP_ENABLE //smpt configuration enabled on the device    max size = 1
        {
            get { return this._StackDevSMTP.SMTP_ENABLE; }
            set
            {
                if (value != this._StackDevSMTP.SMTP_ENABLE)
                {
                    byte smtp_enable = value;
                    // Clamping happens before validation, so an out-of-range input is narrowed
                    // rather than rejected.
                    if (smtp_enable > 1)
                        smtp_enable = 1;
                    if (smtp_enable < 0)
                        smtp_enable = 0;

                     // validate the new value here - update back to the setter value if needed
                    if (IsValidSMTP_ENABLE(smtp_enable))
                        this._StackDevSMTP.SMTP_ENABLE = smtp_enable;
                }

                if (_SendNotification)
                    OnPropertyChanged("SMTP_ENABLE");
            }
        }
        public uint ID
        {
            get { return _StackDevSMTP.ID; }
            set
            {
                if (value != _StackDevSMTP.ID)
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
                        _StackDevSMTP.ID = id;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _StackDevSMTP.RmrLabel; }
            set
            {
                if (value != _StackDevSMTP.RmrLabel)
                {
                    string rmrlabel = value;

                    // validate the new value here - update back to the setter value if needed
                    if (IsValidRmrLabel(rmrlabel))
                        _StackDevSMTP.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _StackDevSMTP.RmrType; }
            set
            {
                if (value != _StackDevSMTP.RmrType)
                {
                    string rmrtype = value;

                    // validate the new value here - update back to the setter value if needed
                    if (IsValidRmrType(rmrtype))
                        _StackDevSMTP.RmrType = rmrtype;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        public static uint SMTP_EMAIL_GROUP_ParameterNumber { get { return 1; } }  //parameter ID for email group on the stack device   
        
        public static uint SMTP_EMAIL_GROUP_MaxParameterSize { get { return 128; } }  //maximum length of email group on the stack device   
        
        /// <summary>
        /// Each property ID ends in the hex digit that follows the previous one in this class:
        /// 0x1203, 0x1204, 0x1205.
        /// </summary>
        public static uint SMTP_EMAIL_GROUP_PropertyID { get { return 0x1203; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
        public static uint SMTP_EMAIL_ROUTING_ParameterNumber { get { return 2; } }  //parameter ID for default routing on the stack device   
        
        public static uint SMTP_EMAIL_ROUTING_MaxParameterSize { get { return 128; } }  //maximum length of default routing on the stack device   
        
        public static uint SMTP_EMAIL_ROUTING_PropertyID { get { return 0x1204; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
        public static uint SMTP_ENABLE_ParameterNumber { get { return 3; } }  //parameter ID for smpt configuration enabled on the device    
        
        /// <summary>
        /// This width of 3 is used both in the payload length sum and as the field width when the
        /// enable flag is packed into or read from a payload.
        /// </summary>
        public static uint SMTP_ENABLE_MaxParameterSize { get { return 3; } }  //maximum length of smpt configuration enabled on the device    
        
        public static uint SMTP_ENABLE_PropertyID { get { return 0x1205; } }  //TLV property ID where 0x0 = device id, 0x01 to 0xfff MDs for this control unit,  0x1ND = property id within a module, where N = parameter number, D = defined bit.    For example, BridgeLimit is 0x1241, TransmissionLimit is 0x1201, MulticastLimit is 0x1221
       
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
        public virtual void SetDefaultValues()  //smtp configuration for stacking devices
        {
            this.SMTP_EMAIL_GROUP = "";  //email group on the stack device   max size = 128 characters
            this.SMTP_EMAIL_ROUTING = "";  //default routing on the stack device   max size = 128 characters
            this.SMTP_ENABLE = 0;  //smpt configuration enabled on the device    max size = 1
            this.ID = 0;

            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies through the setters, so this object's own _SendNotification flag and its
        /// listeners stay as they were. Only the stored values change.
        /// </summary>
        public void SetValues(CStackDevSMTP stackdevsmtp)  //this function will keep the original attribute and notification settings since it only directly updates the _StackDevSMTP values
        {
            this.SMTP_EMAIL_GROUP = stackdevsmtp.SMTP_EMAIL_GROUP;  //email group on the stack device   max size = 128 characters
            this.SMTP_EMAIL_ROUTING = stackdevsmtp.SMTP_EMAIL_ROUTING;  //default routing on the stack device   max size = 128 characters
            this.SMTP_ENABLE = stackdevsmtp.SMTP_ENABLE;  //smpt configuration enabled on the device    max size = 1
            this.ID = stackdevsmtp.ID;
            this.RmrLabel = stackdevsmtp.RmrLabel;
            this.RmrType = stackdevsmtp.RmrType;
        }
                 
        //return true if obj paremeters are equal to this objects parameters
        public override bool Equals(Object other)
        {
            // Compares all six stored values. Strings are compared with ordinal ==, so a
            // difference in case counts as unequal.
            if (other is CStackDevSMTP)
                return this._StackDevSMTP.SMTP_EMAIL_GROUP == ((CStackDevSMTP)other)._StackDevSMTP.SMTP_EMAIL_GROUP && this._StackDevSMTP.SMTP_EMAIL_ROUTING == ((CStackDevSMTP)other)._StackDevSMTP.SMTP_EMAIL_ROUTING && this._StackDevSMTP.SMTP_ENABLE == ((CStackDevSMTP)other)._StackDevSMTP.SMTP_ENABLE && this._StackDevSMTP.ID == ((CStackDevSMTP)other)._StackDevSMTP.ID && this._StackDevSMTP.RmrLabel == ((CStackDevSMTP)other)._StackDevSMTP.RmrLabel && this._StackDevSMTP.RmrType == ((CStackDevSMTP)other)._StackDevSMTP.RmrType;

            return false;
        }

        // Overrdie GetHashCode if overriding Equals on class
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()  //smtp configuration for stacking devices 
        {
            return (IsValidSMTP_EMAIL_GROUP(_StackDevSMTP.SMTP_EMAIL_GROUP) || IsValidSMTP_EMAIL_ROUTING(_StackDevSMTP.SMTP_EMAIL_ROUTING) || IsValidSMTP_ENABLE(_StackDevSMTP.SMTP_ENABLE) || IsValidID(_StackDevSMTP.ID) || IsValidRmrLabel(_StackDevSMTP.RmrLabel) || IsValidRmrType(_StackDevSMTP.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The sub-block number 8 and the ID form the line prefix. For ID 5 the prefix is
            // "8,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)8,  this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Each line repeats the prefix, then the sub-block and the parameter number, then the
            // value. For ID 5 and group "ops", the line is "8,5,8,1,ops\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8 , 1, SMTP_EMAIL_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8 , 2, SMTP_EMAIL_ROUTING);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8 , 3, SMTP_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it. For ID 5 the result is "8,5".
            configString = string.Format("{0},{1}", (UInt16)8, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
                
            // Cleared first, so an unknown sub-block or parameter number returns an empty string.
            macrostring = String.Empty;
                
            if (subBlockNumber == 8 ) //EPA Sub-Block Number for smtp configuration for stacking devices
            {
                switch (parameterNumber)
                {
                    case 1: //email group on the stack device    max size = 128 characters
                        macrostring = String.Format("{0},{1}", prefix, SMTP_EMAIL_GROUP);
                        break;
                    case 2: //default routing on the stack device    max size = 128 characters
                        macrostring = String.Format("{0},{1}", prefix, SMTP_EMAIL_ROUTING);
                        break;
                    case 3: //smpt configuration enabled on the device     max size = 1
                        macrostring = String.Format("{0},{1}", prefix, SMTP_ENABLE);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of the fixed widths: 128 + 128 + 3 + 0 = 259.
            uint payloadlen = SMTP_EMAIL_GROUP_MaxParameterSize + SMTP_EMAIL_ROUTING_MaxParameterSize + SMTP_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadlen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The strings are padded with NUL characters to their fixed 128-character width, so a
            // reader of fixed fields sees correct offsets.
            payload += SMTP_EMAIL_GROUP.PadRight((int)SMTP_EMAIL_GROUP_MaxParameterSize, '\0');
            payload += SMTP_EMAIL_ROUTING.PadRight((int)SMTP_EMAIL_ROUTING_MaxParameterSize, '\0');
            // The enable flag is written as a number in a field 3 wide.
            payload += C1Packet.ConvertNumberToString(SMTP_ENABLE, SMTP_ENABLE_MaxParameterSize, SMTP_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int currentPosition = 0;
            // The group field covers characters 0 to 127 and the routing field covers 128 to 255.
            // NUL padding is trimmed from both ends. Substring throws if the payload is shorter
            // than 256 characters.
            SMTP_EMAIL_GROUP = payload.Substring(currentPosition, 128).Trim( new char[]{'\0'} );
            currentPosition += 128;
            SMTP_EMAIL_ROUTING = payload.Substring(currentPosition, 128).Trim( new char[]{'\0'} );
            currentPosition += 128;
            // The enable flag is read starting at position 256. The result passes through the
            // setter, so any value above 1 is stored as 1.
            SMTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, SMTP_ENABLE_MaxParameterSize));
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
        protected bool IsValidSMTP_EMAIL_GROUP(string smtp_email_group)
        {
            bool ret = true;
            // A string cannot have a negative length. The real limits are non-null and at most 128
            // characters, and empty is accepted.
            if (smtp_email_group == null || smtp_email_group.Length < 0 || smtp_email_group.Length > 128)
                ret = false;
            return ret;
        }

        protected bool IsValidSMTP_EMAIL_ROUTING(string smtp_email_routing)
        {
            bool ret = true;
            if (smtp_email_routing == null || smtp_email_routing.Length < 0 || smtp_email_routing.Length > 128)
                ret = false;
           return ret;
        }

        protected bool IsValidSMTP_ENABLE(byte smtp_enable)
        {
            bool ret = true;
            // Given the setter's clamping, this accepts exactly 0 and 1. The modulo by 1 is always
            // 0, so the second test never rejects anything.
            if (smtp_enable < 0 || smtp_enable > 1)
                ret = false;
            else if ((smtp_enable - 0) % 1 != 0 && smtp_enable != 1)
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
            // Labels and types may be up to 255 characters, which is longer than the 128 allowed
            // for the e-mail fields.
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
