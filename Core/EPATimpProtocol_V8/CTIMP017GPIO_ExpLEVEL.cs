/*
 * Models one level entry of a GPIO expander as a bindable object whose values live in a private
 * struct and pass through clamping and validation in each property setter. Each setter raises
 * PropertyChanged after every assignment while notifications are enabled, even when the value was
 * equal or was rejected. Static properties give each field a parameter number, a maximum wire size
 * and a property ID. The EPA methods use these to build config lines, group and macro strings and
 * a command payload, and to parse a payload back. Construction fills defaults through the same
 * setters, and the copy constructor then copies every field from another instance.
 */
namespace EPATimpProtocol_V8
{
    using global::System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    public class CTIMP017GPIO_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all five properties; because it is a struct held in a field,
        /// the setters modify it in place rather than a copy.
        /// </summary>
        private STIMP017GPIO_ExpLEVEL _TIMP017GPIO_ExpLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged, so turning it off through
        /// SetSendNotification silences every change event until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CTIMP017GPIO_ExpLEVEL()
        {
            // Writing the struct directly makes the three strings non-null before SetDefaultValues
            // runs, whatever an override of that virtual method does.
            this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP017GPIO_ExpLEVEL.RmrLabel = string.Empty;
            this._TIMP017GPIO_ExpLEVEL.RmrType = string.Empty;
            // Goes through the public setters, so defaults are validated like any other value;
            // being virtual, a subclass override runs here before the subclass constructor body.
            this.SetDefaultValues();
        }

        public CTIMP017GPIO_ExpLEVEL(CTIMP017GPIO_ExpLEVEL timp017gpio_explevel): this()
        {
            // Runs after the parameterless constructor has set defaults; a null argument throws
            // NullReferenceException on the first property read.
            this.SetValues(timp017gpio_explevel);
        }

        ~CTIMP017GPIO_ExpLEVEL()
        {
        }



        public byte TIMP017GPIO_ExpLEVEL_LEVEL_LED
        {
            get
            {
                return this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LED;
            }
            set
            {
                // The equality check only decides whether to store; the notification below still
                // fires for an unchanged value.
                if (value != this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LED)
                {
                    byte led = value;
                    // Out-of-range input is clamped rather than rejected, e.g. assigning 5 stores
                    // 1.
                    bool flag = led > 1;
                    if (flag)
                    {
                        led = 1;
                    }
                    bool flag2 = led < 0;
                    if (flag2)
                    {
                        led = 0;
                    }
                    // After clamping only 0 or 1 can reach here, and both pass the validator.
                    bool flag3 = this.IsValidTIMP017GPIO_ExpLEVEL_LEVEL_LED(led);
                    if (flag3)
                    {
                        this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LED = led;
                    }
                }
                // Notification follows every assignment, including equal or rejected values, so
                // listeners may see events with no actual change.
                bool sendNotification = this._SendNotification;
                if (sendNotification)
                {
                    this.OnPropertyChanged("TIMP017GPIO_ExpLEVEL_LEVEL_LED");
                }
            }
        }

