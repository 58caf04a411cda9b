/*
 * Holds a gain, a mute byte (0 to 2), upper and lower gain bounds, a label, an ID and two extra
 * text fields, and converts them to and from the text formats of a device protocol. Every value
 * lives in one private struct. Each public setter clamps its input to a range, checks it with a
 * matching IsValid method, stores it only if the check passes, and then raises PropertyChanged.
 * The static ParameterNumber and MaxParameterSize values tie each field to its slot in the config
 * lines, the macro strings and the fixed-width command payload. GetEPACommandPayload and
 * SetEPACommandPayload must handle the fields in the same order, because SetEPACommandPayload
 * reads the payload by position.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_Exp_TxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all eight values together. The properties read and write its fields directly, and
        /// Equals compares these fields between two instances.
        /// </summary>
        [StructLayout(layoutKind: LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017USB_Exp_TxLEVEL
        {
            public decimal TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN;
            public byte TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE;
            public decimal TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017USB_Exp_TxLEVEL _TIMP017USB_Exp_TxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still clamp, validate and store, but raise no PropertyChanged. The
        /// flag is changed only through SetSendNotification and stays in effect until it is set
        /// again.
        /// </summary>
        protected bool _SendNotification = true;
        public CTIMP017USB_Exp_TxLEVEL()
        {
            // The strings are set to empty before SetDefaultValues runs, so they are not null even
            // if an override of SetDefaultValues skips them. Because "" is then already present,
            // the base defaults match it and the string setters leave those fields as they are.
            _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL = string.Empty; 
            _TIMP017USB_Exp_TxLEVEL.RmrLabel = string.Empty; 
            _TIMP017USB_Exp_TxLEVEL.RmrType = string.Empty; 
            // No handler can be attached yet during construction, so the setter calls made by
            // SetDefaultValues raise nothing.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first and then copies through the public setters, so the
        /// copied values are clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017USB_Exp_TxLEVEL(CTIMP017USB_Exp_TxLEVEL timp017usb_exp_txlevel) : this()
        {
            SetValues(timp017usb_exp_txlevel);
        }
        ~CTIMP017USB_Exp_TxLEVEL()
        {
        }
        public decimal TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN
        {
            get => _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN;
            // The input is first clamped to -65..20 and must then lie on a 0.5 step. A value off
            // the step is dropped without error and the old value stays. For example, 30 becomes
            // 20 and is stored, while 3.25 fails the check and the gain keeps its prior value.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN)
                {
                    decimal timp017usb_exp_txlevel_level_gain = value;
                    if (timp017usb_exp_txlevel_level_gain > 20M)
                        timp017usb_exp_txlevel_level_gain = 20M;
                    if (timp017usb_exp_txlevel_level_gain < -65M)
                        timp017usb_exp_txlevel_level_gain = -65M;
                    if (IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_GAIN(timp017usb_exp_txlevel_level_gain))
                        _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN = timp017usb_exp_txlevel_level_gain;
                }
                // This runs even when the value was unchanged or was rejected, so a listener
                // cannot infer a real change from the event alone.
                if (_SendNotification)
                    OnPropertyChanged(nameof(TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN));
            }
        }
        public byte TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE
        {
            get => _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE;
            // Values above 2 are stored as 2, so 5 becomes 2. The values 0, 1 and 2 are kept as
            // given.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE)
                {
                    byte timp017usb_exp_txlevel_level_mute = value;
                    if (timp017usb_exp_txlevel_level_mute > 2)
                        timp017usb_exp_txlevel_level_mute = 2;
                    if (timp017usb_exp_txlevel_level_mute < 0)
                        timp017usb_exp_txlevel_level_mute = 0;
                    if (IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MUTE(timp017usb_exp_txlevel_level_mute))
                        _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE = timp017usb_exp_txlevel_level_mute;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE));
            }
        }
        public decimal TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN
        {
            get => _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            // Uses the same clamp to -65..20 and the same 0.5-step rule as the gain. No check
            // compares it with the lower bound, so each bound can be set on its own.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal timp017usb_exp_txlevel_level_max_gain = value;
                    if (timp017usb_exp_txlevel_level_max_gain > 20M)
                        timp017usb_exp_txlevel_level_max_gain = 20M;
                    if (timp017usb_exp_txlevel_level_max_gain < -65M)
                        timp017usb_exp_txlevel_level_max_gain = -65M;
                    if (IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(timp017usb_exp_txlevel_level_max_gain))
                        _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp017usb_exp_txlevel_level_max_gain;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN));
            }
        }
        public decimal TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN
        {
            get => _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            // Uses the same clamp and 0.5-step rule as the gain and upper bound, with no check
            // against the upper bound.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal timp017usb_exp_txlevel_level_min_gain = value;
                    if (timp017usb_exp_txlevel_level_min_gain > 20M)
                        timp017usb_exp_txlevel_level_min_gain = 20M;
                    if (timp017usb_exp_txlevel_level_min_gain < -65M)
                        timp017usb_exp_txlevel_level_min_gain = -65M;
                    if (IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(timp017usb_exp_txlevel_level_min_gain))
                        _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp017usb_exp_txlevel_level_min_gain;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN));
            }
        }
        public string TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL
        {
            get => _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL;
            // Labels are not clamped. A null label, or one longer than 129 characters, fails
            // validation and is ignored, so the old label stays.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL)
                {
                    string timp017usb_exp_txlevel_level_label = value;
                    if (IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_LABEL(timp017usb_exp_txlevel_level_label))
                        _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL = timp017usb_exp_txlevel_level_label;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL));
            }
        }
        public uint ID
        {
            get => _TIMP017USB_Exp_TxLEVEL.ID;
            // IDs above 4294967040 are stored as 4294967040. Every smaller uint passes validation.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.ID)
                {
                    uint id = value;
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;
                    if (IsValidID(id))
                        _TIMP017USB_Exp_TxLEVEL.ID = id;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(ID));
            }
        }
        public string RmrLabel
        {
            get => _TIMP017USB_Exp_TxLEVEL.RmrLabel;
            // Works like the label, but the limit is 255 characters. Null or longer input is
            // ignored.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP017USB_Exp_TxLEVEL.RmrLabel = rmrlabel;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(RmrLabel));
            }
        }
        public string RmrType
        {
            get => _TIMP017USB_Exp_TxLEVEL.RmrType;
            // Uses the same 255-character rule as RmrLabel.
            set
            {
                if (value != _TIMP017USB_Exp_TxLEVEL.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP017USB_Exp_TxLEVEL.RmrType = rmrtype;
                }
                if (_SendNotification)
                    OnPropertyChanged(nameof(RmrType));
            }
        }
        /// <summary>
        /// ParameterNumber is the slot used in config lines and in the macro switch, and
        /// MaxParameterSize is the field's width in the command payload. ID, RmrLabel and RmrType
        /// have slot 0 and size 0, so they never appear in the payload or the config lines and add
        /// nothing to the payload length.
        /// </summary>
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber { get => 1; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize { get => 7; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_PropertyID { get => 2260; }

        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber { get => 2; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize { get => 3; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_PropertyID { get => 2261; }

        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get => 5; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get => 6; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID { get => 2262; }

        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get => 6; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get => 6; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID { get => 2263; }

        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber { get => 7; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize { get => 129; }
        public static uint TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_PropertyID { get => 2264; }

        public static uint ID_ParameterNumber { get => 0; }
        public static uint ID_MaxParameterSize { get => 0; }
        public static uint ID_PropertyID { get => 5480; }

        public static uint RmrLabel_ParameterNumber { get => 0; }
        public static uint RmrLabel_MaxParameterSize { get => 0; }
        public static uint RmrLabel_PropertyID { get => 65538; }

        public static uint RmrType_ParameterNumber { get => 0; }
        public static uint RmrType_MaxParameterSize { get => 0; }
        public static uint RmrType_PropertyID { get => 65539; }

        /// <summary>
        /// The defaults go through the setters, so they are validated and would raise notifications
        /// if a handler were attached. The gain bounds default to the full allowed range, -65 to
        /// 20.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE = 0;
            TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies field by field, in this order, through the setters. Each value is clamped and
        /// validated again, and each setter raises its own notification unless
        /// SetSendNotification(false) was called first.
        /// </summary>
        public void SetValues(CTIMP017USB_Exp_TxLEVEL timp017usb_exp_txlevel)
        {
            this.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN = timp017usb_exp_txlevel.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN;
            this.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE = timp017usb_exp_txlevel.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE;
            this.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp017usb_exp_txlevel.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp017usb_exp_txlevel.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL = timp017usb_exp_txlevel.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL;
            this.ID = timp017usb_exp_txlevel.ID;
            this.RmrLabel = timp017usb_exp_txlevel.RmrLabel;
            this.RmrType = timp017usb_exp_txlevel.RmrType;
        }
        /// <summary>
        /// Compares all eight stored values, so two different objects holding the same values count
        /// as equal. A null argument or an object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017USB_Exp_TxLEVEL &&
                   _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN &&
                   _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE &&
                   _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN &&
                   _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN &&
                   _TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL &&
                   _TIMP017USB_Exp_TxLEVEL.ID == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.ID &&
                   _TIMP017USB_Exp_TxLEVEL.RmrLabel == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.RmrLabel &&
                   _TIMP017USB_Exp_TxLEVEL.RmrType == ((CTIMP017USB_Exp_TxLEVEL)other)._TIMP017USB_Exp_TxLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_GAIN(_TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN) ||
                IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MUTE(_TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE) ||
                IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_LABEL(_TIMP017USB_Exp_TxLEVEL.TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP017USB_Exp_TxLEVEL.ID) ||
                IsValidRmrLabel(_TIMP017USB_Exp_TxLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP017USB_Exp_TxLEVEL.RmrType)
                ;
        }

        /// <summary>
        /// Builds the prefix "1,{ID},". With ID 7 and a gain of -10.5, the first line written is
        /// "1,7,1,1,-10.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = $"{1},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five lines, one per payload field. Each line holds the prefix, the subblock
        /// number 1, the field's ParameterNumber and its value, and ends with CRLF. Any text
        /// already in configString is kept. ID, RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{1},{TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber},{TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN}\r\n";
            configString += $"{configBeginning}{1},{TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber},{TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE}\r\n";
            configString += $"{configBeginning}{1},{TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber},{TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN}\r\n";
            configString += $"{configBeginning}{1},{TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber},{TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN}\r\n";
            configString += $"{configBeginning}{1},{TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber},{TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL}\r\n";
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it. With
        /// ID 7 the result is "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{1},{ID}";
        }

        /// <summary>
        /// The output is cleared first, so a subblock other than 1, or a parameter number with no
        /// case, yields an empty string. The cases match the ParameterNumber properties (1, 2, 5,
        /// 6, 7), so changing one requires changing the other. For example, prefix "P" with
        /// parameter 2 and mute 1 gives "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 1)
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = $"{prefix},{TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN}";
                        break;
                    case 2:
                        macrostring = $"{prefix},{TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE}";
                        break;
                    case 5:
                        macrostring = $"{prefix},{TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN}";
                        break;
                    case 6:
                        macrostring = $"{prefix},{TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN}";
                        break;
                    case 7:
                        macrostring = $"{prefix},{TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL}";
                        break;
                }
        }

        /// <summary>
        /// Sums the fixed widths: 7 + 3 + 6 + 6 + 129 + 0 = 151. The output is therefore always
        /// "151", whatever the current values are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length =
                TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = $"{length}";
        }

        /// <summary>
        /// Appends to payload rather than replacing it. The third argument to each conversion is
        /// the length of the value's current text form; for example, a gain of -0.5 passes 4.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The four numbers are written in this fixed order, each within its MaxParameterSize
            // width. The label is appended last, padded with NUL characters to its full width.
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN, TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE, TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN, TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN, TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label setter rejects anything over 129 characters, so this segment is always
            // exactly 129 characters long.
            payload += TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them, with index shared
        /// by ref between the reads. Each value goes through its setter, so an out-of-range number
        /// is clamped and an off-step gain is ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a value outside 0..255 before the setter
            // can clamp it to 2.
            TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain
            // after the numbers. Trim removes NUL padding from both ends of the label.
            TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(index, (int)(TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize)).Trim('\0');
            index += (int)TIMP017USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }
        /// <summary>
        /// The default argument turns notifications back on. No catch-up event is raised for
        /// changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag again, so a direct call from a subclass also stays silent while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Scales the value by 1000 and converts it to a whole number, then requires it to lie
        /// within -65000..20000 and be a multiple of 500, which is a 0.5 step. For example, -10.5
        /// gives -10500, which divides by 500 and passes. 3.25 gives 3250, which leaves remainder
        /// 250 and fails.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_GAIN(decimal timp017usb_exp_txlevel_level_gain)
        {
            bool result = true;

            if ((Convert.ToInt64(timp017usb_exp_txlevel_level_gain * 1000M) < Convert.ToInt64(-65.0M * 1000M)) || (Convert.ToInt64(timp017usb_exp_txlevel_level_gain * 1000M) > Convert.ToInt64(20.0M * 1000M)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(timp017usb_exp_txlevel_level_gain * 1000M) % Convert.ToInt64(0.5M * 1000M) != 0) && (timp017usb_exp_txlevel_level_gain != 20.0M))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts 0, 1 and 2 and rejects anything larger.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MUTE(byte timp017usb_exp_txlevel_level_mute)
        {
            bool result = true;

            if ((timp017usb_exp_txlevel_level_mute < 0) || (timp017usb_exp_txlevel_level_mute > 2))
            {
                result = false;
            }
            else if ((timp017usb_exp_txlevel_level_mute % 1 != 0) && (timp017usb_exp_txlevel_level_mute != 2))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Applies the same range and 0.5-step test as the gain check.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp017usb_exp_txlevel_level_max_gain)
        {
            bool result = true;

            if ((Convert.ToInt64(timp017usb_exp_txlevel_level_max_gain * 1000M) < Convert.ToInt64(-65.0M * 1000M)) || (Convert.ToInt64(timp017usb_exp_txlevel_level_max_gain * 1000M) > Convert.ToInt64(20.0M * 1000M)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(timp017usb_exp_txlevel_level_max_gain * 1000M) % Convert.ToInt64(0.5M * 1000M) != 0) && (timp017usb_exp_txlevel_level_max_gain != 20.0M))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Applies the same range and 0.5-step test as the gain check.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp017usb_exp_txlevel_level_min_gain)
        {
            bool result = true;

            if ((Convert.ToInt64(timp017usb_exp_txlevel_level_min_gain * 1000M) < Convert.ToInt64(-65.0M * 1000M)) || (Convert.ToInt64(timp017usb_exp_txlevel_level_min_gain * 1000M) > Convert.ToInt64(20.0M * 1000M)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(timp017usb_exp_txlevel_level_min_gain * 1000M) % Convert.ToInt64(0.5M * 1000M) != 0) && (timp017usb_exp_txlevel_level_min_gain != 20.0M))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Rejects null and labels over 129 characters, the width GetEPACommandPayload pads the
        /// label to. The empty string is valid.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_TxLEVEL_LEVEL_LABEL(string timp017usb_exp_txlevel_level_label)
        {
            bool result = true;

            if ((timp017usb_exp_txlevel_level_label == null) || (timp017usb_exp_txlevel_level_label.Length < 0) || (timp017usb_exp_txlevel_level_label.Length > 129))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Only the upper bound 4294967040 can reject a uint. It matches the clamp in the ID
        /// setter, so a clamped value always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if ((id < 0) || (id > 4294967040))
            {
                result = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Rejects null and anything over 255 characters. The empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Applies the same 255-character rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                result = false;
            }
            return result;
        }
    }
}
