/*
 * Holds an enable flag limited to 0–2, a delay value limited to 0–250 in 0.5 steps, an ID and two
 * free-text strings. It renders them as comma-separated config lines, macro strings and a
 * fixed-width command payload, and can read that payload back. Every public setter clamps the
 * incoming value to its range, keeps it only if the matching IsValid check passes, and then raises
 * PropertyChanged unless notifications are switched off. All state sits in one private struct that
 * Equals compares field by field. The payload writer and reader both handle the enable flag first
 * and the delay value second, so they must keep that order.
 */
namespace EPATimpProtocol_V8
{
using PelreTix;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System;

    public class CTIMP018ProcessingDELAY : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Backing store for every property. As a struct field it starts zeroed with null strings,
        /// which the constructor replaces before anything else runs.
        /// </summary>
        private STIMP018ProcessingDELAY _TIMP018ProcessingDELAY;

        #endregion

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters and OnPropertyChanged raise no event, but values are still clamped,
        /// validated and stored. It is changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        public CTIMP018ProcessingDELAY()
        {
                // The strings are set directly, bypassing the setters, so they are non-null even
                // if an override of the virtual SetDefaultValues leaves them alone.
                _TIMP018ProcessingDELAY.RmrLabel = String.Empty;
                _TIMP018ProcessingDELAY.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults and then copies each value through the setters, so the source
        /// values are clamped and validated again. A null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingDELAY(CTIMP018ProcessingDELAY timp018processingdelay):this()
        {
            SetValues(timp018processingdelay);
        }

        ~CTIMP018ProcessingDELAY()
        {
        }

        #endregion Constructors

        #region Properties

        public byte TIMP018ProcessingDELAY_DELAY_ENABLE
        {
            get { return _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_ENABLE; }
            set
            {
                // The notification block sits outside this comparison, so PropertyChanged fires
                // even when the value is unchanged or rejected.
                if (value != _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_ENABLE)
                {
                    byte tmpValue = value;
                    // Values above 2 are stored as 2, so assigning 5 stores 2.
                    if ( tmpValue > 2)
                    {
                        tmpValue = 2;
                    }
                    if ( tmpValue < 0)
                    {
                        tmpValue = 0;
                    }
                    if (IsValidTIMP018ProcessingDELAY_DELAY_ENABLE(tmpValue))
                    {
                        _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_ENABLE = tmpValue;
                    }
                }
                // Notification
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingDELAY_DELAY_ENABLE");
                }
            }
        }
        public decimal TIMP018ProcessingDELAY_DELAY_VALUE
        {
            get { return _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE; }
            set
            {
                if (value != _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE)
                {
                    decimal tmpValue = value;
                    // Out-of-range input is pulled to the nearest bound before validation, so 300
                    // becomes 250 and -4 becomes 0. An in-range value that fails the 0.5-step
                    // check, such as 12.3, is dropped and the old value stays.
                    if ( tmpValue > 250.000m)
                    {
                        tmpValue = 250.000m;
                    }
                    if ( tmpValue < 0.000m)
                    {
                        tmpValue = 0.000m;
                    }
                    if (IsValidTIMP018ProcessingDELAY_DELAY_VALUE(tmpValue))
                    {
                        _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE = tmpValue;
                    }
                }
                // Notification
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingDELAY_DELAY_VALUE");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP018ProcessingDELAY.ID; }
            set
            {
                if (value != _TIMP018ProcessingDELAY.ID)
                {
                    uint tmpValue = value;
                    // Anything above 4294967040 is stored as 4294967040, and every lower uint
                    // passes IsValidID.
                    if ( tmpValue > 4294967040)
                    {
                        tmpValue = 4294967040;
                    }
                    if ( tmpValue < 0)
                    {
                        tmpValue = 0;
                    }
                    if (IsValidID(tmpValue))
                    {
                        _TIMP018ProcessingDELAY.ID = tmpValue;
                    }
                }
                // Notification
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018ProcessingDELAY.RmrLabel; }
            set
            {
                if (value != _TIMP018ProcessingDELAY.RmrLabel)
                {
                    string tmpValue = value;
                    
                    // Strings are not clamped. A null value, or one longer than 255 characters, is
                    // rejected and the previous text kept, though the change event still fires.
                    if (IsValidRmrLabel(tmpValue))
                    {
                        _TIMP018ProcessingDELAY.RmrLabel = tmpValue;
                    }
                }
                // Notification
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get { return _TIMP018ProcessingDELAY.RmrType; }
            set
            {
                if (value != _TIMP018ProcessingDELAY.RmrType)
                {
                    string tmpValue = value;
                    
                    if (IsValidRmrType(tmpValue))
                    {
                        _TIMP018ProcessingDELAY.RmrType = tmpValue;
                    }
                }
                // Notification
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// For each property these static members give a parameter number within the block, a fixed
        /// width in the command payload and a property ID. ID, RmrLabel and RmrType have a zero
        /// number and width, so they take no payload space.
        /// </summary>
        public static uint TIMP018ProcessingDELAY_DELAY_ENABLE_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP018ProcessingDELAY_DELAY_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018ProcessingDELAY_DELAY_ENABLE_PropertyID
        {
            get { return 1160; }
        }
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP018ProcessingDELAY_DELAY_VALUE_PropertyID
        {
            get { return 1161; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Assigns through the setters, so with notifications on and a handler attached each of the
        /// five properties raises PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018ProcessingDELAY_DELAY_ENABLE = 0;
            TIMP018ProcessingDELAY_DELAY_VALUE = 0.0m;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so clamping, validation and notifications apply as for any
        /// assignment. Call SetSendNotification(false) first to copy without events.
        /// </summary>
        public void SetValues(CTIMP018ProcessingDELAY timp018processingdelay)
        {
            TIMP018ProcessingDELAY_DELAY_ENABLE = timp018processingdelay.TIMP018ProcessingDELAY_DELAY_ENABLE;
            TIMP018ProcessingDELAY_DELAY_VALUE = timp018processingdelay.TIMP018ProcessingDELAY_DELAY_VALUE;
            ID = timp018processingdelay.ID;
            RmrLabel = timp018processingdelay.RmrLabel;
            RmrType = timp018processingdelay.RmrType;
        }

        /// <summary>
        /// Compares the five stored fields directly, bypassing the getters. Decimals compare by
        /// value, so 12.5 equals 12.50, and strings compare by content. Null or any other type
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            // Cast the object to the object to test
            return other is CTIMP018ProcessingDELAY 
                && _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_ENABLE == ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_ENABLE
                && _TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE == ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE
                && _TIMP018ProcessingDELAY.ID == ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.ID
                && _TIMP018ProcessingDELAY.RmrLabel == ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.RmrLabel
                && _TIMP018ProcessingDELAY.RmrType == ((CTIMP018ProcessingDELAY)other)._TIMP018ProcessingDELAY.RmrType
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one stored field
            // passes. For example, a valid ID alone makes it true.
            return IsValidTIMP018ProcessingDELAY_DELAY_ENABLE(_TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_ENABLE)
                || IsValidTIMP018ProcessingDELAY_DELAY_VALUE(_TIMP018ProcessingDELAY.TIMP018ProcessingDELAY_DELAY_VALUE)
                || IsValidID(_TIMP018ProcessingDELAY.ID)
                || IsValidRmrLabel(_TIMP018ProcessingDELAY.RmrLabel)
                || IsValidRmrType(_TIMP018ProcessingDELAY.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the constant 2 followed by the ID, so ID 7 gives "2,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)2, this.ID);

            // Add block configuration
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString without clearing it, one line per payload parameter: prefix,
        /// sub-block 2, parameter number, value, then CRLF. With prefix "2,7,", enable 1 and value
        /// 12.5 it adds "2,7,2,1,1" and "2,7,2,2,12.5", each followed by \r\n.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Add Properties
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, this.TIMP018ProcessingDELAY_DELAY_ENABLE);
            // The parameter numbers 1 and 2 match the _ParameterNumber properties. The decimal is
            // formatted with the current culture and keeps its scale, so 12.50m prints as "12.50".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)2, this.TIMP018ProcessingDELAY_DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, giving only "2,<ID>", such as "2,7".
            configString = String.Format("{0},{1}", (UInt16)2, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 2, or any parameter other than 1 or 2,
            // yields an empty string.
            macrostring = string.Empty;

            String Suffix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 2:
                    switch (parameterNumber)
                    {
                        case 1:
                            // Only the prefix and the value are used, so prefix "M" with enable 1
                            // gives "M,1".
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP018ProcessingDELAY_DELAY_ENABLE);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP018ProcessingDELAY_DELAY_VALUE);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths 3 + 7 + 0, so the result is always "10". The argument is
            // overwritten, not appended to.
            uint payload_length = 0;
            payload_length += TIMP018ProcessingDELAY_DELAY_ENABLE_MaxParameterSize;
            payload_length += TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize;
            payload_length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payload_length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the enable flag, then the delay value. Each call passes
            // C1Packet.ConvertNumberToString the field's fixed width (3, then 7) and the length of
            // its current text form. SetEPACommandPayload reads them back in this same order.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingDELAY_DELAY_ENABLE, TIMP018ProcessingDELAY_DELAY_ENABLE_MaxParameterSize, this.TIMP018ProcessingDELAY_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingDELAY_DELAY_VALUE, TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize, this.TIMP018ProcessingDELAY_DELAY_VALUE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // nextIndex is passed by ref so each read resumes where the previous one stopped. The
            // widths must match those used when the payload was built.
            int nextIndex = 0;
            // Convert.ToByte throws OverflowException for a number outside 0–255. In-range results
            // go through the setter, so a read of 3 is stored as 2.
            TIMP018ProcessingDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextIndex, TIMP018ProcessingDELAY_DELAY_ENABLE_MaxParameterSize));
            TIMP018ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref nextIndex, TIMP018ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
        }

        /// <summary>
        /// The default argument true turns events back on. Passing false silences both setter
        /// notifications and OnPropertyChanged until it is turned on again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP018ProcessingDELAY_DELAY_ENABLE(byte timp018processingdelay_delay_enable)
        {
            bool ret = true;
            // Any byte from 0 to 2 passes, since every integer leaves remainder 0 when divided by
            // 1.
            if (((timp018processingdelay_delay_enable < 0) || (timp018processingdelay_delay_enable > 2)))
            {
                ret = false;
            }
            else if ((((timp018processingdelay_delay_enable % 1) != 0)
                        && (timp018processingdelay_delay_enable != 2)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP018ProcessingDELAY_DELAY_VALUE(decimal timp018processingdelay_delay_value)
        {
            bool ret = true;
            // Scales to thousandths, rounds to a whole Int64 and requires a multiple of 500, which
            // means steps of 0.5. For 12.5, 12500 % 500 = 0, so it passes; for 12.3, 12300 % 500 =
            // 300, so it fails. 250 is accepted explicitly. Convert.ToInt64 rounds to nearest, so
            // 12.5004 becomes 12500 and passes unchanged.
            if (((Convert.ToInt64(timp018processingdelay_delay_value * 1000) < Convert.ToInt64(0.000m)) 
                        || (Convert.ToInt64(timp018processingdelay_delay_value * 1000) > Convert.ToInt64(250000.000m))))
            {
                ret = false;
            }
            else if ((((Convert.ToInt64(timp018processingdelay_delay_value * 1000) % Convert.ToInt64(500.000m)) != 0)
                        && (timp018processingdelay_delay_value != 250.000m)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            // Any uint up to 4294967040 passes, since the remainder by 1 is 0 for every integer.
            if (((id < 0) || (id > 4294967040)))
            {
                ret = false;
            }
            else if ((((id % 1) != 0) 
                        && (id != 4294967040)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Null or more than 255 characters fails, while an empty string passes.
            if (((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            // Uses the same rule as RmrLabel: null or more than 255 characters fails.
            if (((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255))))
            {
                ret = false;
            }
            return ret;
        }

        #endregion Methods

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged( string name)
        {
            // Checks both that a handler is attached and that notifications are on, so a direct
            // call obeys the same switch as the setters.
            if ( this.PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion INotifyPropertyChanged

        #region Interop

        /// <summary>
        /// Sequential layout with 1-byte packing and an automatic charset fixes the field order and
        /// packing for marshalling. Within this class it serves only as the in-memory value store.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingDELAY
        {
            public byte TIMP018ProcessingDELAY_DELAY_ENABLE;
            public decimal TIMP018ProcessingDELAY_DELAY_VALUE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion Interop
    }
}
