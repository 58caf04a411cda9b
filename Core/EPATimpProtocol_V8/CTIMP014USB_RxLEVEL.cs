/*
 * Holds a gain, a mute value, maximum and minimum gain, a label, an ID and two more strings, and
 * turns the first five into and out of text for the EPA protocol. Each property setter clamps
 * numbers to a fixed range, runs a matching IsValid check and only then writes the private struct,
 * raising PropertyChanged unless notifications are switched off. The static parameter numbers and
 * maximum sizes tie the properties to the config lines, macro strings and payload, so
 * GetEPACommandPayload and SetEPACommandPayload must handle fields in the same order and widths.
 * The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all assign through these
 * same setters.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Globalization;
    using PelreTix;


    /// <summary>
    /// Keeps all state in one private struct and exposes each field through a property whose setter
    /// filters the value, implementing INotifyPropertyChanged so bound views can follow changes.
    /// </summary>
    public class CTIMP014USB_RxLEVEL : INotifyPropertyChanged
    {
        #region STRUCTURES

        /// <summary>
        /// Single backing store for all eight values; its string fields start as null until the
        /// constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014USB_RxLEVEL
        {
            public decimal      TIMP014USB_RxLEVEL_LEVEL_GAIN;
            public byte         TIMP014USB_RxLEVEL_LEVEL_MUTE;
            public decimal      TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal      TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN;
            public string       TIMP014USB_RxLEVEL_LEVEL_LABEL;
            public uint         ID;
            public string       RmrLabel;
            public string       RmrType;
        };
        #endregion

        #region PRIVATE MEMBERS

        private STIMP014USB_RxLEVEL _TIMP014USB_RxLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise PropertyChanged; it starts
        /// true and only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region CONSTRUCTORS AND DESTRUCTOR

        /// <summary>
        /// The three strings are made empty before SetDefaultValues so no property starts out null;
        /// no handler can be attached yet, so the events the defaults raise reach nobody.
        /// </summary>
        public CTIMP014USB_RxLEVEL()
        {
            this._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL = String.Empty;
            this._TIMP014USB_RxLEVEL.RmrLabel = String.Empty;
            this._TIMP014USB_RxLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each property through its setter, so the
        /// copy passes the same clamping and checks; a null source throws a NullReferenceException
        /// when its first property is read.
        /// </summary>
        public CTIMP014USB_RxLEVEL(CTIMP014USB_RxLEVEL timp014usb_rxlevel) : this()
        {
            SetValues(timp014usb_rxlevel);
        }

        ~CTIMP014USB_RxLEVEL() { }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// If the value differs it is clamped to -65..20 and then kept only if
        /// IsValidTIMP014USB_RxLEVEL_LEVEL_GAIN accepts its 0.5 step. For example 25 becomes 20 and
        /// is stored, while 3.2 survives the clamp but fails the step check, so the old gain stays.
        /// </summary>
        public Decimal TIMP014USB_RxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_GAIN; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_GAIN)
                {
                    decimal valueTemp = value;
                    
                    if (valueTemp > 20.000M)
                    {
                        valueTemp = 20.000M;
                    }
                    if (valueTemp < -65.000M)
                    {
                        valueTemp = -65.000M;
                    }
                    if (IsValidTIMP014USB_RxLEVEL_LEVEL_GAIN(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_GAIN = valueTemp; 
                    }
                }
                 // This check sits outside the change test, so listeners are told even when the
                 // value was equal or rejected and nothing was stored.
                 if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_RxLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Same pattern as the gain, limited to 0, 1 or 2: a value of 200 is clamped to 2 and
        /// stored.
        /// </summary>
        public Byte TIMP014USB_RxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MUTE; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MUTE)
                {
                    byte valueTemp = value;
                    
                    if (valueTemp > 2)
                    {
                        valueTemp = 2;
                    }
                    if (valueTemp < 0)
                    {
                        valueTemp = 0;
                    }
                    if (IsValidTIMP014USB_RxLEVEL_LEVEL_MUTE(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MUTE = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_RxLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Same clamp and 0.5 step as the gain; it is validated on its own, independent of the
        /// current gain and minimum gain.
        /// </summary>
        public Decimal TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal valueTemp = value;
                    
                    if (valueTemp > 20.000M)
                    {
                        valueTemp = 20.000M;
                    }
                    if (valueTemp < -65.000M)
                    {
                        valueTemp = -65.000M;
                    }
                    if (IsValidTIMP014USB_RxLEVEL_LEVEL_MAX_GAIN(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Same clamp and step as the maximum gain: -70 is clamped to -65 and stored, while -64.75
        /// is rejected because -64750 is not a multiple of 500.
        /// </summary>
        public Decimal TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal valueTemp = value;
                    
                    if (valueTemp > 20.000M)
                    {
                        valueTemp = 20.000M;
                    }
                    if (valueTemp < -65.000M)
                    {
                        valueTemp = -65.000M;
                    }
                    if (IsValidTIMP014USB_RxLEVEL_LEVEL_MIN_GAIN(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// No clamping or trimming: null or a string longer than 129 characters fails the check and
        /// leaves the old label in place.
        /// </summary>
        public String TIMP014USB_RxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL)
                {
                    string valueTemp = value;
                    
                    if (IsValidTIMP014USB_RxLEVEL_LEVEL_LABEL(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014USB_RxLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Clamped to at most 0xFFFFFF00, so 0xFFFFFFFF is stored as 0xFFFFFF00; this ID also forms
        /// the prefix of the config and group strings.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014USB_RxLEVEL.ID; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.ID)
                {
                    uint valueTemp = value;
                    
                    if (valueTemp > 0xFFFFFF00)
                    {
                        valueTemp = 0xFFFFFF00;
                    }
                    if (valueTemp < 0)
                    {
                        valueTemp = 0;
                    }
                    if (IsValidID(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.ID = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters; null or longer strings are ignored. It takes no part in any of the
        /// EPA strings or the payload.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP014USB_RxLEVEL.RmrLabel; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.RmrLabel)
                {
                    string valueTemp = value;
                    
                    if (IsValidRmrLabel(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.RmrLabel = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise left out of every EPA string.
        /// </summary>
        public String RmrType
        {
            get { return _TIMP014USB_RxLEVEL.RmrType; }

            set
            {
                if (value != _TIMP014USB_RxLEVEL.RmrType)
                {
                    string valueTemp = value;
                    
                    if (IsValidRmrType(valueTemp))
                    {
                       _TIMP014USB_RxLEVEL.RmrType = valueTemp; 
                    }
                }
                 if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion
		#region EPA PROTOCOL PROPERTIES

        /// <summary>
        /// Parameter numbers here must match the literals in GetEPAConfigString and the cases in
        /// GetEPAMacroString; the maximum sizes give the field sizes used by the payload methods.
        /// ID, RmrLabel and RmrType have number and size 0, so they add nothing to the payload
        /// length.
        /// </summary>
        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 1673; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 1674; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 1675; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 1676; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }

        /// <summary>
        /// 129 matches both the length limit in IsValidTIMP014USB_RxLEVEL_LEVEL_LABEL and the
        /// padding width in GetEPACommandPayload.
        /// </summary>
        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }

        public static UInt32 TIMP014USB_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 1677; } }

        public static UInt32 ID_ParameterNumber { get { return 0; } }

        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        public static UInt32 ID_PropertyID { get { return 5480; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }

        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }

        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

        public static UInt32 RmrType_PropertyID { get { return 65539; } }


        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Assigns through the setters, so each default must pass its own check; 20 and -65 are the
        /// two ends of the clamp range. On an existing object this raises one event per property
        /// unless notifications are off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014USB_RxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP014USB_RxLEVEL_LEVEL_MUTE = 0;
            TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP014USB_RxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in the same order as SetDefaultValues; a null
        /// argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP014USB_RxLEVEL timp014usb_rxlevel)
        {
            TIMP014USB_RxLEVEL_LEVEL_GAIN = timp014usb_rxlevel.TIMP014USB_RxLEVEL_LEVEL_GAIN;
            TIMP014USB_RxLEVEL_LEVEL_MUTE = timp014usb_rxlevel.TIMP014USB_RxLEVEL_LEVEL_MUTE;
            TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN = timp014usb_rxlevel.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN = timp014usb_rxlevel.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP014USB_RxLEVEL_LEVEL_LABEL = timp014usb_rxlevel.TIMP014USB_RxLEVEL_LEVEL_LABEL;
            ID = timp014usb_rxlevel.ID;
            RmrLabel = timp014usb_rxlevel.RmrLabel;
            RmrType = timp014usb_rxlevel.RmrType;
        }

        /// <summary>
        /// Compares all eight stored fields, decimals by numeric value so 20.0 equals 20.000, and
        /// strings by ordinal content.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014USB_RxLEVEL &&
                this._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_GAIN == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_GAIN &&
                this._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MUTE == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MUTE &&
                this._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN &&
                this._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN &&
                this._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL &&
                this._TIMP014USB_RxLEVEL.ID == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.ID &&
                this._TIMP014USB_RxLEVEL.RmrLabel == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.RmrLabel &&
                this._TIMP014USB_RxLEVEL.RmrType == ((CTIMP014USB_RxLEVEL)other)._TIMP014USB_RxLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return 
                IsValidTIMP014USB_RxLEVEL_LEVEL_GAIN(_TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_GAIN) ||
                IsValidTIMP014USB_RxLEVEL_LEVEL_MUTE(_TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MUTE) ||
                IsValidTIMP014USB_RxLEVEL_LEVEL_MAX_GAIN(_TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP014USB_RxLEVEL_LEVEL_MIN_GAIN(_TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP014USB_RxLEVEL_LEVEL_LABEL(_TIMP014USB_RxLEVEL.TIMP014USB_RxLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP014USB_RxLEVEL.ID) ||
                IsValidRmrLabel(_TIMP014USB_RxLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP014USB_RxLEVEL.RmrType);
        }

		#region EPA PROTOCOL METHODS

        /// <summary>
        /// Builds the prefix from sub-block 1 and the ID, then delegates. With ID 42 and a gain of
        /// -12.5 the first appended line is "1,42,1,1,-12.5" plus CRLF. configString is appended
        /// to, not replaced, so several blocks can be collected in one string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
        
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Emits one CRLF-terminated line per stored parameter as prefix, sub-block 1, parameter
        /// number, value. The parameter numbers 1, 2, 5, 6 and 7 must match the *_ParameterNumber
        /// properties. Numbers are formatted with the invariant culture, so the decimal separator is a point.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  configBeginning, (ushort)1, (ushort)1, TIMP014USB_RxLEVEL_LEVEL_GAIN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  configBeginning, (ushort)1, (ushort)2, TIMP014USB_RxLEVEL_LEVEL_MUTE);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  configBeginning, (ushort)1, (ushort)5, TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  configBeginning, (ushort)1, (ushort)6, TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN);
            // Built without InvariantCulture; the value is a string, so culture does not change
            // the text.
            configString += string.Format("{0}{1},{2},{3}\r\n",  configBeginning, (ushort)1, (ushort)7, TIMP014USB_RxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString this overwrites configString; for ID 42 it becomes "1,42" with
        /// no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// For sub-block 1 and parameters 1, 2, 5, 6 or 7 returns the prefix, a comma and the
        /// current value, for example "P,-12.5" for prefix P and gain -12.5. Any other sub-block or
        /// parameter leaves macrostring empty, because it is cleared first.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macrohold = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 0:
                            break;
                        case 1:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014USB_RxLEVEL_LEVEL_GAIN);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014USB_RxLEVEL_LEVEL_MUTE);
                            break;
                        case 3:
                            break;
                        case 4:
                            break;
                        case 5:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        case 6:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014USB_RxLEVEL_LEVEL_LABEL);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the maximum sizes: 7 + 3 + 6 + 6 + 129 + 0 = 151, the same sizes
        /// GetEPACommandPayload passes or pads to for gain, mute, both limits and label.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint epaPayloadLength = TIMP014USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP014USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP014USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;
        
            payloadLength = string.Format("{0}", epaPayloadLength);
        }

        /// <summary>
        /// Appends the four numbers and then the label in parameter-number order; each number call
        /// gets its maximum size and the length of its ToString text, which follows the current
        /// culture. Order and sizes must stay in step with SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014USB_RxLEVEL_LEVEL_GAIN, TIMP014USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014USB_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_RxLEVEL_LEVEL_MUTE, TIMP014USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014USB_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN, TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN, TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with '\0' to the 129 characters the reader
            // expects.
            payload += TIMP014USB_RxLEVEL_LEVEL_LABEL.PadRight(129, '\0');
        }

        /// <summary>
        /// Reads fields in the same order and sizes as GetEPACommandPayload, sharing pos by
        /// reference across the number reads so the label is cut from wherever they leave it.
        /// Values go through the setters, so out-of-range numbers are clamped and off-step ones
        /// dropped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            TIMP014USB_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            TIMP014USB_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain
            // after pos; Trim removes padding NULs from both ends.
            TIMP014USB_RxLEVEL_LEVEL_LABEL = payload.Substring(pos, 129).Trim('\0');
            pos += 129;
        }

		#endregion

        /// <summary>
        /// Calling it with false before SetValues or SetEPACommandPayload suppresses the events
        /// those methods would raise; the flag stays as set until the next call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region PROTECTED METHODS

        /// <summary>
        /// Scales to thousandths with Convert.ToInt64, which rounds, then requires a value from
        /// -65000 to 20000 that is a multiple of 500. For -12.5, -12500 % 500 is 0 and it passes;
        /// for 3.2, 3200 % 500 is 200 and it fails.
        /// </summary>
        protected bool IsValidTIMP014USB_RxLEVEL_LEVEL_GAIN(decimal timp014usb_rxlevel_level_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp014usb_rxlevel_level_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(timp014usb_rxlevel_level_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                    isValid = false;

            else if (Convert.ToInt64(timp014usb_rxlevel_level_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 &&
                timp014usb_rxlevel_level_gain != 20.000M)
                    isValid = false;

            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; together with the setter's clamp this is the only range the stored
        /// mute can hold.
        /// </summary>
        protected bool IsValidTIMP014USB_RxLEVEL_LEVEL_MUTE(byte timp014usb_rxlevel_level_mute)
        {
            bool isValid = true;

            if (timp014usb_rxlevel_level_mute < 0 ||
                timp014usb_rxlevel_level_mute > 2)
                    isValid = false;

            else if (timp014usb_rxlevel_level_mute % 1 != 0 &&
                timp014usb_rxlevel_level_mute != 2)
                    isValid = false;

            return isValid;
        }

        /// <summary>
        /// Same thousandths test as the gain: -65 becomes -65000, inside the range and a multiple
        /// of 500, so it passes.
        /// </summary>
        protected bool IsValidTIMP014USB_RxLEVEL_LEVEL_MAX_GAIN(decimal timp014usb_rxlevel_level_max_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp014usb_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(timp014usb_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                    isValid = false;

            else if (Convert.ToInt64(timp014usb_rxlevel_level_max_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 &&
                timp014usb_rxlevel_level_max_gain != 20.000M)
                    isValid = false;

            return isValid;
        }

        /// <summary>
        /// Same range and 0.5 step again: 20 becomes 20000 and passes, while 19.9 becomes 19900 and
        /// fails.
        /// </summary>
        protected bool IsValidTIMP014USB_RxLEVEL_LEVEL_MIN_GAIN(decimal timp014usb_rxlevel_level_min_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp014usb_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(timp014usb_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                    isValid = false;

            else if (Convert.ToInt64(timp014usb_rxlevel_level_min_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 &&
                timp014usb_rxlevel_level_min_gain != 20.000M)
                    isValid = false;

            return isValid;
        }

        /// <summary>
        /// Rejects null and anything over 129 characters; an empty label passes.
        /// </summary>
        protected bool IsValidTIMP014USB_RxLEVEL_LEVEL_LABEL(string timp014usb_rxlevel_level_label)
        {
            bool isValid = true;

            if (timp014usb_rxlevel_level_label == null ||
                timp014usb_rxlevel_level_label.Length < (0) ||
                timp014usb_rxlevel_level_label.Length > (128 + 1))
                    isValid = false;

            return isValid;
        }

        /// <summary>
        /// Accepts every value from 0 to 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 ||
                id > 0xFFFFFF00)
                    isValid = false;

            else if (id % 1 != 0 &&
                id != 0xFFFFFF00)
                    isValid = false ;

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; empty strings pass.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null ||
                rmrlabel.Length < (0) ||
                rmrlabel.Length > (254 + 1))
                    isValid = false;

            return isValid;
        }

        /// <summary>
        /// Same 255-character limit as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null ||
                rmrtype.Length < (0) ||
                rmrtype.Length > (254 + 1))
                    isValid = false;

            return isValid;
        }

        #endregion

        #region NOTIFICATION

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, so the flag
        /// also blocks events from any caller that skips the setters' own check.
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
