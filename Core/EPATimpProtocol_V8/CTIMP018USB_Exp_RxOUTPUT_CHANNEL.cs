/*
 * Holds one channel-number parameter, a header ID and two label strings in a private packed
 * struct, and exposes them through validating properties that raise PropertyChanged after each
 * assignment. The setters clamp and validate before writing into the struct. SetDefaultValues,
 * SetValues and SetEPACommandPayload all write through those setters, so every change passes the
 * same rules. For text output, GetEPAConfigString, GetEPAGroupConfigString and GetEPAMacroString
 * format the ID and the channel number with the fixed block number 3. GetEPACommandPayload and
 * SetEPACommandPayload move the channel number to and from a payload string using a field width of
 * 6. The _SendNotification flag is shared by every setter and by OnPropertyChanged.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    public class CTIMP018USB_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
#pragma warning disable 0169
        /// <summary>
        /// Sequential layout with 1-byte packing. A fresh struct has both strings null and the
        /// numbers 0 until the constructor sets the strings to String.Empty.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018USB_Exp_RxOUTPUT_CHANNEL
        {
            //Parameters
            public Byte TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            //Header
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept as a field, not a property, so member assignments such as the ID write in the
        /// setters change the stored struct in place rather than a temporary copy.
        /// </summary>
        private STIMP018USB_Exp_RxOUTPUT_CHANNEL _TIMP018USB_Exp_RxOUTPUT_CHANNEL = new STIMP018USB_Exp_RxOUTPUT_CHANNEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, every setter skips OnPropertyChanged, and OnPropertyChanged checks it again.
        /// SetSendNotification is the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        /// <summary>
        /// Both strings are set to String.Empty before the defaults run, so the getters never
        /// return null. SetDefaultValues is virtual, so a derived override runs here before any
        /// derived constructor body.
        /// </summary>
        public CTIMP018USB_Exp_RxOUTPUT_CHANNEL()
        {
            _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = String.Empty;
            _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source through the setters.
        /// A null source therefore throws NullReferenceException after the defaults are already in
        /// place.
        /// </summary>
        public CTIMP018USB_Exp_RxOUTPUT_CHANNEL(CTIMP018USB_Exp_RxOUTPUT_CHANNEL timp018usb_exp_rxoutput_channel) : this()
        {
            SetValues(timp018usb_exp_rxoutput_channel);
        }

        ~CTIMP018USB_Exp_RxOUTPUT_CHANNEL()
        {
        }
        #endregion Constructors

        #region EPA Properties
        /// <summary>
        /// A value passes two stages. Anything above 0 is clamped to 0, and the validator accepts
        /// only 0. For example, assigning 5 becomes 0 and is stored, so the field only ever holds
        /// 0. PropertyChanged fires after every assignment, including one equal to the current
        /// value.
        /// </summary>
        public Byte TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP018USB_Exp_RxOUTPUT_CHANNEL.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set { if (value != _TIMP018USB_Exp_RxOUTPUT_CHANNEL.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    Byte val = value;
                    //Max Value - Will saturate on increment.
                    if (val > 0) val = 0;
                    //Min Value - Will saturate on decrement.
                    if (val < 0) val = 0;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidTIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(val))
                    {
                        _TIMP018USB_Exp_RxOUTPUT_CHANNEL.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = val;
                    }
                } if (_SendNotification) OnPropertyChanged("TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER"); }
        }

        /// <summary>
        /// Values above 4294967040 clamp down to it, so assigning 4294967295 stores 4294967040. The
        /// lower clamp cannot change an unsigned value. Notification is raised even when the value
        /// is unchanged or rejected.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID; }
            set { if (value != _TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID)
                {
                    UInt32 val = value;
                    //Max Value - Will saturate on increment.
                    if (val > 4294967040) val = 4294967040;
                    //Min Value - Will saturate on decrement.
                    if (val < 0) val = 0;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidID(val))
                    {
                        _TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID = val;
                    }
                } if (_SendNotification) OnPropertyChanged("ID"); }
        }

        /// <summary>
        /// A null value or one longer than 255 characters fails IsValidRmrLabel, and the old label
        /// stays. Nothing is trimmed, so a 300-character string is rejected whole rather than cut
        /// to 255. PropertyChanged still fires.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel; }
            set { if (value != _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                {
                    String val = value;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = val;
                    }
                } if (_SendNotification) OnPropertyChanged("RmrLabel"); }
        }

        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters leaves the stored type
        /// unchanged, and PropertyChanged is raised either way.
        /// </summary>
        public String RmrType
        {
            get { return _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType; }
            set { if (value != _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType)
                {
                    String val = value;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidRmrType(val))
                    {
                        _TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType = val;
                    }
                } if (_SendNotification) OnPropertyChanged("RmrType"); }
        }

        /// <summary>
        /// Position of the channel number within block 3. GetEPAConfigString writes the same 1 as a
        /// literal after the block number.
        /// </summary>
        public static uint TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Field width used by GetEPAPayloadLength and by both payload methods when converting the
        /// channel number.
        /// </summary>
        public static uint TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2242;
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all report size 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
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

        #endregion EPA Properties

        #region Methods
        /// <summary>
        /// Writes through the setters, so each line raises PropertyChanged when notifications are
        /// on and someone subscribes. Because the constructor already made the strings empty, the
        /// label and type setters take the unchanged path here.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are clamped and
        /// validated again rather than copied raw. A null argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP018USB_Exp_RxOUTPUT_CHANNEL timp018usb_exp_rxoutput_channel)
        {
            TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp018usb_exp_rxoutput_channel.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp018usb_exp_rxoutput_channel.ID;
            RmrLabel = timp018usb_exp_rxoutput_channel.RmrLabel;
            RmrType = timp018usb_exp_rxoutput_channel.RmrType;
	    }

        /// <summary>
        /// Value equality over the four struct fields, with strings compared by content through !=.
        /// A null or differently typed argument fails the is test and returns false.
        /// </summary>
        public override bool Equals(Object other)
        {

            if (!(other is CTIMP018USB_Exp_RxOUTPUT_CHANNEL))
                return false;

            if (_TIMP018USB_Exp_RxOUTPUT_CHANNEL.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER != ((CTIMP018USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_RxOUTPUT_CHANNEL.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                return false;
            if (_TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID != ((CTIMP018USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID)
                return false;
            if (_TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel != ((CTIMP018USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                return false;
            if (_TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType != ((CTIMP018USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its check, so the result is false only when
        /// all four fail. For example, a stored channel number of 0 passes the first check and
        /// returns true whatever the strings hold.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidTIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP018USB_Exp_RxOUTPUT_CHANNEL.TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER))
                return true;
            if (IsValidID(_TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID))
                return true;
            if (IsValidRmrLabel(_TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrLabel))
                return true;
            if (IsValidRmrType(_TIMP018USB_Exp_RxOUTPUT_CHANNEL.RmrType))
                return true;

            return false;
        }

        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and appends one line through the overload below. With
        /// ID 7 and channel number 0, configString gains "3,7,3,1,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string s = String.Format("{0},{1},", 3, ID);
            GetEPAConfigString(s, ref configString);
        }


        /// <summary>
        /// Appends rather than replaces, so callers can gather several blocks in one string.
        /// configBeginning is written verbatim before block number 3, parameter number 1 and the
        /// channel number.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER );
        }

        /// <summary>
        /// Overwrites configString with "3,&lt;ID&gt;", for example "3,7", with no trailing comma
        /// or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 3, ID );
        }

        /// <summary>
        /// Clears macrostring first, so any combination other than block 3, parameter 1 returns an
        /// empty string. For that combination the result is the prefix and the channel number:
        /// prefix "M" gives "M,0".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string s = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
                case 3:
                    switch(parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sum of the channel number width and the ID width, 6 + 0, so the result is "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthNumber = TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthNumber);
        }

        /// <summary>
        /// Appends the channel number to whatever payload already holds. C1Packet receives the
        /// width 6 and the length of the number's decimal text (1 for 0, 3 for 255).
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Reads from position 0 with width 6. Convert.ToByte throws if the parsed number does not
        /// fit a byte. An accepted byte still goes through the setter's clamp and validation.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Called with no argument, it turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion Methods
        #region Helper Methods

        /// <summary>
        /// Accepts exactly 0: anything above 0 fails the range test, and a byte is never below 0.
        /// For an integer, % 1 is always 0, so the second branch never rejects.
        /// </summary>
        protected bool IsValidTIMP018USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(Byte timp018usb_exp_rxoutput_channel_output_channel_number )
        {
            bool valid = true;
            if( (timp018usb_exp_rxoutput_channel_output_channel_number < 0) || ( timp018usb_exp_rxoutput_channel_output_channel_number > 0 ) )
            {
                valid = false;
            }
            else if( (timp018usb_exp_rxoutput_channel_output_channel_number % 1) != 0 && timp018usb_exp_rxoutput_channel_output_channel_number != 0 )
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Range 0 to 4294967040 inclusive. As with the channel number, % 1 on an integer is always
        /// 0, so only the upper bound can reject.
        /// </summary>
        protected bool IsValidID( UInt32 id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters. The empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null)
            {
                valid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null)
            {
                valid = false;
            }
            else if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        #endregion Helper Methods
        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are on.
        /// The sender is this object and the name is the one the setter passes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged

    }

}
