/*
 * Holds one delay block's settings (an enable flag and a decimal delay) together with an ID and
 * two label strings in a private struct, and turns them into the text forms used by the protocol
 * layer. Each public setter clamps the incoming value into range, stores it only if the matching
 * IsValid… check accepts it, and then raises PropertyChanged unless notifications are turned off.
 * The Get… methods emit block 13 configuration lines, a macro value, a payload length and a
 * fixed-width payload. SetEPACommandPayload reads that payload back field by field in the same
 * order, so the writer and the reader must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every value passes through the public properties, so the clamping and validation rules hold
    /// for construction, copying and payload decoding alike.
    /// </summary>
    public class CTIMP013MicrophoneDELAY : INotifyPropertyChanged
    {
        #region Version
        #endregion

        # region Members
        # region Local
        // Local data struct that is packed for serialization and deserialization
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013MicrophoneDELAY
        {
            /// <summary>
            /// The setter keeps this within 0 to 2.
            /// </summary>
            public byte DELAY_ENABLE;
            /// <summary>
            /// Kept between 0 and 10 in steps of 0.5 by the setter and IsValidDELAY_VALUE.
            /// </summary>
            public decimal DELAY_VALUE;
            public uint ID;
            /// <summary>
            /// Starts as an empty string and stays non-null, because the setter refuses null.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        // Local Data
        private STIMP013MicrophoneDELAY _TIMP013MicrophoneDELAY;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Read by every setter and again by OnPropertyChanged; SetSendNotification is the only
        /// method shown that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        # endregion
        #endregion
#region Constructors
        // Constructors
        public CTIMP013MicrophoneDELAY()
        {
            // Seeds both strings before SetDefaultValues runs, so the struct never holds null text
            // even for a moment.
            _TIMP013MicrophoneDELAY.RmrLabel = string.Empty;
            _TIMP013MicrophoneDELAY.RmrType = string.Empty;

            // Defaults go through the public setters, so they are clamped and validated like any
            // other assignment.
            SetDefaultValues();
        }

        public CTIMP013MicrophoneDELAY(CTIMP013MicrophoneDELAY timp013microphonedelay)
            : this()
        {
            // Copies through the setters, not the struct, so each value is re-clamped and
            // re-validated and one PropertyChanged is raised per field.
            SetValues(timp013microphonedelay);
        }

        // Destructor
        ~CTIMP013MicrophoneDELAY()
        {
        }
#endregion
#region Properties
        // Properties
        public byte DELAY_ENABLE
        {
            get { return _TIMP013MicrophoneDELAY.DELAY_ENABLE; }
            set 
            {
                // An equal value skips clamping and storing, but the notification at the end still
                // fires. It also fires when validation rejects the new value.
                if (value != _TIMP013MicrophoneDELAY.DELAY_ENABLE)
                {
                    byte newValue = value;

                    // Clamps before validating: 5 becomes 2 and is stored, so an out-of-range
                    // input is pulled to the nearest bound instead of being rejected.
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidDELAY_ENABLE(newValue))
                    {
                        _TIMP013MicrophoneDELAY.DELAY_ENABLE = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("DELAY_ENABLE"); }
            }
        }

        public decimal DELAY_VALUE
        {
            get { return _TIMP013MicrophoneDELAY.DELAY_VALUE; }
            set 
            {
                // Clamps first, then validates. 12.0 becomes 10.000 and is stored. 2.3 is in range
                // but fails the 0.5 step check, so the old value is kept while DELAY_VALUE is
                // still reported as changed.
                if (value != _TIMP013MicrophoneDELAY.DELAY_VALUE)
                {
                    decimal newValue = value;

                    if (newValue > Convert.ToDecimal(10.000m))
                    {
                        newValue = 10.000m;
                    }
                    if (newValue < Convert.ToDecimal(0.000m))
                    {
                        newValue = 0.000m;
                    }

                    if (IsValidDELAY_VALUE(newValue))
                    {
                        _TIMP013MicrophoneDELAY.DELAY_VALUE = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("DELAY_VALUE"); }
            }
        }

        public uint ID
        {
            get { return _TIMP013MicrophoneDELAY.ID; }
            set 
            {
                if (value != _TIMP013MicrophoneDELAY.ID)
                {
                    uint newValue = value;

                    // Values above 4294967040 are clamped to it, so the stored ID never exceeds
                    // that bound.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP013MicrophoneDELAY.ID = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013MicrophoneDELAY.RmrLabel; }
            set 
            {
                // A null value passes this inequality test but fails IsValidRmrLabel, so the old
                // label stays. Strings longer than 255 characters are also dropped, not truncated.
                if (value != _TIMP013MicrophoneDELAY.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013MicrophoneDELAY.RmrLabel = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _TIMP013MicrophoneDELAY.RmrType; }
            set 
            {
                if (value != _TIMP013MicrophoneDELAY.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013MicrophoneDELAY.RmrType = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

         #region Static Properties
        #region DELAY_ENABLE
        /// <summary>
        /// ParameterNumber is the second number after the block number in each config line.
        /// MaxParameterSize is the fixed width of the payload field and adds into
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint DELAY_ENABLE_ParameterNumber
        {
            get {return 1;}
        }
        public static uint DELAY_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint DELAY_ENABLE_PropertyID
        {
            get { return 66; }
        }
        #endregion
        #region DELAY_VALUE
        public static uint DELAY_VALUE_ParameterNumber
        {
            get {return 2;}
        }
        public static uint DELAY_VALUE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint DELAY_VALUE_PropertyID
        {
            get { return 67; }
        }
        #endregion
        #region ID
        /// <summary>
        /// ID and the two label strings have size 0, so they add nothing to the payload length and
        /// are not written into the payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get {return 0;}
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        #endregion
        #region RmrLabel
        public static uint RmrLabel_ParameterNumber
        {
            get {return 0;}
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        #endregion
        #region RmrType
        public static uint RmrType_ParameterNumber
        {
            get {return 0;}
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion
        #endregion
#endregion
#region Helpers
        // Helpers

        public virtual void SetDefaultValues()
        {
            DELAY_ENABLE = 0;
            DELAY_VALUE = 0.0m;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP013MicrophoneDELAY timp013microphonedelay)
        {
            DELAY_ENABLE = timp013microphonedelay.DELAY_ENABLE;
            DELAY_VALUE = timp013microphonedelay.DELAY_VALUE;
            ID = timp013microphonedelay.ID;
            RmrLabel = timp013microphonedelay.RmrLabel;
            RmrType = timp013microphonedelay.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the stored struct fields directly, bypassing the getters; string fields
            // compare by value with ==.
            return (other is CTIMP013MicrophoneDELAY)
                    && (_TIMP013MicrophoneDELAY.DELAY_ENABLE == ((CTIMP013MicrophoneDELAY)other)._TIMP013MicrophoneDELAY.DELAY_ENABLE)
                    && (_TIMP013MicrophoneDELAY.DELAY_VALUE == ((CTIMP013MicrophoneDELAY)other)._TIMP013MicrophoneDELAY.DELAY_VALUE)
                    && (_TIMP013MicrophoneDELAY.ID == ((CTIMP013MicrophoneDELAY)other)._TIMP013MicrophoneDELAY.ID)
                    && (_TIMP013MicrophoneDELAY.RmrLabel == ((CTIMP013MicrophoneDELAY)other)._TIMP013MicrophoneDELAY.RmrLabel)
                    && (_TIMP013MicrophoneDELAY.RmrType == ((CTIMP013MicrophoneDELAY)other)._TIMP013MicrophoneDELAY.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidDELAY_ENABLE(_TIMP013MicrophoneDELAY.DELAY_ENABLE))
                    || (IsValidDELAY_VALUE(_TIMP013MicrophoneDELAY.DELAY_VALUE))
                    || (IsValidID(_TIMP013MicrophoneDELAY.ID))
                    || (IsValidRmrLabel(_TIMP013MicrophoneDELAY.RmrLabel))
                    || (IsValidRmrType(_TIMP013MicrophoneDELAY.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "13,7,", which the overload below puts in front of every
            // parameter line.
            string configBeginning = string.Format("{0},{1},", (UInt16)13, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter. For example, ID 7 with the flag at 1
        /// adds "13,7,13,1,1". The decimal delay is formatted with the invariant culture's separator.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)CTIMP013MicrophoneDELAY.DELAY_ENABLE_ParameterNumber, DELAY_ENABLE);
            // With ID 7 and a delay of 2.5, this line reads "13,7,13,2,2.5" followed by CRLF.
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)CTIMP013MicrophoneDELAY.DELAY_VALUE_ParameterNumber, DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config overloads, this assigns rather than appends, so any earlier
            // content of configString is replaced; ID 7 yields "13,7".
            configString = string.Format("{0},{1}", (UInt16)13, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string baseStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 13 with parameter 1 or 2 produces text; every other combination
            // leaves macrostring empty. For prefix "P", parameter 2 and a delay of 2.5, the result
            // is "P,2.5".
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, DELAY_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);
                        break;
                    default:
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 gives 9, returned as the string "9".
            UInt32 length = CTIMP013MicrophoneDELAY.DELAY_ENABLE_MaxParameterSize + CTIMP013MicrophoneDELAY.DELAY_VALUE_MaxParameterSize + CTIMP013MicrophoneDELAY.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The enable flag is written first and the delay second, matching the read order in
            // SetEPACommandPayload. The last argument is the length of the value's default text,
            // for example 3 for a delay of 2.5.
            payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, CTIMP013MicrophoneDELAY.DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DELAY_VALUE, CTIMP013MicrophoneDELAY.DELAY_VALUE_MaxParameterSize, DELAY_VALUE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int location = 0;
            // The same location is passed by ref to both reads, so the delay read starts wherever
            // the flag read stopped. Decoded values go through the setters and are clamped and
            // validated like any other input.
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, CTIMP013MicrophoneDELAY.DELAY_ENABLE_MaxParameterSize));
            DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref location, CTIMP013MicrophoneDELAY.DELAY_VALUE_MaxParameterSize);
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 2 and rejects anything larger.
        /// </summary>
        protected bool IsValidDELAY_ENABLE(byte delay_enable)
        {
            bool retValue = true;
            if ((delay_enable < 0) || (delay_enable > 2))
            {
                retValue = false;
            }
            else if ((delay_enable % 1 != 0)&&(delay_enable != 2))
            {
                retValue = false;
            }
            return retValue;
        }
        
        /// <summary>
        /// Scales to thousandths and converts to a whole number: 2.5 gives 2500, which lies in
        /// 0..10000 and divides by 500, so it passes. 2.3 gives 2300, leaving a remainder of 300,
        /// so it fails. Convert.ToInt64 rounds, so digits finer than a thousandth are rounded
        /// before the step test.
        /// </summary>
        protected bool IsValidDELAY_VALUE(decimal delay_value)
        {
            bool retValue = true;
            if ((Convert.ToInt64(delay_value*1000) < (Convert.ToInt64(0.000m))) || (Convert.ToInt64(delay_value*1000) > Convert.ToInt64(10000.000m))) 
            {
                retValue = false;
            }
            else if ((Convert.ToInt64(delay_value * 1000) % (Convert.ToInt64(500.000m)) != 0) && (delay_value != 10.000m))
            {
                retValue = false;
            }
            return retValue;
        }
        
        protected bool IsValidID(UInt32 id)
        {
            bool retValue = true;
            if ((id < 0) || (id > 4294967040))
            {
                retValue = false;
            }
            else if ((id % 1 != 0)&&(id != 4294967040))
            {
                retValue = false;
            }
            return retValue;
        }
        
        /// <summary>
        /// An empty string passes; only null and lengths above 255 are rejected. The same rule
        /// applies in IsValidRmrType.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retValue = true;
            if (rmrlabel == null)
            {
                retValue = false;
            }
            else if ((rmrlabel.Length < 0)||(rmrlabel.Length > 255))
            {
                retValue = false;
            }
            return retValue;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retValue = true;
            if (rmrtype == null)
            {
                retValue = false;
            }
            else if ((rmrtype.Length < 0)||(rmrtype.Length > 255))
            {
                retValue = false;
            }
            return retValue;
        }
        
#endregion
#region Events
        // Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local means the null check and the call see the same
            // handler, even if a subscriber is removed in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            // _SendNotification is checked again here, so raising an event from anywhere else in
            // the class also respects the switch.
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
    }
}
