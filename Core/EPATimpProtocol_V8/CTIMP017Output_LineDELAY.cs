/*
 * Keeps a record made of a byte flag limited to 0–2, a decimal limited to 0–250 in steps of 0.5, a
 * numeric ID and two strings of up to 255 characters, and writes it in the text formats of
 * protocol sub-block 8. Each public setter clamps the incoming value to its range and runs a
 * validity check. It stores the value only if the check passes, keeps the old value otherwise, and
 * then raises PropertyChanged unless notifications are switched off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters, so every
 * way in gets the same clamping and checks. Only the flag and the decimal, as parameters 1 and 2,
 * go into config lines, macro strings and the command payload; the ID appears only in the config
 * headers.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Output_LineDELAY : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all five values; Equals and IsValid read this struct directly
        /// instead of going through the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Output_LineDELAY
        {
            public byte TIMP017Output_LineDELAY_DELAY_ENABLE;
            public decimal TIMP017Output_LineDELAY_DELAY_VALUE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// The single instance of that storage; it starts zero-initialised, so its strings are null
        /// until the constructor sets them.
        /// </summary>
        private STIMP017Output_LineDELAY _TIMP017Output_LineDELAY;

        #region Data Members
        /// <summary>
        /// Flag with range 0–2: an assignment of 5 is clamped to 2 and stored. PropertyChanged
        /// fires on every assignment while notifications are on, even when the value did not change
        /// or was rejected.
        /// </summary>
        public byte TIMP017Output_LineDELAY_DELAY_ENABLE
        {
            get
            {
                return _TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE; 
            }
            set
            {
                if (value != _TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE)
                {
                    byte newvalue = value;
                    if (newvalue > 2)
                    {
                        newvalue = 2;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if (IsValidTIMP017Output_LineDELAY_DELAY_ENABLE(newvalue))
                    {
                        _TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineDELAY_DELAY_ENABLE");
                }
            }
        }

        /// <summary>
        /// Delay is clamped to 0–250 and must then pass the 0.5-step check. For example, 300 is
        /// clamped to 250 and stored, and 12.5 is stored. 12.3 fails the step check, so the
        /// previous value is kept with no error.
        /// </summary>
        public decimal TIMP017Output_LineDELAY_DELAY_VALUE
        {
            get
            {
                return _TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE; 
            }
            set
            {
                if (value != _TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE)
                {
                    decimal newvalue = value;
                    if (newvalue > 250.000M)
                    {
                        newvalue = 250.000M;
                    }
                    if (newvalue < 0.000M)
                    {
                        newvalue = 0.000M;
                    }
                    if (IsValidTIMP017Output_LineDELAY_DELAY_VALUE(newvalue))
                    {
                        _TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineDELAY_DELAY_VALUE");
                }
            }
        }

        /// <summary>
        /// Identifier used in the config headers; values above 4294967040 are clamped to that
        /// ceiling before the check.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Output_LineDELAY.ID; 
            }
            set
            {
                if (value != _TIMP017Output_LineDELAY.ID)
                {
                    uint newvalue = value;
                    if (newvalue > 4294967040)
                    {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if (IsValidID(newvalue))
                    {
                        _TIMP017Output_LineDELAY.ID = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Stored only when non-null and at most 255 characters long; a null or longer string
        /// leaves the previous text in place without any error.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Output_LineDELAY.RmrLabel; 
            }
            set
            {
                if (value != _TIMP017Output_LineDELAY.RmrLabel)
                {
                    string newvalue = value;
                    if (IsValidRmrLabel(newvalue))
                    {
                        _TIMP017Output_LineDELAY.RmrLabel = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rule as RmrLabel: null or over 255 characters is rejected silently and the old
        /// value stays.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Output_LineDELAY.RmrType; 
            }
            set
            {
                if (value != _TIMP017Output_LineDELAY.RmrType)
                {
                    string newvalue = value;
                    if (IsValidRmrType(newvalue))
                    {
                        _TIMP017Output_LineDELAY.RmrType = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Static Definition Members
        //Properties-TIMP017Output_LineDELAY_DELAY_ENABLE
        public static uint TIMP017Output_LineDELAY_DELAY_ENABLE_ParameterNumber
        { 
            // Parameter number 1 tags the flag in config lines and selects it in
            // GetEPAMacroString.
            get
            {
                return 1; 
            }
        }
        public static uint TIMP017Output_LineDELAY_DELAY_ENABLE_MaxParameterSize
        { 
            // Width 3 for the flag in the command payload; it is part of the total of 9 reported
            // by GetEPAPayloadLength.
            get
            {
                return 3; 
            }
        }

        public static uint TIMP017Output_LineDELAY_DELAY_ENABLE_PropertyID
        {
            get
            {
                return 492;
            }
        }

        //Properties-TIMP017Output_LineDELAY_DELAY_VALUE
        public static uint TIMP017Output_LineDELAY_DELAY_VALUE_ParameterNumber
        { 
            // Parameter number 2 tags the delay in config lines and selects it in
            // GetEPAMacroString.
            get
            {
                return 2; 
            }
        }
        public static uint TIMP017Output_LineDELAY_DELAY_VALUE_MaxParameterSize
        { 
            // Width 6 for the delay in the command payload and in the payload length sum.
            get
            {
                return 6; 
            }
        }

        public static uint TIMP017Output_LineDELAY_DELAY_VALUE_PropertyID
        {
            get
            {
                return 493;
            }
        }

        //Properties-ID
        public static uint ID_ParameterNumber
        { 
            // ID, RmrLabel and RmrType all have parameter number and size 0, so they add nothing
            // to the payload length and are not written into the command payload.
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

        //Properties-RmrLabel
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

        //Properties-RmrType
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
        protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged; it is checked in each setter and again in OnPropertyChanged, and
        /// it is changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #region Constructors
        /// <summary>
        /// The strings are set to empty first so they are never null. SetDefaultValues then writes
        /// every field through its setter. No handler can be attached yet, so none of those change
        /// events reaches a listener.
        /// </summary>
        public CTIMP017Output_LineDELAY()
        {
            _TIMP017Output_LineDELAY.RmrLabel = string.Empty;
            _TIMP017Output_LineDELAY.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters; a null
        /// source throws a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Output_LineDELAY(CTIMP017Output_LineDELAY timp017output_linedelay)
            : this()
        {
            this.SetValues(timp017output_linedelay);
        }
        #endregion

        #region Destructor
        ~CTIMP017Output_LineDELAY()
        {
        }
        #endregion

        /// <summary>
        /// Resets the flag, delay and ID to 0 and both strings to empty through the setters,
        /// raising one change event per field while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017Output_LineDELAY_DELAY_ENABLE = 0;
            this.TIMP017Output_LineDELAY_DELAY_VALUE = 0.0M;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values pass the same clamping
        /// and checks, and each assignment raises PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP017Output_LineDELAY timp017output_linedelay)
        {
            this.TIMP017Output_LineDELAY_DELAY_ENABLE = timp017output_linedelay.TIMP017Output_LineDELAY_DELAY_ENABLE;
            this.TIMP017Output_LineDELAY_DELAY_VALUE = timp017output_linedelay.TIMP017Output_LineDELAY_DELAY_VALUE;
            this.ID = timp017output_linedelay.ID;
            this.RmrLabel = timp017output_linedelay.RmrLabel;
            this.RmrType = timp017output_linedelay.RmrType;
        }

        /// <summary>
        /// Value equality over all five stored fields, with strings compared by content; null or
        /// any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return
                (other is CTIMP017Output_LineDELAY) &&
                (this._TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE == ((CTIMP017Output_LineDELAY)other)._TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE) && 
                (this._TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE == ((CTIMP017Output_LineDELAY)other)._TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE) && 
                (this._TIMP017Output_LineDELAY.ID == ((CTIMP017Output_LineDELAY)other)._TIMP017Output_LineDELAY.ID) && 
                (this._TIMP017Output_LineDELAY.RmrLabel == ((CTIMP017Output_LineDELAY)other)._TIMP017Output_LineDELAY.RmrLabel) && 
                (this._TIMP017Output_LineDELAY.RmrType == ((CTIMP017Output_LineDELAY)other)._TIMP017Output_LineDELAY.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Operators
        public virtual bool IsValid()
        {
            return
                IsValidTIMP017Output_LineDELAY_DELAY_ENABLE(this._TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE) || 
                IsValidTIMP017Output_LineDELAY_DELAY_VALUE(this._TIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE) || 
                IsValidID(this._TIMP017Output_LineDELAY.ID) || 
                IsValidRmrLabel(this._TIMP017Output_LineDELAY.RmrLabel) || 
                IsValidRmrType(this._TIMP017Output_LineDELAY.RmrType);
        }

        /// <summary>
        /// The header is sub-block number 8 followed by the ID, e.g. "8,7," for ID 7; the overload
        /// below appends the parameter lines after it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //build section header
            string configBeginning = string.Format("{0},{1},", (ushort)8, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += configBeginning + string.Format("{0},{1},{2}\r\n", (ushort)8, CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE_ParameterNumber, this.TIMP017Output_LineDELAY_DELAY_ENABLE);
            configString += configBeginning + string.Format("{0},{1},{2}\r\n", (ushort)8, CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE_ParameterNumber, this.TIMP017Output_LineDELAY_DELAY_VALUE);
        }
        
        /// <summary>
        /// Replaces configString with just "8,&lt;ID&gt;", e.g. "8,7", with no trailing comma or
        /// line break, unlike GetEPAConfigString, which appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //build section header
            configString = string.Format("{0},{1}", (ushort)8, this.ID);
        }
 
        /// <summary>
        /// Starts from an empty result and fills it as "&lt;prefix&gt;,&lt;value&gt;" only for
        /// sub-block 8 with parameter 1 (flag) or 2 (delay); every other pair returns an empty
        /// string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (8 == subBlockNumber)
            {
                switch (parameterNumber)
                {     
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineDELAY_DELAY_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineDELAY_DELAY_VALUE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the maximum sizes of the flag, delay and ID: 3 + 6 + 0 = 9, returned as the text
        /// "9".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE_MaxParameterSize+CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE_MaxParameterSize+CTIMP017Output_LineDELAY.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
 
        /// <summary>
        /// Appends the flag and then the delay, each passed to C1Packet.ConvertNumberToString with
        /// its maximum size (3, then 6) and the length of its current text form.
        /// SetEPACommandPayload reads the values back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineDELAY_DELAY_ENABLE, CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE_MaxParameterSize, TIMP017Output_LineDELAY_DELAY_ENABLE.ToString().Length );
            payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineDELAY_DELAY_VALUE, CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE_MaxParameterSize, TIMP017Output_LineDELAY_DELAY_VALUE.ToString().Length );
        }

        /// <summary>
        /// startPos is passed by ref to both reads, so the delay is read from where the flag ended;
        /// the read order must match GetEPACommandPayload. Both results go through the setters, so
        /// out-of-range values are clamped and off-step delays are dropped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPos = 0;
            this.TIMP017Output_LineDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_ENABLE_MaxParameterSize));
            this.TIMP017Output_LineDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref startPos, CTIMP017Output_LineDELAY.TIMP017Output_LineDELAY_DELAY_VALUE_MaxParameterSize);
        }
        #endregion

        #region Evnets
        /// <summary>
        /// Passing false silences PropertyChanged from every setter until this is called again with
        /// true, which is the default argument.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Validity Checks
        /// <summary>
        /// Accepts only 0 to 2; the setter clamps before calling this check.
        /// </summary>
        protected bool IsValidTIMP017Output_LineDELAY_DELAY_ENABLE(byte timp017output_linedelay_delay_enable)
        {
            bool valid = true;
            if ((timp017output_linedelay_delay_enable < 0) || (timp017output_linedelay_delay_enable > 2))
            {
                valid = false;
            }
            else if (((timp017output_linedelay_delay_enable % 1) != 0) && timp017output_linedelay_delay_enable != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Works in thousandths. The value times 1000, as a whole number, must lie in 0–250000 and
        /// be divisible by 500, i.e. a multiple of 0.5, except that exactly 250 always passes the
        /// step test. For 12.3 this gives 12300 % 500 = 300, so the value is rejected; 12.5 gives
        /// 12500, which passes.
        /// </summary>
        protected bool IsValidTIMP017Output_LineDELAY_DELAY_VALUE(decimal timp017output_linedelay_delay_value)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp017output_linedelay_delay_value*1000) < Convert.ToInt64(0.000M)) || (Convert.ToInt64(timp017output_linedelay_delay_value*1000) > Convert.ToInt64(250000.000M)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp017output_linedelay_delay_value*1000) % Convert.ToInt64(0.500M*1000)) != 0) && timp017output_linedelay_delay_value != 250.000M)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The upper bound 4294967040 matches the clamp in the ID setter, so clamped values always
        /// pass.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null or longer than 255 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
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

        #endregion
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, with this
        /// instance as sender and the property name as the argument.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
