/*
 * Holds a set of level settings (a gain, a mute state, upper and lower gain limits and a label,
 * plus an ID and two free-text strings) and converts them to and from the text forms the rest of
 * the program exchanges. Apart from the constructor's initial empty strings, values reach the
 * backing struct only through the public setters. Those setters clamp numbers into range, store a
 * value only if its validator accepts it, and then raise PropertyChanged. The output methods read
 * the current values to build comma-separated config lines, a single macro value, or a fixed-width
 * command payload whose total width GetEPAPayloadLength reports, and SetEPACommandPayload parses
 * that payload back in the same order. SetSendNotification switches change events on or off for
 * the whole instance.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP013ProcessingLEVEL: INotifyPropertyChanged
    {
        /// <summary>
        /// All eight values live in this one struct, and Equals compares two instances field by
        /// field through it. Numeric fields start at zero and string fields at null until the
        /// constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingLEVEL
        {
            public decimal TIMP013ProcessingLEVEL_LEVEL_GAIN;
            public byte TIMP013ProcessingLEVEL_LEVEL_MUTE;
            public decimal TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN;
            public string TIMP013ProcessingLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Single backing store for every property. Setters write here only after clamping and
        /// validation, so a rejected value leaves the previous one in place.
        /// </summary>
        STIMP013ProcessingLEVEL _TIMP013ProcessingLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates PropertyChanged for the whole instance. It is checked both in each setter and
        /// again in OnPropertyChanged, so turning it off through SetSendNotification silences every
        /// event this class raises.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings are set to empty before SetDefaultValues runs, so the struct holds no null
        /// strings even at that point. SetDefaultValues then assigns through the setters and raises
        /// PropertyChanged for each property, but no handler can be attached yet during
        /// construction.
        /// </summary>
        public CTIMP013ProcessingLEVEL()
        {
            _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP013ProcessingLEVEL.RmrLabel = String.Empty;
            _TIMP013ProcessingLEVEL.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first and then copies through the setters, so the copy passes the same
        /// clamping and validation. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013ProcessingLEVEL(CTIMP013ProcessingLEVEL timp013processinglevel)
            : this()
        {
            this.SetValues(timp013processinglevel);
        }

        ~CTIMP013ProcessingLEVEL()
        {
        }

        public decimal TIMP013ProcessingLEVEL_LEVEL_GAIN
        {
            get { return _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN; }
            // Out-of-range input is clamped to -65..20 first, and then the validator applies the
            // half-step rule. For example, 25 becomes 20 and is stored, and -70 becomes -65 and is
            // stored. A value of 3.3 fails because 3300 is not a multiple of 500, so the old value
            // is kept. PropertyChanged is raised whether the value changed, was rejected or
            // equalled the current one.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN)
                {
                    var val = value;

                    if (val > 20.0m)
                    {
                        val = 20.0m;
                    }

                    if (val < -65.0m)
                    {
                        val = -65.0m;
                    }

                    if (IsValidTIMP013ProcessingLEVEL_LEVEL_GAIN(val))
                    {
                        _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN = val;
                    }                
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013ProcessingLEVEL_LEVEL_GAIN");
                }
            }
        }      
        public byte TIMP013ProcessingLEVEL_LEVEL_MUTE
        {
            get { return _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE; }
            // Values above 2 are clamped to 2, so only 0, 1 and 2 are ever stored; for example,
            // 200 is stored as 2.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE)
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

                    if (IsValidTIMP013ProcessingLEVEL_LEVEL_MUTE(val))
                    {
                        _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE = val;
                    }                
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013ProcessingLEVEL_LEVEL_MUTE");
                }
            }
        }      
        public decimal TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN; }
            // Same clamping and half-step rule as the gain setter. Each limit is checked on its
            // own, not against the other limit or against the current gain.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN)
                {
                    var val = value;

                    if (val > 20.0m)
                    {
                        val = 20.0m;
                    }

                    if (val < -65.0m)
                    {
                        val = -65.0m;
                    }

                    if (IsValidTIMP013ProcessingLEVEL_LEVEL_MAX_GAIN(val))
                    {
                        _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = val;
                    }                
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }      
        public decimal TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN; }
            // Same rules as the upper limit. For example, -64.75 passes the range check, but
            // -64750 is not a multiple of 500, so it is dropped and the previous lower limit is
            // kept.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN)
                {
                    var val = value;

                    if (val > 20.0m)
                    {
                        val = 20.0m;
                    }

                    if (val < -65.0m)
                    {
                        val = -65.0m;
                    }

                    if (IsValidTIMP013ProcessingLEVEL_LEVEL_MIN_GAIN(val))
                    {
                        _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = val;
                    }                
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }      
        public string TIMP013ProcessingLEVEL_LEVEL_LABEL
        {
            get { return _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL; }
            // There is no clamping or truncation here. A null label or one longer than 129
            // characters is rejected whole and the old label stays, matching the 129-character
            // payload slot.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL)
                {
                    var val = value;

                    if (IsValidTIMP013ProcessingLEVEL_LEVEL_LABEL(val))
                    {
                        _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL = val;
                    }                
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013ProcessingLEVEL_LEVEL_LABEL");
                }
            }
        }      
        public uint ID
        {
            get { return _TIMP013ProcessingLEVEL.ID; }
            // Values above 4294967040 are clamped down to it rather than rejected. ID has no slot
            // in the command payload, but it is the second field of every config line.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.ID)
                {
                    var val = value;

                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }

                    if (val < 0)
                    {
                        val = 0;
                    }

                    if (IsValidID(val))
                    {
                        _TIMP013ProcessingLEVEL.ID = val;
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
            get { return _TIMP013ProcessingLEVEL.RmrLabel; }
            // A null value or one over 255 characters is rejected and the old value kept. Neither
            // this nor RmrType appears in any config, macro or payload string built here.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.RmrLabel)
                {
                    var val = value;

                    if (IsValidRmrLabel(val))
                    {
                        _TIMP013ProcessingLEVEL.RmrLabel = val;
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
            get { return _TIMP013ProcessingLEVEL.RmrType; }
            // Same 255-character limit as RmrLabel; a null value is dropped and the previous type
            // kept.
            set
            {
                if (value != _TIMP013ProcessingLEVEL.RmrType)
                {
                    var val = value;

                    if (IsValidRmrType(val))
                    {
                        _TIMP013ProcessingLEVEL.RmrType = val;
                    }                
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }      

        /// <summary>
        /// The ParameterNumber values 1, 2, 6, 7 and 8 match the numbers hardcoded in
        /// GetEPAConfigString and GetEPAMacroString. The MaxParameterSize values are the field
        /// widths of the command payload, summed by GetEPAPayloadLength. A change to any of them
        /// must be mirrored in those methods. ID, RmrLabel and RmrType report 0 for both, since
        /// they have no payload slot.
        /// </summary>
        public static uint TIMP013ProcessingLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 624; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 625; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 626; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 627; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 8; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }
        public static uint TIMP013ProcessingLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 628; }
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
            get { return 0x00010002; }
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
            get { return 0x00010003; }
        }

        /// <summary>
        /// Assigns through the setters, so defaults also pass validation and raise PropertyChanged
        /// when enabled. On a fresh instance, gain 0 equals the struct's starting zero, so for that
        /// property only the notification happens. Because the method is virtual, an override
        /// replaces these defaults and is also what the constructor calls.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013ProcessingLEVEL_LEVEL_GAIN = 0.0m;
            TIMP013ProcessingLEVEL_LEVEL_MUTE = 0;
            TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = -65.0m;
            TIMP013ProcessingLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies all eight values by reading the source's getters and writing through this
        /// instance's setters, so each assignment can fire PropertyChanged. Calling
        /// SetSendNotification(false) first avoids eight events during a bulk copy.
        /// </summary>
        public void SetValues(CTIMP013ProcessingLEVEL timp013processinglevel)
        {
            TIMP013ProcessingLEVEL_LEVEL_GAIN = timp013processinglevel.TIMP013ProcessingLEVEL_LEVEL_GAIN;
            TIMP013ProcessingLEVEL_LEVEL_MUTE = timp013processinglevel.TIMP013ProcessingLEVEL_LEVEL_MUTE;
            TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = timp013processinglevel.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN;
            TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = timp013processinglevel.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN;
            TIMP013ProcessingLEVEL_LEVEL_LABEL = timp013processinglevel.TIMP013ProcessingLEVEL_LEVEL_LABEL;
            ID = timp013processinglevel.ID;
            RmrLabel = timp013processinglevel.RmrLabel;
            RmrType = timp013processinglevel.RmrType;
        }
        
        /// <summary>
        /// True only for another instance of this class or a subclass whose eight stored values all
        /// match. Strings are compared by value, ordinal and case-sensitive, so two instances that
        /// differ only in RmrType are not equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013ProcessingLEVEL) && _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN && _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE && _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN && _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN && _TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL && _TIMP013ProcessingLEVEL.ID == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.ID && _TIMP013ProcessingLEVEL.RmrLabel == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.RmrLabel && _TIMP013ProcessingLEVEL.RmrType == ((CTIMP013ProcessingLEVEL)other)._TIMP013ProcessingLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013ProcessingLEVEL_LEVEL_GAIN(_TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN) || IsValidTIMP013ProcessingLEVEL_LEVEL_MUTE(_TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE) || IsValidTIMP013ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP013ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP013ProcessingLEVEL_LEVEL_LABEL(_TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL) || IsValidID(_TIMP013ProcessingLEVEL.ID) || IsValidRmrLabel(_TIMP013ProcessingLEVEL.RmrLabel) || IsValidRmrType(_TIMP013ProcessingLEVEL.RmrType);
        }

        /// <summary>
        /// Builds the line prefix "1,&lt;ID&gt;," and hands it to the overload. For example, with
        /// ID 12 and gain -3.5 the first appended line is "1,12,1,1,-3.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",(ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never replaces, so a caller can collect several blocks in one string. It
        /// writes five lines, one per payload field, as prefix, sub-block 1, parameter number (1,
        /// 2, 6, 7, 8) and value. ID, RmrLabel and RmrType are not written as lines. Decimals are
        /// formatted by default, so they keep their scale, e.g. 20.0 rather than 20.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{configBeginning, (ushort)1, (ushort)1, TIMP013ProcessingLEVEL_LEVEL_GAIN});
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{configBeginning, (ushort)1, (ushort)2, TIMP013ProcessingLEVEL_LEVEL_MUTE});
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{configBeginning, (ushort)1, (ushort)6, TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN});
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{configBeginning, (ushort)1, (ushort)7, TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN});
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]{configBeginning, (ushort)1, (ushort)8, TIMP013ProcessingLEVEL_LEVEL_LABEL});
        }

        /// <summary>
        /// Unlike the other config method, this replaces configString. The result "1,&lt;ID&gt;"
        /// has no trailing comma, e.g. "1,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// Clears the output first, so a sub-block other than 1, or a parameter number outside 1,
        /// 2, 6, 7 and 8, yields an empty string. Otherwise the result is
        /// "&lt;prefix&gt;,&lt;value&gt;"; for example, prefix "P", sub-block 1 and parameter 2
        /// with mute 1 gives "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var cfgBegin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingLEVEL_LEVEL_GAIN);
                        return;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingLEVEL_LEVEL_MUTE);
                        return;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN);
                        return;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN);
                        return;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingLEVEL_LEVEL_LABEL);
                        return;
                }

            }

        }

        /// <summary>
        /// Sums the widths 7 + 3 + 6 + 6 + 129 + 0 = 151 and returns "151". This must agree with
        /// the widths GetEPACommandPayload writes and SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length = TIMP013ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize +
                         TIMP013ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize +
                         TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                         TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                         TIMP013ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize +
                         ID_MaxParameterSize;

            payloadLength = string.Format("{0}",length);
        }

        /// <summary>
        /// Appends to payload, so the caller passes an empty string or the text that should come
        /// before this block. The third argument to C1Packet.ConvertNumberToString is the length of
        /// the value's default text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is fixed-width. Gain takes 7 characters, mute 3, and the upper and lower
            // limits 6 each, all in this order, followed by the label padded with NULs to 129.
            // SetEPACommandPayload reads the fields back in exactly this order and at these
            // widths, so changing either method means changing the other to match.
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingLEVEL_LEVEL_GAIN, TIMP013ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013ProcessingLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingLEVEL_LEVEL_MUTE, TIMP013ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013ProcessingLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // Because the label setter rejects anything over 129 characters, PadRight always
            // brings the label to exactly 129 characters and never leaves it longer.
            payload += TIMP013ProcessingLEVEL_LEVEL_LABEL.PadRight((int)TIMP013ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// tIndex is a shared cursor: each ConvertStringToNumber call reads from it and moves it on
        /// by reference, so the fields must be read in exactly the order they were written. Parsed
        /// values go through the setters, so an out-of-range gain is clamped, an off-step value is
        /// dropped, and PropertyChanged fires for each field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var tIndex = 0;
            TIMP013ProcessingLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref tIndex, TIMP013ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number outside 0 to 255. An in-range
            // value above 2 is then clamped to 2 by the setter.
            TIMP013ProcessingLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tIndex, TIMP013ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref tIndex, TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref tIndex, TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain,
            // and by then the numeric fields are already set. Trim removes NUL padding from both
            // ends only, so NULs inside the label stay.
            TIMP013ProcessingLEVEL_LEVEL_LABEL = payload.Substring(tIndex, 129).Trim('\0');
            tIndex += 129;
        }

        /// <summary>
        /// Events suppressed while this is off are not queued or replayed, so listeners learn
        /// nothing of changes made in the meantime unless the caller turns notification back on
        /// with true and assigns again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Works in thousandths: the value is multiplied by 1000 and rounded to a whole number with
        /// Convert.ToInt64. The result must then lie between -65000 and 20000 and be a multiple of
        /// 500, i.e. a 0.5 step. For example, -12.5 gives -12500 and is valid, while 0.25 gives 250
        /// and is rejected. Because of the rounding, 0.5002 becomes 500 and passes.
        /// </summary>
        protected bool IsValidTIMP013ProcessingLEVEL_LEVEL_GAIN(decimal timp013processinglevel_level_gain)
        {
            var isValid = true;

            if ((Convert.ToInt64(timp013processinglevel_level_gain * 1000)) < (Convert.ToInt64(-65.0m * 1000)) || (Convert.ToInt64(timp013processinglevel_level_gain * 1000)) > (Convert.ToInt64(20.0m * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp013processinglevel_level_gain * 1000)) % (Convert.ToInt64(0.5m * 1000)) != 0 && timp013processinglevel_level_gain != 20.0m)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 2. The mute setter's clamp means any value reaching here from it is
        /// already in that range.
        /// </summary>
        protected bool IsValidTIMP013ProcessingLEVEL_LEVEL_MUTE(byte timp013processinglevel_level_mute)
        {
            var isValid = true;

            if (timp013processinglevel_level_mute < 0 || timp013processinglevel_level_mute > 2)
            {
                isValid = false;
            }
            else if (timp013processinglevel_level_mute % 1 != 0 && timp013processinglevel_level_mute != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same thousandths check as the gain validator, with the same -65..20 range and 0.5 step;
        /// for example, 19.5 passes and 19.7 fails.
        /// </summary>
        protected bool IsValidTIMP013ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp013processinglevel_level_max_gain)
        {
            var isValid = true;

            if ((Convert.ToInt64(timp013processinglevel_level_max_gain * 1000)) < (Convert.ToInt64(-65.0m * 1000)) || (Convert.ToInt64(timp013processinglevel_level_max_gain * 1000)) > (Convert.ToInt64(20.0m * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp013processinglevel_level_max_gain * 1000)) % (Convert.ToInt64(0.5m * 1000)) != 0 && timp013processinglevel_level_max_gain != 20.0m)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Identical to the upper-limit check, so both limits share one range. For example, -65
        /// passes since -65000 is a multiple of 500.
        /// </summary>
        protected bool IsValidTIMP013ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp013processinglevel_level_min_gain)
        {
            var isValid = true;

            if ((Convert.ToInt64(timp013processinglevel_level_min_gain * 1000)) < (Convert.ToInt64(-65.0m * 1000)) || (Convert.ToInt64(timp013processinglevel_level_min_gain * 1000)) > (Convert.ToInt64(20.0m * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp013processinglevel_level_min_gain * 1000)) % (Convert.ToInt64(0.5m * 1000)) != 0 && timp013processinglevel_level_min_gain != 20.0m)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Null fails, as does any length over 129. An empty string passes, which the constructor
        /// and SetDefaultValues rely on.
        /// </summary>
        protected bool IsValidTIMP013ProcessingLEVEL_LEVEL_LABEL(string timp013processinglevel_level_label)
        {
            var isValid = true;

            if (timp013processinglevel_level_label == null || timp013processinglevel_level_label.Length < 0 || timp013processinglevel_level_label.Length > 129)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts any value up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Null or more than 255 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same 255-character limit as RmrLabel; null fails and an empty string passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            var isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Raised from every setter after each assignment attempt, including rejected and unchanged
        /// values, so a listener cannot assume the value actually changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so a call from a derived class also honours the switch.
        /// The name passed is the public property's name, so a listener can tell which property to
        /// refresh.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Check for null
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
