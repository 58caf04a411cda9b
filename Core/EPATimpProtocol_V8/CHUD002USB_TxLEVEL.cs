/*
 * Stores one transmit level record made of gain, mute, maximum gain, minimum gain, a label, an ID
 * and two extra strings, all kept in a private struct. Every write goes through a property setter
 * that clamps, validates and raises PropertyChanged. Values come in from the constructor defaults,
 * SetValues or SetEPACommandPayload, and leave as comma-separated config lines, macro strings or a
 * fixed-width command payload. GetEPACommandPayload and SetEPACommandPayload share one field
 * order, and the _SendNotification flag decides whether setters and OnPropertyChanged raise
 * events.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each public property reads and writes one member of the private struct, and the setters are
    /// the only shown path that changes stored values after construction.
    /// </summary>
    public class CHUD002USB_TxLEVEL
        : INotifyPropertyChanged
    {
        /// <summary>
        /// When default construction finishes, maximum gain is 20.0, minimum gain is -65.0, and
        /// every other field is zero or empty. No handler can be attached yet, so the events raised
        /// during SetDefaultValues reach no subscriber.
        /// </summary>
        public CHUD002USB_TxLEVEL()
        {
            // These strings are set directly, not through the setters, because SetDefaultValues is
            // virtual and an override might skip them. The stored labels must be non-null before
            // any override runs.
            _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL = String.Empty;
            _HUD002USB_TxLEVEL.RmrLabel = String.Empty;
            _HUD002USB_TxLEVEL.RmrType = String.Empty;

            // This is a virtual call from the constructor, so an override runs before any derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// The defaults are applied first and then every field of the source is copied through the
        /// setters. Passing null throws NullReferenceException on the first read in SetValues.
        /// </summary>
        public CHUD002USB_TxLEVEL(CHUD002USB_TxLEVEL hud002usb_txlevel)
            : this()
        {
            SetValues(hud002usb_txlevel);
        }

        ~CHUD002USB_TxLEVEL()
        {
        }

        // Properties
#region Properties
        public decimal HUD002USB_TxLEVEL_LEVEL_GAIN
        {
            get { return _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_GAIN; }
            // Clamping runs before validation, so the range part of the validator always passes
            // here and only the 0.5 step test can reject. Assigning 25 stores 20.0, assigning -70
            // stores -65.0, and assigning 3.25 is dropped so the old gain stays.
            set
            {
                if (value != _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_GAIN)
                {
                    decimal newValue = value;
                    if (newValue > (decimal)20.0)
                    {
                        newValue = (decimal)20.0;
                    }
                    if (newValue < (decimal)-65.0)
                    {
                        newValue = (decimal)-65.0;
                    }
                    if (IsValidHUD002USB_TxLEVEL_LEVEL_GAIN(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_GAIN = newValue;
                    }
                }

                // This is outside the change check, so PropertyChanged is raised on every
                // assignment, including equal or rejected values, whenever notifications are
                // enabled.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD002USB_TxLEVEL_LEVEL_GAIN");
                }
            }
        }

        public byte HUD002USB_TxLEVEL_LEVEL_MUTE
        {
            get { return _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MUTE)
                {
                    byte newValue = value;
                    // Values above 2 are clamped to 2, so mute is always stored as 0, 1 or 2.
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    // The validator accepts 0 to 2, and the clamp above already guarantees that
                    // range, so this test never drops a value. Assigning 7 stores 2.
                    if (IsValidHUD002USB_TxLEVEL_LEVEL_MUTE(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MUTE = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD002USB_TxLEVEL_LEVEL_MUTE");
                }
            }
        }

        public decimal HUD002USB_TxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN; }
            // The same clamp to -65..20 and 0.5 step rule as the gain apply here. The value is
            // checked on its own, with no comparison to the minimum gain.
            set
            {
                if (value != _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newValue = value;
                    if (newValue > (decimal)20.0)
                    {
                        newValue = (decimal)20.0;
                    }
                    if (newValue < (decimal)-65.0)
                    {
                        newValue = (decimal)-65.0;
                    }
                    if (IsValidHUD002USB_TxLEVEL_LEVEL_MAX_GAIN(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD002USB_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal HUD002USB_TxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN; }
            // This follows the maximum gain setter exactly: clamp to -65..20, then the 0.5 step
            // test decides whether the value is stored.
            set
            {
                if (value != _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newValue = value;
                    if (newValue > (decimal)20.0)
                    {
                        newValue = (decimal)20.0;
                    }
                    if (newValue < (decimal)-65.0)
                    {
                        newValue = (decimal)-65.0;
                    }
                    if (IsValidHUD002USB_TxLEVEL_LEVEL_MIN_GAIN(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD002USB_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public string HUD002USB_TxLEVEL_LEVEL_LABEL
        {
            get { return _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL; }
            // Labels are not truncated. A 130-character label is dropped whole rather than cut to
            // 129, and the previous label stays.
            set
            {
                if (value != _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;
                    if (IsValidHUD002USB_TxLEVEL_LEVEL_LABEL(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD002USB_TxLEVEL_LEVEL_LABEL");
                }
            }
        }

        public UInt32 ID
        {
            get { return _HUD002USB_TxLEVEL.ID; }
            set
            {
                if (value != _HUD002USB_TxLEVEL.ID)
                {
                    UInt32 newValue = value;
                    // IDs above 4294967040 are clamped to that bound instead of being rejected.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    // The validator accepts everything up to the clamp bound, so every UInt32 ends
                    // up stored. For example, 4294967295 is stored as 4294967040.
                    if (IsValidID(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.ID = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _HUD002USB_TxLEVEL.RmrLabel; }
            // RmrLabel and RmrType still take part in Equals. Two records that produce identical
            // config lines and payloads can therefore compare unequal when these strings differ.
            set
            {
                if (value != _HUD002USB_TxLEVEL.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.RmrLabel = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _HUD002USB_TxLEVEL.RmrType; }
            set
            {
                if (value != _HUD002USB_TxLEVEL.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue) == true)
                    {
                        _HUD002USB_TxLEVEL.RmrType = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
#endregion Properties

        // Events
#region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The flag is tested again here, so a derived class that calls this directly still obeys
        /// SetSendNotification(false). With no subscribers the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion Events

        // Static Props
#region StaticProps
        public static UInt32 HUD002USB_TxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            // The parameter numbers 1, 2, 5, 6 and 7 appear again as literals in
            // GetEPAConfigString and GetEPAMacroString. Changing one here means changing those
            // literals to match.
            get { return 1; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 1723; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 1724; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 1725; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 1726; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // The label width of 129 is used three times: as the validator's length limit, as the
            // PadRight width in GetEPACommandPayload, and as the Substring length in
            // SetEPACommandPayload.
            get { return 129; }
        }

        public static UInt32 HUD002USB_TxLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 1727; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. ID's size is added into the
        /// payload length but adds nothing, and none of the three is written to the payload.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
#endregion StaticProps
        
#region PublicMethods
        /// <summary>
        /// Defaults go through the setters, so they pass the same clamping and validation as any
        /// other value. Calling this on a populated instance resets all eight fields and raises
        /// eight PropertyChanged events while notifications are enabled. An override runs from the
        /// constructor before any derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002USB_TxLEVEL_LEVEL_GAIN = (decimal)0.0;
            HUD002USB_TxLEVEL_LEVEL_MUTE = 0;
            HUD002USB_TxLEVEL_LEVEL_MAX_GAIN = (decimal)20.0;
            HUD002USB_TxLEVEL_LEVEL_MIN_GAIN = (decimal)-65.0;
            HUD002USB_TxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Each source value was already accepted by the same setters on the source instance, so
        /// the copy is exact. With notifications enabled, one PropertyChanged event is raised per
        /// field, eight in all.
        /// </summary>
        public void SetValues(CHUD002USB_TxLEVEL hud002usb_txlevel) 
        {
            HUD002USB_TxLEVEL_LEVEL_GAIN = hud002usb_txlevel.HUD002USB_TxLEVEL_LEVEL_GAIN;
            HUD002USB_TxLEVEL_LEVEL_MUTE = hud002usb_txlevel.HUD002USB_TxLEVEL_LEVEL_MUTE;
            HUD002USB_TxLEVEL_LEVEL_MAX_GAIN = hud002usb_txlevel.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN;
            HUD002USB_TxLEVEL_LEVEL_MIN_GAIN = hud002usb_txlevel.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN;
            HUD002USB_TxLEVEL_LEVEL_LABEL = hud002usb_txlevel.HUD002USB_TxLEVEL_LEVEL_LABEL;
            ID = hud002usb_txlevel.ID;
            RmrLabel = hud002usb_txlevel.RmrLabel;
            RmrType = hud002usb_txlevel.RmrType;
        }

        /// <summary>
        /// The struct fields are compared directly. Decimal == compares by numeric value, so 1.0
        /// equals 1.00. String == compares the characters exactly. A null or other-typed argument
        /// fails the is test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = (other is CHUD002USB_TxLEVEL)
                && _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_GAIN == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_GAIN
                && _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MUTE == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MUTE
                && _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN
                && _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN
                && _HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL
                && _HUD002USB_TxLEVEL.ID == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.ID
                && _HUD002USB_TxLEVEL.RmrLabel == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.RmrLabel
                && _HUD002USB_TxLEVEL.RmrType == ((CHUD002USB_TxLEVEL)other)._HUD002USB_TxLEVEL.RmrType;

            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isValid = 
                IsValidHUD002USB_TxLEVEL_LEVEL_GAIN(_HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_GAIN)
                || IsValidHUD002USB_TxLEVEL_LEVEL_MUTE(_HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MUTE)
                || IsValidHUD002USB_TxLEVEL_LEVEL_MAX_GAIN(_HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MAX_GAIN)
                || IsValidHUD002USB_TxLEVEL_LEVEL_MIN_GAIN(_HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_MIN_GAIN)
                || IsValidHUD002USB_TxLEVEL_LEVEL_LABEL(_HUD002USB_TxLEVEL.HUD002USB_TxLEVEL_LEVEL_LABEL)
                || IsValidID(_HUD002USB_TxLEVEL.ID)
                || IsValidRmrLabel(_HUD002USB_TxLEVEL.RmrLabel)
                || IsValidRmrType(_HUD002USB_TxLEVEL.RmrType);

            return isValid;
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is "1,<ID>,", and the overload below appends one line per parameter after
            // it.
            string configStart = String.Format("{0},{1},", (ushort)1, ID);
            // With ID 7 and gain -10.5, the first line appended is "1,7,1,1,-10.5" followed by
            // CRLF.
            GetEPAConfigString(configStart, ref configString);
        }

        /// <summary>
        /// Exactly five lines are appended. Each is the given beginning, sub-block 1, the parameter
        /// number and the value. ID, RmrLabel and RmrType are never written. If configString is
        /// null, += treats it as empty. String.Format uses the current culture for the decimal
        /// values.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, HUD002USB_TxLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, HUD002USB_TxLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, HUD002USB_TxLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, HUD002USB_TxLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, HUD002USB_TxLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // The string is cleared first, so any sub-block other than 1, or any parameter other
            // than 1, 2, 5, 6 or 7, leaves it empty.
            macrostring = String.Empty;

            string macroStringBeggining = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // With prefix "P", sub-block 1, parameter 2 and mute 1, the result is "P,1". Sub-block
            // 2 with any parameter gives the empty string.
            switch (subBlockNumber)
            {
                case (1):
                    switch (parameterNumber)
                    {
                        case (1):
                            // Only the prefix and the value are written. The sub-block and
                            // parameter numbers do not appear in the result.
                            macrostring = String.Format("{0},{1}", prefix, HUD002USB_TxLEVEL_LEVEL_GAIN);
                            break;
                        case (2):
                            macrostring = String.Format("{0},{1}", prefix, HUD002USB_TxLEVEL_LEVEL_MUTE);
                            break;
                        case (5):
                            macrostring = String.Format("{0},{1}", prefix, HUD002USB_TxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        case (6):
                            macrostring = String.Format("{0},{1}", prefix, HUD002USB_TxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        case (7):
                            macrostring = String.Format("{0},{1}", prefix, HUD002USB_TxLEVEL_LEVEL_LABEL);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // The sum is 7 + 3 + 6 + 6 + 129 + 0 = 151, so payloadLength becomes "151" whatever
            // the current values are. Any earlier content is overwritten.
            uint length = (HUD002USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize
                + HUD002USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize
                + HUD002USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                + HUD002USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                + HUD002USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize
                + ID_MaxParameterSize
                );
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Fields are appended in the order gain, mute, maximum gain, minimum gain, label, and
        /// SetEPACommandPayload reads them back in that same order. The third argument is the
        /// length of the value's text form; for example, -10.5 gives 5. The label is padded with
        /// NUL characters to 129, so an empty label becomes 129 NULs. The validator caps labels at
        /// 129, so PadRight never leaves one longer.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD002USB_TxLEVEL_LEVEL_GAIN, HUD002USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize, HUD002USB_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002USB_TxLEVEL_LEVEL_MUTE, HUD002USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize, HUD002USB_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002USB_TxLEVEL_LEVEL_MAX_GAIN, HUD002USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD002USB_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002USB_TxLEVEL_LEVEL_MIN_GAIN, HUD002USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD002USB_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload += HUD002USB_TxLEVEL_LEVEL_LABEL.PadRight((int)HUD002USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// pos is passed by ref, so each ConvertStringToNumber call starts where the previous one
        /// stopped. Every decoded value goes through its setter, so clamping and validation apply
        /// again: a decoded gain of 3.25 is dropped and the old gain kept.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;

            HUD002USB_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, HUD002USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the decoded mute number lies outside 0 to
            // 255, and this happens before the setter's clamp can run.
            HUD002USB_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD002USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            HUD002USB_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, HUD002USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD002USB_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, HUD002USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Exactly 129 characters are taken for the label, so the payload must hold at least
            // that many after the numeric fields, or Substring throws ArgumentOutOfRangeException.
            // Trailing NUL padding is trimmed off.
            HUD002USB_TxLEVEL_LEVEL_LABEL = payload.Substring(pos, (int)HUD002USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); pos += (int)HUD002USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Calling this with false before SetValues or SetEPACommandPayload suppresses their
        /// per-field events. Calling it again with true does not replay the missed events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
#endregion PublicMethods

#region ProtectedMethods
        protected bool IsValidHUD002USB_TxLEVEL_LEVEL_GAIN(decimal hud002usb_txlevel_level_gain)
        {
		    // Convert.ToInt64 rounds the scaled value to the nearest whole number, with ties going
		    // to the even one. So 0.5004 scales to 500.4, rounds to 500, passes, and is stored
		    // unrounded as 0.5004.
		    bool fail = true;

		    // The gain is scaled to thousandths and rounded to a whole number, then must lie in
		    // -65000..20000 and be a multiple of 500, so only 0.5 steps pass. For example, -10.5
		    // gives -10500 and passes, while 3.25 gives 3250, leaves 250, and fails. 20.0 is
		    // exempt from the step test.
		    if ((Convert.ToInt64(hud002usb_txlevel_level_gain*1000) < Convert.ToInt64((decimal)-65000.000)) || (Convert.ToInt64(hud002usb_txlevel_level_gain*1000) > Convert.ToInt64((decimal)20000.000)))
	        {
	            fail = false;
	        }
	        else if ((Convert.ToInt64(hud002usb_txlevel_level_gain*1000) % Convert.ToInt64((decimal)500.000) != 0) && hud002usb_txlevel_level_gain != (decimal)20.0)
	        {
	            fail = false;
	        }

		    return fail;
        }

        protected bool IsValidHUD002USB_TxLEVEL_LEVEL_MUTE(byte hud002usb_txlevel_level_mute)
        {
		    // Only 0, 1 and 2 pass this check.
		    bool fail = true;

		    if ((hud002usb_txlevel_level_mute < 0) || (hud002usb_txlevel_level_mute > 2))
	        {
	            fail = false;
	        }
	        else if ((hud002usb_txlevel_level_mute % 1 != 0)  && hud002usb_txlevel_level_mute != 2)
	        {
	            fail = false;
	        }

		    return fail;
        }

        protected bool IsValidHUD002USB_TxLEVEL_LEVEL_MAX_GAIN(decimal hud002usb_txlevel_level_max_gain)
        {
		    // This is the same test as for the gain, applied to the maximum. For example, -64.5
		    // scales to -64500, which is in range and a multiple of 500, so it passes.
		    bool fail = true;

		    if ((Convert.ToInt64(hud002usb_txlevel_level_max_gain*1000) < Convert.ToInt64((decimal)-65000.000)) || (Convert.ToInt64(hud002usb_txlevel_level_max_gain*1000) > Convert.ToInt64((decimal)20000.000)))
	        {
	            fail = false;
	        }
	        else if ((Convert.ToInt64(hud002usb_txlevel_level_max_gain*1000) % Convert.ToInt64((decimal)500.000) != 0) && hud002usb_txlevel_level_max_gain != (decimal)20.0)
	        {
	            fail = false;
	        }

		    return fail;
        }

        protected bool IsValidHUD002USB_TxLEVEL_LEVEL_MIN_GAIN(decimal hud002usb_txlevel_level_min_gain)
        {
		    // This is the same test again, applied to the minimum. For example, -65.0 scales to
		    // -65000, which sits exactly on the lower bound and passes.
		    bool fail = true;

		    if ((Convert.ToInt64(hud002usb_txlevel_level_min_gain*1000) < Convert.ToInt64((decimal)-65000.000)) || (Convert.ToInt64(hud002usb_txlevel_level_min_gain*1000) > Convert.ToInt64((decimal)20000.000)))
	        {
	            fail = false;
	        }
	        else if ((Convert.ToInt64(hud002usb_txlevel_level_min_gain*1000) % Convert.ToInt64((decimal)500.000) != 0) && hud002usb_txlevel_level_min_gain != (decimal)20.0)
	        {
	            fail = false;
	        }

		    return fail;
        }

        protected bool IsValidHUD002USB_TxLEVEL_LEVEL_LABEL(string hud002usb_txlevel_level_label)
        {
		    bool fail = true;

		    // A null label is rejected and the previous value is kept. At most 129 characters are
		    // accepted, which matches the payload width for the label.
		    if (hud002usb_txlevel_level_label == null || hud002usb_txlevel_level_label.Length < 0 || hud002usb_txlevel_level_label.Length > 129 )
	        {
	            fail = false;
	        }

		    return fail;
        }

        protected bool IsValidID(UInt32 id)
        {
		    bool fail = true;

		    if ((id < 0) || (id > 4294967040))
	        {
	            fail = false;
	        }
	        else if ((id % 1 != 0) && id != 4294967040)
	        {
	            fail = false;
	        }


		    return fail;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
		    bool fail = true;

		    // Room labels and types accept up to 255 characters and are never part of the payload.
		    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
	        {
	            fail = false;
	        }

		    return fail;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
		    bool fail = true;

		    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
	        {
	            fail = false;
	        }

		    return fail;
        }
#endregion ProtectedMethods

#region DataMembers		
        /// <summary>
        /// This single struct holds every value the properties expose. Because it is a struct
        /// stored in a field, assignments such as _HUD002USB_TxLEVEL.ID = newValue change this
        /// instance's own copy in place.
        /// </summary>
        private SHUD002USB_TxLEVEL _HUD002USB_TxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// The flag starts as true, so events are raised from construction on unless
        /// SetSendNotification(false) is called. Both the setters and OnPropertyChanged read it.
        /// </summary>
        protected bool _SendNotification = true;
#endregion DataMembers

#region StructDef
        /// <summary>
        /// The layout is sequential with 1-byte packing. The struct is private and used only
        /// through the one field above, so each instance owns its own values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD002USB_TxLEVEL
        {
            public decimal HUD002USB_TxLEVEL_LEVEL_GAIN;
            public byte HUD002USB_TxLEVEL_LEVEL_MUTE;
            public decimal HUD002USB_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD002USB_TxLEVEL_LEVEL_MIN_GAIN;
            public string HUD002USB_TxLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
#endregion StructDef
    }

}
