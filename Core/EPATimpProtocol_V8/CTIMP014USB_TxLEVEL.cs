/*
 * Holds one transmit-level block (a gain, a mute state, upper and lower gain bounds, a label, an
 * ID and two free-text strings) and moves it between UI binding, text configuration lines and a
 * fixed-width command payload. Every write goes through a property setter that clamps numbers,
 * runs the matching IsValid check, stores the value only if it passes, and then raises
 * PropertyChanged unless _SendNotification is off. The static ParameterNumber and MaxParameterSize
 * getters supply the numbers and widths that the config, macro and payload methods use.
 * SetEPACommandPayload must read parameters in the same order and widths that GetEPACommandPayload
 * writes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Stored values live only in the private struct; the public properties are the sole writers,
    /// so any value in the struct has passed its validation check.
    /// </summary>
    public class CTIMP014USB_TxLEVEL : INotifyPropertyChanged
    {
        // Private members

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014USB_TxLEVEL
        {
            public decimal TIMP014USB_TxLEVEL_LEVEL_GAIN;
            public byte TIMP014USB_TxLEVEL_LEVEL_MUTE;
            public decimal TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP014USB_TxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Value-type storage for all eight fields; Equals and IsValid read it directly, while the
        /// other methods go through the properties.
        /// </summary>
        private STIMP014USB_TxLEVEL _TIMP014USB_TxLEVEL;
        /// <summary>
        /// Protected lists that start empty; no method in this class reads or fills them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The label and both strings start as empty strings instead of null, and SetDefaultValues
        /// then assigns every field through its setter; no PropertyChanged handler can be attached
        /// yet, so no events escape during construction.
        /// </summary>
        public CTIMP014USB_TxLEVEL()
        {
            _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP014USB_TxLEVEL.RmrLabel = String.Empty; _TIMP014USB_TxLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        // copy constructor
        public CTIMP014USB_TxLEVEL(CTIMP014USB_TxLEVEL timp014usb_txlevel)
            : this()
        {
            // Runs after this() has applied the defaults, so each source value passes through the
            // setters again; a null source throws NullReferenceException on the first property
            // read.
            SetValues(timp014usb_txlevel);
        }

        ~CTIMP014USB_TxLEVEL()
        {
        }
        public decimal TIMP014USB_TxLEVEL_LEVEL_GAIN
        {
            // Values above 20 are clamped to 20 and values below -65 to -65, then the 0.5-step
            // check decides. For example, 217.16 becomes 20.000 and is stored, and 3.5 is stored
            // as given. By contrast, 3.2 stays in range but gives 3200 % 500 = 200, so the old
            // value is kept.
            set
            {
                // Implemented handles "strange" gain values,e.g. 217.1600, by converting them to their closest valid value
                // before passing them into the mutator
                if (value != _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_GAIN)
                {
                    decimal newVal = value;
                    if (newVal > 20.000M)
                    {
                        newVal = 20.000M;
                    }

                    if (newVal < -65.000M)
                    {
                        newVal = -65.000M;
                    }

                    if (IsValidTIMP014USB_TxLEVEL_LEVEL_GAIN(newVal))
                    {
                        _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_GAIN = newVal;
                    }

                }
                // Raised whenever notifications are on, even if the value was equal or rejected,
                // so a bound view re-reads and shows the value actually kept.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_TxLEVEL_LEVEL_GAIN");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_GAIN;
            }
        }
        public byte TIMP014USB_TxLEVEL_LEVEL_MUTE
        {
            // A byte cannot be negative, so only the upper clamp has effect: 7 becomes 2. The
            // stored range is 0 to 2.
            set
            {
                if (value != _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MUTE)
                {
                    byte newVal = value;
                    if (newVal > 2)
                    {
                        newVal = 2;
                    }

                    if (newVal < 0)
                    {
                        newVal = 0;
                    }

                    if (IsValidTIMP014USB_TxLEVEL_LEVEL_MUTE(newVal))
                    {
                        _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MUTE = newVal;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_TxLEVEL_LEVEL_MUTE");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MUTE;
            }
        }
        public decimal TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN
        {
            // Same clamp and 0.5-step rule as the gain; nothing here compares it with the minimum
            // gain.
            set
            {
                // Implemented handles "strange" gain values,e.g. 217.1600, by converting them to their closest valid value
                // before passing them into the mutator
                if (value != _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newVal = value;
                    if (newVal > 20.000M)
                    {
                        newVal = 20.000M;
                    }

                    if (newVal < -65.000M)
                    {
                        newVal = -65.000M;
                    }

                    if (IsValidTIMP014USB_TxLEVEL_LEVEL_MAX_GAIN(newVal))
                    {
                        _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN = newVal;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN;
            }
        }
        public decimal TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN
        {
            // Same clamp and 0.5-step rule as the gain. The default of -65 sits exactly on the
            // lower clamp limit.
            set
            {
                // Implemented handles "strange" gain values,e.g. 217.1600, by converting them to their closest valid value
                // before passing them into the mutator
                if (value != _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newVal = value;
                    if (newVal > 20.000M)
                    {
                        newVal = 20.000M;
                    }

                    if (newVal < -65.000M)
                    {
                        newVal = -65.000M;
                    }

                    if (IsValidTIMP014USB_TxLEVEL_LEVEL_MIN_GAIN(newVal))
                    {
                        _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN = newVal;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN;
            }
        }
        public string TIMP014USB_TxLEVEL_LEVEL_LABEL
        {
            // No clamping for strings: null or text longer than 129 characters is rejected, and
            // the previous label is kept.
            set
            {
                if (value != _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL)
                {
                    string newVal = value;
                    if (IsValidTIMP014USB_TxLEVEL_LEVEL_LABEL(newVal))
                    {
                        _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL = newVal;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_TxLEVEL_LEVEL_LABEL");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL;
            }
        }
        public UInt32 ID
        {
            // Values above UInt32.MaxValue - 255 (4294967040) are clamped to it. The lower clamp
            // against MinValue (0) can never trigger for an unsigned value.
            set
            {
                if (value != _TIMP014USB_TxLEVEL.ID)
                {
                    UInt32 newVal = value;
                    if (newVal > UInt32.MaxValue - 255)
                    {
                        newVal = UInt32.MaxValue - 255;
                    }

                    if (newVal < UInt32.MinValue)
                    {
                        newVal = UInt32.MinValue;
                    }
                    if (IsValidID(newVal))
                    {
                        _TIMP014USB_TxLEVEL.ID = newVal;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.ID;
            }
        }
        public string RmrLabel
        {
            // Null or text over 255 characters leaves the previous value in place.
            set
            {
                if (value != _TIMP014USB_TxLEVEL.RmrLabel)
                {
                    string newVal = value;
                    if (IsValidRmrLabel(newVal))
                    {
                        _TIMP014USB_TxLEVEL.RmrLabel = newVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.RmrLabel;
            }
        }
        public string RmrType
        {
            // Same rule as RmrLabel: null or over 255 characters is rejected.
            set
            {
                if (value != _TIMP014USB_TxLEVEL.RmrType)
                {
                    string newVal = value;
                    if (IsValidRmrType(newVal))
                    {
                        _TIMP014USB_TxLEVEL.RmrType = newVal;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }

            get
            {
                return _TIMP014USB_TxLEVEL.RmrType;
            }
        }

        // Paramater Number methods
        public static uint TIMP014USB_TxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            // Parameter numbers 1, 2, 5, 6 and 7 are the same literals written by
            // GetEPAConfigString and matched by GetEPAMacroString; changing one here means
            // changing those too.
            get
            {
                return 1;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Field width handed to C1Packet for the gain; the five widths 7 + 3 + 6 + 6 + 129
                // plus the ID's 0 add up to the 151 reported by GetEPAPayloadLength.
                return 7;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                // Packs a shifted value into the upper bits and ORs a smaller value into the low
                // byte; the five level properties share the same upper part and use consecutive
                // low values from 167 to 171.
                return ((6 << 8) | 167);
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return ((6 << 8) | 168);
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return ((6 << 8) | 169);
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return ((6 << 8) | 170);
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                // The label is read as exactly this many characters in SetEPACommandPayload and
                // may be at most this long in IsValidTIMP014USB_TxLEVEL_LEVEL_LABEL.
                return 129;
            }
        }
        public static uint TIMP014USB_TxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return ((6 << 8) | 171);
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                // The ID, RmrLabel and RmrType have parameter number 0 and width 0; they never
                // appear in the command payload or in the per-parameter config lines.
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
                return ((21 << 8) | 104);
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
                // Unlike the level properties, these two IDs shift by 16 bits instead of 8.
                return ((1 << 16) | 2);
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
                return ((1 << 16) | 3);
            }
        }

        /// <summary>
        /// Virtual so derived classes can change the defaults. Every assignment goes through a
        /// setter, so defaults are validated and raise notifications like any other write.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014USB_TxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP014USB_TxLEVEL_LEVEL_MUTE = 0;
            TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP014USB_TxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies through the setters in declaration order, so each value is clamped and checked
        /// again and one PropertyChanged event fires per field.
        /// </summary>
        public void SetValues(CTIMP014USB_TxLEVEL timp014usb_txlevel)
        {
            TIMP014USB_TxLEVEL_LEVEL_GAIN = timp014usb_txlevel.TIMP014USB_TxLEVEL_LEVEL_GAIN;
            TIMP014USB_TxLEVEL_LEVEL_MUTE = timp014usb_txlevel.TIMP014USB_TxLEVEL_LEVEL_MUTE;
            TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN = timp014usb_txlevel.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN;
            TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN = timp014usb_txlevel.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN;
            TIMP014USB_TxLEVEL_LEVEL_LABEL = timp014usb_txlevel.TIMP014USB_TxLEVEL_LEVEL_LABEL;
            ID = timp014usb_txlevel.ID;
            RmrLabel = timp014usb_txlevel.RmrLabel;
            RmrType = timp014usb_txlevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares all eight stored fields by value. Decimal equality ignores scale (20.0
            // equals 20.000), and string == compares contents.
            return other is CTIMP014USB_TxLEVEL && _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_GAIN == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_GAIN && _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MUTE == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MUTE && _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN && _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN && _TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL && _TIMP014USB_TxLEVEL.ID == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.ID && _TIMP014USB_TxLEVEL.RmrLabel == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.RmrLabel && _TIMP014USB_TxLEVEL.RmrType == ((CTIMP014USB_TxLEVEL)other)._TIMP014USB_TxLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The per-field checks are joined with ||, so the result is true as soon as any one
            // stored field passes its check.
            return IsValidTIMP014USB_TxLEVEL_LEVEL_GAIN(_TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_GAIN) ||
            IsValidTIMP014USB_TxLEVEL_LEVEL_MUTE(_TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MUTE) ||
            IsValidTIMP014USB_TxLEVEL_LEVEL_MAX_GAIN(_TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN) ||
            IsValidTIMP014USB_TxLEVEL_LEVEL_MIN_GAIN(_TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN) ||
            IsValidTIMP014USB_TxLEVEL_LEVEL_LABEL(_TIMP014USB_TxLEVEL.TIMP014USB_TxLEVEL_LEVEL_LABEL) ||
            IsValidID(_TIMP014USB_TxLEVEL.ID) ||
            IsValidRmrLabel(_TIMP014USB_TxLEVEL.RmrLabel) ||
            IsValidRmrType(_TIMP014USB_TxLEVEL.RmrType)
            ;
        }

        /// <summary>
        /// Builds the prefix "1,{ID}," and hands it to the overload. With ID 5 and gain -3.5, the
        /// first line is "1,5,1,1,-3.5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", ((ushort)(1)), ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five CRLF-terminated lines, one per parameter, each shaped prefix +
        /// "1,{parameter number},{value}". Because it appends, the caller decides whether
        /// configString starts empty. Decimals print with their stored scale, so a max gain of
        /// 20.0M prints as "20.0" but a clamped 20.000M prints as "20.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP014USB_TxLEVEL_LEVEL_GAIN);

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP014USB_TxLEVEL_LEVEL_MUTE);

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN);

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN);

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP014USB_TxLEVEL_LEVEL_LABEL);

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites instead of appending and has no trailing comma: ID 5 gives "1,5".
            configString = String.Format("{0},{1}", ((ushort)(1)), ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 1 and any parameter number outside 1, 2,
            // 5, 6 and 7 returns an empty string.
            macrostring = String.Empty;


            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP014USB_TxLEVEL_LEVEL_GAIN);
                        break;
                    }

                    case 2:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP014USB_TxLEVEL_LEVEL_MUTE);
                        break;
                    }

                    case 5:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    }

                    case 6:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    }

                    case 7:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP014USB_TxLEVEL_LEVEL_LABEL);
                        break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed maximum widths rather than the current value lengths, so the result
            // is always "151" whatever the stored values are.
            uint payloadLengthValue = 0;

            payloadLengthValue += TIMP014USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize;
            payloadLengthValue += TIMP014USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize;
            payloadLengthValue += TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            payloadLengthValue += TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            payloadLengthValue += TIMP014USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize;

            payloadLengthValue += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadLengthValue);
        }
        /// <summary>
        /// The four numbers are encoded by C1Packet, using each field's maximum width and the
        /// length of its current text. The label is appended as it stands with no padding, which is
        /// the last field in the order SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014USB_TxLEVEL_LEVEL_GAIN, TIMP014USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014USB_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_TxLEVEL_LEVEL_MUTE, TIMP014USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014USB_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN, TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN, TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload += TIMP014USB_TxLEVEL_LEVEL_LABEL;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor is passed by ref through every read, so each ConvertStringToNumber call
            // moves it past the field it consumed. Reordering these lines would misalign every
            // later field.
            int startOfParameter = 0;
            TIMP014USB_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startOfParameter, TIMP014USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Values decoded from the payload still go through the setters, so an out-of-range
            // gain is clamped and an off-step gain is dropped just as with UI input.
            TIMP014USB_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfParameter, TIMP014USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startOfParameter, TIMP014USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startOfParameter, TIMP014USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes exactly 129 characters from the cursor and trims NUL characters from both
            // ends. Substring throws ArgumentOutOfRangeException if the payload is shorter than
            // the preceding fields plus 129.
            TIMP014USB_TxLEVEL_LEVEL_LABEL = payload.Substring(startOfParameter, 129).Trim(new char[] { '\0' });
            startOfParameter += 129;
        }

        /// <summary>
        /// Called with no argument, it turns notifications back on. While off, setters still
        /// validate and store but raise no events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP014USB_TxLEVEL_LEVEL_GAIN(decimal timp014usb_txlevel_level_gain)
        {
            bool isValid = true;
            // Scales to thousandths so the range and step checks work on whole numbers: -65 and 20
            // become -65000 and 20000. The step test requires a multiple of 500 (0.5), so 19.75 →
            // 19750 % 500 = 250 is rejected, while 20 is exempt from the step test by the explicit
            // comparison.
            if (Convert.ToInt64(((timp014usb_txlevel_level_gain) * 1000)) < Convert.ToInt64((-65.0M * 1000)) || Convert.ToInt64(((timp014usb_txlevel_level_gain) * 1000)) > Convert.ToInt64((20.0M * 1000)))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(((timp014usb_txlevel_level_gain) * 1000)) % Convert.ToInt64(.500M * 1000) != 0 && timp014usb_txlevel_level_gain != 20.0M)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP014USB_TxLEVEL_LEVEL_MUTE(byte timp014usb_txlevel_level_mute)
        {
            bool isValid = true;
            // Accepts 0, 1 and 2; the byte type already rules out anything below 0.
            if (timp014usb_txlevel_level_mute < Byte.MinValue || timp014usb_txlevel_level_mute > 2)
            {
                isValid = false;
            }
            else if (timp014usb_txlevel_level_mute % 1 != 0 && timp014usb_txlevel_level_mute != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP014USB_TxLEVEL_LEVEL_MAX_GAIN(decimal timp014usb_txlevel_level_max_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(((timp014usb_txlevel_level_max_gain) * 1000)) < Convert.ToInt64((-65.0M * 1000)) || Convert.ToInt64(((timp014usb_txlevel_level_max_gain) * 1000)) > Convert.ToInt64((20.0M * 1000)))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(((timp014usb_txlevel_level_max_gain) * 1000)) % Convert.ToInt64(.500M * 1000) != 0 && timp014usb_txlevel_level_max_gain != 20.0M)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP014USB_TxLEVEL_LEVEL_MIN_GAIN(decimal timp014usb_txlevel_level_min_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(((timp014usb_txlevel_level_min_gain) * 1000)) < Convert.ToInt64((-65.0M * 1000)) || Convert.ToInt64(((timp014usb_txlevel_level_min_gain) * 1000)) > Convert.ToInt64((20.0M * 1000)))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(((timp014usb_txlevel_level_min_gain) * 1000)) % Convert.ToInt64(.500M * 1000) != 0 && timp014usb_txlevel_level_min_gain != 20.0M)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP014USB_TxLEVEL_LEVEL_LABEL(string timp014usb_txlevel_level_label)
        {
            bool isValid = true;
            // Null fails and any length from 0 to 129 passes, so an empty label is valid.
            if (timp014usb_txlevel_level_label == null || timp014usb_txlevel_level_label.Length < 0 || timp014usb_txlevel_level_label.Length > 129)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts 0 through UInt32.MaxValue - 255, the same limit the ID setter clamps to.
            if (id < UInt32.MinValue || id > UInt32.MaxValue - 255)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != UInt32.MaxValue - 255)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null fails; lengths 0 to 255 pass.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Same limits as IsValidRmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #region IPropertyChanged [de-]register

        // Notify UI/Observable Collection to update
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only if a handler is attached and notifications are on. Every setter already
        /// checks _SendNotification, so this second check also covers derived classes that call the
        /// method directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