        public string TIMP017GPIO_ExpLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL;
            }
            set
            {
                bool flag = value != this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL;
                if (flag)
                {
                    string text = value;
                    // Unlike the numeric setters, strings are not truncated: null or text longer
                    // than 129 characters is rejected and the previous label is kept.
                    bool flag2 = this.IsValidTIMP017GPIO_ExpLEVEL_LEVEL_LABEL(text);
                    if (flag2)
                    {
                        this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL = text;
                    }
                }
                bool sendNotification = this._SendNotification;
                if (sendNotification)
                {
                    this.OnPropertyChanged("TIMP017GPIO_ExpLEVEL_LEVEL_LABEL");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP017GPIO_ExpLEVEL.ID;
            }
            set
            {
                if (value != this._TIMP017GPIO_ExpLEVEL.ID)
                {
                    uint num = value;
                    // Values above this cap are clamped down to it before validation, so an ID
                    // assignment is never rejected.
                    bool flag = num > 4294967040U;
                    if (flag)
                    {
                        num = 4294967040U;
                    }
                    bool flag2 = num < 0U;
                    if (flag2)
                    {
                        num = 0U;
                    }
                    bool flag3 = this.IsValidID(num);
                    if (flag3)
                    {
                        this._TIMP017GPIO_ExpLEVEL.ID = num;
                    }
                }
                bool sendNotification = this._SendNotification;
                if (sendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP017GPIO_ExpLEVEL.RmrLabel;
            }
            set
            {
                bool flag = value != this._TIMP017GPIO_ExpLEVEL.RmrLabel;
                if (flag)
                {
                    string text = value;
                    // Same pattern as the label, with a 255-character limit; RmrType below uses
                    // the same rule.
                    bool flag2 = this.IsValidRmrLabel(text);
                    if (flag2)
                    {
                        this._TIMP017GPIO_ExpLEVEL.RmrLabel = text;
                    }
                }
                bool sendNotification = this._SendNotification;
                if (sendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP017GPIO_ExpLEVEL.RmrType;
            }
            set
            {
                bool flag = value != this._TIMP017GPIO_ExpLEVEL.RmrType;
                if (flag)
                {
                    string text = value;
                    bool flag2 = this.IsValidRmrType(text);
                    if (flag2)
                    {
                        this._TIMP017GPIO_ExpLEVEL.RmrType = text;
                    }
                }
                bool sendNotification = this._SendNotification;
                if (sendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }



        /// <summary>
        /// Parameter number 2 of the label matches the literal 2 used in GetEPAConfigString and the
        /// parameter checked in GetEPAMacroString.
        /// </summary>
        public static uint TIMP017GPIO_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }
        public static uint TIMP017GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint TIMP017GPIO_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get
            {
                return 2588U;
            }
        }

        public static uint TIMP017GPIO_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }
        public static uint TIMP017GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129U;
            }
        }

        public static uint TIMP017GPIO_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 2589U;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
        /// payload length and are not written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }






        /// <summary>
        /// Each assignment passes through its setter, so defaults are clamped, validated and
        /// announced like user input.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LED = 0;
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL = "";
            this.ID = 0U;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so every value is validated again and
        /// one change event is raised per field.
        /// </summary>
        public void SetValues(CTIMP017GPIO_ExpLEVEL timp017gpio_explevel)
        {
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LED = timp017gpio_explevel.TIMP017GPIO_ExpLEVEL_LEVEL_LED;
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL = timp017gpio_explevel.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL;
            this.ID = timp017gpio_explevel.ID;
            this.RmrLabel = timp017gpio_explevel.RmrLabel;
            this.RmrType = timp017gpio_explevel.RmrType;
        }

        /// <summary>
        /// Compares all five stored fields by value; string == compares content, so two separate
        /// instances with equal fields are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017GPIO_ExpLEVEL && this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LED == ((CTIMP017GPIO_ExpLEVEL)other)._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LED && this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL == ((CTIMP017GPIO_ExpLEVEL)other)._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL && this._TIMP017GPIO_ExpLEVEL.ID == ((CTIMP017GPIO_ExpLEVEL)other)._TIMP017GPIO_ExpLEVEL.ID && this._TIMP017GPIO_ExpLEVEL.RmrLabel == ((CTIMP017GPIO_ExpLEVEL)other)._TIMP017GPIO_ExpLEVEL.RmrLabel && this._TIMP017GPIO_ExpLEVEL.RmrType == ((CTIMP017GPIO_ExpLEVEL)other)._TIMP017GPIO_ExpLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTIMP017GPIO_ExpLEVEL_LEVEL_LED(this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LED) || this.IsValidTIMP017GPIO_ExpLEVEL_LEVEL_LABEL(this._TIMP017GPIO_ExpLEVEL.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL) || this.IsValidID(this._TIMP017GPIO_ExpLEVEL.ID) || this.IsValidRmrLabel(this._TIMP017GPIO_ExpLEVEL.RmrLabel) || this.IsValidRmrType(this._TIMP017GPIO_ExpLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: ID 7 and label "Up" give the prefix "1,7," and the overload below appends
            // "1,7,1,2,Up\r\n".
            string configBeginning = string.Format("{0},{1},", 1, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends with +=, so callers can collect lines from several objects into one string;
            // the LED value is not included.
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
            {
            configBeginning,
            1,
            2,
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL
            });
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this overwrites configString with "1," followed by the ID.
            configString = string.Format("{0},{1}", 1, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Only sub-block 1, parameter 2 (the label) yields text, e.g. prefix "P" and label
            // "Up" give "P,Up"; every other combination leaves the empty string.
            if (subBlockNumber == 1U)
            {
                if (parameterNumber == 2U)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the declared maximum sizes: 3 + 129 + 0 gives "132".
            uint num = TIMP017GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize + TIMP017GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The LED is written with its maximum size of 3 and its digit count, and the label
            // text is appended after it as is.
            payload += C1Packet.ConvertNumberToString(this.TIMP017GPIO_ExpLEVEL_LEVEL_LED, TIMP017GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize, this.TIMP017GPIO_ExpLEVEL_LEVEL_LED.ToString().Length);
            payload += this.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int num = 0;
            // num is passed by reference so the label is read from wherever the LED conversion
            // leaves the position.
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, TIMP017GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Reads exactly 129 characters and strips NUL padding; Substring throws
            // ArgumentOutOfRangeException if fewer than 129 characters remain after num.
            this.TIMP017GPIO_ExpLEVEL_LEVEL_LABEL = payload.Substring(num, 129).Trim(new char[]
            {
                '\0'
            });
            num += 129;
        }




        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Calling it with no argument re-enables notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts only 0 and 1, the range the LED setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpLEVEL_LEVEL_LED(byte timp017gpio_explevel_level_led)
        {
            bool result = true;
            bool flag = timp017gpio_explevel_level_led < 0 || timp017gpio_explevel_level_led > 1;
            if (flag)
            {
                result = false;
            }
            else
            {
                bool flag2 = timp017gpio_explevel_level_led % 1 != 0 && timp017gpio_explevel_level_led != 1;
                if (flag2)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidTIMP017GPIO_ExpLEVEL_LEVEL_LABEL(string timp017gpio_explevel_level_label)
        {
            bool result = true;
            // Null or more than 129 characters is invalid; the empty string is accepted.
            bool flag = timp017gpio_explevel_level_label == null || timp017gpio_explevel_level_label.Length < 0L || timp017gpio_explevel_level_label.Length > 129L;
            if (flag)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts every value up to the same cap the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            bool flag = id < 0U || id > 4294967040U;
            if (flag)
            {
                result = false;
            }
            else
            {
                bool flag2 = id % 1U != 0U && id != 4294967040U;
                if (flag2)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            bool flag = rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L;
            if (flag)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            bool flag = rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L;
            if (flag)
            {
                result = false;
            }
            return result;
        }



        protected virtual void OnPropertyChanged(string name)
        {
            // The null check skips raising when nobody has subscribed.
            bool flag = this.PropertyChanged != null && this._SendNotification;
            if (flag)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }





        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto only affects how this struct is
        /// marshaled to native code; within this class it is just the backing store.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017GPIO_ExpLEVEL
        {
            public byte TIMP017GPIO_ExpLEVEL_LEVEL_LED;
            public string TIMP017GPIO_ExpLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
