/*
 * Stores an enable byte and a decimal delay value, together with an ID, a label and a type, and
 * formats the enable byte and delay as text for configuration, macro and command payloads. Every
 * setter clamps the value, validates it, stores it in one private struct, and raises
 * PropertyChanged unless notifications are disabled. The delay must land on a step of 0.5 between
 * 0 and 10, so assignments off that grid are ignored. Output uses sub-block 13, with the enable
 * byte as parameter 1 and the delay as parameter 2. The command payload writes and reads these two
 * values in that order, with widths 3 and 6.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014MicrophoneDELAY : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the properties. Setters change its fields in place through
        /// _TIMP014MicrophoneDELAY, and Equals compares these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014MicrophoneDELAY
        {
            public byte TIMP014MicrophoneDELAY_DELAY_ENABLE;
            public decimal TIMP014MicrophoneDELAY_DELAY_VALUE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #region Fields
        #region Parameter

        private STIMP014MicrophoneDELAY _TIMP014MicrophoneDELAY;

        /// <summary>
        /// Value of Unknown node of element
        /// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Value of Unknown attribute of element
        /// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// This gate is checked by each setter and again in OnPropertyChanged. SetSendNotification
        /// switches it for all properties together.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Properties

        /// <summary>
        /// 
        /// Accessor for Enable
        /// </summary>
        public byte TIMP014MicrophoneDELAY_DELAY_ENABLE
        {
            get { return _TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_ENABLE; }

            // The event fires on every assignment while notifications are on, including unchanged
            // and rejected values.
            set
            {
                if (value != _TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_ENABLE)
                {
                    byte fixedValue = value;
                    // Clamping comes first: 9 becomes 2. After that, the validator accepts every
                    // value from 0 to 2.
                    if (fixedValue > 2) fixedValue = 2;
                    if (fixedValue < 0) fixedValue = 0;
                    if (IsValidTIMP014MicrophoneDELAY_DELAY_ENABLE(fixedValue)) _TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_ENABLE = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP014MicrophoneDELAY_DELAY_ENABLE");
            }
        }
        public static uint TIMP014MicrophoneDELAY_DELAY_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width 3 for the enable byte, used in the payload length and in both payload directions.
        /// </summary>
        public static uint TIMP014MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014MicrophoneDELAY_DELAY_ENABLE_PropertyID
        {
            get
            {
                return 133;
            }
        }

        /// <summary>
        /// 
        /// Accessor for Delay
        /// </summary>
        public decimal TIMP014MicrophoneDELAY_DELAY_VALUE
        {
            get { return _TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_VALUE; }

            // The setter clamps first, then checks the 0.5 step. A rejected value keeps the
            // previous delay, but the event still fires.
            set
            {
                if (value != _TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_VALUE)
                {
                    decimal fixedValue = value;
                    // For example, 12.7 is clamped to 10.000 and -1 is clamped to 0.000. Both then
                    // pass validation.
                    if (fixedValue > 10.000M) fixedValue = 10.000M;
                    if (fixedValue < 0.000M) fixedValue = 0.000M;
                    if (IsValidTIMP014MicrophoneDELAY_DELAY_VALUE(fixedValue)) _TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_VALUE = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP014MicrophoneDELAY_DELAY_VALUE");
            }
        }
        /// <summary>
        /// Parameter 2 is the index used for the delay in the config lines and in the macro switch.
        /// </summary>
        public static uint TIMP014MicrophoneDELAY_DELAY_VALUE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Width 6 for the delay. Together with 3 for the enable byte, it gives the payload length
        /// of 9.
        /// </summary>
        public static uint TIMP014MicrophoneDELAY_DELAY_VALUE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014MicrophoneDELAY_DELAY_VALUE_PropertyID
        {
            get
            {
                return 134;
            }
        }

        /// <summary>
        /// 
        /// Accessor for ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP014MicrophoneDELAY.ID; }

            set
            {
                if (value != _TIMP014MicrophoneDELAY.ID)
                {
                    uint fixedValue = value;
                    // 4294967295 is clamped and stored as 4294967040. Any smaller ID is accepted
                    // unchanged.
                    if (fixedValue > 4294967040) fixedValue = 4294967040;
                    if (fixedValue < 0) fixedValue = 0;
                    if (IsValidID(fixedValue)) _TIMP014MicrophoneDELAY.ID = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID adds 0 to the payload length and is not written into the command payload.
        /// </summary>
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

        /// <summary>
        /// 
        /// Accessor for Label
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014MicrophoneDELAY.RmrLabel; }

            set
            {
                if (value != _TIMP014MicrophoneDELAY.RmrLabel)
                {
                    string fixedValue = value;
                    // A null label, or one longer than 255 characters, leaves the stored label
                    // unchanged, and the notification below still fires.
                    if (IsValidRmrLabel(fixedValue)) _TIMP014MicrophoneDELAY.RmrLabel = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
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

        /// <summary>
        /// 
        /// Accessor for Type
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014MicrophoneDELAY.RmrType; }

            set
            {
                if (value != _TIMP014MicrophoneDELAY.RmrType)
                {
                    string fixedValue = value;
                    // The same rule as the label: null or more than 255 characters is ignored.
                    if (IsValidRmrType(fixedValue)) _TIMP014MicrophoneDELAY.RmrType = fixedValue;
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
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

        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Defaults pass through the setters. Because 0.0M lies on the 0.5 grid, it is accepted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014MicrophoneDELAY_DELAY_ENABLE = 0;
            TIMP014MicrophoneDELAY_DELAY_VALUE = 0.0M;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies through the setters in declaration order, so each value is revalidated. A null
        /// argument throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneDELAY timp014microphonedelay)
        {
            TIMP014MicrophoneDELAY_DELAY_ENABLE = timp014microphonedelay.TIMP014MicrophoneDELAY_DELAY_ENABLE;
            TIMP014MicrophoneDELAY_DELAY_VALUE = timp014microphonedelay.TIMP014MicrophoneDELAY_DELAY_VALUE;
            ID = timp014microphonedelay.ID;
            RmrLabel = timp014microphonedelay.RmrLabel;
            RmrType = timp014microphonedelay.RmrType;
        }
        public CTIMP014MicrophoneDELAY()
        {
            // Sets the strings to empty before the defaults, because otherwise the struct's
            // strings would be null.
            _TIMP014MicrophoneDELAY.RmrLabel = string.Empty;
            _TIMP014MicrophoneDELAY.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied by this() before the source object's values are copied in.
        /// </summary>
        public CTIMP014MicrophoneDELAY(CTIMP014MicrophoneDELAY timp014microphonedelay)
        : this()
        {
            SetValues(timp014microphonedelay);
        }

        ~CTIMP014MicrophoneDELAY()
        {
        }
        /// <summary>
        /// The delay is compared as a decimal, so 2.5M and 2.50M are equal even though they print
        /// differently.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                (other is CTIMP014MicrophoneDELAY)
                && (this._TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_ENABLE == ((CTIMP014MicrophoneDELAY)other)._TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_ENABLE)
                && (this._TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_VALUE == ((CTIMP014MicrophoneDELAY)other)._TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_VALUE)
                && (this._TIMP014MicrophoneDELAY.ID == ((CTIMP014MicrophoneDELAY)other)._TIMP014MicrophoneDELAY.ID)
                && (this._TIMP014MicrophoneDELAY.RmrLabel == ((CTIMP014MicrophoneDELAY)other)._TIMP014MicrophoneDELAY.RmrLabel)
                && (this._TIMP014MicrophoneDELAY.RmrType == ((CTIMP014MicrophoneDELAY)other)._TIMP014MicrophoneDELAY.RmrType)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                 !(IsValidTIMP014MicrophoneDELAY_DELAY_ENABLE(_TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_ENABLE) == false)
                || !(IsValidTIMP014MicrophoneDELAY_DELAY_VALUE(_TIMP014MicrophoneDELAY.TIMP014MicrophoneDELAY_DELAY_VALUE) == false)
                || !(IsValidID(_TIMP014MicrophoneDELAY.ID) == false)
                || !(IsValidRmrLabel(_TIMP014MicrophoneDELAY.RmrLabel) == false)
                || !(IsValidRmrType(_TIMP014MicrophoneDELAY.RmrType) == false)
            );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 7 with the enable byte 1 and delay 2.5, this produces "13,7,13,1,1\r\n"
            // followed by "13,7,13,2,2.5\r\n".
            string configBeginning = String.Format("{0},{1},", (ushort)13, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Both lines are appended to configString, the enable byte first and then the delay,
            // each ending in CR LF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, ((ushort)(1)), TIMP014MicrophoneDELAY_DELAY_ENABLE);
            // The decimal is formatted with its stored scale, so 10.000M is written as "10.000"
            // and 0.0M as "0.0".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, ((ushort)(2)), TIMP014MicrophoneDELAY_DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with "13,{ID}" instead of appending.
            configString = String.Format("{0},{1}", (ushort)13, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            // Cleared first, so a different sub-block or a parameter number other than 1 or 2
            // returns an empty string.
            macrostring = string.Empty;
            string selectorString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            {
                if (subBlockNumber == 13)
                {
                    switch (parameterNumber)
                    {
                        case (1):
                            macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneDELAY_DELAY_ENABLE);
                            break;
                        case (2):
                            // For example, prefix "P" with delay 2.5 gives "P,2.5".
                            macrostring = String.Format("{0},{1}", prefix, TIMP014MicrophoneDELAY_DELAY_VALUE);
                            break;
                    }
                }
            }
        }



        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + (6 + 0) = 9, returned as the text "9".
            uint length = (TIMP014MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize + (TIMP014MicrophoneDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize));
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The enable byte is written first with width 3. Its digit count is always 1, because
            // stored values are 0 to 2.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneDELAY_DELAY_ENABLE, TIMP014MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize, TIMP014MicrophoneDELAY_DELAY_ENABLE.ToString().Length);
            // The delay is written second with width 6. The length passed counts every character
            // of the text, including the separator: 2.5 gives 3.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneDELAY_DELAY_VALUE, TIMP014MicrophoneDELAY_DELAY_VALUE_MaxParameterSize, TIMP014MicrophoneDELAY_DELAY_VALUE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int startFrom = 0;
            // Fields must be read in the same order GetEPACommandPayload writes them. startFrom is
            // shared by ref, so the second read can begin where the first one leaves it.
            TIMP014MicrophoneDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startFrom, TIMP014MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize));
            // The parsed delay goes through the setter, so it is clamped and checked against the
            // 0.5 step like any other assignment.
            TIMP014MicrophoneDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref startFrom, TIMP014MicrophoneDELAY_DELAY_VALUE_MaxParameterSize);
        }
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region IsValid methods
        protected bool IsValidTIMP014MicrophoneDELAY_DELAY_ENABLE(byte timp014microphonedelay_delay_enable)
        {
            bool valid = true;
            // Accepts only 0, 1 and 2.
            if (timp014microphonedelay_delay_enable < 0 || timp014microphonedelay_delay_enable > 2)
            {
                valid = false;
            }
            else if (timp014microphonedelay_delay_enable % 1 != 0 && timp014microphonedelay_delay_enable != 2)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP014MicrophoneDELAY_DELAY_VALUE(decimal timp014microphonedelay_delay_value)
        {
            bool valid = true;
            // The value is scaled by 1000 and rounded by Convert.ToInt64. The bounds work out to 0
            // and 10000, which is 0 to 10.000 in value terms.
            if (Convert.ToInt64(timp014microphonedelay_delay_value * 1000) < Convert.ToInt64(0 / (decimal)1000) || Convert.ToInt64(timp014microphonedelay_delay_value * 1000) > Convert.ToInt64(10000000 / (decimal)1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014microphonedelay_delay_value * 1000) % Convert.ToInt64(500000 / (decimal)1000) != 0 && timp014microphonedelay_delay_value != 10.000M)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 up to 4294967040, the same value the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Accepts 0 to 255 characters and rejects null.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        #endregion
        #region INotifyPropertyChanged members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when something is subscribed and the notification gate is
            // on.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

    }
}
