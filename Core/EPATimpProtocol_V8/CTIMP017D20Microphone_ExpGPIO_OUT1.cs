/*
 * Wraps a private struct holding two GPIO output settings limited to 0 or 1 (mode and state), a
 * numeric ID and two text fields, and exposes each through a property whose setter clamps,
 * validates and raises PropertyChanged. Construction sets the strings to empty and then applies
 * defaults through the setters, and SetValues copies another instance through the same setters.
 * Static metadata properties give each field's parameter number, encoded size and property ID. The
 * EPA methods use them to build config lines, macro strings and a payload of mode then state,
 * which SetEPACommandPayload reads back in that order. The _SendNotification flag gates every
 * change event.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017D20Microphone_ExpGPIO_OUT1 : INotifyPropertyChanged
    {       
        /// <summary>
        /// Single backing store for every property; all getters, setters, Equals and IsValid read
        /// or write this struct's fields directly.
        /// </summary>
        private STIMP017D20Microphone_ExpGPIO_OUT1 _TIMP017D20Microphone_ExpGPIO_OUT1;        
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both by each setter and again inside OnPropertyChanged, so clearing it through
        /// SetSendNotification(false) silences all change events until it is set back to true.
        /// </summary>
        protected bool _SendNotification = true;
        
        /************************************************
        Constructor
        ************************************************/
        public CTIMP017D20Microphone_ExpGPIO_OUT1()
        {
            //Setting string variables to their specified replacement strings
            
                _TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel = string.Empty;                
                // A fresh struct's string fields are null; giving them string.Empty first means
                // the getters never return null, even before SetDefaultValues runs.
                _TIMP017D20Microphone_ExpGPIO_OUT1.RmrType = string.Empty;
                        
                        
            // Runs through the public setters, so defaults are clamped and validated like any
            // other value; a derived class overriding this virtual method has its override called
            // here.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first installs the defaults, then SetValues overwrites them
        /// from the source; a null source throws NullReferenceException when SetValues reads it.
        /// </summary>
        public CTIMP017D20Microphone_ExpGPIO_OUT1(CTIMP017D20Microphone_ExpGPIO_OUT1 timp017d20microphone_expgpio_out1) : this()
        {
            // Copies through the setters, so values are re-clamped and re-validated rather than
            // copied raw from the source struct.
            SetValues(timp017d20microphone_expgpio_out1);
        }
        
        /************************************************
        Destructor
        ************************************************/
        ~CTIMP017D20Microphone_ExpGPIO_OUT1()
        {

        }       
        
        /*********************************************
        Datatype Property Declarations
        *********************************************/
        
        public byte TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE 
        {
            get { return _TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE; }
            set
            {
                // An equal value skips clamping and storing, but the notification below still
                // fires.
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE)
                {
                    //Verify that the new value is within the set range. If not - clamp it.
                    byte new_value = value;
                    // Clamps instead of rejecting: setting 5 stores 1, so any byte from 1 to 255
                    // ends up as 1.
                    if (new_value > 1) new_value = 1;
                    if (new_value < 0) new_value = 0;
                    if (IsValidTIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE(new_value))
                        _TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = new_value;
                    
                }
                // Raised whether or not the stored value changed, including when the value was
                // equal.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE");
            }
        }
        public byte TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE 
        {
            get { return _TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE; }
            set
            {
                // Same pattern as the mode setter: equal values skip the store, but still notify.
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE)
                {
                    //Verify that the new value is within the set range. If not - clamp it.
                    byte new_value = value;
                    // Values above 1 are clamped to 1, e.g. assigning 200 stores 1.
                    if (new_value > 1) new_value = 1;
                    if (new_value < 0) new_value = 0;
                    if (IsValidTIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE(new_value))
                        _TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = new_value;
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE");
            }
        }
        /// <summary>
        /// Numeric identifier written into EPA config and group strings; it is not part of the
        /// command payload.
        /// </summary>
        public uint ID 
        {
            get { return _TIMP017D20Microphone_ExpGPIO_OUT1.ID; }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT1.ID)
                {
                    //Verify that the new value is within the set range. If not - clamp it.
                    uint new_value = value;
                    // Caps the ID at 4294967040 (uint.MaxValue minus 255), so assigning
                    // uint.MaxValue stores 4294967040.
                    if (new_value > 4294967040) new_value = 4294967040;
                    if (new_value < 0) new_value = 0;
                    if (IsValidID(new_value))
                        _TIMP017D20Microphone_ExpGPIO_OUT1.ID = new_value;
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Free text limited to 255 characters; unlike the numeric properties there is no clamping
        /// or truncation.
        /// </summary>
        public string RmrLabel 
        {
            get { return _TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel; }
            set
            {
                // Ordinal string comparison; an equal string skips validation and storing.
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel)
                {
                    string new_value = value;
                    // A null value or one longer than 255 characters fails validation, so the
                    // previous text is kept while the notification below still fires.
                    if (IsValidRmrLabel(new_value))
                        _TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel = new_value;
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Second free-text field with the same null and 255-character rules as RmrLabel.
        /// </summary>
        public string RmrType 
        {
            get { return _TIMP017D20Microphone_ExpGPIO_OUT1.RmrType; }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_OUT1.RmrType)
                {
                    string new_value = value;
                    // Rejected values (null, over 255 characters) leave the old text in place.
                    if (IsValidRmrType(new_value))
                        _TIMP017D20Microphone_ExpGPIO_OUT1.RmrType = new_value;
                    
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }        
      
         /*********************************************
        Metadata Property Declarations
        *********************************************/

        public static UInt32 TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_ParameterNumber
        {
            get
            {
               return 1;
            }
        }
        /// <summary>
        /// Encoded width of the mode field; it feeds GetEPAPayloadLength and the payload encode and
        /// decode calls.
        /// </summary>
        public static UInt32 TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize
        {
            get
            {
               return 3;
            }
        }
        public static UInt32 TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_PropertyID
        {
            get
            {
               return 2420;
            }
        }
        /// <summary>
        /// The state field is parameter 2 and follows the mode field in the command payload.
        /// </summary>
        public static UInt32 TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_ParameterNumber
        {
            get
            {
               return 2;
            }
        }
        /// <summary>
        /// Same width as the mode field, so the two together make up a payload length of 6.
        /// </summary>
        public static UInt32 TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize
        {
            get
            {
               return 3;
            }
        }
        public static UInt32 TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_PropertyID
        {
            get
            {
               return 2421;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0, so none of them take
        /// up space in the payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
               return 0;
            }
        }
        /// <summary>
        /// Zero width keeps the ID out of the total that GetEPAPayloadLength reports.
        /// </summary>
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
               return 5480 ;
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
               return 0x10002 ;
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
               return 0x10003 ;
            }
        }
        
        
        /*********************************************
        Datatype Default Values.
        *********************************************/
        public virtual void SetDefaultValues()
        {            
            // Assigned through the setters, so each default is clamped, validated and announced
            // like a user change.
            TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 0 ;
            TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 0 ;
            ID = 0 ;
            // The constructor already set both strings to empty, so these assignments store
            // nothing new but still raise PropertyChanged.
            RmrLabel = "" ;
            RmrType = "" ;
        }        
        
        /*********************************************
        Datatype SetValues method implementation
        *********************************************/
        public void SetValues(CTIMP017D20Microphone_ExpGPIO_OUT1 timp017d20microphone_expgpio_out1 )
        {            
            // Order matches the field order of the struct; each assignment goes through the
            // target's setter, so notifications fire once per property.
            TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = timp017d20microphone_expgpio_out1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = timp017d20microphone_expgpio_out1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            ID = timp017d20microphone_expgpio_out1.ID;
            RmrLabel = timp017d20microphone_expgpio_out1.RmrLabel;
            RmrType = timp017d20microphone_expgpio_out1.RmrType;
        }
        
        /*********************************************
        Datatype IsValid method implementation
        *********************************************/
        public override bool Equals(object other)
        {
            // Field-by-field comparison of the two structs; strings compare by content, so two
            // instances with the same mode, state, ID, label and type are equal.
            return (other is CTIMP017D20Microphone_ExpGPIO_OUT1) && (this._TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE == ((CTIMP017D20Microphone_ExpGPIO_OUT1)other)._TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE)
&& (this._TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE == ((CTIMP017D20Microphone_ExpGPIO_OUT1)other)._TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE)
&& (this._TIMP017D20Microphone_ExpGPIO_OUT1.ID == ((CTIMP017D20Microphone_ExpGPIO_OUT1)other)._TIMP017D20Microphone_ExpGPIO_OUT1.ID)
&& (this._TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel == ((CTIMP017D20Microphone_ExpGPIO_OUT1)other)._TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel)
&& (this._TIMP017D20Microphone_ExpGPIO_OUT1.RmrType == ((CTIMP017D20Microphone_ExpGPIO_OUT1)other)._TIMP017D20Microphone_ExpGPIO_OUT1.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Each field check is combined with ||, so the result is true as soon as any one field
            // passes its own check.
            return (IsValidTIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE(_TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE))
               || (IsValidTIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE(_TIMP017D20Microphone_ExpGPIO_OUT1.TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE))
               || (IsValidID(_TIMP017D20Microphone_ExpGPIO_OUT1.ID))
               || (IsValidRmrLabel(_TIMP017D20Microphone_ExpGPIO_OUT1.RmrLabel))
               || (IsValidRmrType(_TIMP017D20Microphone_ExpGPIO_OUT1.RmrType));
        }
        
        /*********************************************
        EPA Config methods implementation
        *********************************************/ 
        public virtual void GetEPAConfigString(ref string configString)
        {                                                                                                                         
            // Builds the line prefix from sub-block 10 and the ID, e.g. ID 7 gives "10,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)(10), ID);            
            // Delegates to the overload so a caller can supply its own prefix and reuse the same
            // line format.
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can gather many lines in one string; prefix
            // "10,7," with mode 1 appends "10,7,10,1,1\r\n". Only the mode value is written here.
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)(10), (ushort)(1), TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE) ;
        }        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with sub-block and ID only, e.g. ID 7 gives "10,7".
            configString = string.Format("{0},{1}", (ushort)(10), ID);
        }
        /*********************************************
        EPA Macro method implementation
        *********************************************/ 
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Reset first so that any sub-block or parameter that does not match returns an empty
            // string.
            macrostring = string.Empty;
            if (subBlockNumber == 10) 
            {
                // Only parameter 1 (mode) produces output, e.g. prefix "P" with mode 1 gives
                // "P,1"; any other parameter number leaves the string empty.
                if (parameterNumber == 1)
                    macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE) ;
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {            
            // Sums the static field widths, 3 + 3 + 0 = 6, no matter what the current values are.
            UInt32 payloadlen = TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize + TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize + ID_MaxParameterSize; 
            payloadLength = string.Format("{0}", payloadlen) ;
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends mode then state, each passed to C1Packet.ConvertNumberToString with its
            // field width of 3 and the count of decimal digits in its current value.
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE.ToString().Length);                        
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE.ToString().Length);                        
        }
        /// <summary>
        /// Decodes in the same order that GetEPACommandPayload encodes; changing the order of
        /// either method breaks the round trip.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        { 
            // Shared cursor passed by ref, so each ConvertStringToNumber call starts where the
            // previous field ended.
            Int32 beginPos = 0;                
            // Convert.ToByte throws if the decoded number does not fit in a byte; values from 2 to
            // 255 pass that step and are then clamped to 1 by the setter.
            TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginPos, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize));                                    
            TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginPos, TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize));                                    
        }
        /// <summary>
        /// Note: OnPropertyChanged call state is not restored
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects both the setters and OnPropertyChanged; it does not replay events that were
            // suppressed while it was false.
            _SendNotification = send;
        }
        #region Fields Validation functions
        /// <summary>
        /// Validate the value of the TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE property
        /// </summary>
        protected bool IsValidTIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE(byte timp017d20microphone_expgpio_out1_gpio_out1_mode)
        {
            // Accepts only 0 and 1, the same range the setter clamps to, so a clamped value always
            // passes.
            bool valid = true;
             if (timp017d20microphone_expgpio_out1_gpio_out1_mode > 1 || timp017d20microphone_expgpio_out1_gpio_out1_mode < 0)
             {
                valid = false;
             }
             else if ((timp017d20microphone_expgpio_out1_gpio_out1_mode % 1) != 0)
             {
                if (timp017d20microphone_expgpio_out1_gpio_out1_mode != 1)           
                   valid = false;
             }                 
            return valid;
        }
        /// <summary>
        /// Validate the value of the TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE property
        /// </summary>
        protected bool IsValidTIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE(byte timp017d20microphone_expgpio_out1_gpio_out1_state)
        {
            // Same 0-to-1 range as the mode check.
            bool valid = true;
             if (timp017d20microphone_expgpio_out1_gpio_out1_state > 1 || timp017d20microphone_expgpio_out1_gpio_out1_state < 0)
             {
                valid = false;
             }
             else if ((timp017d20microphone_expgpio_out1_gpio_out1_state % 1) != 0)
             {
                if (timp017d20microphone_expgpio_out1_gpio_out1_state != 1)           
                   valid = false;
             }                 
            return valid;
        }
        /// <summary>
        /// Validate the value of the ID property
        /// </summary>
        protected bool IsValidID(uint id)
        {
            // Rejects only IDs above 4294967040, the same upper limit the ID setter clamps to.
            bool valid = true;
             if (id > 4294967040 || id < 0)
             {
                valid = false;
             }
             else if ((id % 1) != 0)
             {
                if (id != 4294967040)           
                   valid = false;
             }                 
            return valid;
        }
        /// <summary>
        /// Validate the value of the RmrLabel property
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
             // Null is rejected outright, so a null assignment never replaces the stored label.
             if (rmrlabel == null)
             {
                return false;                
             }
             else 
             {
                // An empty string is allowed; strings of 256 characters or more are rejected.
                if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
                {                
                   valid = false;
                }
             }                 
            return valid;
        }
        /// <summary>
        /// Validate the value of the RmrType property
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
             // Null is rejected, so RmrType can only become null if the struct is written some
             // other way.
             if (rmrtype == null)
             {
                return false;                
             }
             else 
             {
                // Allows 0 to 255 characters, matching the RmrLabel rule.
                if (rmrtype.Length < 0 || rmrtype.Length > 255)
                {                
                   valid = false;
                }
             }                 
            return valid;
        }
        #endregion
       
        /*********************************************
        PropertyChanged implementation
        *********************************************/ 
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again so that calls from derived classes also respect
            // SetSendNotification; with no subscribers nothing is raised.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name)); 
        }

        #region Structures
        /// <summary>
        /// Sequential layout with single-byte packing places the fields in declaration order with
        /// no padding between the two bytes and the uint.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017D20Microphone_ExpGPIO_OUT1
        {            
            public byte TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            public byte TIMP017D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            /// <summary>
            /// Matches the uint property, whose setter keeps it at or below 4294967040.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion
    }    
}
