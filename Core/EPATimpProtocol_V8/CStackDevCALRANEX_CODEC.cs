/*
 * Holds three 0/1 flags, a numeric ID and two text fields in one private struct. It exposes them
 * through properties that clamp and validate each write before storing it, then raise
 * PropertyChanged. The same values become protocol text: comma-separated config lines under block
 * 12, single macro strings, and a command payload that SetEPACommandPayload parses back in the
 * same field order. Static constants give each field's parameter number, maximum payload size and
 * property ID. Only the three flags have nonzero sizes, so only they travel in payloads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CStackDevCALRANEX_CODEC : System.ComponentModel.INotifyPropertyChanged
    {
        #region START PROPERTIES (all below this)
        /// <summary>
        /// The getter reads straight from the struct. The setter skips a value equal to the stored
        /// one and cuts anything above 1 down to 1, so writing 5 stores 1. It stores the value only
        /// if IsValidCALRANEX_CODEC_MUTE_US passes, and raises PropertyChanged whenever
        /// notifications are on, even when nothing changed.
        /// </summary>
        public byte CALRANEX_CODEC_MUTE_US
        {
            get { return _StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US; }
            set
            {
                if (value != _StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US)
                {
                    byte newCALRANEX_CODEC_MUTE_US = value;
                    newCALRANEX_CODEC_MUTE_US = (newCALRANEX_CODEC_MUTE_US > 1) ? (byte)1 : newCALRANEX_CODEC_MUTE_US;
                    newCALRANEX_CODEC_MUTE_US = (newCALRANEX_CODEC_MUTE_US < 0) ? (byte)0 : newCALRANEX_CODEC_MUTE_US;
                    if (IsValidCALRANEX_CODEC_MUTE_US(newCALRANEX_CODEC_MUTE_US))
                    {
                        this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US = newCALRANEX_CODEC_MUTE_US;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(CALRANEX_CODEC_MUTE_US));
                }
            }
        }
        /// <summary>
        /// Same write path as CALRANEX_CODEC_MUTE_US: a write of 0 stores 0, and any nonzero byte
        /// stores 1.
        /// </summary>
        public byte CALRANEX_CODEC_MUTE_THEM
        {
            get { return _StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM; }
            set
            {
                if (value != _StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM)
                {
                    byte newCALRANEX_CODEC_MUTE_THEM = value;
                    newCALRANEX_CODEC_MUTE_THEM = (newCALRANEX_CODEC_MUTE_THEM > 1) ? (byte)1 : newCALRANEX_CODEC_MUTE_THEM;
                    newCALRANEX_CODEC_MUTE_THEM = (newCALRANEX_CODEC_MUTE_THEM < 0) ? (byte)0 : newCALRANEX_CODEC_MUTE_THEM;
                    if (IsValidCALRANEX_CODEC_MUTE_THEM(newCALRANEX_CODEC_MUTE_THEM))
                    {
                        this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM = newCALRANEX_CODEC_MUTE_THEM;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(CALRANEX_CODEC_MUTE_THEM));
                }
            }
        }
        /// <summary>
        /// Same clamp-validate-notify path as the two mute flags; this flag is parameter 3 in the
        /// config lines, macro switch and payload.
        /// </summary>
        public byte CALRANEX_CODEC_CONNECTED
        {
            get { return _StackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED; }
            set
            {
                if (value != _StackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED)
                {
                    byte newCALRANEX_CODEC_CONNECTED = value;
                    newCALRANEX_CODEC_CONNECTED = (newCALRANEX_CODEC_CONNECTED > 1) ? (byte)1 : newCALRANEX_CODEC_CONNECTED;
                    newCALRANEX_CODEC_CONNECTED = (newCALRANEX_CODEC_CONNECTED < 0) ? (byte)0 : newCALRANEX_CODEC_CONNECTED;
                    if (IsValidCALRANEX_CODEC_CONNECTED(newCALRANEX_CODEC_CONNECTED))
                    {
                        this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED = newCALRANEX_CODEC_CONNECTED;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(CALRANEX_CODEC_CONNECTED));
                }
            }
        }
        public uint ID
        {
            get { return _StackDevCALRANEX_CODEC.ID; }
            set
            {
                if (value != _StackDevCALRANEX_CODEC.ID)
                {
                    uint newID = value;
                    // Values above 4294967040 are cut down to it, so writing uint.MaxValue stores
                    // 4294967040.
                    newID = (newID > 4294967040) ? 4294967040 : newID;
                    newID = (newID < 0) ? 0 : newID;
                    if (IsValidID(newID))
                    {
                        this._StackDevCALRANEX_CODEC.ID = newID;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        /// <summary>
        /// Text is not clamped. A null value, or one longer than 255 characters, fails
        /// IsValidRmrLabel and the old text stays, yet PropertyChanged is still raised.
        /// </summary>
        public String RmrLabel
        {
            get { return _StackDevCALRANEX_CODEC.RmrLabel; }
            set
            {
                if (value != _StackDevCALRANEX_CODEC.RmrLabel)
                {
                    String newRmrLabel = value;
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        this._StackDevCALRANEX_CODEC.RmrLabel = newRmrLabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters is dropped without an exception,
        /// while the notification still fires.
        /// </summary>
        public String RmrType
        {
            get { return _StackDevCALRANEX_CODEC.RmrType; }
            set
            {
                if (value != _StackDevCALRANEX_CODEC.RmrType)
                {
                    String newRmrType = value;
                    if (IsValidRmrType(newRmrType))
                    {
                        this._StackDevCALRANEX_CODEC.RmrType = newRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }
        #endregion END PROPERTIES

        /// <summary>
        /// Parameter numbers 1 to 3 are the same values hard-coded in the config lines and the
        /// macro switch below. Each flag's MaxParameterSize of 3 is the size passed to C1Packet for
        /// that flag.
        /// </summary>
        public static UInt32 CALRANEX_CODEC_MUTE_US_ParameterNumber => 1;
        #region CALRANEX_CODEC_MUTE_US_ParameterNumber
        #endregion CALRANEX_CODEC_MUTE_US_ParameterNumber

        public static UInt32 CALRANEX_CODEC_MUTE_US_MaxParameterSize => 3;
        #region CALRANEX_CODEC_MUTE_US_MaxParameterSize
        #endregion CALRANEX_CODEC_MUTE_US_MaxParameterSize

        public static UInt32 CALRANEX_CODEC_MUTE_US_PropertyID => 4633;
        #region CALRANEX_CODEC_MUTE_US_PropertyID
        #endregion CALRANEX_CODEC_MUTE_US_PropertyID

        public static UInt32 CALRANEX_CODEC_MUTE_THEM_ParameterNumber => 2;
        #region CALRANEX_CODEC_MUTE_THEM_ParameterNumber
        #endregion CALRANEX_CODEC_MUTE_THEM_ParameterNumber

        public static UInt32 CALRANEX_CODEC_MUTE_THEM_MaxParameterSize => 3;
        #region CALRANEX_CODEC_MUTE_THEM_MaxParameterSize
        #endregion CALRANEX_CODEC_MUTE_THEM_MaxParameterSize

        public static UInt32 CALRANEX_CODEC_MUTE_THEM_PropertyID => 4634;
        #region CALRANEX_CODEC_MUTE_THEM_PropertyID
        #endregion CALRANEX_CODEC_MUTE_THEM_PropertyID

        public static UInt32 CALRANEX_CODEC_CONNECTED_ParameterNumber => 3;
        #region CALRANEX_CODEC_CONNECTED_ParameterNumber
        #endregion CALRANEX_CODEC_CONNECTED_ParameterNumber

        public static UInt32 CALRANEX_CODEC_CONNECTED_MaxParameterSize => 3;
        #region CALRANEX_CODEC_CONNECTED_MaxParameterSize
        #endregion CALRANEX_CODEC_CONNECTED_MaxParameterSize

        public static UInt32 CALRANEX_CODEC_CONNECTED_PropertyID => 4635;
        #region CALRANEX_CODEC_CONNECTED_PropertyID
        #endregion CALRANEX_CODEC_CONNECTED_PropertyID

        /// <summary>
        /// ID and the two text fields have parameter number 0 and maximum size 0. They add nothing
        /// to the payload length and are neither written nor read by the command payload methods.
        /// </summary>
        public static UInt32 ID_ParameterNumber => 0;
        #region ID_ParameterNumber
        #endregion ID_ParameterNumber

        public static UInt32 ID_MaxParameterSize => 0;
        #region ID_MaxParameterSize
        #endregion ID_MaxParameterSize

        public static UInt32 ID_PropertyID => 5480;
        #region ID_PropertyID
        #endregion ID_PropertyID

        public static UInt32 RmrLabel_ParameterNumber => 0;
        #region RmrLabel_ParameterNumber
        #endregion RmrLabel_ParameterNumber

        public static UInt32 RmrLabel_MaxParameterSize => 0;
        #region RmrLabel_MaxParameterSize
        #endregion RmrLabel_MaxParameterSize

        public static UInt32 RmrLabel_PropertyID => 65538;
        #region RmrLabel_PropertyID
        #endregion RmrLabel_PropertyID

        public static UInt32 RmrType_ParameterNumber => 0;
        #region RmrType_ParameterNumber
        #endregion RmrType_ParameterNumber

        public static UInt32 RmrType_MaxParameterSize => 0;
        #region RmrType_MaxParameterSize
        #endregion RmrType_MaxParameterSize

        public static UInt32 RmrType_PropertyID => 65539;
        #region RmrType_PropertyID
        #endregion RmrType_PropertyID

        /// <summary>
        /// Sequential layout with Pack = 1 places the fields one after another without padding
        /// bytes. This struct is the only storage behind the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SStackDevCALRANEX_CODEC
        {
            public byte CALRANEX_CODEC_MUTE_US;
            public byte CALRANEX_CODEC_MUTE_THEM;
            public byte CALRANEX_CODEC_CONNECTED;
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// Starts as the default struct value: the flags and ID are 0 and both strings are null
        /// until the constructor sets them.
        /// </summary>
        private SStackDevCALRANEX_CODEC _StackDevCALRANEX_CODEC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so every setter raises PropertyChanged until SetSendNotification(false) is
        /// called.
        /// </summary>
        protected bool _SendNotification = true;

        public CStackDevCALRANEX_CODEC()
        {
            // Struct string fields start as null. Setting them to empty here means the getters
            // never return null, and the "" written by SetDefaultValues then matches and changes
            // nothing.
            _StackDevCALRANEX_CODEC.RmrLabel = string.Empty;
            _StackDevCALRANEX_CODEC.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before that derived
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first so every field has its default. It then copies the
        /// source through the setters.
        /// </summary>
        public CStackDevCALRANEX_CODEC(CStackDevCALRANEX_CODEC stackdevcisco_codec)
            : this()
        {
            SetValues(stackdevcisco_codec);
        }

        ~CStackDevCALRANEX_CODEC()
        {

        }

        /// <summary>
        /// Resets through the setters, so clamping and validation apply. One PropertyChanged per
        /// field is raised when notifications are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            CALRANEX_CODEC_MUTE_US = 0;
            CALRANEX_CODEC_MUTE_THEM = 0;
            CALRANEX_CODEC_CONNECTED = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters rather than copying the struct, so
        /// each value is clamped and validated again and events fire. A null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CStackDevCALRANEX_CODEC stackdevcisco_codec)
        {
            this.CALRANEX_CODEC_MUTE_US = stackdevcisco_codec.CALRANEX_CODEC_MUTE_US;
            this.CALRANEX_CODEC_MUTE_THEM = stackdevcisco_codec.CALRANEX_CODEC_MUTE_THEM;
            this.CALRANEX_CODEC_CONNECTED = stackdevcisco_codec.CALRANEX_CODEC_CONNECTED;
            this.ID = stackdevcisco_codec.ID;
            this.RmrLabel = stackdevcisco_codec.RmrLabel;
            this.RmrType = stackdevcisco_codec.RmrType;
        }

        /// <summary>
        /// Equal when other is this type (or a derived one) and all six stored values match.
        /// Strings compare by content with ==, and a null other gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CStackDevCALRANEX_CODEC
                && this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US == ((CStackDevCALRANEX_CODEC)other)._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US
                && this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM == ((CStackDevCALRANEX_CODEC)other)._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM
                && this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED == ((CStackDevCALRANEX_CODEC)other)._StackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED
                && this._StackDevCALRANEX_CODEC.ID == ((CStackDevCALRANEX_CODEC)other)._StackDevCALRANEX_CODEC.ID
                && this._StackDevCALRANEX_CODEC.RmrLabel == ((CStackDevCALRANEX_CODEC)other)._StackDevCALRANEX_CODEC.RmrLabel
                && this._StackDevCALRANEX_CODEC.RmrType == ((CStackDevCALRANEX_CODEC)other)._StackDevCALRANEX_CODEC.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidCALRANEX_CODEC_MUTE_US(this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US) ||
                IsValidCALRANEX_CODEC_MUTE_THEM(this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM) ||
                IsValidCALRANEX_CODEC_CONNECTED(this._StackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED) ||
                IsValidID(this._StackDevCALRANEX_CODEC.ID) ||
                IsValidRmrLabel(this._StackDevCALRANEX_CODEC.RmrLabel) ||
                IsValidRmrType(this._StackDevCALRANEX_CODEC.RmrType);
        }

        /// <summary>
        /// Builds the prefix from block 12 and the ID, then lets the overload append the flag
        /// lines. With ID 7 the prefix is "12,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)12, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends, so anything already in configString is kept. With prefix "12,7," and flags
            // 1, 0, 1 the three lines are "12,7,12,1,1", "12,7,12,2,0" and "12,7,12,3,1", each
            // ending in CR LF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, this.CALRANEX_CODEC_MUTE_US);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, this.CALRANEX_CODEC_MUTE_THEM);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, this.CALRANEX_CODEC_CONNECTED);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends. With ID 7 the result is "12,7", with no trailing
            // comma or line break.
            configString = string.Format("{0},{1}", (UInt16)12, this.ID);
        }

        /// <summary>
        /// Produces one "prefix,value" string for a single flag. With prefix "P", block 12,
        /// parameter 2 and CALRANEX_CODEC_MUTE_THEM set to 1, the result is "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unmatched block or parameter returns an empty string rather
            // than the caller's old text.
            macrostring = string.Empty;
            string commandMessageHeader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Any block other than 12, or a parameter outside 1 to 3, falls through and leaves
            // macrostring empty.
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.CALRANEX_CODEC_MUTE_US);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.CALRANEX_CODEC_MUTE_THEM);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.CALRANEX_CODEC_CONNECTED);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed maximum sizes: 3 + 3 + 3 + 0 gives "9". The text fields have no size
        /// constant here and are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CStackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_US_MaxParameterSize +
                CStackDevCALRANEX_CODEC.CALRANEX_CODEC_MUTE_THEM_MaxParameterSize +
                CStackDevCALRANEX_CODEC.CALRANEX_CODEC_CONNECTED_MaxParameterSize +
                CStackDevCALRANEX_CODEC.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The flags are appended in the order SetEPACommandPayload reads them back. Each call
            // passes the maximum size of 3 and the value's decimal digit count, which is 1 for 0
            // or 1.
            payload += C1Packet.ConvertNumberToString(this.CALRANEX_CODEC_MUTE_US, CALRANEX_CODEC_MUTE_US_MaxParameterSize, this.CALRANEX_CODEC_MUTE_US.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.CALRANEX_CODEC_MUTE_THEM, CALRANEX_CODEC_MUTE_THEM_MaxParameterSize, this.CALRANEX_CODEC_MUTE_THEM.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.CALRANEX_CODEC_CONNECTED, CALRANEX_CODEC_CONNECTED_MaxParameterSize, this.CALRANEX_CODEC_CONNECTED.ToString().Length);
        }

        /// <summary>
        /// Reads the three flags back from a payload built by GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // indexPayload is passed by ref, so each read starts where the previous one stopped.
            // The three reads must stay in the order GetEPACommandPayload writes them.
            int indexPayload = 0;
            // Convert.ToByte throws OverflowException for a number outside 0 to 255. A value from
            // 2 to 255 is stored as 1 by the setter.
            CALRANEX_CODEC_MUTE_US = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexPayload, CALRANEX_CODEC_MUTE_US_MaxParameterSize));
            CALRANEX_CODEC_MUTE_THEM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexPayload, CALRANEX_CODEC_MUTE_THEM_MaxParameterSize));
            CALRANEX_CODEC_CONNECTED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexPayload, CALRANEX_CODEC_CONNECTED_MaxParameterSize));
        }

        /// <summary>
        /// Turns off events from the setters and from OnPropertyChanged. Calling it with no
        /// argument turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 and 1 only. The setter clamps before calling it, so a rejected byte never
        /// reaches the struct through the property.
        /// </summary>
        protected bool IsValidCALRANEX_CODEC_MUTE_US(byte calranex_codec_mute_us)
        {
            bool valid = true;
            if (calranex_codec_mute_us < 0 || calranex_codec_mute_us > 1)
            {
                valid = false;
            }
            else
            {
                if (calranex_codec_mute_us % 1 != 0 && calranex_codec_mute_us != 1)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Same 0-or-1 rule as the mute-us check. It is used by the CALRANEX_CODEC_MUTE_THEM setter
        /// and by IsValid.
        /// </summary>
        protected bool IsValidCALRANEX_CODEC_MUTE_THEM(byte calranex_codec_mute_them)
        {
            bool valid = true;
            if (calranex_codec_mute_them < 0 || calranex_codec_mute_them > 1)
            {
                valid = false;
            }
            else
            {
                if (calranex_codec_mute_them % 1 != 0 && calranex_codec_mute_them != 1)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Same 0-or-1 rule, applied to the connected flag.
        /// </summary>
        protected bool IsValidCALRANEX_CODEC_CONNECTED(byte calranex_codec_connected)
        {
            bool valid = true;
            if (calranex_codec_connected < 0 || calranex_codec_connected > 1)
            {
                valid = false;
            }
            else
            {
                if (calranex_codec_connected % 1 != 0 && calranex_codec_connected != 1)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters. The empty string passes, and that is the
        /// value SetDefaultValues writes.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same null and 255-character limit as IsValidRmrLabel, applied to RmrType.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. The
        /// setters check the flag as well, so both paths respect SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}
