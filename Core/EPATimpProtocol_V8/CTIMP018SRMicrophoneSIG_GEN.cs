/*
 * Keeps four numeric settings named TYPE, FCY, ENABLE and GAIN, plus an ID and two text values,
 * and turns them into comma-separated config lines, macro strings and fixed-width command payloads
 * tagged with sub-block 12. All values live in one private struct. Public writes go through
 * property setters that clamp to the field's range, validate, store only on success and then raise
 * PropertyChanged unless notifications are off. The copy constructor, SetValues, SetDefaultValues
 * and SetEPACommandPayload all write through those setters, so they share the same clamping and
 * rejection rules. The static ParameterNumber constants label config lines and select macro cases,
 * and the MaxParameterSize constants set payload field widths and the total payload length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018SRMicrophoneSIG_GEN : INotifyPropertyChanged
    {
		#region Variables
        /// <summary>
        /// Holds all seven values as one value-type field. Equals and GetHashCode read its fields
        /// directly rather than through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018SRMicrophoneSIG_GEN
        {
            public byte TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE;
            public UInt16 TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY;
            public byte TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE;
            public decimal TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP018SRMicrophoneSIG_GEN _TIMP018SRMicrophoneSIG_GEN;
        /// <summary>
        /// These lists are left out of Equals, GetHashCode and SetValues, so two instances can
        /// compare equal while their lists differ.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged event.
        /// OnPropertyChanged checks it as well, so either check alone suppresses the event.
        /// </summary>
        protected bool _SendNotification = true;
		#endregion
		#region Constructors
        public CTIMP018SRMicrophoneSIG_GEN()
        {
            // The strings start empty before SetDefaultValues, so they are never null. The string
            // setters reject null, and GetHashCode calls GetHashCode on both strings, which would
            // throw on a null reference.
            _TIMP018SRMicrophoneSIG_GEN.RmrLabel = String.Empty;
            _TIMP018SRMicrophoneSIG_GEN.RmrType = String.Empty;

            // This runs through the setters on a zeroed struct. TYPE goes from 0 to 1 and FCY from
            // 0 to 1000, and both are stored. ENABLE 0 and GAIN 0.0M already equal the stored
            // zeros and are skipped, though each still raises its notification.
            this.SetDefaultValues();
        }

        public CTIMP018SRMicrophoneSIG_GEN(CTIMP018SRMicrophoneSIG_GEN timp018srmicrophonesig_gen)
            : this()
        {
            // Values are copied through the setters after the defaults are set, so they are
            // clamped and validated again. A null argument throws NullReferenceException when its
            // first property is read.
            this.SetValues(timp018srmicrophonesig_gen);
        }
		#region Destructor
        ~CTIMP018SRMicrophoneSIG_GEN()
        {
        }
		#endregion
        #endregion



        #region Properties
        public byte TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE
        {
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE;
            }
            set
            {
                // This is the pattern every setter follows. Nothing is stored when the value is
                // unchanged. Otherwise the value is clamped to 1..5 (9 becomes 5, 0 becomes 1),
                // validated, and stored only if it passes.
                if (value != _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE)
                {
                    byte newValue = value;
                    if (newValue > 5) newValue = 5;
                    if (newValue < 1) newValue = 1;

                    if (IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE = newValue;
                    }
                }
                // The event is raised even when the value was unchanged or rejected, so listeners
                // cannot take an event as proof of a change.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE");
                }
            }
        }
        public UInt16 TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY
        {
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY)
                {
                    UInt16 newValue = value;
                    // Clamped to 20..24000, so 30000 is stored as 24000 and 5 as 20.
                    if (newValue > 24000) newValue = 24000;
                    if (newValue < 20) newValue = 20;

                    if (IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY");
                }
            }
        }
        public byte TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE
        {
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE)
                {
                    byte newValue = value;
                    // Clamped to at most 2, so 7 becomes 2.
                    if (newValue > 2) newValue = 2;
                    if (newValue < 0) newValue = 0;

                    if (IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE");
                }
            }
        }
        public decimal TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN
        {
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.50M while 1.5M is stored
                // skips the update entirely.
                if (value != _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN)
                {
                    decimal newValue = value;
                    // The value is clamped to -65..20 first. A value in range that is not a
                    // multiple of 0.5, such as 7.3, then fails validation, and the old gain is
                    // kept.
                    if (newValue > 20) newValue = 20;
                    if (newValue < -65) newValue = -65;

                    if (IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.ID;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneSIG_GEN.ID)
                {
                    UInt32 newValue = value;
                    // Values above 4294967040 are lowered to it; for example, uint.MaxValue is
                    // stored as 4294967040.
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.ID = newValue;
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
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.RmrLabel;
            }
            set
            {
                // Strings are not clamped. Null, or text longer than 255 characters, fails
                // IsValidRmrLabel and leaves the current label in place.
                if (value != _TIMP018SRMicrophoneSIG_GEN.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.RmrLabel = newValue;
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
            get
            {
                return _TIMP018SRMicrophoneSIG_GEN.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or text over 255 characters keeps the current value.
                if (value != _TIMP018SRMicrophoneSIG_GEN.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP018SRMicrophoneSIG_GEN.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// ParameterNumber labels this field in config lines and selects its case in
        /// GetEPAMacroString. MaxParameterSize sets its width in the command payload and is added
        /// into GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_PropertyID
        {
            get
            {
                return 1899;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_PropertyID
        {
            get
            {
                return 1900;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_PropertyID
        {
            get
            {
                return 1901;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_PropertyID
        {
            get
            {
                return 1902;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0. None of them is written into
        /// config lines or payloads, and ID's zero size adds nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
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

        #region Methods
        /// <summary>
        /// This method is virtual and is called from the constructor, so an override runs before a
        /// derived constructor's body. Each assignment goes through its setter and, with
        /// notifications on, raises an event even when the value is unchanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE = 1;
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY = 1000;
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE = 0;
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN = 0.0M;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies the seven values through this instance's setters in field order. The source's
        /// unknown-node lists and notification flag are not copied.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneSIG_GEN timp018srmicrophonesig_gen)
        {
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE = timp018srmicrophonesig_gen.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE;
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY = timp018srmicrophonesig_gen.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY;
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE = timp018srmicrophonesig_gen.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE;
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN = timp018srmicrophonesig_gen.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN;
            this.ID = timp018srmicrophonesig_gen.ID;
            this.RmrLabel = timp018srmicrophonesig_gen.RmrLabel;
            this.RmrType = timp018srmicrophonesig_gen.RmrType;
        }
        /// <summary>
        /// Compares all seven stored values. Strings use ordinal ==, and gains compare numerically,
        /// so 1.5M equals 1.50M. The unknown-node lists and the notification flag are ignored.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return ((other is CTIMP018SRMicrophoneSIG_GEN) &&
                    this._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE
                 && this._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY
                 && this._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE
                 && this._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN
                 && this._TIMP018SRMicrophoneSIG_GEN.ID == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.ID
                 && this._TIMP018SRMicrophoneSIG_GEN.RmrLabel == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.RmrLabel
                 && this._TIMP018SRMicrophoneSIG_GEN.RmrType == ((CTIMP018SRMicrophoneSIG_GEN)other)._TIMP018SRMicrophoneSIG_GEN.RmrType);
        }
        /// <summary>
        /// Mixes the same seven values as Equals using the 17/31 scheme; unchecked lets the
        /// multiplication wrap on overflow instead of throwing. The hash follows mutable
        /// properties, so an instance changed after being added to a hashed collection is no longer
        /// found under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY.GetHashCode();
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.ID.GetHashCode();
                // Depends on the strings never being null, which the constructor and the string
                // setters maintain.
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP018SRMicrophoneSIG_GEN.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as one stored field passes,
        /// and the later checks are not evaluated.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE(_TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE)
                || IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY(_TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY)
                || IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE(_TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE)
                || IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN(_TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN)
                || IsValidID(_TIMP018SRMicrophoneSIG_GEN.ID)
                || IsValidRmrLabel(_TIMP018SRMicrophoneSIG_GEN.RmrLabel)
                || IsValidRmrType(_TIMP018SRMicrophoneSIG_GEN.RmrType);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the prefix "12,<ID>," and hands off to the overload. With ID 7 and TYPE 1,
            // the first appended line is "12,7,12,1,1" followed by CRLF.
            string configBeginning = String.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends four CRLF-terminated lines, one per field for parameters 1 to 4, to whatever
        /// configString already holds. ID and the two strings are not written, and callers may
        /// supply their own prefix instead of the ID-based one.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_ParameterNumber, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_ParameterNumber, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_ParameterNumber, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_ParameterNumber, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike the config-string methods, this overwrites configString instead of appending,
            // and the result has no trailing comma; ID 7 gives "12,7".
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // Cleared first, so a sub-block other than 12, or a parameter number outside 1..4,
            // yields an empty string rather than the caller's old text.
            macrostring = String.Empty;

            if (subBlockNumber == 12)
            {
                // The cases match the ParameterNumber constants. With prefix "P" and FCY 1000,
                // parameter 2 gives "P,1000".
                switch (parameterNumber)
                {
                    case 1: macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE.ToString()); break;
                    case 2: macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY.ToString()); break;
                    case 3: macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE.ToString()); break;
                    case 4: macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN.ToString()); break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed field widths, not the lengths of the current values: 3 + 10 + 3 + 7 +
            // 0 = 23, so the result is "23" whatever the values are.
            uint totalLength = TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize + TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize + TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize + TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends the fields in parameter order 1..4, which SetEPACommandPayload reads back in
            // the same order with the same widths, so the two methods must change together. Each
            // call receives the value, its MaxParameterSize and the length of its current text,
            // for example 4 for FCY 1000.
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(String payload)
        {
            // One index is shared by all four reads and passed by ref, so each read can continue
            // from where the previous one left it.
            int index = 0;
            // Parsed values go through the setters, so an out-of-range number is clamped and a
            // gain off the 0.5 grid is discarded rather than stored.
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize));
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize));
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize));
            this.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize);
        }
        #endregion

        #region Event
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked here too, so a call from a derived class is also
            // silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion
        #region SetSendNotification
        /// <summary>
        /// The parameter defaults to true, so a call with no argument turns notifications back on.
        /// Turning them off does not stop values from being stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation
        protected bool IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE(byte timp018srmicrophonesig_gen_sig_gen_type)
        {
            bool isValid = true;
            // Accepts 1..5 inclusive. The step test uses a step of 1, so every value in range
            // passes it.
            if (timp018srmicrophonesig_gen_sig_gen_type < 1 || timp018srmicrophonesig_gen_sig_gen_type > 5)
            {
                isValid = false;
            }
            else if ((timp018srmicrophonesig_gen_sig_gen_type - 1) % (1) != 0 && timp018srmicrophonesig_gen_sig_gen_type != 5)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY(UInt16 timp018srmicrophonesig_gen_sig_gen_fcy)
        {
            bool isValid = true;
            // Accepts 20..24000 inclusive. The setter clamps first, so a value that reaches this
            // check from the setter is always in range.
            if (timp018srmicrophonesig_gen_sig_gen_fcy < 20 || timp018srmicrophonesig_gen_sig_gen_fcy > 24000)
            {
                isValid = false;
            }
            else if ((timp018srmicrophonesig_gen_sig_gen_fcy - 20) % (1) != 0 && timp018srmicrophonesig_gen_sig_gen_fcy != 24000)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE(byte timp018srmicrophonesig_gen_sig_gen_enable)
        {
            bool isValid = true;
            // Accepts 0..2 inclusive. A byte cannot be negative, so only values above 2 fail.
            if (timp018srmicrophonesig_gen_sig_gen_enable < 0 || timp018srmicrophonesig_gen_sig_gen_enable > 2)
            {
                isValid = false;
            }
            else if (timp018srmicrophonesig_gen_sig_gen_enable % (1) != 0 && timp018srmicrophonesig_gen_sig_gen_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN(decimal timp018srmicrophonesig_gen_sig_gen_gain)
        {
            bool isValid = true;
            // Scales to thousandths and requires a multiple of 500, a 0.5 step from -65 to 20.
            // -12.5 gives -12500 and passes, while 0.25 gives 250 and fails. Convert.ToInt64
            // rounds first, so 0.5004 becomes 500 and passes, and the setter then stores the
            // unrounded 0.5004.
            if (Convert.ToInt64(timp018srmicrophonesig_gen_sig_gen_gain * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(timp018srmicrophonesig_gen_sig_gen_gain * 1000) > Convert.ToInt64(20000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp018srmicrophonesig_gen_sig_gen_gain * 1000) % Convert.ToInt64(500) != 0 && timp018srmicrophonesig_gen_sig_gen_gain != 20)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts 0..4294967040. The step of 1 lets every value in range pass, so the setter's
            // clamp alone decides what is stored.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % (1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null and strings over 255 characters fail. The empty string passes, since a length
            // is never below 0.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Same rule as IsValidRmrLabel: null or more than 255 characters is invalid, and empty
            // is valid.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion
    }
}
