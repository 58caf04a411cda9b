using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Takes care of management of values for property set TIMP018GPIO_ExpLEVEL
    /// </summary>
    public class CTIMP018GPIO_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the sequential layout of the field set. Its members are accessed only through
        /// the properties below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIO_ExpLEVEL
        {
            /// <summary>
            /// Holds 0 or 1. The setter clamps anything larger to 1.
            /// </summary>
            public byte TIMP018GPIO_ExpLEVEL_LEVEL_LED; /* range from 0 to 1 */
            /// <summary>
            /// Holds at most 129 characters, matching the label's MaxParameterSize and the fixed
            /// width read from payloads.
            /// </summary>
            public string TIMP018GPIO_ExpLEVEL_LEVEL_LABEL; /* length from 0 to 129 
 */
            public uint ID; /* range from 0 to 4294967040 */
            public string RmrLabel; /* length from 0 to 255 
 */
            public string RmrType; /* length from 0 to 255 
 */
        }

        // attributes
        /// <summary>
        /// Holds values for Property Set TIMP018GPIO_ExpLEVEL
        /// </summary>
        private STIMP018GPIO_ExpLEVEL _TIMP018GPIO_ExpLEVEL;

        /// <summary>
        /// These are kept for XML nodes and attributes that this class does not map to a field.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CTIMP018GPIO_ExpLEVEL()
        {
            // Strings start empty so that the comparisons in the setters and in Equals see
            // non-null values before SetDefaultValues runs.
            _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP018GPIO_ExpLEVEL.RmrLabel = String.Empty;
            _TIMP018GPIO_ExpLEVEL.RmrType = String.Empty;
            
            // This goes through the property setters, so subscribers would be notified. Because no
            // handler can be attached yet during construction, nothing is actually raised.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="timp018gpio_explevel">The instance of TIMP018GPIO_ExpLEVEL which values are copied into this instance.</param>
        public CTIMP018GPIO_ExpLEVEL(CTIMP018GPIO_ExpLEVEL timp018gpio_explevel)
            : this()
        {
            // Copies through the setters, so the same clamping and validation rules apply to the
            // copied values.
            SetValues(timp018gpio_explevel);
        }
        
        ~CTIMP018GPIO_ExpLEVEL()
        {
        }
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LED
        /// </summary>
        public byte TIMP018GPIO_ExpLEVEL_LEVEL_LED
        {
            get { return _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LED; }
            set 
            { 
                // Setting the current value skips validation, but a notification is still raised
                // below.
                if (value != _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LED)
                {
                    byte validval = value;
                    // Values above 1 are clamped to 1 instead of being rejected. For example, 5 is
                    // stored as 1.
                    if (validval > 1)
                    {
                        validval = 1;
                    }
                    // A byte is never negative, so this branch never changes the value.
                    if (validval < 0)
                    {
                        validval = 0;
                    }
                    // After clamping the value is always 0 or 1, so this check always passes.
                    if (IsValidTIMP018GPIO_ExpLEVEL_LEVEL_LED(validval))
                    {
                        _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LED = validval;
                    }
                }


                // The notification is raised even when the value was unchanged or rejected.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP018GPIO_ExpLEVEL_LEVEL_LED");
                }
            }
        }	
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LABEL
        /// </summary>
        public string TIMP018GPIO_ExpLEVEL_LEVEL_LABEL
        {
            get { return _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL; }
            set 
            { 
                if (value != _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL)
                {
                    string validval = value;


                    // A null or over-long label is silently ignored and the old value is kept. A
                    // notification is still raised.
                    if (IsValidTIMP018GPIO_ExpLEVEL_LEVEL_LABEL(validval) == true)
                    {
                        _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL = validval;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP018GPIO_ExpLEVEL_LEVEL_LABEL");
                }
            }
        }	
        
        /// <summary>
        /// The accessor to field ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP018GPIO_ExpLEVEL.ID; }
            set 
            { 
                if (value != _TIMP018GPIO_ExpLEVEL.ID)
                {
                    uint validval = value;
                    // Values above 4294967040 are clamped to that limit rather than rejected.
                    if (validval > 4294967040)
                    {
                        validval = 4294967040;
                    }
                    if (validval < 0)
                    {
                        validval = 0;
                    }
                    if (IsValidID(validval))
                    {
                        _TIMP018GPIO_ExpLEVEL.ID = validval;
                    }
                }


                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }	
        
        /// <summary>
        /// The accessor to field RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018GPIO_ExpLEVEL.RmrLabel; }
            set 
            { 
                if (value != _TIMP018GPIO_ExpLEVEL.RmrLabel)
                {
                    string validval = value;


                    // Values longer than 255 characters, or null, are ignored and the old value is
                    // kept.
                    if (IsValidRmrLabel(validval) == true)
                    {
                        _TIMP018GPIO_ExpLEVEL.RmrLabel = validval;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }	
        
        /// <summary>
        /// The accessor to field RmrType
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018GPIO_ExpLEVEL.RmrType; }
            set 
            { 
                if (value != _TIMP018GPIO_ExpLEVEL.RmrType)
                {
                    string validval = value;


                    // Values longer than 255 characters, or null, are ignored and the old value is
                    // kept.
                    if (IsValidRmrType(validval) == true)
                    {
                        _TIMP018GPIO_ExpLEVEL.RmrType = validval;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }	
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LED's ParameterNumber
        /// </summary>
        public static uint TIMP018GPIO_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get 
            { 
                return 1;
            }
        }
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LED's MaxParameterSize
        /// </summary>
        public static uint TIMP018GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get 
            { 
                return 3;
            }
        }
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LED's PropertyID
        /// </summary>
        public static uint TIMP018GPIO_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get 
            { 
                return 2608;
            }
        }
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LABEL's ParameterNumber
        /// </summary>
        public static uint TIMP018GPIO_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get 
            { 
                return 2;
            }
        }
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LABEL's MaxParameterSize
        /// </summary>
        public static uint TIMP018GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get 
            { 
                return 129;
            }
        }
        
        /// <summary>
        /// The accessor to field TIMP018GPIO_ExpLEVEL_LEVEL_LABEL's PropertyID
        /// </summary>
        public static uint TIMP018GPIO_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get 
            { 
                return 2609;
            }
        }
        /// <summary>
        /// The accessor to field ID's ParameterNumber
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get 
            { 
                // A size of 0 and a parameter number of 0 leave ID out of the payload length and
                // the command payload.
                return 0;
            }
        }
        
        /// <summary>
        /// The accessor to field ID's MaxParameterSize
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// The accessor to field ID's PropertyID
        /// </summary>
        public static uint ID_PropertyID
        {
            get 
            { 
                return 5480;
            }
        }
        /// <summary>
        /// The accessor to field RmrLabel's ParameterNumber
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// The accessor to field RmrLabel's MaxParameterSize
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// The accessor to field RmrLabel's PropertyID
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get 
            { 
                return 65538;
            }
        }
        /// <summary>
        /// The accessor to field RmrType's ParameterNumber
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// The accessor to field RmrType's MaxParameterSize
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// The accessor to field RmrType's PropertyID
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get 
            { 
                return 65539;
            }
        }
        
        /// <summary>
        /// Set Value of TIMP018GPIO_ExpLEVEL with default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018GPIO_ExpLEVEL_LEVEL_LED = 0;
            TIMP018GPIO_ExpLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Sets values of this instance with the values of given parameter.
        /// </summary>
        /// <param name="timp018gpio_explevel">The instance of TIMP018GPIO_ExpLEVEL which values are copied into this instance.</param>
        public void SetValues(CTIMP018GPIO_ExpLEVEL timp018gpio_explevel)
        {
            TIMP018GPIO_ExpLEVEL_LEVEL_LED = timp018gpio_explevel.TIMP018GPIO_ExpLEVEL_LEVEL_LED;
            TIMP018GPIO_ExpLEVEL_LEVEL_LABEL = timp018gpio_explevel.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL;
            ID = timp018gpio_explevel.ID;
            RmrLabel = timp018gpio_explevel.RmrLabel;
            RmrType = timp018gpio_explevel.RmrType;
        }
        
        /// <summary>
        /// Check if all values in this instance are equal to values of given parameter.
        /// </summary>
        /// <param name="other">The instance which values are compared to this instance.</param>
        /// <returns>true if all values of both instances are equal otherwise false.</returns>
        public override bool Equals(Object other)
        {
            if (other is CTIMP018GPIO_ExpLEVEL == false)
            {
                return false;
            }
            
            // Compares the stored field values directly, with strings compared by value.
            // GetHashCode does not take these fields into account.
            return _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LED == ((CTIMP018GPIO_ExpLEVEL)other)._TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LED && _TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL == ((CTIMP018GPIO_ExpLEVEL)other)._TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL && _TIMP018GPIO_ExpLEVEL.ID == ((CTIMP018GPIO_ExpLEVEL)other)._TIMP018GPIO_ExpLEVEL.ID && _TIMP018GPIO_ExpLEVEL.RmrLabel == ((CTIMP018GPIO_ExpLEVEL)other)._TIMP018GPIO_ExpLEVEL.RmrLabel && _TIMP018GPIO_ExpLEVEL.RmrType == ((CTIMP018GPIO_ExpLEVEL)other)._TIMP018GPIO_ExpLEVEL.RmrType;
        }
        
        /// <summary>
        /// Returns the instance's hashcode.
        /// </summary>
        /// <returns>the instance's hashcode.</returns>
        public override int GetHashCode()
        {
            // Hashing uses the base implementation, so two instances that Equals reports as equal
            // can still have different hash codes.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Check if the values in this instance are valid.
        /// </summary>
        /// <returns>true if any field contains a valid value.</returns>
        public virtual bool IsValid()
        {
            // Combined with OR, so the result is true as soon as any single field passes its
            // check.
            return  IsValidTIMP018GPIO_ExpLEVEL_LEVEL_LED(_TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LED) || 
                    IsValidTIMP018GPIO_ExpLEVEL_LEVEL_LABEL(_TIMP018GPIO_ExpLEVEL.TIMP018GPIO_ExpLEVEL_LEVEL_LABEL) || 
                    IsValidID(_TIMP018GPIO_ExpLEVEL.ID) || 
                    IsValidRmrLabel(_TIMP018GPIO_ExpLEVEL.RmrLabel) || 
                    IsValidRmrType(_TIMP018GPIO_ExpLEVEL.RmrType);
        }
        
        /// <summary>
        /// Appends EPA configuration string to configString
        /// </summary>
        /// <param name="configString">The string where timp018gpio_explevel's configuration string is appended to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Subblock 1 followed by the ID forms the common prefix that every parameter line
            // starts with. Example: ID 7 gives "1,7,".
            string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends EPA configuration string to configString
        /// </summary>
        /// <param name="configBeginning">Configuration beginning for all parameters</param>
        /// <param name="configString">The string where timp018gpio_explevel's configuration string is appended to</param>        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // One line per parameter in the form "1,<ID>,1,2,<label>\r\n". The label is written
            // unescaped, so a comma or line break inside it ends up in the text as is.
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)1, (ushort)2, TIMP018GPIO_ExpLEVEL_LEVEL_LABEL);
        }
        
        

        /// <summary>
        /// Returns EPA group configuration string
        /// </summary>
        /// <param name="configString">The string where timp018gpio_explevel's group configuration string is written to</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it, unlike GetEPAConfigString.
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }
        
        /// <summary>
        /// Returns given EPA macro parameter, if they match
        /// </summary>
        /// <param name="prefix">The prefix for macros {$prefix1,subBlockNumber,parameterNumber}</param>
        /// <param name="subBlockNumber">The subblock of the requested parameter</param>
        /// <param name="parameterNumber">The parameter of the requested parameter</param>
        /// <param name="macrostring">The string defining the EPA Macro as string.</param>        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so a subblock/parameter pair that does not match returns an empty
            // string, never a stale value.
            macrostring = string.Empty;
            
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Parameter 1 (the LED) produces no macro text, so macrostring stays empty.
            if (subBlockNumber == 1 && parameterNumber == 1)
            {
            }
            else if (subBlockNumber == 1 && parameterNumber == 2)
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP018GPIO_ExpLEVEL_LEVEL_LABEL);
            }
        }
        
        /// <summary>
        /// Writes EPA payload length to string payloadLength
        /// </summary>
        /// <param name="payloadLength">The string where the payload length is written to.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the LED and label sizes count, 3 + 129 + 0 = 132. ID, RmrLabel and RmrType are
            // not part of the command payload.
            uint payloadLengthTemp = TIMP018GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize + TIMP018GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthTemp);
        }
        
        /// <summary>
        /// Appends EPA command payload to string payload
        /// </summary>
        /// <param name="payload">The string where the payload values are appended to.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The LED is written as a number padded to 3 characters. The label is padded with NUL
            // characters to its fixed 129-character width, as SetEPACommandPayload expects.
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpLEVEL_LEVEL_LED, TIMP018GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP018GPIO_ExpLEVEL_LEVEL_LED.ToString().Length);
            payload += TIMP018GPIO_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP018GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
            
        }
        
        /// <summary>
        /// Sets Data to TIMP018GPIO_ExpLEVEL's values
        /// </summary>
        /// <param name="payload">The string where the values are received from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int curPos = 0;
            // Parses at most 3 characters (the LED's MaxParameterSize) and advances curPos past
            // them, which is why the label read below depends on this call running first.
            // Convert.ToByte throws if the parsed number exceeds 255.
            TIMP018GPIO_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPos, TIMP018GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Reads a fixed 129-character label field starting where the LED number ended, then
            // strips NUL padding. A payload shorter than curPos + 129 makes Substring throw, so
            // the label must always be sent padded to its full width.
            TIMP018GPIO_ExpLEVEL_LEVEL_LABEL = payload.Substring(curPos, 129).Trim('\0');curPos += 129;
        }
        
        /// <summary>
        /// Enables Eventsystem
        /// </summary>
        /// <param name="send">the new value for the flag which enables/disables the events system.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        protected bool IsValidTIMP018GPIO_ExpLEVEL_LEVEL_LED(byte timp018gpio_explevel_level_led)
        {
            bool result = true;
            if (timp018gpio_explevel_level_led < 0 || timp018gpio_explevel_level_led > 1) return false;
            else if (timp018gpio_explevel_level_led % 1 != 0 && timp018gpio_explevel_level_led != 1) return false;
            return result;
        }
        
        protected bool IsValidTIMP018GPIO_ExpLEVEL_LEVEL_LABEL(string timp018gpio_explevel_level_label)
        {
            bool result = true;
            // Null is rejected. Length is never negative, so the upper limit of 129 is the only
            // real bound.
            if (timp018gpio_explevel_level_label == null || timp018gpio_explevel_level_label.Length < 0 || timp018gpio_explevel_level_label.Length > 129) return false;
            return result;
        }
        
        protected bool IsValidID(uint id)
        {
            bool result = true;
            // This accepts the range 0 to 4294967040. A uint is never negative.
            if (id < 0 || id > 4294967040) return false;
            else if (id % 1 != 0 && id != 4294967040) return false;
            return result;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) return false;
            return result;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) return false;
            return result;
        }
        
        
        /// <summary>
        /// Notifies changed value of this class.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// OnPropertyChangedHandler.
        /// </summary>
        /// <param name="name">The name of the changed parameter.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // Checks _SendNotification again here, so callers that go straight through
            // OnPropertyChanged also respect the flag.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
    }
}
