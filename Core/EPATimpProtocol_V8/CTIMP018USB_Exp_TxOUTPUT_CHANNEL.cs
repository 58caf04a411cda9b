/*
 * Holds one output-channel record in a private packed struct. The record is a channel number
 * limited to 0..16, a 32-bit ID and two text fields, each exposed through a property that clamps,
 * validates, stores and then raises PropertyChanged. SetDefaultValues and SetValues write through
 * those same setters, so resets and copies get the same clamping and validation. The EPA methods
 * turn the record into protocol text: config and group strings tagged with block number 3, a macro
 * string for sub-block 3 parameter 1, and a command payload that carries only the channel number,
 * sized by its 6-character maximum. SetSendNotification switches event raising off and on for
 * every setter.
 */
namespace EPATimpProtocol_V8
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System;
    using PelreTix;
    

    public class CTIMP018USB_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four properties; the getters read it, and Equals compares its
        /// fields directly instead of going through the public getters.
        /// </summary>
        private STIMP018USB_Exp_TxOUTPUT_CHANNEL _TIMP018USB_Exp_TxOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again inside OnPropertyChanged; starts true and changes
        /// only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP018USB_Exp_TxOUTPUT_CHANNEL()
        {
            // Starts both strings at empty instead of the struct's default null, so the string
            // setters run by SetDefaultValues below find no change and only reach the notification
            // step, which has no subscriber yet during construction.
            _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP018USB_Exp_TxOUTPUT_CHANNEL(CTIMP018USB_Exp_TxOUTPUT_CHANNEL timp018usb_exp_txoutput_channel)
            :this()
        {
            // Runs after this() has applied the defaults, then copies each value through the
            // public setters, so a source value is still clamped and validated on the way in.
            SetValues(timp018usb_exp_txoutput_channel);
        }

        ~CTIMP018USB_Exp_TxOUTPUT_CHANNEL()
        {
            
        }

        /// <summary>
        /// Gets or sets the TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>The TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public byte TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP018USB_Exp_TxOUTPUT_CHANNEL.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set 
            { 
                // The notification further down sits outside this block, so it fires even when the
                // value is unchanged or rejected.
                if (value != _TIMP018USB_Exp_TxOUTPUT_CHANNEL.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER )
                {
                    var tmp = value;
                    // Clamps before validation, so an out-of-range value is stored as the nearest
                    // limit, e.g. setting 20 stores 16.
                    if (tmp > 16) { tmp = 16; }
                    if (tmp < 0) { tmp = 0; }

                    // After the clamp the value lies within 0..16, which the range check in
                    // IsValidTIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER accepts.
                    if (IsValidTIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(tmp))
                    {
                        _TIMP018USB_Exp_TxOUTPUT_CHANNEL.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID property.
        /// </summary>
        /// <value>The ID property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public uint ID
        {
            get { return _TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID; }
            set 
            { 
                if (value != _TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID )
                {
                    var tmp = value;
                    // Upper limit is 4294967040, so e.g. 4294967295 is stored as 4294967040.
                    if (tmp > 4294967040) { tmp = 4294967040; }
                    if (tmp < 0) { tmp = 0; }

                    if (IsValidID(tmp))
                    {
                        _TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrLabel property.
        /// </summary>
        /// <value>The RmrLabel property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public string RmrLabel
        {
            get { return _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel; }
            set 
            { 
                if (value != _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel )
                {
                    var tmp = value;

                    // A null label or one longer than 255 characters is dropped silently: the old
                    // label stays, but the notification below still fires.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrType property.
        /// </summary>
        /// <value>The RmrType property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public string RmrType
        {
            get { return _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType; }
            set 
            { 
                if (value != _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType )
                {
                    var tmp = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the old value
                    // and still notifies.
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Returns the parameter number for the TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>The parameter number for the TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            // Same number that GetEPAMacroString tests as a literal when it builds the
            // channel-number macro in sub-block 3.
            get { return 1; }
        }

        /// <summary>
        /// Returns the parameter size for the TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>The parameter size for the TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            // Feeds GetEPAPayloadLength and is the width argument passed to C1Packet in both
            // payload methods.
            get { return 6; }
        }

        public static uint TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2274; }
        }

        /// <summary>
        /// Returns the parameter number for the ID property.
        /// </summary>
        /// <value>The parameter number for the ID property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the parameter size for the ID property.
        /// </summary>
        /// <value>The parameter size for the ID property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint ID_MaxParameterSize
        {
            // Zero, so the ID adds nothing to the length computed in GetEPAPayloadLength.
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Returns the parameter number for the RmrLabel property.
        /// </summary>
        /// <value>The parameter number for the RmrLabel property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the parameter size for the RmrLabel property.
        /// </summary>
        /// <value>The parameter size for the RmrLabel property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Returns the parameter number for the RmrType property.
        /// </summary>
        /// <value>The parameter number for the RmrType property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the parameter size for the RmrType property.
        /// </summary>
        /// <value>The parameter size for the RmrType property for the CTIMP018USB_Exp_TxOUTPUT_CHANNEL class.</value>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Raised only through OnPropertyChanged, with the property name as the argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Resets through the setters, so each step can raise PropertyChanged when there are
        /// subscribers and notification is on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the four values through the setters, so each one raises PropertyChanged when
        /// enabled; a null source throws NullReferenceException at its first property read.
        /// </summary>
        public void SetValues(CTIMP018USB_Exp_TxOUTPUT_CHANNEL timp018usb_exp_txoutput_channel)
        {
            TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp018usb_exp_txoutput_channel.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp018usb_exp_txoutput_channel.ID;
            RmrLabel = timp018usb_exp_txoutput_channel.RmrLabel;
            RmrType = timp018usb_exp_txoutput_channel.RmrType;
        }

        /// <summary>
        /// Value equality over the four stored fields; null and any object that is not this class
        /// or a subclass give false.
        /// </summary>
        public override bool Equals(object other)
        {
            if(! (other is CTIMP018USB_Exp_TxOUTPUT_CHANNEL ))
            {
                return false;
            }

            if (_TIMP018USB_Exp_TxOUTPUT_CHANNEL.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER !=
            ((CTIMP018USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_TxOUTPUT_CHANNEL.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
            {
                return false;
            }

            if (_TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID != ((CTIMP018USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID)
            {
                return false;
            }

            if (_TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel != ((CTIMP018USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
            {
                return false;
            }

            if (_TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType != ((CTIMP018USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode(); // Get rid of warning.
        }

        public virtual bool IsValid()
        {
            // Combines the per-field checks on the stored values with logical OR, so one passing
            // field is enough for a true result.
            return (IsValidTIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP018USB_Exp_TxOUTPUT_CHANNEL.TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
            IsValidID(_TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID) ||
            IsValidRmrLabel(_TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrLabel) ||
            IsValidRmrType(_TIMP018USB_Exp_TxOUTPUT_CHANNEL.RmrType));
        }
 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from block number 3 and the ID, e.g. ID 7 gives "3,7,".
            var tmp = String.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(tmp, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends and never replaces: with prefix "3,7," and channel 5 it adds
            // "3,7,3,1,5\r\n", so repeated calls pile up lines in configString.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,
                (UInt16)1,
                TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }
 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, e.g. ID 7 gives "3,7".
            configString = String.Format("{0},{1}", (UInt16)3, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block or parameter other than 3 and 1 returns an empty
            // string.
            macrostring = string.Empty;
            var parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 3:
                {
                    if (parameterNumber == 1)
                    {
                        // Uses prefix alone, not parameterPrefix: prefix "A" with channel 5 gives
                        // "A,5".
                        macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                    }
                }
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Count Max Payload Length
            var length = TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize +
                ID_MaxParameterSize;
            // Both sizes are constants, 6 and 0, so the result is always "6".
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number after any payload text already present; the third
            // argument is the digit count of its decimal form, e.g. 12 gives 2.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, 
                TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize,
                TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            var currentPosition = 0;
            // Reads from position 0 with the 6-character maximum. Convert.ToByte throws
            // OverflowException for a number outside 0..255, and the setter then clamps 17..255 to
            // 16.
            TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Only sets the flag and raises nothing itself; turning it back on affects only
            // properties set afterwards.
            _SendNotification = send;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there are no subscribers, so setters called from the
            // constructors never fire the event.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected bool IsValidTIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp018usb_exp_txoutput_channel_output_channel_number)
        {
            var retVal = true;
            // Accepts 0..16 inclusive; the setter clamps first, so any value it passes here is
            // accepted.
            if (timp018usb_exp_txoutput_channel_output_channel_number < 0 || timp018usb_exp_txoutput_channel_output_channel_number > 16)
            {
                retVal = false;
            }
            else if (((timp018usb_exp_txoutput_channel_output_channel_number % 1) != 0) && (timp018usb_exp_txoutput_channel_output_channel_number != 16))
            {
                 retVal = false;
            }

            return retVal;
        }

        protected bool IsValidID(UInt32 id)
        {
            var retVal = true;
            // Accepts 0..4294967040 inclusive, the same limit the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                 retVal = false;
            }

            return retVal;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var retVal = true;
            // Null and strings over 255 characters fail; the empty string passes.
            if ( (rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var retVal = true;
            if ( (rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// For marshaling, sequential layout with Pack = 1 keeps the fields in declaration order
        /// with no padding after the byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018USB_Exp_TxOUTPUT_CHANNEL
        {
            public byte TIMP018USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
