/*
 * Stores one output-line limiter setting (an enable byte and a decimal threshold) together with an
 * ID and two label strings, keeping them in a private packed struct. Public properties clamp,
 * validate and then raise PropertyChanged. Values arrive through the setters, through SetValues,
 * or through SetEPACommandPayload, which parses a payload string with C1Packet. They leave as
 * config lines, macro strings, a payload length or a command payload. Every setter and
 * OnPropertyChanged read the shared _SendNotification flag, so SetSendNotification(false)
 * suppresses all change events until it is set back to true.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using System.ComponentModel;


using PelreTix;
using System.Runtime.InteropServices;

using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
    public class CHUD001HOutput_LineLIMITER : INotifyPropertyChanged
    {
        #region fields

        /// <summary>
        /// All instance state lives in this struct, and Equals compares its five fields one by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001HOutput_LineLIMITER
        {
            public byte HUD001HOutput_LineLIMITER_LIMITER_ENABLE; //byte
            public decimal HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD; //decimal
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SHUD001HOutput_LineLIMITER _HUD001HOutput_LineLIMITER;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This flag is checked twice, in each setter and again in OnPropertyChanged; both checks
        /// must pass before an event is raised.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region constructors

        public CHUD001HOutput_LineLIMITER()
            : base()
        {
            // The strings are set directly in the struct before SetDefaultValues runs, so the
            // setters' later "" assignments compare equal and store nothing new.
            _HUD001HOutput_LineLIMITER.RmrLabel = string.Empty;
            _HUD001HOutput_LineLIMITER.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here, before the subclass
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first sets the defaults; SetValues then copies each value through the setters, so
        /// every copied value is clamped and validated again and raises its own PropertyChanged
        /// event.
        /// </summary>
        public CHUD001HOutput_LineLIMITER(CHUD001HOutput_LineLIMITER hud001houtput_linelimiter) // copy constructor
            : this()
        {
            SetValues(hud001houtput_linelimiter);
        }

        #endregion

        #region destructors

        ~CHUD001HOutput_LineLIMITER() // destructor
        {
        }

        #endregion

        #region properties
        #region SUB PROPERTIES
        public byte HUD001HOutput_LineLIMITER_LIMITER_ENABLE
        {
            get
            {
                return _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE;
            }
            // Values above 2 are clamped, so 5 is stored as 2. PropertyChanged fires on every
            // assignment, even when the value is unchanged or rejected.
            set
            {
                if (value != _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE)
                {
                    var val = value;
                    if (val > 2)
                    {
                        val = 2;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }

                    if (IsValidHUD001HOutput_LineLIMITER_LIMITER_ENABLE(val) == true)
                    {
                        _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE = val;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("HUD001HOutput_LineLIMITER_LIMITER_ENABLE");
                }
            }
        }

        public decimal HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD
        {
            get
            {
                return _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD;
            }
            // The value is clamped to the range -65 to 20 and must then pass the step check. For
            // example, 25 becomes 20.000 and is stored, but 3.2 is rejected and the old value is
            // kept, while PropertyChanged still fires.
            set
            {
                if (value != _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD)
                {
                    var val = value;
                    if (val > 20.000m)
                    {
                        val = 20.000m;
                    }
                    if (val < -65.000m)
                    {
                        val = -65.000m;
                    }

                    if (IsValidHUD001HOutput_LineLIMITER_LIMITER_THRESHOLD(val) == true)
                    {
                        _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD = val;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _HUD001HOutput_LineLIMITER.ID;
            }
            // Values above 4294967040 are clamped to that number before validation.
            set
            {
                if (value != _HUD001HOutput_LineLIMITER.ID)
                {
                    var val = value;
                    if (val > 4294967040u)
                    {
                        val = 4294967040u;
                    }
                    if (val < 0u)
                    {
                        val = 0u;
                    }

                    if (IsValidID(val) == true)
                    {
                        _HUD001HOutput_LineLIMITER.ID = val;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD001HOutput_LineLIMITER.RmrLabel;
            }
            // A null value, or one longer than 255 characters, fails IsValidRmrLabel and leaves
            // the old label in place; an empty string is accepted.
            set
            {
                if (value != _HUD001HOutput_LineLIMITER.RmrLabel)
                {
                    var val = value;

                    if (IsValidRmrLabel(val) == true)
                    {
                        _HUD001HOutput_LineLIMITER.RmrLabel = val;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD001HOutput_LineLIMITER.RmrType;
            }
            // RmrType follows the same rule as RmrLabel: null or more than 255 characters is
            // rejected silently.
            set
            {
                if (value != _HUD001HOutput_LineLIMITER.RmrType)
                {
                    var val = value;

                    if (IsValidRmrType(val) == true)
                    {
                        _HUD001HOutput_LineLIMITER.RmrType = val;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        #region SUB PARAMETERS ParameterNumber, for EPA GUI Flash Map

            /// <summary>
            /// These numbers match the literals 1 and 2 used for the two limiter parameters in
            /// GetEPAConfigString and GetEPAMacroString, so a change here must be made there too.
            /// </summary>
            public static uint HUD001HOutput_LineLIMITER_LIMITER_ENABLE_ParameterNumber => 1; 

            public static uint HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD_ParameterNumber => 2; 

            public static uint ID_ParameterNumber => 0; 

            public static uint RmrLabel_ParameterNumber => 0; 

            public static uint RmrType_ParameterNumber => 0; 
        #endregion

        #region SUB PARAMETERS maximum byte size, for EPA protocol

            /// <summary>
            /// The same sizes are passed to C1Packet when building and when parsing the payload,
            /// and GetEPAPayloadLength sums them.
            /// </summary>
            public static uint HUD001HOutput_LineLIMITER_LIMITER_ENABLE_MaxParameterSize => 3; // enum

            public static uint HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize => 6; // decimal

            public static uint ID_MaxParameterSize => 0; // unsigned

            public static uint RmrLabel_MaxParameterSize => 0; // string

            public static uint RmrType_MaxParameterSize => 0; // string

        #endregion

        #region EPA PARAMETER PROTOCOL IDs

            public static uint HUD001HOutput_LineLIMITER_LIMITER_ENABLE_PropertyID => 0x0B16; 
            public static uint HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD_PropertyID => 0x0B17; 
            public static uint ID_PropertyID => 0x1568; 
            public static uint RmrLabel_PropertyID => 0x10002; 
            public static uint RmrType_PropertyID => 0x10003; 
        #endregion
        #endregion

        #region methods

        /// <summary>
        /// Each default goes through its setter, so with notifications on, five PropertyChanged
        /// events fire. A threshold of 0 passes the step check because 0 % 500 is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HOutput_LineLIMITER_LIMITER_ENABLE = 0;
            HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD = 0.0m;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The copy goes through the public properties, so a null argument throws on its first
        /// access. Values taken from another instance have already passed validation and copy
        /// unchanged.
        /// </summary>
        public void SetValues(CHUD001HOutput_LineLIMITER hud001houtput_linelimiter)
        {
            HUD001HOutput_LineLIMITER_LIMITER_ENABLE = hud001houtput_linelimiter.HUD001HOutput_LineLIMITER_LIMITER_ENABLE;
            HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD = hud001houtput_linelimiter.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD;
            ID = hud001houtput_linelimiter.ID;
            RmrLabel = hud001houtput_linelimiter.RmrLabel;
            RmrType = hud001houtput_linelimiter.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all five struct fields match; the string fields are
        /// compared by value with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001HOutput_LineLIMITER && (_HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE == ((CHUD001HOutput_LineLIMITER)other)._HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE && _HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD == ((CHUD001HOutput_LineLIMITER)other)._HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD && _HUD001HOutput_LineLIMITER.ID == ((CHUD001HOutput_LineLIMITER)other)._HUD001HOutput_LineLIMITER.ID && _HUD001HOutput_LineLIMITER.RmrLabel == ((CHUD001HOutput_LineLIMITER)other)._HUD001HOutput_LineLIMITER.RmrLabel && _HUD001HOutput_LineLIMITER.RmrType == ((CHUD001HOutput_LineLIMITER)other)._HUD001HOutput_LineLIMITER.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so this returns true when any single field is valid.
        /// Since an empty RmrLabel is valid, a default instance returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidHUD001HOutput_LineLIMITER_LIMITER_ENABLE(_HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE) || IsValidHUD001HOutput_LineLIMITER_LIMITER_THRESHOLD(_HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD) || IsValidID(_HUD001HOutput_LineLIMITER.ID) || IsValidRmrLabel(_HUD001HOutput_LineLIMITER.RmrLabel) || IsValidRmrType(_HUD001HOutput_LineLIMITER.RmrType);
        }

        /// <summary>
        /// The prefix is the sub-block number 7 followed by ID. For ID 5, enable 1 and threshold
        /// -3.5, the overload appends "7,5,7,1,1\r\n7,5,7,2,-3.5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = string.Format("{0},{1},", (ushort)7, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The lines are appended with +=, so existing content is kept and a null configString acts
        /// as empty. The decimal is formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, HUD001HOutput_LineLIMITER_LIMITER_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 7, or a parameter other than 1 or 2,
            // returns an empty string.
            macrostring = string.Empty;

            var macrostringBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 7u)
            {
                if (parameterNumber == 1) 
                {
                    // The result is "prefix,value". The sub-block and parameter numbers are not
                    // included in the output.
                    macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLIMITER_LIMITER_ENABLE);
                }
                else if (parameterNumber == 2) 
                {
                    macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD);
                }
            }
        }

        /// <summary>
        /// Only the enable, threshold and ID sizes are added: 3 + 6 + 0 gives "9". The label
        /// strings add nothing.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;

            length += HUD001HOutput_LineLIMITER_LIMITER_ENABLE_MaxParameterSize;
            length += HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// The fields are appended in the order enable, then threshold; SetEPACommandPayload reads
        /// them back in the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLIMITER_LIMITER_ENABLE, HUD001HOutput_LineLIMITER_LIMITER_ENABLE_MaxParameterSize, HUD001HOutput_LineLIMITER_LIMITER_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD, HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize, HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // currentIndex is passed by ref, so the threshold read starts where the enable read
            // stopped. Reordering these reads would misalign them against GetEPACommandPayload.
            int currentIndex = 0;

            // Convert.ToByte throws if the parsed number is outside the byte range. A byte value
            // of 3 to 255 is clamped to 2 by the setter.
            HUD001HOutput_LineLIMITER_LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001HOutput_LineLIMITER_LIMITER_ENABLE_MaxParameterSize));
            HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize);
        }

        /// <summary>
        /// Called with no argument, this turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        #region validators

        /// <summary>
        /// Accepts only 0, 1 and 2.
        /// </summary>
        protected bool IsValidHUD001HOutput_LineLIMITER_LIMITER_ENABLE(byte hud001houtput_linelimiter_limiter_enable)
        {
            var valid = true;
            if (hud001houtput_linelimiter_limiter_enable < 0 || hud001houtput_linelimiter_limiter_enable > 2)
            {
                valid = false;
            }
            else if (hud001houtput_linelimiter_limiter_enable % 1 != 0 && hud001houtput_linelimiter_limiter_enable != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The threshold is scaled to thousandths and rounded by Convert.ToInt64 before checking.
        /// It must lie between -65000 and 20000 and be a multiple of 500, a step of 0.5. For
        /// example, -12.5 gives -12500 and passes, 3.2 gives 3200 % 500 = 200 and fails, and 3.0004
        /// rounds to 3000 and passes, so it is stored unrounded.
        /// </summary>
        protected bool IsValidHUD001HOutput_LineLIMITER_LIMITER_THRESHOLD(decimal hud001houtput_linelimiter_limiter_threshold)
        {
            var valid = true;
            if (Convert.ToInt64(hud001houtput_linelimiter_limiter_threshold * 1000.000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(hud001houtput_linelimiter_limiter_threshold * 1000.000m) > Convert.ToInt64(20000.000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(hud001houtput_linelimiter_limiter_threshold * 1000.000m) % Convert.ToInt64(0.500m * 1000.000m) != 0 && hud001houtput_linelimiter_limiter_threshold != 20.000m)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts any value from 0 to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var valid = true;
            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040u)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// The label is rejected when it is null or longer than 255 characters. Empty strings pass.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            var valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion
        #endregion

        #region events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An event is raised only when there is at least one subscriber and _SendNotification is
        /// still true at call time.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion

    }
}
