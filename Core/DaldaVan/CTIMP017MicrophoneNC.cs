/*
 * Holds two noise-cancellation settings (an enable level and a depth), plus an ID and two text
 * fields, and converts them to and from the text formats used for configuration lines, macro
 * strings and command payloads. Every write goes through a property setter that clamps numbers
 * into range, drops values that fail the matching IsValid check, and raises PropertyChanged unless
 * notifications are switched off. The constructors and SetValues fill fields through those same
 * setters, so copied data is clamped and checked again. Enable and depth are written as sub-block
 * 3, parameters 1 and 2, while ID appears only in the config prefix and group string.
 */
namespace DaldaVan
{
using PelreTix;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;

    public class CTIMP017MicrophoneNC : INotifyPropertyChanged
    {

        /// <summary>
        /// All stored values live in this one struct, so Equals and GetHashCode read it field by
        /// field; its strings start null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017MicrophoneNC
        {
            public byte TIMP017MicrophoneNC_NC_ENABLE;
            public byte TIMP017MicrophoneNC_NC_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }


        private STIMP017MicrophoneNC _TIMP017MicrophoneNC;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged, so SetSendNotification(false)
        /// silences every property event until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

        public  CTIMP017MicrophoneNC()
        {
            // The strings are set to empty before SetDefaultValues runs so the getters never
            // return null; the defaults then go through the setters, and no handler can be
            // attached yet, so their events reach no one.
            _TIMP017MicrophoneNC.RmrLabel = string.Empty;
            _TIMP017MicrophoneNC.RmrType = string.Empty;
            SetDefaultValues();
            return;
        }

        public  CTIMP017MicrophoneNC(CTIMP017MicrophoneNC timp017microphonenc) : 
            this()
        {
            // this() runs first, so defaults are applied and then each field of the source is
            // copied through the setters; a null source throws NullReferenceException inside
            // SetValues.
            SetValues(timp017microphonenc);
            return;
        }

        ~CTIMP017MicrophoneNC()
        {
            return;
        }

        public  byte TIMP017MicrophoneNC_NC_ENABLE
        {
            get
            {
                return this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected, so setting 5 stores 2, and
                // the event below is raised on every set, even when the value is unchanged.
                if (value != this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE)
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
                    if (IsValidTIMP017MicrophoneNC_NC_ENABLE(val))
                    {
                        this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE = val;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017MicrophoneNC_NC_ENABLE");
                }
                return;
            }
        }

