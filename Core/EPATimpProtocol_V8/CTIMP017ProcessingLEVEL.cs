/*
 * Holds one level block's settings (gain, mute, maximum and minimum gain, a label, an ID and two
 * Rmr strings) in a private struct and exposes each as a notifying property. Every setter clamps
 * numbers to a fixed range, runs a validator and only then stores, so a rejected value leaves the
 * old one in place; it then raises PropertyChanged unless notifications are switched off. The same
 * properties feed several text encodings: comma-separated config lines keyed by parameter number,
 * single macro values, and a fixed-layout command payload whose field order and widths come from
 * the static ParameterNumber and MaxParameterSize constants. SetEPACommandPayload reads that
 * payload back through the setters, so incoming values are clamped and validated like any other
 * assignment.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017ProcessingLEVEL : INotifyPropertyChanged
    {
        #region Attributes

        /// <summary>
        /// All instance state lives in this one struct value. Equals compares its eight fields one
        /// by one, and its string fields start as null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto , Pack=1)]
        private struct STIMP017ProcessingLEVEL
        {
            public decimal TIMP017ProcessingLEVEL_LEVEL_GAIN;
            public byte TIMP017ProcessingLEVEL_LEVEL_MUTE;
            public decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
            public string TIMP017ProcessingLEVEL_LEVEL_LABEL;                               
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017ProcessingLEVEL _TIMP017ProcessingLEVEL;
 
        /// <summary>
        /// SetValues and Equals ignore these lists, so a copy made by the copy constructor starts
        /// with empty ones, and equality does not depend on them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for PropertyChanged, checked both by the setters and again by OnPropertyChanged. It
        /// is true by default and changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
        #region Constructor - Destructor
        /// <summary>
        /// The struct's strings would start as null, so they are set to empty first;
        /// SetDefaultValues then assigns through the setters. Because SetDefaultValues is virtual,
        /// an override in a derived class runs here, before the derived constructor body. No
        /// handler can be attached yet, so no event is actually raised during construction.
        /// </summary>
        public CTIMP017ProcessingLEVEL()
        {               
            _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017ProcessingLEVEL.RmrLabel = String.Empty;
            _TIMP017ProcessingLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copy gets
        /// the source's values after the usual clamping and validation. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017ProcessingLEVEL(
            CTIMP017ProcessingLEVEL timp017processinglevel) : this()
        {
            SetValues(timp017processinglevel);
        }

        ~CTIMP017ProcessingLEVEL()
        {

        }
        #endregion
        #region Accessors - mutators
        public decimal TIMP017ProcessingLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_GAIN; }
            // Clamps to -65..20, then requires a 0.5 step via the validator. For example 25
            // becomes 20 and is stored, while 3.2 passes the clamp but fails the step check, so
            // the old value stays and no error is raised. The change event still fires whenever
            // notifications are on, even if the value was equal or rejected.
            set
            {
                if (!value.Equals(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_GAIN))
                {
                    decimal timp017processinglevel_level_gain = value;
                    if (timp017processinglevel_level_gain > 20)
                    {
                        timp017processinglevel_level_gain = 20;
                    }

                    if (timp017processinglevel_level_gain < -65)
                    {
                        timp017processinglevel_level_gain = -65;
                    }

                    if (this.IsValidTIMP017ProcessingLEVEL_LEVEL_GAIN(timp017processinglevel_level_gain))
                    {
                        _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_GAIN = timp017processinglevel_level_gain;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Used as the parameter field of config lines and as the case key in GetEPAMacroString.
        /// </summary>
        public static uint TIMP017ProcessingLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Field width passed to C1Packet when the payload is built and read, and counted into
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 978; }

        }
        public byte TIMP017ProcessingLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MUTE; }
            set
            {
                if (!value.Equals(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MUTE))
                {
                    byte timp017processinglevel_level_mute = value;
                    // Anything above 2 is clamped to 2, so 5 is stored as 2. The validator then
                    // accepts 0, 1 or 2.
                    if (timp017processinglevel_level_mute > 2)
                    {
                        timp017processinglevel_level_mute = 2;
                    }

                    if (timp017processinglevel_level_mute < 0)
                    {
                        timp017processinglevel_level_mute = 0;
                    }

                    if (this.IsValidTIMP017ProcessingLEVEL_LEVEL_MUTE(timp017processinglevel_level_mute))
                    {
                        _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MUTE = timp017processinglevel_level_mute;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MUTE");
                }
            }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 979; }

        }
        public decimal TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN; }
            // Same clamp and 0.5-step check as the gain. The maximum is checked on its own, and no
            // comparison with the minimum gain is made.
            set
            {
                if (!value.Equals(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN))
                {
                    decimal timp017processinglevel_level_max_gain = value;
                    if (timp017processinglevel_level_max_gain > 20)
                    {
                        timp017processinglevel_level_max_gain = 20;
                    }

                    if (timp017processinglevel_level_max_gain < -65)
                    {
                        timp017processinglevel_level_max_gain = -65;
                    }

                    if (this.IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(timp017processinglevel_level_max_gain))
                    {
                        _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = timp017processinglevel_level_max_gain;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Parameter numbers in this class run 1, 2, 6, 7, 8, so GetEPAMacroString lists each one
        /// explicitly.
        /// </summary>
        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 980; }

        }
        public decimal TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (!value.Equals(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN))
                {
                    decimal timp017processinglevel_level_min_gain = value;
                    if (timp017processinglevel_level_min_gain > 20)
                    {
                        timp017processinglevel_level_min_gain = 20;
                    }

                    if (timp017processinglevel_level_min_gain < -65)
                    {
                        timp017processinglevel_level_min_gain = -65;
                    }

                    if (this.IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(timp017processinglevel_level_min_gain))
                    {
                        _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = timp017processinglevel_level_min_gain;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 7; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 981; }

        }
        public string TIMP017ProcessingLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL; }
            // Only null or strings longer than 129 characters are rejected. An over-long label is
            // not shortened; it is dropped and the previous label kept.
            set
            {
                if (value != _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL)
                {
                    string timp017processinglevel_level_label = value;
                    if (this.IsValidTIMP017ProcessingLEVEL_LEVEL_LABEL(timp017processinglevel_level_label))
                    {
                        _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL = timp017processinglevel_level_label;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingLEVEL_LEVEL_LABEL");
                }
            }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 8; }
        }

        /// <summary>
        /// Fixed label width: SetEPACommandPayload always reads exactly this many characters for
        /// the label.
        /// </summary>
        public static uint TIMP017ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        public static uint TIMP017ProcessingLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 982; }

        }
        public uint ID
        {
            get { return _TIMP017ProcessingLEVEL.ID; }
            // Values above 0xffffff00 are clamped to it, so 0xffffffff is stored as 0xffffff00.
            // The validator then accepts anything from 0 up to that cap.
            set
            {
                if (!value.Equals(_TIMP017ProcessingLEVEL.ID))
                {
                    uint id = value;
                    if (id > 0xffffff00)
                    {
                        id = 0xffffff00;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (this.IsValidID(id))
                    {
                        _TIMP017ProcessingLEVEL.ID = id;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID and the two Rmr strings have parameter number and width 0, so they add 0 to the
        /// payload length. ID appears only as the config prefix and group string, never as a
        /// parameter line.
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
        public string RmrLabel
        {
            get { return _TIMP017ProcessingLEVEL.RmrLabel; }
            // Accepts any non-null string up to 255 characters. Neither Rmr string is written by
            // any of the EPA string methods.
            set
            {
                if (value != _TIMP017ProcessingLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017ProcessingLEVEL.RmrLabel = rmrlabel;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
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
        public string RmrType
        {
            get { return _TIMP017ProcessingLEVEL.RmrType; }
            set
            {
                if (value != _TIMP017ProcessingLEVEL.RmrType)
                {
                    string rmrtype = value;
                    if (this.IsValidRmrType(rmrtype))
                    {
                        _TIMP017ProcessingLEVEL.RmrType = rmrtype;
                    } 
                    
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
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
        #endregion
        #region General Methods

        /// <summary>
        /// Assigns through the setters, so each default is validated and, when notifications are
        /// on, announced. Gain, mute and ID already hold these values from the zeroed struct, so
        /// those assignments store nothing new but still raise events.
        /// </summary>
        public virtual void SetDefaultValues()
        { 
            this.TIMP017ProcessingLEVEL_LEVEL_GAIN = (decimal)0.0;
            this.TIMP017ProcessingLEVEL_LEVEL_MUTE = 0;
            this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = (decimal)20.0;
            this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = (decimal)-65.0;
            this.TIMP017ProcessingLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Each assignment is independent, so the order only affects the sequence of
        /// PropertyChanged events. Neither the notification flag nor the unknown-node lists are
        /// copied.
        /// </summary>
        public void SetValues(
            CTIMP017ProcessingLEVEL timp017processinglevel)
        {
            this.TIMP017ProcessingLEVEL_LEVEL_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_GAIN;
            this.TIMP017ProcessingLEVEL_LEVEL_MUTE = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MUTE;
            this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN;
            this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN;
            this.TIMP017ProcessingLEVEL_LEVEL_LABEL = timp017processinglevel.TIMP017ProcessingLEVEL_LEVEL_LABEL;
            this.ID = timp017processinglevel.ID;
            this.RmrLabel = timp017processinglevel.RmrLabel;
            this.RmrType = timp017processinglevel.RmrType;
        }

        /// <summary>
        /// Any other type, including null, gives false. Decimals compare by value, so 20 and 20.0
        /// count as equal.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return (other is CTIMP017ProcessingLEVEL &&
                _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_GAIN &&
                _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MUTE == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MUTE &&
                _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN &&
                _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN &&
                _TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL &&
                _TIMP017ProcessingLEVEL.ID == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.ID &&
                _TIMP017ProcessingLEVEL.RmrLabel == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.RmrLabel &&
                _TIMP017ProcessingLEVEL.RmrType == ((CTIMP017ProcessingLEVEL)other)._TIMP017ProcessingLEVEL.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one field passes its
        /// validator. For example, an empty label alone makes it true whatever the numbers hold.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidTIMP017ProcessingLEVEL_LEVEL_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_GAIN) ||
                this.IsValidTIMP017ProcessingLEVEL_LEVEL_MUTE(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MUTE) ||
                this.IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN) ||
                this.IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN) ||
                this.IsValidTIMP017ProcessingLEVEL_LEVEL_LABEL(_TIMP017ProcessingLEVEL.TIMP017ProcessingLEVEL_LEVEL_LABEL) ||
                this.IsValidID(_TIMP017ProcessingLEVEL.ID) ||
                this.IsValidRmrLabel(_TIMP017ProcessingLEVEL.RmrLabel) ||
                this.IsValidRmrType(_TIMP017ProcessingLEVEL.RmrType));
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload below; with ID 42 the
        /// prefix is "1,42,".
        /// </summary>
        public virtual void GetEPAConfigString(
            ref string configString)
        {
            string configBeginning = String.Format("{0},{1},",
                (UInt16)1, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never replaces: five CRLF-terminated lines, each holding the prefix, 1, the
        /// parameter number and the value. With prefix "1,42," and gain -3.5, the first line is
        /// "1,42,1,1,-3.5". String.Format uses the current culture, so decimal separators follow
        /// it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,
            ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP017ProcessingLEVEL_LEVEL_GAIN_ParameterNumber, this.TIMP017ProcessingLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP017ProcessingLEVEL_LEVEL_MUTE_ParameterNumber, this.TIMP017ProcessingLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber, this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber, this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP017ProcessingLEVEL_LEVEL_LABEL_ParameterNumber, this.TIMP017ProcessingLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike the config overloads, this assigns and discards whatever configString held. ID 42
        /// gives "1,42" with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(
            ref string configString)
        {
            configString = String.Format("{0},{1}",
                (UInt16)1, this.ID);
        }

        /// <summary>
        /// Output is cleared first, so a sub-block other than 1, or a parameter number outside 1,
        /// 2, 6, 7 and 8, yields an empty string. For prefix "P", parameter 2 and mute 1 the result
        /// is "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingLEVEL_LEVEL_GAIN);
                            break;
                        }
                    case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingLEVEL_LEVEL_MUTE);
                            break;
                        }
                    case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN);
                            break;
                        }
                    case 7:
                        {
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN);
                            break;
                        }
                    case 8:
                        {
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingLEVEL_LEVEL_LABEL);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths, 7 + 3 + 6 + 6 + 129 + 0 = 151, and returns the text "151". The
        /// total is constant and does not depend on current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadlength = TIMP017ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP017ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP017ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadlength);
        }

        /// <summary>
        /// Appends the four numbers in the order SetEPACommandPayload reads them. Each goes to
        /// C1Packet with its maximum width and the length of its plain ToString text. The label is
        /// then appended as-is.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingLEVEL_LEVEL_GAIN, TIMP017ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP017ProcessingLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingLEVEL_LEVEL_MUTE, TIMP017ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP017ProcessingLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload += this.TIMP017ProcessingLEVEL_LEVEL_LABEL;
        }

        public virtual void SetEPACommandPayload(
            string payload)
        {
            // Each ConvertStringToNumber call advances offset, so the fields must be read in
            // exactly the order GetEPACommandPayload writes them.
            int offset = 0;
            // Values pass through the setters, so a received gain outside the range is clamped,
            // and one off the 0.5 grid is ignored and the old value kept.
            this.TIMP017ProcessingLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the parsed number is outside 0..255;
            // values from 3 to 255 are then clamped to 2 by the setter.
            this.TIMP017ProcessingLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // The label is taken as a fixed 129-character slice, with NUL characters trimmed from
            // both ends. A payload shorter than offset plus 129 makes Substring throw
            // ArgumentOutOfRangeException.
            this.TIMP017ProcessingLEVEL_LEVEL_LABEL = payload.Substring(offset,129).Trim('\0');
            offset += 129;
        }
        /// <summary>
        /// Turning this off suppresses events from every setter. Switching it back on raises no
        /// catch-up event for changes made in between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Property Validators
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_GAIN(decimal timp017processinglevel_level_gain)
        {
            bool result = true;
            // Works in thousandths: the value times 1000 is rounded to a long by Convert.ToInt64,
            // checked against -65000..20000, then required to be a multiple of 500, which is a 0.5
            // step. For example -12.5 gives -12500, remainder 0, so it is valid, while 0.3 gives
            // 300 and fails. Because of the rounding, 0.5004 gives 500 and passes, and the setter
            // then stores 0.5004 unrounded.
            if (Convert.ToInt64(timp017processinglevel_level_gain * 1000) < Convert.ToInt64((decimal)-65000.000) ||
            Convert.ToInt64(timp017processinglevel_level_gain * 1000) > Convert.ToInt64((decimal)20000.000))
            {
                result = false;
            }
            else
            {
                if (Convert.ToInt64(timp017processinglevel_level_gain * 1000) % Convert.ToInt64((decimal)500.000) != 0 && !timp017processinglevel_level_gain.Equals((decimal)20.0))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts exactly 0, 1 and 2. The setter clamps first, so values reaching here from it are
        /// already at most 2.
        /// </summary>
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MUTE(byte timp017processinglevel_level_mute)
        {
            bool result = true;
            if (timp017processinglevel_level_mute < 0 || timp017processinglevel_level_mute > 2)
            {
                result = false;
            }
            else
            {
                if (timp017processinglevel_level_mute % 1 != 0 && timp017processinglevel_level_mute != 2)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Same thousandths and 0.5-step rule as the gain validator, applied to the maximum on its
        /// own.
        /// </summary>
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp017processinglevel_level_max_gain)
        {
            bool result = true;
            if (Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65000.000) ||
            Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20000.000))
            {
                result = false;
            }
            else
            {
                if (Convert.ToInt64(timp017processinglevel_level_max_gain * 1000) % Convert.ToInt64((decimal)500.000) != 0 && !timp017processinglevel_level_max_gain.Equals((decimal)20.0))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Same thousandths and 0.5-step rule as the gain validator, applied to the minimum on its
        /// own.
        /// </summary>
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp017processinglevel_level_min_gain)
        {
            bool result = true;
            if (Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65000.000) ||
            Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20000.000))
            {
                result = false;
            }
            else
            {
                if (Convert.ToInt64(timp017processinglevel_level_min_gain * 1000) % Convert.ToInt64((decimal)500.000) != 0 && !timp017processinglevel_level_min_gain.Equals((decimal)20.0))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Fails only for null or more than 129 characters; an empty label is valid.
        /// </summary>
        protected bool IsValidTIMP017ProcessingLEVEL_LEVEL_LABEL(string timp017processinglevel_level_label)
        {
            bool result = true;
            if (timp017processinglevel_level_label == null ||
                timp017processinglevel_level_label.Length < 0 ||
                timp017processinglevel_level_label.Length > 129)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts 0 through 0xffffff00 inclusive. The setter clamps first, so only values at or
        /// below the cap reach here from it.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if (id < 0 || id > 0xffffff00)
            {
                result = false;
            }
            else
            {
                if (id % 1 != 0 && id != 0xffffff00)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Same rule as the label check, with a 255-character limit.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                result = false;
            }

            return result;
        }
        #endregion


        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification a second time, so callers other than the setters are gated too.
        /// With no subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
