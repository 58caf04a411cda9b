/*
 * Stores gain, mute, maximum gain, minimum gain and a label, plus an ID and two free-text strings,
 * and converts the five level fields to and from several comma-separated and fixed-width text
 * formats. Every property setter clamps the incoming value, runs the matching IsValid check and
 * only then writes into the single private struct, so values read back are the ones that survived
 * both steps. The static ParameterNumber and MaxParameterSize members tie the five level fields to
 * the config, macro and payload builders, which all use parameter numbers 1, 2, 5, 6 and 7 and the
 * same widths. SetEPACommandPayload parses what GetEPACommandPayload writes and feeds each result
 * back through the setters. Change notification goes through INotifyPropertyChanged unless
 * SetSendNotification(false) has turned it off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Property values live only in the struct field below; the class adds clamping, validation,
    /// notification and text conversion around it, and Equals compares the struct fields one by
    /// one.
    /// </summary>
    public class CHUD001Bluetooth_Exp_RxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing; this struct is the sole storage for all eight
        /// property values, and its string members start as null until the constructor assigns
        /// String.Empty.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD001Bluetooth_Exp_RxLEVEL
        {
            public decimal HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            public byte HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            public decimal HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            public string HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public String RmrLabel;
            public string RmrType;
        };

        SHUD001Bluetooth_Exp_RxLEVEL _HUD001Bluetooth_Exp_RxLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged; SetSendNotification is the
        /// only member here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        public decimal HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN; }
            set
            {
                // The clamp and check run only when the value differs from the stored one, but the
                // notification below is raised on every assignment, including one that changes
                // nothing or is refused.
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
                {
                    decimal setter = value;

                    // Out-of-range input is pulled to the nearest limit rather than refused: 25
                    // becomes 20.000 and -80 becomes -65.000, and both then pass the check and are
                    // stored.
                    if (setter > 20.000M) { setter = 20.000M; }
                    if (setter < (-65.000M)) { setter = (-65.000M); }

                    // A value inside the range can still be refused for not landing on a 0.5 step:
                    // 3.2 gives 3200 thousandths, 3200 % 500 is 200, so the old gain stays; 3.5
                    // gives 3500, remainder 0, and is stored.
                    if (IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN"); }
            }
        }

        public byte HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
                {
                    byte setter = value;

                    // Mute is kept to 0, 1 or 2 by the clamp alone: any byte above 2, such as 200,
                    // is stored as 2.
                    if (setter > 2) { setter = 2; }
                    if (setter < 0) { setter = 0; }

                    if (IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE"); }
            }
        }

        public decimal HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal setter = value;

                    if (setter > 20.000M) { setter = 20.000M; }
                    if (setter < (-65.000M)) { setter = (-65.000M); }

                    // Uses the same -65 to 20 clamp and 0.5 step as the gain setter, so 19.75 is
                    // refused and the previous maximum kept, while 21 is stored as 20.000.
                    if (IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN"); }
            }
        }

        public decimal HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal setter = value;

                    if (setter > 20.000M) { setter = 20.000M; }
                    if (setter < (-65.000M)) { setter = (-65.000M); }

                    // Same rules again; -65.000 itself passes, since -65000 % 500 is 0.
                    if (IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN"); }
            }
        }

        public string HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL; }
            set
            {
                // Strings are not clamped: a null or a label longer than 129 characters is refused
                // outright and the previous label kept, while the PropertyChanged event below
                // still fires.
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
                {
                    string setter = value;

                    if (IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL"); }
            }
        }

        public UInt32 ID
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.ID; }
            set
            {
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.ID)
                {
                    UInt32 setter = value;

                    // IDs above 4294967040 are lowered to that value, so the top 255 values of
                    // UInt32 can never be stored.
                    if (setter > 4294967040) { setter = 4294967040; }
                    if (setter < 0) { setter = 0; }

                    if (IsValidID(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.ID = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.RmrLabel; }
            set
            {
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.RmrLabel)
                {
                    string setter = value;

                    // Limited to 255 characters by IsValidRmrLabel; a longer or null string leaves
                    // the stored one unchanged.
                    if (IsValidRmrLabel(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.RmrLabel = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _HUD001Bluetooth_Exp_RxLEVEL.RmrType; }
            set
            {
                if (value != _HUD001Bluetooth_Exp_RxLEVEL.RmrType)
                {
                    string setter = value;

                    // Same 255-character limit as RmrLabel, checked by IsValidRmrType.
                    if (IsValidRmrType(setter))
                    {
                        _HUD001Bluetooth_Exp_RxLEVEL.RmrType = setter;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// The parameter numbers 1, 2, 5, 6 and 7 are the same ones hard-coded in
        /// GetEPAConfigString and GetEPAMacroString, and the MaxParameterSize values are the widths
        /// GetEPACommandPayload writes and SetEPACommandPayload reads, so a change here must be
        /// matched there.
        /// </summary>
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 2893; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 2894; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2895; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2896; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static UInt32 HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 2897; } }


        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0; none of them appears in the
        /// config lines or the command payload, and ID adds 0 to the payload length sum.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }


        /// <summary>
        /// Strings are set to String.Empty before SetDefaultValues, which is virtual, so they are
        /// non-null even if an override does not assign them; the defaults then go through the
        /// setters and are clamped and checked like any other value.
        /// </summary>
        public CHUD001Bluetooth_Exp_RxLEVEL()
        {
            _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = String.Empty;
            _HUD001Bluetooth_Exp_RxLEVEL.RmrLabel = String.Empty;
            _HUD001Bluetooth_Exp_RxLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first so every field has its default, then SetValues copies the source
        /// through the setters; a null source throws a NullReferenceException on its first property
        /// read.
        /// </summary>
        public CHUD001Bluetooth_Exp_RxLEVEL(CHUD001Bluetooth_Exp_RxLEVEL hud001bluetooth_exp_rxlevel)
            : this()
        {
            SetValues(hud001bluetooth_exp_rxlevel);
        }

        ~CHUD001Bluetooth_Exp_RxLEVEL() { }

        /// <summary>
        /// Maximum and minimum gain default to the two ends of the clamp range, 20 and -65; each
        /// assignment raises PropertyChanged for any subscriber while notification is on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = 0.0M;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = 0;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Each field is copied by assignment through its setter, so the copy is clamped and
        /// validated again and raises one PropertyChanged per field when notification is on.
        /// </summary>
        public void SetValues(CHUD001Bluetooth_Exp_RxLEVEL hud001bluetooth_exp_rxlevel)
        {
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = hud001bluetooth_exp_rxlevel.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = hud001bluetooth_exp_rxlevel.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = hud001bluetooth_exp_rxlevel.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = hud001bluetooth_exp_rxlevel.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = hud001bluetooth_exp_rxlevel.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
            ID = hud001bluetooth_exp_rxlevel.ID;
            RmrLabel = hud001bluetooth_exp_rxlevel.RmrLabel;
            RmrType = hud001bluetooth_exp_rxlevel.RmrType;
        }

        /// <summary>
        /// Compares the struct fields directly rather than through the properties; strings compare
        /// by content with ==, and any object that is not this class or a subclass gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CHUD001Bluetooth_Exp_RxLEVEL)
            {
                return _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN &&
                _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE &&
                _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN &&
                _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN &&
                _HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL &&
                _HUD001Bluetooth_Exp_RxLEVEL.ID == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.ID &&
                _HUD001Bluetooth_Exp_RxLEVEL.RmrLabel == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.RmrLabel &&
                _HUD001Bluetooth_Exp_RxLEVEL.RmrType == ((CHUD001Bluetooth_Exp_RxLEVEL)other)._HUD001Bluetooth_Exp_RxLEVEL.RmrType;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(_HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN) ||
                IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(_HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE) ||
                IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(_HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(_HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(_HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL) ||
                IsValidID(_HUD001Bluetooth_Exp_RxLEVEL.ID) ||
                IsValidRmrLabel(_HUD001Bluetooth_Exp_RxLEVEL.RmrLabel) ||
                IsValidRmrType(_HUD001Bluetooth_Exp_RxLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "1,<ID>,", so with ID 12 and a gain assigned as -3.5M the first line
            // written is "1,12,1,1,-3.5" plus CRLF; decimals print with the scale they were
            // assigned with, so the default maximum prints as 20.0.
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended to whatever configString already holds, one per level field in
            // parameter order, each ending in CRLF; the prefix is used exactly as given, so a
            // caller may pass one other than "1,<ID>,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this replaces configString instead of appending, and the
            // result "1,<ID>" has no trailing comma.
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 1, or a parameter number outside 1, 2, 5,
            // 6 and 7, returns an empty string; for prefix "P", parameter 2 and mute 1 the result
            // is "P,1".
            macrostring = string.Empty;

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1: { macrostring = string.Format("{0},{1}", prefix, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN); break; }
                    case 2: { macrostring = string.Format("{0},{1}", prefix, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE); break; }
                    case 5: { macrostring = string.Format("{0},{1}", prefix, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN); break; }
                    case 6: { macrostring = string.Format("{0},{1}", prefix, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN); break; }
                    case 7: { macrostring = string.Format("{0},{1}", prefix, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL); break; }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 7 + 3 + 6 + 6 + 129 + 0 gives 151, returned as the text "151"; it is the sum of the
            // widths GetEPACommandPayload passes for its five fields, with ID contributing
            // nothing.
            uint mpsTotal = HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", mpsTotal);
        }

        /// <summary>
        /// Field order here is gain, mute, max gain, min gain, label. SetEPACommandPayload
        /// reads fields back in the same order, so the two must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes to C1Packet.ConvertNumberToString with its maximum width and the
            // length of its default text form, so a gain of -3.5 is passed with width 7 and length
            // 4.
            payload += C1Packet.ConvertNumberToString(this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to its 129-character width.
            payload += this.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL.PadRight((int)HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // index is passed by ref and advanced by each ConvertStringToNumber call, so every
            // read starts where the previous one stopped.
            int index = 0;

            // Parsed values go through the setters, so a gain of 30 read from the payload is
            // stored as 20.000 and an off-step gain such as 3.2 leaves the previous value.
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws an OverflowException for values outside 0 to 255; values from
            // 3 to 255 are accepted here and then clamped to 2 by the setter.
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // The label is the next 129 characters with NUL padding trimmed from both ends; a
            // payload too short for that makes Substring throw ArgumentOutOfRangeException after
            // the four numbers have already been assigned.
            HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
            index += 129;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checked again here, so a subclass calling OnPropertyChanged directly is also
            // silenced by SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Calling with no argument turns notification back on; while it is off, setters still
            // clamp, check and store values.
            _SendNotification = send;
        }


        protected bool IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(decimal hud001bluetooth_exp_rxlevel_level_gain)
        {
            bool valid = true;

            // Values are scaled to whole thousandths by Convert.ToInt64, which rounds, so 3.0004
            // becomes 3000, passes both tests and is stored with its extra digits; the range test
            // uses -65000 and 20000 thousandths.
            if (System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_gain * 1000) < System.Convert.ToInt64(-65.000M * 1000) || System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_gain * 1000) > System.Convert.ToInt64(20.000M * 1000))
            {
                valid = false;
            }
            else if ((System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_gain * 1000) % System.Convert.ToInt64(0.5M * 1000)) != 0 && !(hud001bluetooth_exp_rxlevel_level_gain == 20.000M))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(byte hud001bluetooth_exp_rxlevel_level_mute)
        {
            bool valid = true;

            // With the setter's clamp in front, this check only ever sees 0, 1 or 2 and accepts
            // all three.
            if (hud001bluetooth_exp_rxlevel_level_mute < 0 || hud001bluetooth_exp_rxlevel_level_mute > 2)
            {
                valid = false;
            }
            else if ((hud001bluetooth_exp_rxlevel_level_mute % 1) != 0 && !(hud001bluetooth_exp_rxlevel_level_mute == 2))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal hud001bluetooth_exp_rxlevel_level_max_gain)
        {
            bool valid = true;

            if (System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_max_gain * 1000) < System.Convert.ToInt64(-65.000M * 1000) || System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_max_gain * 1000) > System.Convert.ToInt64(20.000M * 1000))
            {
                valid = false;
            }
            else if ((System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_max_gain * 1000) % System.Convert.ToInt64(0.5M * 1000)) != 0 && !(hud001bluetooth_exp_rxlevel_level_max_gain == 20.000M))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal hud001bluetooth_exp_rxlevel_level_min_gain)
        {
            bool valid = true;

            if (System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_min_gain * 1000) < System.Convert.ToInt64(-65.000M * 1000) || System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_min_gain * 1000) > System.Convert.ToInt64(20.000M * 1000))
            {
                valid = false;
            }
            else if ((System.Convert.ToInt64(hud001bluetooth_exp_rxlevel_level_min_gain * 1000) % System.Convert.ToInt64(0.5M * 1000)) != 0 && !(hud001bluetooth_exp_rxlevel_level_min_gain == 20.000M))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(string hud001bluetooth_exp_rxlevel_level_label)
        {
            bool valid = true;

            // Length 0 is accepted, so an empty label is valid; the 129 limit matches
            // LEVEL_LABEL_MaxParameterSize and the padding width in GetEPACommandPayload, so a
            // stored label always pads to exactly 129 characters.
            if (hud001bluetooth_exp_rxlevel_level_label == null || hud001bluetooth_exp_rxlevel_level_label.Length < 0 || hud001bluetooth_exp_rxlevel_level_label.Length > 129)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Accepts every value from 0 up to 4294967040, which is also the setter's clamp
            // ceiling.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && !(id == 4294967040))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // 255 is the limit for both RmrLabel and RmrType; neither string has a payload width,
            // since their MaxParameterSize is 0.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

    }
}
