/*
 * Holds a LED byte limited to 0 or 1, a label of up to 129 characters, a numeric ID and two
 * free-text strings, and turns them into the comma-separated config, macro and fixed-width payload
 * strings used by the EPA methods, and back. Every write, including those made by
 * SetDefaultValues, SetValues and SetEPACommandPayload, goes through a property setter that clamps
 * and validates before storing into one private struct. Each setter then raises PropertyChanged
 * unless notifications are switched off with SetSendNotification. The payload is 3 LED characters
 * written through C1Packet followed by 129 NUL-padded label characters, which matches the 132
 * reported by GetEPAPayloadLength; the ID and the two Rmr strings never appear in it.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public class CTIMP014GPIO_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property value; the getters read it directly, and Equals
        /// compares its fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014GPIO_ExpLEVEL
        {
            public byte TIMP014GPIO_ExpLEVEL_LEVEL_LED;
            public string TIMP014GPIO_ExpLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Written only through the property setters, so the clamping and validation there always
        /// apply before a value lands here.
        /// </summary>
        private STIMP014GPIO_ExpLEVEL _TIMP014GPIO_ExpLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // This value is assumed to be true by default. Set to
        // false prior to calling SetValues() to prevent an update
        // on each individual property being set.
        protected bool _SendNotification = true;

        // Construction and Destruction
        public CTIMP014GPIO_ExpLEVEL()
        {
            // The struct's strings default to null, so they are set to empty first and the getters
            // never return null, even before SetDefaultValues runs.
            _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP014GPIO_ExpLEVEL.RmrLabel = string.Empty;
            _TIMP014GPIO_ExpLEVEL.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so the copied
        /// values are clamped and validated again. A null argument throws as soon as SetValues
        /// reads its first property.
        /// </summary>
        public CTIMP014GPIO_ExpLEVEL(CTIMP014GPIO_ExpLEVEL timp014gpio_explevel)
            : this()
        {
            SetValues(timp014gpio_explevel);
        }
        ~CTIMP014GPIO_ExpLEVEL()
        {
        }

        // Properties

        public byte TIMP014GPIO_ExpLEVEL_LEVEL_LED
        {
            get { return _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LED; }
            // Out-of-range input is clamped rather than rejected, e.g. 5 becomes 1.
            // PropertyChanged is raised even when the value is equal or not stored.
            set
            {
                if (value != _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LED)
                {
                    byte val = value;

                    if (val > 1) val = 1;
                    if (val < 0) val = 0;

                    if (IsValidTIMP014GPIO_ExpLEVEL_LEVEL_LED(val))
                    {
                        _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LED = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpLEVEL_LEVEL_LED");
                }
            }
        }
        public string TIMP014GPIO_ExpLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL; }
            set
            {
                // A null value differs from the stored string but fails validation, so the old
                // label is kept. A label longer than 129 characters is ignored in the same way
                // rather than truncated.
                if (value != _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL)
                {
                    string val = value;

                    if (IsValidTIMP014GPIO_ExpLEVEL_LEVEL_LABEL(val))
                    {
                        _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpLEVEL_LEVEL_LABEL");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP014GPIO_ExpLEVEL.ID; }
            set
            {
                if (value != _TIMP014GPIO_ExpLEVEL.ID)
                {
                    UInt32 val = value;

                    // Values above the limit are clamped, e.g. 4294967295 is stored as 4294967040.
                    if (val > 4294967040) val = 4294967040;
                    if (val < 0) val = 0;

                    if (IsValidID(val))
                    {
                        _TIMP014GPIO_ExpLEVEL.ID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP014GPIO_ExpLEVEL.RmrLabel; }
            set
            {
                // Null values and values longer than 255 characters leave the stored string
                // unchanged.
                if (value != _TIMP014GPIO_ExpLEVEL.RmrLabel)
                {
                    string val = value;

                    if (IsValidRmrLabel(val))
                    {
                        _TIMP014GPIO_ExpLEVEL.RmrLabel = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get { return _TIMP014GPIO_ExpLEVEL.RmrType; }
            set
            {
                // Null values and values longer than 255 characters leave the stored string
                // unchanged.
                if (value != _TIMP014GPIO_ExpLEVEL.RmrType)
                {
                    string val = value;

                    if (IsValidRmrType(val))
                    {
                        _TIMP014GPIO_ExpLEVEL.RmrType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Per-field protocol metadata. The ID and the two Rmr fields have parameter number 0 and
        /// size 0, so they add nothing to the payload length and are not written into the payload.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpLEVEL_LEVEL_LED_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP014GPIO_ExpLEVEL_LEVEL_LED_PropertyID { get { return 2568; } }
        public static UInt32 TIMP014GPIO_ExpLEVEL_LEVEL_LABEL_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP014GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static UInt32 TIMP014GPIO_ExpLEVEL_LEVEL_LABEL_PropertyID { get { return 2569; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        // Methods
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so each one raises its own PropertyChanged
            // when notifications are enabled.
            TIMP014GPIO_ExpLEVEL_LEVEL_LED = 0;
            TIMP014GPIO_ExpLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014GPIO_ExpLEVEL timp014gpio_explevel)
        {
            TIMP014GPIO_ExpLEVEL_LEVEL_LED = timp014gpio_explevel.TIMP014GPIO_ExpLEVEL_LEVEL_LED;
            TIMP014GPIO_ExpLEVEL_LEVEL_LABEL = timp014gpio_explevel.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL;
            ID = timp014gpio_explevel.ID;
            RmrLabel = timp014gpio_explevel.RmrLabel;
            RmrType = timp014gpio_explevel.RmrType;
        }

        /// <summary>
        /// Compares the five stored values field by field; strings compare by content. The
        /// unknown-node and unknown-attribute lists are not part of the comparison.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP014GPIO_ExpLEVEL))
                return false;

            return (_TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LED == ((CTIMP014GPIO_ExpLEVEL)other)._TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LED
                && _TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL == ((CTIMP014GPIO_ExpLEVEL)other)._TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL
                && _TIMP014GPIO_ExpLEVEL.ID == ((CTIMP014GPIO_ExpLEVEL)other)._TIMP014GPIO_ExpLEVEL.ID
                && _TIMP014GPIO_ExpLEVEL.RmrLabel == ((CTIMP014GPIO_ExpLEVEL)other)._TIMP014GPIO_ExpLEVEL.RmrLabel
                && _TIMP014GPIO_ExpLEVEL.RmrType == ((CTIMP014GPIO_ExpLEVEL)other)._TIMP014GPIO_ExpLEVEL.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Because the checks are joined with ||, this returns true as soon as any single field
            // passes its check.
            return    IsValidTIMP014GPIO_ExpLEVEL_LEVEL_LED(_TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LED)
                   || IsValidTIMP014GPIO_ExpLEVEL_LEVEL_LABEL(_TIMP014GPIO_ExpLEVEL.TIMP014GPIO_ExpLEVEL_LEVEL_LABEL)
                   || IsValidID(_TIMP014GPIO_ExpLEVEL.ID)
                   || IsValidRmrLabel(_TIMP014GPIO_ExpLEVEL.RmrLabel)
                   || IsValidRmrType(_TIMP014GPIO_ExpLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "1,<ID>," prefix, e.g. ID 7 gives "1,7,". The overload below then appends
            // the label line.
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so a caller can gather several lines into one string.
            // With prefix "1,7," and label "Alarm" it adds "1,7,1,2,Alarm\r\n". The LED value is
            // not part of this line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP014GPIO_ExpLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, e.g. ID 7 gives "1,7".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string s;
            // Cleared first, so every combination other than sub-block 1, parameter 2 returns an
            // empty string, parameter 1 included.
            macrostring = string.Empty;
            s = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        break;

                    case 2:
                        // With prefix "M" and label "Alarm" this gives "M,Alarm".
                        macrostring = string.Format("{0},{1}", prefix, TIMP014GPIO_ExpLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 129 + 0 = 132, the width GetEPACommandPayload appends and SetEPACommandPayload
            // consumes.
            UInt32 payloadLen = TIMP014GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize
                + TIMP014GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the incoming payload, so the fields of several objects can be
            // concatenated in order. The label that follows is capped at 129 characters by its
            // setter, so PadRight always gives exactly 129 characters.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpLEVEL_LEVEL_LED, TIMP014GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP014GPIO_ExpLEVEL_LEVEL_LED.ToString().Length);
            // The label is padded with NUL characters to 129 characters.
            payload = payload + TIMP014GPIO_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP014GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int ind = 0;

            // ind is passed by reference, so the label below is read from whatever offset this
            // call leaves in it. The result goes through the setter, so values above 1 are
            // clamped.
            TIMP014GPIO_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ind, TIMP014GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Substring throws if fewer than 129 characters remain after ind. Trim removes the NUL
            // padding from both ends, so a label that really starts or ends with NUL does not
            // survive a round trip.
            TIMP014GPIO_ExpLEVEL_LEVEL_LABEL = payload.Substring(ind, 129).Trim('\0');
            ind += 129;
        }

        /// <summary>
        /// Calling it with no argument turns notifications back on. It does not raise the
        /// notifications that were skipped while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts only 0 and 1, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014GPIO_ExpLEVEL_LEVEL_LED(byte timp014gpio_explevel_level_led)
        {
            bool valid = true;

            // Determine if it is a valid value
            if (timp014gpio_explevel_level_led < 0 || timp014gpio_explevel_level_led > 1) { valid = false; }
            else
            {
                if (timp014gpio_explevel_level_led % 1 != 0 && timp014gpio_explevel_level_led != 1) { valid = false; }
            }
            return valid;
        }
        protected bool IsValidTIMP014GPIO_ExpLEVEL_LEVEL_LABEL(string timp014gpio_explevel_level_label)
        {
            bool valid = true;

            // Determine if it is a valid value
            if (timp014gpio_explevel_level_label == null || timp014gpio_explevel_level_label.Length < 0 || timp014gpio_explevel_level_label.Length > 129)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same limit the setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Determine if it is a valid value
            if (id < 0 || id > 4294967040) { valid = false; }
            else
            {
                if (id % 1 != 0 && id != 4294967040) { valid = false; }
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Determine if it is a valid value
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // Determine if it is a valid value
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        // The class implements the INotifyPropertyChanged interface.  This
        // cause the OnPropertyChanged method to be called for each property
        // in the class after that property's value is changed.  External classes
        // that desire to be notified when properties in this class change
        // need to implement an event handler for this PropertyChanged event.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // OnPropertyChanged method.  This method is called after each property
        // in the class has been  changed.  If an external class has indicated
        // it wants to receive notifications when changes to this class occur,
        // the event handler for that class will be called.
        protected virtual void OnPropertyChanged(string name)
        {
            // The setters already check _SendNotification; this second check also blocks events
            // from any other caller or override while notifications are off. Handlers run
            // synchronously, before the setter returns.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
