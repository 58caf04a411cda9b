/*
 * Keeps an enable byte, a decimal delay value, an ID and two label strings in a private packed
 * struct. Each value is reached through a property whose setter clamps, validates and raises
 * PropertyChanged. The enable byte and the delay are parameters 1 and 2 of sub-block 13.
 * GetEPAConfigString emits one line for each, GetEPAMacroString returns the one chosen by number,
 * and GetEPACommandPayload writes both as fixed-width fields that SetEPACommandPayload reads back
 * in the same order. The delay must lie on a 0.5 step between 0 and 10. Off-step values are
 * rejected and the old value is kept, while out-of-range values are pulled to the nearest bound.
 */
using System.Collections.Generic;
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018SRMicrophoneDELAY : INotifyPropertyChanged
    {
        // Attributes
        public byte TIMP018SRMicrophoneDELAY_DELAY_ENABLE
        {
            // Values above 2 become 2, so assigning 9 stores 2. The notification fires even when
            // the value is unchanged.
            set
            {
                if (value != _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_ENABLE)
                {
                    byte lValueTemp = value;
                    if (lValueTemp > 2U)
                        lValueTemp = 2;
                    if (lValueTemp < 0U)
                        lValueTemp = 0;

                    if (IsValidTIMP018SRMicrophoneDELAY_DELAY_ENABLE(lValueTemp))
                        _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_ENABLE = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018SRMicrophoneDELAY_DELAY_ENABLE");

            }

            get { return _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_ENABLE; }
        }

        public Decimal TIMP018SRMicrophoneDELAY_DELAY_VALUE
        {
            set
            {
                // The value is clamped into 0.000–10.000 before the step check, so 12 stores
                // 10.000 and -1 stores 0.000. An in-range value that is off the 0.5 step, such as
                // 2.3, fails validation and the previous value stays.
                if (value != _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_VALUE)
                {
                    decimal lValueTemp = value;
                    if (lValueTemp > 10.000M)
                        lValueTemp = 10.000M;
                    if (lValueTemp < 0.000M)
                        lValueTemp = 0.000M;

                    if (IsValidTIMP018SRMicrophoneDELAY_DELAY_VALUE(lValueTemp))
                        _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_VALUE = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018SRMicrophoneDELAY_DELAY_VALUE");

            }

            get { return _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_VALUE; }
        }

        public UInt32 ID
        {
            set
            {
                // The value is clamped to 4294967040 before validation, so 4294967295 is stored as
                // 4294967040.
                if (value != _TIMP018SRMicrophoneDELAY.ID)
                {
                    UInt32 lValueTemp = value;
                    if (lValueTemp > 4294967040U)
                        lValueTemp = 4294967040U;
                    if (lValueTemp < 0U)
                        lValueTemp = 0U;

                    if (IsValidID(lValueTemp))
                        _TIMP018SRMicrophoneDELAY.ID = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");

            }

            get { return _TIMP018SRMicrophoneDELAY.ID; }
        }

        public String RmrLabel
        {
            set
            {
                // Null, or text longer than 255 characters, fails validation and the old label is
                // kept, yet PropertyChanged is still raised.
                if (value != _TIMP018SRMicrophoneDELAY.RmrLabel)
                {
                    String lValueTemp = value;
                    if (IsValidRmrLabel(lValueTemp))
                        _TIMP018SRMicrophoneDELAY.RmrLabel = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");

            }

            get { return _TIMP018SRMicrophoneDELAY.RmrLabel; }
        }

        public String RmrType
        {
            set
            {
                // Follows the same keep-old-value rule as RmrLabel.
                if (value != _TIMP018SRMicrophoneDELAY.RmrType)
                {
                    String lValueTemp = value;
                    if (IsValidRmrType(lValueTemp))
                        _TIMP018SRMicrophoneDELAY.RmrType = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");

            }

            get { return _TIMP018SRMicrophoneDELAY.RmrType; }
        }


        // Parameter number definitions
        public static UInt32 TIMP018SRMicrophoneDELAY_DELAY_ENABLE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// The widths 3 and 6 are the field sizes that the payload methods write and read and that
        /// GetEPAPayloadLength sums.
        /// </summary>
        public static UInt32 TIMP018SRMicrophoneDELAY_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018SRMicrophoneDELAY_DELAY_ENABLE_PropertyID { get { return 1903; } }

        public static UInt32 TIMP018SRMicrophoneDELAY_DELAY_VALUE_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP018SRMicrophoneDELAY_DELAY_VALUE_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP018SRMicrophoneDELAY_DELAY_VALUE_PropertyID { get { return 1904; } }

        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        // XML Element constants
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Member variables
        private STIMP018SRMicrophoneDELAY _TIMP018SRMicrophoneDELAY = new STIMP018SRMicrophoneDELAY();

        // Other private variables
        protected bool _SendNotification = true;

        // Constructors
        public CTIMP018SRMicrophoneDELAY()
        {
            // Replaces the struct's default null strings with empty ones before the setters apply
            // the defaults.
            _TIMP018SRMicrophoneDELAY.RmrLabel = string.Empty;
            _TIMP018SRMicrophoneDELAY.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Default construction runs first, and the values are then copied through the setters, so
        /// they are clamped, validated and notified again. A null source throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CTIMP018SRMicrophoneDELAY(CTIMP018SRMicrophoneDELAY timp018srmicrophonedelay)
            : this()
        {
            SetValues(timp018srmicrophonedelay);
        }

        ~CTIMP018SRMicrophoneDELAY()
        {
        }

        // Default methods
        public virtual void SetDefaultValues()
        {
            TIMP018SRMicrophoneDELAY_DELAY_ENABLE = 0;
            // (decimal)0 / 10000 is simply 0. SetDefaultValues is virtual and is called from the
            // constructor, so an override runs before any derived constructor body.
            TIMP018SRMicrophoneDELAY_DELAY_VALUE = (decimal)0 / 10000;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP018SRMicrophoneDELAY timp018srmicrophonedelay)
        {
            // Each value is copied through its own setter, so the copy raises one PropertyChanged
            // per field while notifications are on.
            TIMP018SRMicrophoneDELAY_DELAY_ENABLE = timp018srmicrophonedelay.TIMP018SRMicrophoneDELAY_DELAY_ENABLE;
            TIMP018SRMicrophoneDELAY_DELAY_VALUE = timp018srmicrophonedelay.TIMP018SRMicrophoneDELAY_DELAY_VALUE;
            ID = timp018srmicrophonedelay.ID;
            RmrLabel = timp018srmicrophonedelay.RmrLabel;
            RmrType = timp018srmicrophonedelay.RmrType;
        }

        public override bool Equals(object other)
        {
            // The decimal fields compare by value, so 2.5 and 2.500 count as equal even though
            // they print differently. Any object of another type gives false.
            return other is CTIMP018SRMicrophoneDELAY && _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_ENABLE == ((CTIMP018SRMicrophoneDELAY)other)._TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_ENABLE && _TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_VALUE == ((CTIMP018SRMicrophoneDELAY)other)._TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_VALUE && _TIMP018SRMicrophoneDELAY.ID == ((CTIMP018SRMicrophoneDELAY)other)._TIMP018SRMicrophoneDELAY.ID && _TIMP018SRMicrophoneDELAY.RmrLabel == ((CTIMP018SRMicrophoneDELAY)other)._TIMP018SRMicrophoneDELAY.RmrLabel && _TIMP018SRMicrophoneDELAY.RmrType == ((CTIMP018SRMicrophoneDELAY)other)._TIMP018SRMicrophoneDELAY.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The field checks are joined with OR, so the result is true as soon as a single field
            // passes.
            return IsValidTIMP018SRMicrophoneDELAY_DELAY_ENABLE(_TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_ENABLE) || IsValidTIMP018SRMicrophoneDELAY_DELAY_VALUE(_TIMP018SRMicrophoneDELAY.TIMP018SRMicrophoneDELAY_DELAY_VALUE) || IsValidID(_TIMP018SRMicrophoneDELAY.ID) || IsValidRmrLabel(_TIMP018SRMicrophoneDELAY.RmrLabel) || IsValidRmrType(_TIMP018SRMicrophoneDELAY.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: ID 7 gives the prefix "13,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)13, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends two lines, parameter 1 and then parameter 2. With ID 7, enable 1 and delay
            // 2.5, the string gains "13,7,13,1,1" and "13,7,13,2,2.5", each ending in CRLF. The
            // decimal keeps its own scale, so a clamped 10.000 prints as "10.000".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, TIMP018SRMicrophoneDELAY_DELAY_ENABLE_ParameterNumber, TIMP018SRMicrophoneDELAY_DELAY_ENABLE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, TIMP018SRMicrophoneDELAY_DELAY_VALUE_ParameterNumber, TIMP018SRMicrophoneDELAY_DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; for example, ID 7 yields "13,7".
            configString = string.Format("{0},{1}", (UInt16)13, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 13 is handled. Parameter 1 gives the prefix and the enable byte, and
            // parameter 2 gives the prefix and the delay (for example "M,2.5"). Any other pair
            // leaves macrostring empty.
            if (subBlockNumber == 13)
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneDELAY_DELAY_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneDELAY_DELAY_VALUE);
                        break;
                }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The widths add up as 3 + 6 + 0 = 9, which is reported as "9".
            uint length = TIMP018SRMicrophoneDELAY_DELAY_ENABLE_MaxParameterSize + TIMP018SRMicrophoneDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The enable field is written first and the delay second. SetEPACommandPayload relies
            // on this order because its reads share one running position.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018SRMicrophoneDELAY_DELAY_ENABLE, TIMP018SRMicrophoneDELAY_DELAY_ENABLE_MaxParameterSize, TIMP018SRMicrophoneDELAY_DELAY_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP018SRMicrophoneDELAY_DELAY_VALUE, TIMP018SRMicrophoneDELAY_DELAY_VALUE_MaxParameterSize, TIMP018SRMicrophoneDELAY_DELAY_VALUE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int stringPosition = 0;
            // Reads the 3-wide enable field from position 0. The byte conversion throws
            // OverflowException for numbers outside 0–255, and the setter then clamps the value to
            // 0–2.
            TIMP018SRMicrophoneDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, TIMP018SRMicrophoneDELAY_DELAY_ENABLE_MaxParameterSize));
            // Continues from wherever stringPosition was left after the enable field. The result
            // goes through the delay setter's clamp and 0.5-step check, so an off-step value in
            // the payload leaves the old delay in place.
            TIMP018SRMicrophoneDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref stringPosition, TIMP018SRMicrophoneDELAY_DELAY_VALUE_MaxParameterSize);
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // OnPropertyChanged also checks this flag, so turning it off silences all setter
            // events until it is turned back on.
            _SendNotification = send;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Nothing is raised when there are no subscribers or notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        protected bool IsValidTIMP018SRMicrophoneDELAY_DELAY_ENABLE(byte timp018srmicrophonedelay_delay_enable)
        {
            bool isValid = true;
            // Accepts 0, 1 and 2, the range the setter clamps to.
            if ((timp018srmicrophonedelay_delay_enable < 0) || (timp018srmicrophonedelay_delay_enable > 2))
            {
                isValid = false;
            }
            else if ((((timp018srmicrophonedelay_delay_enable % 1) != 0) && timp018srmicrophonedelay_delay_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP018SRMicrophoneDELAY_DELAY_VALUE(decimal timp018srmicrophonedelay_delay_value)
        {
            bool isValid = true;
            // Works in thousandths. The value times 1000 is rounded by Convert.ToInt64 and must
            // lie between 0 and 10000, where 10000 comes from (decimal)10000000 / 1000.
            if ((Convert.ToInt64(timp018srmicrophonedelay_delay_value * 1000) < Convert.ToInt64((decimal)0 / 1000)) || (Convert.ToInt64(timp018srmicrophonedelay_delay_value * 1000) > Convert.ToInt64((decimal)10000000 / 1000)))
            {
                isValid = false;
            }
            else if ((((Convert.ToInt64(timp018srmicrophonedelay_delay_value * 1000) % Convert.ToInt64((decimal)5000000 / 10000)) != 0) && timp018srmicrophonedelay_delay_value != (decimal)10000 / 1000))
            {
                // The step is 5000000 / 10000 = 500 thousandths, which is 0.5. For example, 2.5
                // gives 2500 % 500 = 0 and passes, while 2.3 gives 2300 % 500 = 300 and fails;
                // exactly 10 is exempt from the step test. Because the product is rounded first,
                // 2.5004 (2500.4 rounds to 2500) also passes and is stored unrounded.
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts 0 through 4294967040, matching the bound the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((((id % 1) != 0) && id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;
            // Null, or text of more than 255 characters, is invalid; an empty string passes.
            if (rmrlabel == null || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// A packed sequential struct holding all five values. Because it is stored in a field, the
        /// setters update its members in place rather than working on a copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018SRMicrophoneDELAY
        {
            public byte TIMP018SRMicrophoneDELAY_DELAY_ENABLE;
            public Decimal TIMP018SRMicrophoneDELAY_DELAY_VALUE;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        };
    }
}