        public  byte TIMP017MicrophoneNC_NC_DEPTH
        {
            get
            {
                return this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH;
            }
            set
            {
                if (value != this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH)
                {
                    var val = value;
                    // Clamping to 6..25 happens before validation: 30 is stored as 25 and 3 is
                    // stored as 6.
                    if (val > 25)
                    {
                        val = 25;
                    }
                    if (val < 6)
                    {
                        val = 6;
                    }
                    if (IsValidTIMP017MicrophoneNC_NC_DEPTH(val))
                    {
                        this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH = val;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017MicrophoneNC_NC_DEPTH");
                }
                return;
            }
        }

        public  uint ID
        {
            get
            {
                return this._TIMP017MicrophoneNC.ID;
            }
            set
            {
                if (value != this._TIMP017MicrophoneNC.ID)
                {
                    var val = value;
                    // Values above 4294967040 are capped, so 4294967295 is stored as 4294967040;
                    // every smaller uint is stored unchanged.
                    if (val > 4294967040U)
                    {
                        val = 4294967040U;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidID(val))
                    {
                        this._TIMP017MicrophoneNC.ID = val;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
                return;
            }
        }

        public  string RmrLabel
        {
            get
            {
                return this._TIMP017MicrophoneNC.RmrLabel;
            }
            set
            {
                if (value != this._TIMP017MicrophoneNC.RmrLabel)
                {
                    var val = value;
                    // A null string or one longer than 255 characters is ignored and the old value
                    // stays, yet PropertyChanged still fires below.
                    if (IsValidRmrLabel(val))
                    {
                        this._TIMP017MicrophoneNC.RmrLabel = val;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
                return;
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP017MicrophoneNC.RmrType;
            }
            set
            {
                if (value != this._TIMP017MicrophoneNC.RmrType)
                {
                    var val = value;
                    // Same rule as RmrLabel: null or more than 255 characters leaves the stored
                    // value as it was.
                    if (IsValidRmrType(val))
                    {
                        this._TIMP017MicrophoneNC.RmrType = val;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
                return;
            }
        }

        /// <summary>
        /// Parameter numbers 1 and 2 are the ones written into the config lines and matched in
        /// GetEPAMacroString.
        /// </summary>
        public  static uint TIMP017MicrophoneNC_NC_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Character width of the enable field in the command payload, and one term of the sum in
        /// GetEPAPayloadLength.
        /// </summary>
        public  static uint TIMP017MicrophoneNC_NC_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public  static uint TIMP017MicrophoneNC_NC_ENABLE_PropertyID
        {
            get
            {
                return 148;
            }
        }

        public  static uint TIMP017MicrophoneNC_NC_DEPTH_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Width of the depth field in the payload; SetEPACommandPayload reads exactly this many
        /// characters for depth.
        /// </summary>
        public  static uint TIMP017MicrophoneNC_NC_DEPTH_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public  static uint TIMP017MicrophoneNC_NC_DEPTH_PropertyID
        {
            get
            {
                return 149;
            }
        }

        public  static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Zero, so ID adds nothing to the payload length and is not part of the payload.
        /// </summary>
        public  static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public  static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// RmrLabel and RmrType have parameter number 0 and size 0; none of the config, macro or
        /// payload methods write them.
        /// </summary>
        public  static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public  static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public  static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public  static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public  static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public  static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Defaults are the lowest accepted values, enable 0 and depth 6; because this is virtual
        /// and called from the constructor, an override runs before any derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017MicrophoneNC_NC_ENABLE = 0;
            TIMP017MicrophoneNC_NC_DEPTH = 6;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            return;
        }

        public void SetValues(CTIMP017MicrophoneNC timp017microphonenc)
        {
            // Each assignment goes through a public setter, so up to five PropertyChanged events
            // fire and every value is clamped and validated again.
            TIMP017MicrophoneNC_NC_ENABLE = timp017microphonenc.TIMP017MicrophoneNC_NC_ENABLE;
            TIMP017MicrophoneNC_NC_DEPTH = timp017microphonenc.TIMP017MicrophoneNC_NC_DEPTH;
            ID = timp017microphonenc.ID;
            RmrLabel = timp017microphonenc.RmrLabel;
            RmrType = timp017microphonenc.RmrType;
            return;
        }

        public override bool Equals(object other)
        {
            // Compares the raw stored fields of both objects, with strings compared by value; null
            // or any other type gives false.
            return (other is CTIMP017MicrophoneNC) && 
                   this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE && 
                   this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH && 
                   this._TIMP017MicrophoneNC.ID == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.ID && 
                   this._TIMP017MicrophoneNC.RmrLabel == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.RmrLabel && 
                   this._TIMP017MicrophoneNC.RmrType == ((CTIMP017MicrophoneNC)other)._TIMP017MicrophoneNC.RmrType;
        }

        public override int GetHashCode()
        {
            // Mixes the same five fields Equals compares, so equal objects hash alike; null
            // strings hash as empty, and unchecked lets the multiply wrap instead of throwing.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneNC.ID.GetHashCode();
                hash = hash * 31 + (this._TIMP017MicrophoneNC.RmrLabel ?? string.Empty).GetHashCode();
                hash = hash * 31 + (this._TIMP017MicrophoneNC.RmrType ?? string.Empty).GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP017MicrophoneNC_NC_ENABLE(this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_ENABLE) || 
                    IsValidTIMP017MicrophoneNC_NC_DEPTH(this._TIMP017MicrophoneNC.TIMP017MicrophoneNC_NC_DEPTH) || 
                    IsValidID(this._TIMP017MicrophoneNC.ID) || 
                    IsValidRmrLabel(this._TIMP017MicrophoneNC.RmrLabel) || 
                    IsValidRmrType(this._TIMP017MicrophoneNC.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7, enable 1 and depth 10 the prefix is 3,7, and the lines appended are
            // 3,7,3,1,1 and 3,7,3,2,10, each ended by CRLF.
            string str = string.Format("{0},{1},", 3, ID);
            GetEPAConfigString(str, ref configString);
            return;
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can gather several blocks into one string;
            // each line is prefix, sub-block 3, parameter number and value.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 3, 1, TIMP017MicrophoneNC_NC_ENABLE });
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, 3, 2, TIMP017MicrophoneNC_NC_DEPTH });
            return;
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this overwrites configString, so ID 7 yields just 3,7.
            configString = string.Format("{0},{1}", 3, ID);
            return;
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 3 or a parameter other than 1 or 2 returns
            // an empty string.
            macrostring = string.Empty;
            string str = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 3)
            {
                // For example, prefix P, sub-block 3, parameter 2 and depth 10 give P,10; the
                // sub-block and parameter numbers are not part of the result.
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneNC_NC_ENABLE);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneNC_NC_DEPTH);
                }
            }
            return;
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total width is 3 + 6 + 0 = 9, which matches the two fields written by
            // GetEPACommandPayload.
            uint num = TIMP017MicrophoneNC_NC_ENABLE_MaxParameterSize + TIMP017MicrophoneNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", (num));
            return;
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order is enable and then depth, each padded to its MaxParameterSize.
            // SetEPACommandPayload reads them back in the same order.
            payload = payload + C1Packet.ConvertNumberToString((TIMP017MicrophoneNC_NC_ENABLE), TIMP017MicrophoneNC_NC_ENABLE_MaxParameterSize, TIMP017MicrophoneNC_NC_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString((TIMP017MicrophoneNC_NC_DEPTH), TIMP017MicrophoneNC_NC_DEPTH_MaxParameterSize, TIMP017MicrophoneNC_NC_DEPTH.ToString().Length);
            return;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // idx starts at 0 and is passed by reference to both reads, which use the same widths
            // as GetEPACommandPayload.
            var idx = 0;
            // Decoded numbers pass through the setters and are clamped, so a depth of 40 is stored
            // as 25; a number above 255 makes Convert.ToByte throw OverflowException.
            TIMP017MicrophoneNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, TIMP017MicrophoneNC_NC_ENABLE_MaxParameterSize));
            TIMP017MicrophoneNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, TIMP017MicrophoneNC_NC_DEPTH_MaxParameterSize));
            return;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The parameter defaults to true, so calling this with no argument turns notifications
            // back on.
            _SendNotification = send;

