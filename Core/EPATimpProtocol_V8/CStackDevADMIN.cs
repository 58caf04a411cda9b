/*
 * Holds the ADMIN sub-block settings (a username, a password and a session timeout) along with ID,
 * RmrLabel and RmrType, and converts them to and from the protocol's text forms. Setters validate,
 * clamp the timeout, keep the old value on rejection and raise PropertyChanged under
 * _SendNotification. GetEPAConfigString writes one line per setting under block number 9, and
 * GetEPAMacroString returns a single setting for block 9. GetEPACommandPayload and
 * SetEPACommandPayload pack and unpack the three settings in a fixed order using C1Packet, and
 * CStackDev owns one instance and calls these methods with its own "147,<ID>," prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CStackDevADMIN : INotifyPropertyChanged
    {
        /// <summary>
        /// Username, password and timeout share this struct with ID and the Rmr strings, and the
        /// setters write directly into the _StackDevADMIN field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SStackDevADMIN
        {
            public String ADMIN_USERNAME;
            public String ADMIN_PASSWORD;
            public UInt16 ADMIN_SESSION_TIMEOUT;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
            
        private SStackDevADMIN _StackDevADMIN;

        /// <summary>
        /// These lists are created empty for each instance and are not copied by SetValues.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Starts true for every instance, including those built by the copy constructor; only
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings start empty, never null. SetDefaultValues then sets the timeout to 10 and ID
        /// to 0 through the setters.
        /// </summary>
        public CStackDevADMIN()
        {
            _StackDevADMIN.ADMIN_USERNAME = String.Empty;
            _StackDevADMIN.ADMIN_PASSWORD = String.Empty;
            _StackDevADMIN.RmrLabel = String.Empty;
            _StackDevADMIN.RmrType = String.Empty;
            
                                
            this.SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then overwritten from the source one value at a time through
        /// the validating setters.
        /// </summary>
        public CStackDevADMIN(CStackDevADMIN stackdevadmin) : this()
        {
            this.SetValues(stackdevadmin);
        }

        ~CStackDevADMIN()
        {
        }

        
        public String ADMIN_USERNAME
        {
            get
            {   
                return _StackDevADMIN.ADMIN_USERNAME;
            }
            set
            {
                // A null username, or one longer than 256 characters, is ignored and the old value
                // is kept; PropertyChanged is still raised.
                if (value != _StackDevADMIN.ADMIN_USERNAME)
                {
                    String newValue = value;
                    
                    if (IsValidADMIN_USERNAME(newValue))
                    {
                        _StackDevADMIN.ADMIN_USERNAME = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ADMIN_USERNAME");
            }
        }
        
        public String ADMIN_PASSWORD
        {
            get
            {   
                return _StackDevADMIN.ADMIN_PASSWORD;
            }
            set
            {
                // Same rule as the username: null or more than 256 characters leaves the password
                // as it was.
                if (value != _StackDevADMIN.ADMIN_PASSWORD)
                {
                    String newValue = value;
                    
                    if (IsValidADMIN_PASSWORD(newValue))
                    {
                        _StackDevADMIN.ADMIN_PASSWORD = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ADMIN_PASSWORD");
            }
        }
        
        public UInt16 ADMIN_SESSION_TIMEOUT
        {
            get
            {   
                return _StackDevADMIN.ADMIN_SESSION_TIMEOUT;
            }
            set
            {
                // Values above 0x2760 (10080) are clamped, so 20000 becomes 10080, and after
                // clamping IsValidADMIN_SESSION_TIMEOUT always passes.
                if (value != _StackDevADMIN.ADMIN_SESSION_TIMEOUT)
                {
                    UInt16 newValue = value;
                    
                    if (newValue > 0x2760) newValue = 0x2760;
                    if (newValue < 0x0) newValue = 0x0;
                    
                    if (IsValidADMIN_SESSION_TIMEOUT(newValue))
                    {
                        _StackDevADMIN.ADMIN_SESSION_TIMEOUT = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ADMIN_SESSION_TIMEOUT");
            }
        }
        
        public UInt32 ID
        {
            get
            {   
                return _StackDevADMIN.ID;
            }
            set
            {
                // Clamps to 0xFFFFFF00, like CStackDev.ID. This is the ID that
                // GetEPAConfigString(ref) places after block number 9.
                if (value != _StackDevADMIN.ID)
                {
                    UInt32 newValue = value;
                    
                    if (newValue > 0xFFFFFF00) newValue = 0xFFFFFF00;
                    if (newValue < 0x0) newValue = 0x0;
                    
                    if (IsValidID(newValue))
                    {
                        _StackDevADMIN.ID = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        public String RmrLabel
        {
            get
            {   
                return _StackDevADMIN.RmrLabel;
            }
            set
            {
                if (value != _StackDevADMIN.RmrLabel)
                {
                    String newValue = value;
                    
                    if (IsValidRmrLabel(newValue))
                    {
                        _StackDevADMIN.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public String RmrType
        {
            get
            {   
                return _StackDevADMIN.RmrType;
            }
            set
            {
                if (value != _StackDevADMIN.RmrType)
                {
                    String newValue = value;
                    
                    if (IsValidRmrType(newValue))
                    {
                        _StackDevADMIN.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        /// <summary>
        /// Parameter numbers 1, 2 and 3 select the username, password and timeout in config lines
        /// and macro requests. The MaxParameterSize values (256, 256 and 6) set the payload slot
        /// widths and the total reported by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ADMIN_USERNAME_ParameterNumber
        {
            get
            {
                return 0x00000001;               
            }
        }
        public static UInt32 ADMIN_USERNAME_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        public static UInt32 ADMIN_USERNAME_PropertyID
        {
            get
            {
                return 0x00001206;
            }
        }
        
        public static UInt32 ADMIN_PASSWORD_ParameterNumber
        {
            get
            {
                return 0x00000002;               
            }
        }
        public static UInt32 ADMIN_PASSWORD_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        public static UInt32 ADMIN_PASSWORD_PropertyID
        {
            get
            {
                return 0x00001207;
            }
        }
        
        public static UInt32 ADMIN_SESSION_TIMEOUT_ParameterNumber
        {
            get
            {
                return 0x00000003;               
            }
        }
        public static UInt32 ADMIN_SESSION_TIMEOUT_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 ADMIN_SESSION_TIMEOUT_PropertyID
        {
            get
            {
                return 0x00001208;
            }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they take no payload
        /// space and are never written as config lines.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;               
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x00001568;
            }
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;               
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }
        
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;               
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }
        
        /// <summary>
        /// Each default goes through its setter, so it is validated and announced. ID becomes 0
        /// here, and CStackDev.SetDefaultValues sets it to 1 right after this call.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ADMIN_USERNAME = "";
            ADMIN_PASSWORD = "";
            ADMIN_SESSION_TIMEOUT = 10;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies all six values through the setters, and a null source throws
        /// NullReferenceException. The notification flag and the unknown-node lists are not copied.
        /// </summary>
        public void SetValues(CStackDevADMIN stackdevadmin)
        {
            ADMIN_USERNAME = stackdevadmin.ADMIN_USERNAME;
            ADMIN_PASSWORD = stackdevadmin.ADMIN_PASSWORD;
            ADMIN_SESSION_TIMEOUT = stackdevadmin.ADMIN_SESSION_TIMEOUT;
            ID = stackdevadmin.ID;
            RmrLabel = stackdevadmin.RmrLabel;
            RmrType = stackdevadmin.RmrType;
        }
            
        /// <summary>
        /// Returns false for null or any other type. Otherwise all six stored values must match,
        /// with strings compared by value.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = other is CStackDevADMIN
                    && this._StackDevADMIN.ADMIN_USERNAME == ((CStackDevADMIN)other)._StackDevADMIN.ADMIN_USERNAME
                    && this._StackDevADMIN.ADMIN_PASSWORD == ((CStackDevADMIN)other)._StackDevADMIN.ADMIN_PASSWORD
                    && this._StackDevADMIN.ADMIN_SESSION_TIMEOUT == ((CStackDevADMIN)other)._StackDevADMIN.ADMIN_SESSION_TIMEOUT
                    && this._StackDevADMIN.ID == ((CStackDevADMIN)other)._StackDevADMIN.ID
                    && this._StackDevADMIN.RmrLabel == ((CStackDevADMIN)other)._StackDevADMIN.RmrLabel
                    && this._StackDevADMIN.RmrType == ((CStackDevADMIN)other)._StackDevADMIN.RmrType
;
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true if any one of the six checks passes; with the defaults, every check passes.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidADMIN_USERNAME(_StackDevADMIN.ADMIN_USERNAME)
                || IsValidADMIN_PASSWORD(_StackDevADMIN.ADMIN_PASSWORD)
                || IsValidADMIN_SESSION_TIMEOUT(_StackDevADMIN.ADMIN_SESSION_TIMEOUT)
                || IsValidID(_StackDevADMIN.ID)
                || IsValidRmrLabel(_StackDevADMIN.RmrLabel)
                || IsValidRmrType(_StackDevADMIN.RmrType)
                    ;
        }
        
        /// <summary>
        /// In the stand-alone form the prefix is "9,&lt;ID&gt;,", so with ID 3 and username "op"
        /// the first appended line is "9,3,9,1,op\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Build the block start config string
            String configBeginning = String.Format("{0},{1},", (UInt16)9, ID);

            // GetEPA_Xxx for each member
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, ADMIN_USERNAME_ParameterNumber, ADMIN_USERNAME);
                                    
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, ADMIN_PASSWORD_ParameterNumber, ADMIN_PASSWORD);
                                    
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, ADMIN_SESSION_TIMEOUT_ParameterNumber, ADMIN_SESSION_TIMEOUT);
                        
        }

        /// <summary>
        /// Overwrites configString with "9,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)9, ID);
        }
        
        /// <summary>
        /// Clears macrostring, then fills it only for block 9 with parameter 1, 2 or 3, as
        /// "&lt;prefix&gt;,&lt;value&gt;". Any other block or parameter leaves the empty string.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;

            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 9:
                                            
                        switch (parameterNumber)
                        {
                                            
                            case 1:                            
                                macrostring = String.Format("{0},{1}", prefix, ADMIN_USERNAME);
                                break;
                                            
                            case 2:                            
                                macrostring = String.Format("{0},{1}", prefix, ADMIN_PASSWORD);
                                break;
                                            
                            case 3:                            
                                macrostring = String.Format("{0},{1}", prefix, ADMIN_SESSION_TIMEOUT);
                                break;
                        }
                    break;
            }
        }        
        
        /// <summary>
        /// Sums the slot widths, 256 + 256 + 6 + 0 = 518, and returns the text "518".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 len = 0;
                        
            
            len += ADMIN_USERNAME_MaxParameterSize;
            
            
            len += ADMIN_PASSWORD_MaxParameterSize;
            
            
            len += ADMIN_SESSION_TIMEOUT_MaxParameterSize;
            
            len += ID_MaxParameterSize;
            
                        
            payloadLength = String.Format("{0}", len);
        }        
        
        /// <summary>
        /// Appends to payload the username and password exactly as stored, with no padding. The
        /// timeout follows, formatted by C1Packet.ConvertNumberToString with width 6 and the length
        /// of its decimal text (2 for the default of 10).
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        
            
            payload += this.ADMIN_USERNAME;            
            
            payload += this.ADMIN_PASSWORD;            
            
            payload += C1Packet.ConvertNumberToString(this.ADMIN_SESSION_TIMEOUT, ADMIN_SESSION_TIMEOUT_MaxParameterSize, this.ADMIN_SESSION_TIMEOUT.ToString().Length);            
        } 
        
        /// <summary>
        /// Reads fixed slots: characters 0 to 255 for the username, 256 to 511 for the password,
        /// then the timeout from index 512 with width 6. NUL characters are trimmed from both ends
        /// of each string. A payload shorter than 512 characters makes Substring throw
        /// ArgumentOutOfRangeException, and the values pass through the setters, so validation,
        /// clamping and notifications apply.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        
            Int32 index = 0;
        
            
            ADMIN_USERNAME = payload.Substring(index, (Int32)ADMIN_USERNAME_MaxParameterSize).Trim('\0');
                                    
            index += (Int32)ADMIN_USERNAME_MaxParameterSize;
            
            
            ADMIN_PASSWORD = payload.Substring(index, (Int32)ADMIN_PASSWORD_MaxParameterSize).Trim('\0');
                                    
            index += (Int32)ADMIN_PASSWORD_MaxParameterSize;
            
            
            // index is passed by reference to C1Packet.ConvertStringToNumber. Convert.ToUInt16
            // throws OverflowException if the parsed number falls outside 0 to 65535, while
            // in-range values above 10080 are clamped by the setter.
            ADMIN_SESSION_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, ADMIN_SESSION_TIMEOUT_MaxParameterSize));
                                    
        }
        
        /// <summary>
        /// Affects only this object, since ADMIN holds no child blocks to update.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
                                
        #region Validation Methods

        /// <summary>
        /// Valid when non-null and at most 256 characters long, one more than the 255 allowed for
        /// RmrLabel and RmrType.
        /// </summary>
        protected Boolean IsValidADMIN_USERNAME(String admin_username)
        {
            Boolean result = true;

                        
            if (admin_username == null || admin_username.Length < 0 || admin_username.Length > 256)
            {
                result = false;
            }
            
            return result;       
        }                
                
        protected Boolean IsValidADMIN_PASSWORD(String admin_password)
        {
            Boolean result = true;

                        
            if (admin_password == null || admin_password.Length < 0 || admin_password.Length > 256)
            {
                result = false;
            }
            
            return result;       
        }                
                
        /// <summary>
        /// Accepts 0 through 0x2760 (10080) inclusive, so 10081, for example, is rejected.
        /// </summary>
        protected Boolean IsValidADMIN_SESSION_TIMEOUT(UInt16 admin_session_timeout)
        {
            Boolean result = true;

                        
            if (admin_session_timeout < 0x0 || admin_session_timeout > 0x2760)
            {
                result = false;
            }
            else if (admin_session_timeout % 1 != 0
                    && admin_session_timeout != 0x2760)
            {
                result = false;
            }
            return result;
        }
                
        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive, the same range the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;

                        
            if (id < 0x0 || id > 0xFFFFFF00)
            {
                result = false;
            }
            else if (id % 1 != 0
                    && id != 0xFFFFFF00)
            {
                result = false;
            }
            return result;
        }
                
        /// <summary>
        /// Valid when non-null and at most 255 characters long; the empty string is valid.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean result = true;

                        
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            
            return result;       
        }                
                
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean result = true;

                        
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            
            return result;       
        }                
                
        #endregion

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true; the
        /// setters also check the flag before calling.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (true == _SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }

    }
}
