/*
 * Holds five settings values (a 0/1 level byte, a level label, a numeric ID, and two text fields)
 * in one private struct. Public properties clamp and validate incoming values before storing them,
 * and raise PropertyChanged unless notifications are switched off through SetSendNotification.
 * Both constructors first reset everything through SetDefaultValues; the copy constructor then
 * copies another instance through the same setters. The remaining methods turn the stored values
 * into comma-separated config lines, a macro string, a payload length and a command payload
 * string. SetEPACommandPayload reads the level and label back out of a payload string.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using PelreTix;

namespace EPADravetroProtocol_V8
{
    public class CHUD001Bluetooth_ExpLEVEL : INotifyPropertyChanged
    {
        #region Methods

        public CHUD001Bluetooth_ExpLEVEL()
        {
            // The string fields are set to empty before SetDefaultValues runs. Because
            // SetDefaultValues is virtual, a derived override runs here before the derived
            // constructor body. If that override skips these fields, they are still empty rather
            // than null.
            _HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL = String.Empty;
            _HUD001Bluetooth_ExpLEVEL.RmrLabel = String.Empty;
            _HUD001Bluetooth_ExpLEVEL.RmrType = String.Empty;
            // Every assignment inside SetDefaultValues goes through the property setters. Those
            // setters read _SendNotification, which its field initializer has already set to true.
            // No handler can be attached yet, so OnPropertyChanged raises nothing.
            SetDefaultValues();
        }

        public CHUD001Bluetooth_ExpLEVEL(CHUD001Bluetooth_ExpLEVEL hud001bluetooth_explevel)
            :this()
        {
            // After this() has applied the defaults, the other instance's values are copied
            // through the setters. Copied values are therefore clamped and validated again.
            // Passing null throws a NullReferenceException inside SetValues.
            SetValues(hud001bluetooth_explevel);
        }

        ~CHUD001Bluetooth_ExpLEVEL()
        {
        }

        #endregion //Methods

        #region Properties

        /** HUD001Bluetooth_ExpLEVEL_LEVEL_LED
       
        option is at level <level>
        
        level = Level (0 or 1)

	
        **/
        public byte HUD001Bluetooth_ExpLEVEL_LEVEL_LED
        {
            get
            {
               return _HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED;
            }
            set 
            {
                // The store is skipped when the value is unchanged. The notification below still
                // fires whenever _SendNotification is true, even for an unchanged or rejected
                // value.
                if (value != this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED)
                {
                    byte newLED = value;

                    // Values above 1 are forced down to 1 before validation. For example, 5
                    // becomes 1, passes IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LED and is stored as
                    // 1.
                    if (newLED > 1)
                    {
                        newLED = 1;
                    }

                    if (newLED < 0)
                    {
                        newLED = 0;
                    }

                    if(IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LED(newLED))
                    {
                        this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED = newLED;
                    }
                }

                if (_SendNotification)
                { 
                    this.OnPropertyChanged("HUD001Bluetooth_ExpLEVEL_LEVEL_LED"); 
                }
            }
        }

        /** HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL
       
        <level>: Level label ='<label>'
        
        level = Level
        label = Label

	
        **/
        public string HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL
        {
            get
            {
               return _HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL;
            }
            set 
            {
                if (value != this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL)
                {
                    string newLABEL = value;

                    // Null or strings longer than 129 characters fail validation. In that case the
                    // previous label stays in place and no exception is raised.
                    if(IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LABEL(newLABEL))
                    {
                        this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL = newLABEL;
                    }
                }

                if (_SendNotification)
                { 
                    this.OnPropertyChanged("HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL"); 
                }
            }
        }

        /** ID
       
        A unique identifier for this RMR Segment with the Project/Group>
        
        Valid values in list:
        0
        FFFFFF00 = LEGACY: Legacy Only Segment


	
        **/
        public uint ID
        {
            get
            {
               return _HUD001Bluetooth_ExpLEVEL.ID;
            }
            set 
            {
                if (value != this._HUD001Bluetooth_ExpLEVEL.ID)
                {
                    uint newID = value;

                    // Values above 4294967040 are capped to that number before validation. For
                    // example, 4294967295 is stored as 4294967040.
                    if (newID > 4294967040)
                    {
                        newID = 4294967040;
                    }

                    if (newID < 0)
                    {
                        newID = 0;
                    }

                    if(IsValidID(newID))
                    {
                        this._HUD001Bluetooth_ExpLEVEL.ID = newID;
                    }
                }

                if (_SendNotification)
                { 
                    this.OnPropertyChanged("ID"); 
                }
            }
        }

        /** RmrLabel
       
        <RMR Label>
        
        label = The text label that appears next to the radio button associated with this Segment.  255 max characters.

	
        **/
        public string RmrLabel
        {
            get
            {
               return _HUD001Bluetooth_ExpLEVEL.RmrLabel;
            }
            set 
            {
                if (value != this._HUD001Bluetooth_ExpLEVEL.RmrLabel)
                {
                    string newRmrLABEL = value;

                    // Null or text longer than 255 characters is not stored, and the old RmrLabel
                    // stays in place.
                    if(IsValidRmrLabel(newRmrLABEL))
                    {
                        this._HUD001Bluetooth_ExpLEVEL.RmrLabel = newRmrLABEL;
                    }
                }

                if (_SendNotification)
                { 
                    this.OnPropertyChanged("RmrLabel"); 
                }
            }
        }

        /** RmrType
       
        <Type of Value>
        
        Type = R, F, D

	
        **/
        public string RmrType
        {
            get
            {
               return _HUD001Bluetooth_ExpLEVEL.RmrType;
            }
            set 
            {
                if (value != this._HUD001Bluetooth_ExpLEVEL.RmrType)
                {
                    string newType = value;

                    // RmrType uses the same rule as RmrLabel: non-null and at most 255 characters.
                    // The content itself is not checked against any list of letters.
                    if(IsValidRmrType(newType))
                    {
                        this._HUD001Bluetooth_ExpLEVEL.RmrType = newType;
                    }
                }

                if (_SendNotification)
                { 
                    this.OnPropertyChanged("RmrType"); 
                }
            }
        }

        /// <summary>
        /// The static metadata getters give each value a parameter number, a maximum field size and
        /// a property ID. GetEPAPayloadLength and the payload methods read only the level and label
        /// sizes.
        /// </summary>
        public static uint HUD001Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get 
            {
                return 1;
            }
        }

        public static uint HUD001Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get
            {
                // This field width is passed to C1Packet when the level is written into and read
                // out of a command payload.
                return 3;
            }
        }
        
        public static uint HUD001Bluetooth_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get
            {
                return 3029;
            }
        }
        
        public static uint HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get 
            {
                return 2;
            }
        }

        public static uint HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                // The label's fixed width in a command payload matches the 129-character limit
                // enforced by IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LABEL.
                return 129;
            }
        }
        
        public static uint HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 3030;
            }
        }
        
        public static uint ID_ParameterNumber
        {
            get 
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        
        public static uint RmrLabel_ParameterNumber
        {
            get 
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        
        public static uint RmrType_ParameterNumber
        {
            get 
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        
        #endregion //Properties

        #region Operations

        /// <summary>
        /// Each assignment goes through its setter, so defaults pass the same clamping and
        /// validation as any other value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Bluetooth_ExpLEVEL_LEVEL_LED = 0;
            HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The source is read through its public getters, and the values are written through this
        /// instance's setters. Each assignment can raise its own PropertyChanged event if
        /// notifications are on.
        /// </summary>
        public void SetValues(CHUD001Bluetooth_ExpLEVEL hud001bluetooth_explevel)
        {
            HUD001Bluetooth_ExpLEVEL_LEVEL_LED = hud001bluetooth_explevel.HUD001Bluetooth_ExpLEVEL_LEVEL_LED;
            HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL = hud001bluetooth_explevel.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL;
            ID = hud001bluetooth_explevel.ID;
            RmrLabel = hud001bluetooth_explevel.RmrLabel;
            RmrType = hud001bluetooth_explevel.RmrType;
        }

        public override bool Equals(Object other)
        {
            // Compares all five backing fields directly. Strings are compared with ==, which is
            // ordinal value equality, so two instances with equal text in every field are equal.
            return other is CHUD001Bluetooth_ExpLEVEL
            && this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED == ((CHUD001Bluetooth_ExpLEVEL)other)._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED
            && this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL == ((CHUD001Bluetooth_ExpLEVEL)other)._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL
            && this._HUD001Bluetooth_ExpLEVEL.ID == ((CHUD001Bluetooth_ExpLEVEL)other)._HUD001Bluetooth_ExpLEVEL.ID
            && this._HUD001Bluetooth_ExpLEVEL.RmrLabel == ((CHUD001Bluetooth_ExpLEVEL)other)._HUD001Bluetooth_ExpLEVEL.RmrLabel
            && this._HUD001Bluetooth_ExpLEVEL.RmrType == ((CHUD001Bluetooth_ExpLEVEL)other)._HUD001Bluetooth_ExpLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            // Overflow wraps silently inside unchecked, so large hashes never throw. Null strings
            // contribute 0, which keeps the result consistent with Equals.
            unchecked
            {
                int hash = 17;
                // Each step is hash*31 plus the field's hash. With the level at 1, this line gives
                // 17*31+1 = 528, because a byte hashes to its own value.
                hash = hash * 31 + this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED.GetHashCode();
                hash = hash * 31 + (this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL == null ? 0 : this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL.GetHashCode());
                hash = hash * 31 + this._HUD001Bluetooth_ExpLEVEL.ID.GetHashCode();
                hash = hash * 31 + (this._HUD001Bluetooth_ExpLEVEL.RmrLabel == null ? 0 : this._HUD001Bluetooth_ExpLEVEL.RmrLabel.GetHashCode());
                hash = hash * 31 + (this._HUD001Bluetooth_ExpLEVEL.RmrType == null ? 0 : this._HUD001Bluetooth_ExpLEVEL.RmrType.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return 
                 IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LED(this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LED)
              || IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LABEL(this._HUD001Bluetooth_ExpLEVEL.HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL)
              || IsValidID(this._HUD001Bluetooth_ExpLEVEL.ID)
              || IsValidRmrLabel(this._HUD001Bluetooth_ExpLEVEL.RmrLabel)
              || IsValidRmrType(this._HUD001Bluetooth_ExpLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The ID goes after a leading 1. With ID 7 the beginning is "1,7,", which is handed to
            // the overload below.
            string tmpConfigString = String.Format("{0},{1},"
                                       , (ushort)1
                                       , ID
                                       );
            
            this.GetEPAConfigString(tmpConfigString, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The line is appended with += rather than assigned, so callers can gather many lines
            // into one string. With the beginning "1,7," and label "Hi", the text added is
            // "1,7,1,2,Hi" followed by CRLF.
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                                                  , configBeginning
                                                                  , (ushort)1
                                                                  , (ushort)2
                                                                  , HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL
                                                                  );
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this one overwrites configString. With ID 7 it
            // becomes "1,7".
            configString = String.Format("{0},{1}"
                                    , (ushort)1
                                    , ID
                                    );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so every combination other than sub-block 1 with
            // parameter 2 leaves it empty.
            macrostring = String.Empty;
            string paramStringStart = String.Format("{0},{1},{2},"
                                                   , prefix 
                                                   , subBlockNumber 
                                                   , parameterNumber 
                                                   );

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 2:
                    {
                        // Parameter 2 matches
                        // HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber. The result is the
                        // prefix, a comma and the current label, for example "P,Hi" for prefix
                        // "P".
                        macrostring = String.Format("{0},{1}"
                                          , prefix 
                                          , HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL 
                                          );
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed sizes of the level, label and ID fields: 3 + 129 + 0 = 132. RmrLabel
            // and RmrType do not count toward this length.
            uint localPayloadLength = (HUD001Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize
                                        + HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
                                        + ID_MaxParameterSize
                                        + 0);

            payloadLength = String.Format("{0}"
                                       , localPayloadLength
                                        );
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        // The level is appended in the format produced by C1Packet.ConvertNumberToString. It
        // receives the value, the 3-character field size and the number of digits in the value's
        // text.
        payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_ExpLEVEL_LEVEL_LED, HUD001Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize, HUD001Bluetooth_ExpLEVEL_LEVEL_LED.ToString().Length);
        // The label is appended as it stands, without padding to its 129-character field size.
        payload += HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL;
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;

        // payloadIndex starts at 0 and is passed by ref, so the converter can move it past the
        // level field for the label read that follows. The parsed number then goes through the
        // level setter, which caps it at 1.
        HUD001Bluetooth_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize));
        // The label is read as exactly 129 characters from the current index, with NUL characters
        // trimmed from both ends. The payload must hold at least 129 characters after the level
        // field, or Substring throws ArgumentOutOfRangeException.
        HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, (int)HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
        // This moves the index past the label field, leaving it at the end of the data read so
        // far.
        payloadIndex += (int)HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;

        }
        public virtual void SetSendNotification(bool send = true)
        {
            // Calling it with no argument switches notifications back on. Passing false silences
            // every setter until the flag is set again.
            _SendNotification = send;
        }
	
        protected bool IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LED(byte hud001bluetooth_explevel_level_led)
        {
            bool valid = true;
            // Only 0 and 1 are accepted, the same range the setter clamps to.
            if (hud001bluetooth_explevel_level_led < 0 || hud001bluetooth_explevel_level_led > 1)
            {
                valid = false;
            }
            else if (((hud001bluetooth_explevel_level_led % 1) != 0) && (hud001bluetooth_explevel_level_led != 1))
            {
                valid = false;
            }
            
            return valid;
        }

        
        protected bool IsValidHUD001Bluetooth_ExpLEVEL_LEVEL_LABEL(string hud001bluetooth_explevel_level_label)
        {
            bool valid = true;

            // The label is accepted when it is non-null and at most 129 characters long. An empty
            // string is valid, which is why the defaults use "".
            if ((hud001bluetooth_explevel_level_label == null) || (hud001bluetooth_explevel_level_label.Length < 0) || (hud001bluetooth_explevel_level_label.Length > 129))
            {
                valid = false;
            }

            return valid;
        }

        
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // IDs from 0 up to 4294967040 inclusive are accepted, the same ceiling the ID setter
            // caps to.
            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040u))
            {
                valid = false;
            }
            
            return valid;
        }

        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // RmrLabel is accepted when it is non-null and no longer than 255 characters. Empty
            // text is accepted.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {

            // The event is raised only when a handler is attached and _SendNotification is true.
            // This second check also covers direct calls from derived classes.
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion //Operations

        #region Properties Variables

        /// <summary>
        /// The struct is the single backing store for all five values. Because it is a value-type
        /// field, each instance owns its own copy of it. Equals and GetHashCode read it directly,
        /// bypassing the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001Bluetooth_ExpLEVEL 
        {
            public byte HUD001Bluetooth_ExpLEVEL_LEVEL_LED; 
            public string HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL; 
            public uint ID; 
            public string RmrLabel; 
            public string RmrType; 
        };

        private SHUD001Bluetooth_ExpLEVEL _HUD001Bluetooth_ExpLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so setters notify by default. Only SetSendNotification or a derived class
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion //Properties Variables
    }
}