            return;
        }

        protected bool IsValidTIMP017MicrophoneNC_NC_ENABLE(byte timp017microphonenc_nc_enable)
        {
            var flag = true;
            // Accepts 0 through 2 inclusive; 3 is rejected.
            if ((timp017microphonenc_nc_enable < 0 || timp017microphonenc_nc_enable > 2))
            {
                flag = false;
            }
            else
            {
                if (timp017microphonenc_nc_enable % 1 != 0 && timp017microphonenc_nc_enable != 2)
                {
                    flag = false;
                }
            }
            return flag;
        }

        protected bool IsValidTIMP017MicrophoneNC_NC_DEPTH(byte timp017microphonenc_nc_depth)
        {
            var flag = true;

            // Works on the offset from 6, with the byte promoted to int: depth 3 gives -3 and
            // fails, depth 26 gives 20, above 19, and fails, while 6 through 25 pass.
            if ((timp017microphonenc_nc_depth - 6) < 0 || (timp017microphonenc_nc_depth - 6) > 19)
            {
                flag = false;
            }
            else
            {
                if ((timp017microphonenc_nc_depth - 6) % 1 != 0 && (timp017microphonenc_nc_depth - 6) != 19)
                {
                    flag = false;
                }
            }
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            var flag = true;

            // Accepts every uint up to and including 4294967040, the same cap the ID setter clamps
            // to.
            if (id < 0 || id > 4294967040)
            {
                flag = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    flag = false;
                }
            }
            return flag;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var flag = true;
            // Fails only for null or more than 255 characters; the empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var flag = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                flag = false;
            }
            return flag;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Tests _SendNotification again, so a subclass calling this directly is still silenced
            // while notifications are off, and nothing is raised without subscribers.
            if ((PropertyChanged != null && _SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            return;
        }

        /// <summary>
        /// Handlers receive the property name exactly as each setter passes it, for example
        /// TIMP017MicrophoneNC_NC_DEPTH.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
    }
}
