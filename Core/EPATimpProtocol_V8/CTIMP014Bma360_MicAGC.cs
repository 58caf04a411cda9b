/*
 * Holds four microphone automatic gain control settings, plus an ID and two text fields, in one
 * private struct, and moves them between that struct, property-change listeners and text
 * encodings. Every write goes through a property setter that clamps the value into range and keeps
 * it only if a validity check passes. The setter then raises PropertyChanged unless notifications
 * are switched off, so construction, copying and payload parsing all follow the same rules. The
 * four settings are exported as comma-separated config lines, single macro strings or a
 * fixed-order command payload whose widths come from the static MaxParameterSize properties.
 * SetEPACommandPayload reads the payload back in that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_MicAGC : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        /// <summary>
        /// Gates every PropertyChanged raise. Each setter checks it, and OnPropertyChanged checks
        /// it again, so false silences events while stored values still change. SetSendNotification
        /// is the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Holds every stored value of the object. The public properties read from and write to
        /// this one instance, and Equals compares its fields. Its numbers start at zero and its
        /// strings at null until the constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bma360_MicAGC

        {
            /// <summary>
            /// AGC gain
            /// </summary>
            public decimal TIMP014Bma360_MicAGC_AGC_GAIN;

            /// <summary>
            /// AGC digital gain target level normalized between -1 and 0 dB
            /// </summary>
            public decimal TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL;

            /// <summary>
            /// Response time, time it takes for the auto gain control system to increase the output level to meet its target. AKA the response time.
            /// </summary>
            public ushort TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME;

            /// <summary>
            /// Determines the point at which the noise reduction suppression function will activate fully.
            /// </summary>
            public decimal TIMP014Bma360_MicAGC_AGC_THRESHOLD;

            /// <summary>
            /// ID, RmrLabel and RmrType have no parameter number of their own. The config, macro
            /// and payload methods leave them out, except that ID appears in the config prefixes.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };


        /// <summary>
        /// A struct held by value, so the object owns its copy and no other instance shares it.
        /// </summary>
        private STIMP014Bma360_MicAGC _TIMP014Bma360_MicAGC;

        public CTIMP014Bma360_MicAGC()
        {
            // Replaces the struct's null strings with empty ones, so the RmrLabel and RmrType
            // setters called from SetDefaultValues find equal text and leave it as it is.
            _TIMP014Bma360_MicAGC.RmrLabel = string.Empty;
            _TIMP014Bma360_MicAGC.RmrType = string.Empty;

            // Defaults go through the public setters, so they are clamped and validated like any
            // other write. No handler can be attached yet, so PropertyChanged has no subscribers
            // at this point.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a copy: this() first installs the defaults, then SetValues overwrites them from
        /// the source. A null source throws at the first property read.
        /// </summary>
        public CTIMP014Bma360_MicAGC(CTIMP014Bma360_MicAGC timp014bma360_micagc)
            : this()
        {
            SetValues(timp014bma360_micagc);
        }

        ~CTIMP014Bma360_MicAGC()
        {
        }

        /// <summary>
        /// AGC gain
        /// </summary>
        public decimal TIMP014Bma360_MicAGC_AGC_GAIN
        {
            get { return _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_GAIN; }
            set
            {
                // An equal value skips the store, yet the notification below still fires, so
                // listeners see an event for every assignment, changed or not.
                if (value != _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_GAIN)
                {
                    decimal TIMP014Bma360_MicAGC_AGC_GAIN = value;

                    // Out-of-range input is clamped rather than rejected: 25 becomes 18 and -3
                    // becomes 0, and both then pass the check below.
                    if (TIMP014Bma360_MicAGC_AGC_GAIN > 18.000M)
                    {
                        TIMP014Bma360_MicAGC_AGC_GAIN = 18.000M;
                    }

                    if (TIMP014Bma360_MicAGC_AGC_GAIN < 0.000M)
                    {
                        TIMP014Bma360_MicAGC_AGC_GAIN = 0.000M;
                    }

                    // Clamping does not guarantee a store, because the check also requires a
                    // multiple of 0.5. 7.3 is dropped and the previous gain stays, while 7.5 is
                    // kept.
                    if (IsValidTIMP014Bma360_MicAGC_AGC_GAIN(TIMP014Bma360_MicAGC_AGC_GAIN))
                    {
                        _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_GAIN = TIMP014Bma360_MicAGC_AGC_GAIN;
                    }
                }

                // Runs whether or not the value was stored, including when validation rejected it.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicAGC_AGC_GAIN");
                }
            }
        }

        /// <summary>
        /// AGC digital gain target level normalized between -1 and 0 dB
        /// </summary>
        public decimal TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL
        {
            get { return _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL; }
            set
            {
                if (value != _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL)
                {
                    decimal TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = value;

                    // Clamps to the range -30 to 20, so 35 becomes 20. The check below then drops
                    // values off the 0.5 grid, such as -12.25, and keeps the old value.
                    if (TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL > 20.000M)
                    {
                        TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = 20.000M;
                    }

                    if (TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL < -30.000M)
                    {
                        TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = -30.000M;
                    }

                    if (IsValidTIMP014Bma360_MicAGC_AGC_TARGET_LEVEL(TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL))
                    {
                        _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL");
                }
            }
        }

        /// <summary>
        /// Response time, time it takes for the auto gain control system to increase the output level to meet its target. AKA the response time.
        /// </summary>
        public ushort TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME
        {
            get { return _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME; }
            set
            {
                if (value != _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME)
                {
                    ushort TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = value;

                    // Clamps to 100 to 10000: 50 becomes 100 and 20000 becomes 10000. The check's
                    // step is 1, so every differing whole number that reaches it is then stored.
                    if (TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME > 10000)
                    {
                        TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = 10000;
                    }

                    if (TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME < 100)
                    {
                        TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = 100;
                    }

                    if (IsValidTIMP014Bma360_MicAGC_AGC_RESPONSE_TIME(TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME))
                    {
                        _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME");
                }
            }
        }

        /// <summary>
        /// Determines the point at which the noise reduction suppression function will activate fully.
        /// </summary>
        public decimal TIMP014Bma360_MicAGC_AGC_THRESHOLD
        {
            get { return _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_THRESHOLD; }
            set
            {
                if (value != _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_THRESHOLD)
                {
                    decimal TIMP014Bma360_MicAGC_AGC_THRESHOLD = value;

                    // Clamps to -50 to 0: 5 becomes 0 and -60 becomes -50. The check then keeps
                    // only multiples of 0.5, so -25.5 is stored and -25.3 is not.
                    if (TIMP014Bma360_MicAGC_AGC_THRESHOLD > 0.000M)
                    {
                        TIMP014Bma360_MicAGC_AGC_THRESHOLD = 0.000M;
                    }

                    if (TIMP014Bma360_MicAGC_AGC_THRESHOLD < -50.000M)
                    {
                        TIMP014Bma360_MicAGC_AGC_THRESHOLD = -50.000M;
                    }

                    if (IsValidTIMP014Bma360_MicAGC_AGC_THRESHOLD(TIMP014Bma360_MicAGC_AGC_THRESHOLD))
                    {
                        _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_THRESHOLD = TIMP014Bma360_MicAGC_AGC_THRESHOLD;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicAGC_AGC_THRESHOLD");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP014Bma360_MicAGC.ID; }
            set
            {
                if (value != _TIMP014Bma360_MicAGC.ID)
                {
                    uint id = value;

                    // Values above 4294967040 are lowered to it. IsValidID accepts every value
                    // from 0 up to that bound, so the clamped value is always stored.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _TIMP014Bma360_MicAGC.ID = id;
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
            get { return _TIMP014Bma360_MicAGC.RmrLabel; }
            set
            {
                // String != compares content ordinally. Assigning the same text again skips
                // validation but still notifies.
                if (value != _TIMP014Bma360_MicAGC.RmrLabel)
                {
                    string rmrlabel = value;


                    // Text is not clamped. Null, or a string longer than 255 characters, is
                    // rejected and the previous text kept, though the event below still fires.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014Bma360_MicAGC.RmrLabel = rmrlabel;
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
            get { return _TIMP014Bma360_MicAGC.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_MicAGC.RmrType)
                {
                    string rmrtype = value;


                    // Same rule as RmrLabel: null or more than 255 characters leaves the old text
                    // in place.
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014Bma360_MicAGC.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Define constant parameter number for the AGC gain
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_GAIN_ParameterNumber
        {
            // Parameter numbers 1 to 4 match the literal second number written on each config line
            // and the cases GetEPAMacroString accepts. Those literals are separate from these
            // properties, so they must be kept in step by hand.
            get { return 1; }
        }
        /// <summary>
        /// Define constant maximum parameter size for AGC gain
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_GAIN_MaxParameterSize
        {
            // The MaxParameterSize values 6, 7, 7 and 7 feed GetEPAPayloadLength's sum and set
            // each field's size in GetEPACommandPayload and SetEPACommandPayload, so a change here
            // affects all three.
            get { return 6; }
        }
        /// <summary>
        /// Define constant Packet Id for AGC gain
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_GAIN_PropertyID
        {
            get { return 3607; }
        }
        /// <summary>
        /// Define constant parameter number for the AGC digital gain target level normalized between -1 and 0 dB
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Define constant maximum parameter size for AGC digital gain target level normalized between -1 and 0 dB
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// Define constant Packet Id for AGC digital gain target level normalized between -1 and 0 dB
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL_PropertyID
        {
            get { return 3608; }
        }
        /// <summary>
        /// Define constant parameter number for the Response time, time it takes for the auto gain control system to increase the output level to meet its target. AKA the response time.
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Define constant maximum parameter size for Response time, time it takes for the auto gain control system to increase the output level to meet its target. AKA the response time.
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// Define constant Packet Id for Response time, time it takes for the auto gain control system to increase the output level to meet its target. AKA the response time.
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME_PropertyID
        {
            get { return 3609; }
        }
        /// <summary>
        /// Define constant parameter number for the Determines the point at which the noise reduction suppression function will activate fully.
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_THRESHOLD_ParameterNumber
        {
            get { return 4; }
        }
        /// <summary>
        /// Define constant maximum parameter size for Determines the point at which the noise reduction suppression function will activate fully.
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// Define constant Packet Id for Determines the point at which the noise reduction suppression function will activate fully.
        /// </summary>
        public static uint TIMP014Bma360_MicAGC_AGC_THRESHOLD_PropertyID
        {
            get { return 3610; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number and maximum size 0. ID's zero size is
        /// added in GetEPAPayloadLength without changing the total.
        /// </summary>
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
            get { return 0x10002; }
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
            get { return 0x10003; }
        }

        /// <summary>
        /// Virtual, so a derived class can supply other defaults. Every value is assigned through
        /// its setter.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default lies inside its clamp range and on its step grid, so all are stored:
            // gain 6, target 0, response time 2000, threshold -25.
            TIMP014Bma360_MicAGC_AGC_GAIN = 6.000M;
            TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = 0.000M;
            TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = 2000;
            TIMP014Bma360_MicAGC_AGC_THRESHOLD = -25.000M;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so values pass the same clamps and checks.
        /// Each assignment raises an event while notifications are on.
        /// </summary>
        public void SetValues(CTIMP014Bma360_MicAGC timp014bma360_micagc)
        {
            TIMP014Bma360_MicAGC_AGC_GAIN = timp014bma360_micagc.TIMP014Bma360_MicAGC_AGC_GAIN;
            TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = timp014bma360_micagc.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL;
            TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = timp014bma360_micagc.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME;
            TIMP014Bma360_MicAGC_AGC_THRESHOLD = timp014bma360_micagc.TIMP014Bma360_MicAGC_AGC_THRESHOLD;
            ID = timp014bma360_micagc.ID;
            RmrLabel = timp014bma360_micagc.RmrLabel;
            RmrType = timp014bma360_micagc.RmrType;
        }

        public override bool Equals(object other)
        {
            // Reads the other object's private struct directly, so no getter runs. Decimals
            // compare by value, so 6.0 equals 6.000. Strings compare by content, and a null or
            // foreign-typed argument gives false.
            return other is CTIMP014Bma360_MicAGC
             && _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_GAIN == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_GAIN
             && _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL
             && _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME
             && _TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_THRESHOLD == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_THRESHOLD
             && _TIMP014Bma360_MicAGC.ID == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.ID
             && _TIMP014Bma360_MicAGC.RmrLabel == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.RmrLabel
             && _TIMP014Bma360_MicAGC.RmrType == ((CTIMP014Bma360_MicAGC)other)._TIMP014Bma360_MicAGC.RmrType;
        }
        
    public override int GetHashCode()
        {
        return base.GetHashCode();
    }
    


        public virtual bool IsValid()
        {
            // Joins the field checks with ||, so the result is true as soon as one stored field
            // passes. Later checks are not evaluated after that.
            return IsValidTIMP014Bma360_MicAGC_AGC_GAIN(_TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_GAIN)
                || IsValidTIMP014Bma360_MicAGC_AGC_TARGET_LEVEL(_TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL)
                || IsValidTIMP014Bma360_MicAGC_AGC_RESPONSE_TIME(_TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME)
                || IsValidTIMP014Bma360_MicAGC_AGC_THRESHOLD(_TIMP014Bma360_MicAGC.TIMP014Bma360_MicAGC_AGC_THRESHOLD)
                || IsValidID(_TIMP014Bma360_MicAGC.ID)
                || IsValidRmrLabel(_TIMP014Bma360_MicAGC.RmrLabel)
                || IsValidRmrType(_TIMP014Bma360_MicAGC.RmrType);
        }

        /// <summary>
        /// Builds the prefix from the block number 4 and this object's ID, then hands off to the
        /// overload that does the appending.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) 
        {
            // With ID 7 this prefix is "4,7,", and the first line the overload appends for the
            // default gain is "4,7,4,1,6.000" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends and never replaces, so a caller can pass its own prefix and collect several
        /// blocks in one string. A null configString acts as empty, because string concatenation
        /// treats null as empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
        {
            // Writes one line per parameter, numbered 1 to 4 after the block number 4. Values are
            // formatted with the current culture, so the decimal separator follows it, and each
            // decimal prints with the scale it holds: 6.000 prints as 6.000 and 6.5 as 6.5.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP014Bma360_MicAGC_AGC_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP014Bma360_MicAGC_AGC_THRESHOLD);
        }
        

        public virtual void GetEPAGroupConfigString(ref string configString) 
        {
            // Replaces configString instead of appending, and writes only the block number and ID,
            // with no trailing comma or line break: ID 7 gives "4,7".
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any call that matches no case returns an empty string rather than
            // the caller's old text.
            macrostring = string.Empty;

            string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 4 with parameter 1 to 4 produces output, as "prefix,value", without the
            // block or parameter number. For example, prefix "M", block 4, parameter 3 and the
            // default response time give "M,2000".
            if (subBlockNumber == 4)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAGC_AGC_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAGC_AGC_THRESHOLD);
                        break; 
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the four field sizes plus ID's zero: 6 + 7 + 7 + 7 + 0 = 27, whatever the
            // current values are.
            uint commandPayloadLenghth =
                TIMP014Bma360_MicAGC_AGC_GAIN_MaxParameterSize +
                 TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize +
                 TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize +
                 TIMP014Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize +
                 ID_MaxParameterSize;

            // Overwrites payloadLength with the total as decimal text, for example "27".
            payloadLength = string.Format("{0}", commandPayloadLenghth);
 
        }

        /// <summary>
        /// Appends to payload, so the caller starts it empty or with earlier content. ID, RmrLabel
        /// and RmrType are not encoded here.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields go in the fixed order gain, target level, response time, threshold, and
            // SetEPACommandPayload reads them back in that order with the same sizes. The third
            // argument is the length of the value's current-culture text, for example 5 for 6.000.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAGC_AGC_GAIN, TIMP014Bma360_MicAGC_AGC_GAIN_MaxParameterSize, TIMP014Bma360_MicAGC_AGC_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL, TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize, TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME, TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize, TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAGC_AGC_THRESHOLD, TIMP014Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize, TIMP014Bma360_MicAGC_AGC_THRESHOLD.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One offset, starting at 0, is passed by ref through all four reads in order, so
            // reordering these lines shifts where every field is read from.
            int payloadOffset = 0;

            // Parsed values go through the setters, so one outside a range is clamped and one off
            // the step grid leaves the current value unchanged.
            TIMP014Bma360_MicAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP014Bma360_MicAGC_AGC_GAIN_MaxParameterSize);
            TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP014Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize);
            // Convert.ToUInt16 rounds a fractional result to the nearest whole number, with ties
            // to even. It throws OverflowException for values outside 0 to 65535 before the
            // setter's clamp can apply.
            TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP014Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize));
            TIMP014Bma360_MicAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP014Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize);
        }

        /// <summary>
        /// Passing false suppresses every PropertyChanged raise from later writes, such as those
        /// made by SetValues or SetEPACommandPayload, until events are turned back on. Calling with
        /// no argument re-enables them.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        protected bool IsValidTIMP014Bma360_MicAGC_AGC_GAIN(decimal timp014bma360_micagc_agc_gain)
        {
            bool valid = true;

            // Works in thousandths. The value times 1000 goes through Convert.ToInt64, which
            // rounds to the nearest integer, and must lie in 0 to 18000 with remainder 0 modulo
            // 500. For example, 7.5 gives 7500, remainder 0, so it is valid. Because of that
            // rounding, 6.0004 becomes 6000, passes, and is stored unrounded.
            if (Convert.ToInt64(timp014bma360_micagc_agc_gain * 1000.000M) < Convert.ToInt64(0.000M)
                || Convert.ToInt64(timp014bma360_micagc_agc_gain * 1000.000M) > Convert.ToInt64(18000.000M))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014bma360_micagc_agc_gain * 1000.000M) % Convert.ToInt64(500.000M) != 0
                && timp014bma360_micagc_agc_gain != 18.000M)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP014Bma360_MicAGC_AGC_TARGET_LEVEL(decimal timp014bma360_micagc_agc_target_level)
        {
            bool valid = true;

            // Same thousandths test over -30000 to 20000. A negative product gives a negative or
            // zero remainder: -12.25 gives -12250 % 500 = -250 and fails, while -12.5 gives 0 and
            // passes.
            if (Convert.ToInt64(timp014bma360_micagc_agc_target_level * 1000.000M) < Convert.ToInt64(-30000.000M)
                || Convert.ToInt64(timp014bma360_micagc_agc_target_level * 1000.000M) > Convert.ToInt64(20000.000M))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014bma360_micagc_agc_target_level * 1000.000M) % Convert.ToInt64(500.000M) != 0
                && timp014bma360_micagc_agc_target_level != 20.000M)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP014Bma360_MicAGC_AGC_RESPONSE_TIME(ushort timp014bma360_micagc_agc_response_time)
        {
            bool valid = true;

            // Any whole number from 100 to 10000 passes, since a step of 1 leaves no remainder; 99
            // and 10001 fail.
            if (timp014bma360_micagc_agc_response_time < 100
                || timp014bma360_micagc_agc_response_time > 10000)
            {
                valid = false;
            }
            else if ((timp014bma360_micagc_agc_response_time - 100)% 1 != 0
                && timp014bma360_micagc_agc_response_time != 10000)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP014Bma360_MicAGC_AGC_THRESHOLD(decimal timp014bma360_micagc_agc_threshold)
        {
            bool valid = true;

            // The range is -50000 to 0 in thousandths with a 0.5 step. -25 gives -25000 and
            // passes; -25.3 gives -25300, remainder -300, and fails.
            if (Convert.ToInt64(timp014bma360_micagc_agc_threshold * 1000.000M) < Convert.ToInt64(-50000.000M)
                || Convert.ToInt64(timp014bma360_micagc_agc_threshold * 1000.000M) > Convert.ToInt64(0.000M))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014bma360_micagc_agc_threshold * 1000.000M) % Convert.ToInt64(500.000M) != 0
                && timp014bma360_micagc_agc_threshold != 0.000M)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Accepts every uint up to 4294967040 and rejects anything larger. The ID setter clamps
        /// first, so its check always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0
                || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0
                && id != 4294967040)
            {
                valid = false;
            }



            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;


            // A null string, or one longer than 255 characters, fails; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;


            // Same limits as IsValidRmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }



        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so a derived class can override the event accessors. It is raised only through
        /// OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged( string name )
        {
            // Checks the flag again, so any other caller of OnPropertyChanged, including a derived
            // class, is also silenced when notifications are off. With no subscribers nothing is
            // raised.
            if( PropertyChanged != null
             && _SendNotification )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion
    }
}
