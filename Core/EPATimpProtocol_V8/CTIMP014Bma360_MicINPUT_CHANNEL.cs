/*
 * Holds the settings of one microphone input channel: a channel number from 0 to 16, a numeric ID
 * and two free-text strings, all kept in one private struct. Every property setter follows the
 * same path: it clamps the incoming value to its range, runs the matching IsValid check, writes
 * the struct field only if the check passes, and then raises PropertyChanged unless notifications
 * are switched off. Construction applies the defaults through those same setters. The EPA methods
 * turn the channel number and ID into config lines, group keys, macro strings and command
 * payloads, and SetEPACommandPayload parses a payload back into the channel number. The two
 * strings take part in copying and equality but never appear in any EPA output.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using PelreTix;


    /// <summary>
    /// Summary description for CTIMP014Bma360_MicINPUT_CHANNEL.
    /// </summary>
    public class CTIMP014Bma360_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region "Declarations"

        /// <summary>
        /// Single backing store for all four properties. Equals reads it directly rather than going
        /// through the getters.
        /// </summary>
        private STIMP014Bma360_MicINPUT_CHANNEL _TIMP014Bma360_MicINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged both skip raising PropertyChanged.
        /// SetSendNotification toggles it, for example to silence a bulk SetValues call.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion // "Declarations"

        #region "Constructors / Destructors"

        public CTIMP014Bma360_MicINPUT_CHANNEL()
        {
            //initialize strings of struct explicitly, because they won't work otherwise
            _TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            // Until these lines run, both struct strings are null.
            _TIMP014Bma360_MicINPUT_CHANNEL.RmrType = string.Empty;


            //initialization
            SetDefaultValues();
        }

        /// <summary>
        /// Because this() runs first, the defaults are applied and then overwritten field by field.
        /// Copying goes through the public setters, so each copied value is clamped and validated
        /// again. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014Bma360_MicINPUT_CHANNEL(CTIMP014Bma360_MicINPUT_CHANNEL timp014bma360_micinput_channel) : this() //call default constructor first to initialize strings
        {
            SetValues(timp014bma360_micinput_channel);
        }

        ~CTIMP014Bma360_MicINPUT_CHANNEL()
        {

        }
        #endregion // "Constructors / Destructors"

        #region "Struct to contain all properties"
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the byte channel number directly followed by the
        /// uint ID, with no padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bma360_MicINPUT_CHANNEL
        {
            public byte TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion // "Struct to contain all properties"

        #region "Properties"

        public byte TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014Bma360_MicINPUT_CHANNEL.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set
            {
                // Equal values skip clamping and validation but still fall through to the
                // notification below.
                if (value != _TIMP014Bma360_MicINPUT_CHANNEL.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte reformattedValue = value;

                    
                        // Clamps instead of rejecting. Setting 20 stores 16, because the clamped
                        // 16 then passes
                        // IsValidTIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.
                        if (reformattedValue > 16) reformattedValue = 16;
                    

                    
                        if (reformattedValue < 0) reformattedValue = 0;
                    

                    if (IsValidTIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(reformattedValue))
                        _TIMP014Bma360_MicINPUT_CHANNEL.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = reformattedValue;


                }
                // Raised even when the value did not change or was rejected, so listeners may
                // receive a change event with an unchanged value.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");

            }
        }
        //Input Channel Number
        //Default = 0,Min = 0,Max = 16
        static public uint TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1u; }
        }


        /// <summary>
        /// Field width used both when encoding the channel number in GetEPACommandPayload and when
        /// decoding it in SetEPACommandPayload. It is also one addend of GetEPAPayloadLength.
        /// </summary>
        static public uint TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6u; }
        }


        static public uint TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 3711u; }
        }

        public uint ID
        {
            get { return _TIMP014Bma360_MicINPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP014Bma360_MicINPUT_CHANNEL.ID)
                {
                    uint reformattedValue = value;

                    
                        // For example, uint.MaxValue (4294967295) is stored as 4294967040, the
                        // largest value IsValidID accepts.
                        if (reformattedValue > 4294967040u) reformattedValue = 4294967040u;
                    

                    
                        if (reformattedValue < 0u) reformattedValue = 0u;
                    

                    if (IsValidID(reformattedValue))
                        _TIMP014Bma360_MicINPUT_CHANNEL.ID = reformattedValue;


                }
                if (_SendNotification) OnPropertyChanged("ID");

            }
        }
        //ID
        //Default = 0,Min = 0,Max = 4294967040
        static public uint ID_ParameterNumber
        {
            get { return 0u; }
        }


        static public uint ID_MaxParameterSize
        {
            // Zero, so the ID contributes nothing to the total from GetEPAPayloadLength.
            get { return 0u; }
        }


        static public uint ID_PropertyID
        {
            get { return 5480u; }
        }

        public string RmrLabel
        {
            get { return _TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel)
                {
                    string reformattedValue = value;

                    // A null label or one longer than 255 characters is rejected silently, and the
                    // old label stays in place. For example, a 300-character label leaves RmrLabel
                    // unchanged while listeners are still notified.
                    if (IsValidRmrLabel(reformattedValue))
                        _TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel = reformattedValue;


                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");

            }
        }
        //MMIoT Label
        //Default = ,Min = ,Max = 
        static public uint RmrLabel_ParameterNumber
        {
            get { return 0u; }
        }


        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0u; }
        }


        static public uint RmrLabel_PropertyID
        {
            get { return 65538u; }
        }

        public string RmrType
        {
            get { return _TIMP014Bma360_MicINPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_MicINPUT_CHANNEL.RmrType)
                {
                    string reformattedValue = value;

                    // Same rule as RmrLabel: null or more than 255 characters leaves the previous
                    // type in place.
                    if (IsValidRmrType(reformattedValue))
                        _TIMP014Bma360_MicINPUT_CHANNEL.RmrType = reformattedValue;


                }
                if (_SendNotification) OnPropertyChanged("RmrType");

            }
        }
        //MMIoT Type
        //Default = ,Min = ,Max = 
        static public uint RmrType_ParameterNumber
        {
            get { return 0u; }
        }


        static public uint RmrType_MaxParameterSize
        {
            get { return 0u; }
        }


        static public uint RmrType_PropertyID
        {
            get { return 65539u; }
        }


        #endregion // "Properties"

        #region "Default Methods"

        /// <summary>
        /// Virtual so derived classes can supply other defaults. Because the constructor calls it,
        /// an override runs before the derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;

            RmrLabel = "";
            RmrType = "";



        }


        public void SetValues(CTIMP014Bma360_MicINPUT_CHANNEL timp014bma360_micinput_channel)
        {

            TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014bma360_micinput_channel.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014bma360_micinput_channel.ID;

            RmrLabel = timp014bma360_micinput_channel.RmrLabel;
            RmrType = timp014bma360_micinput_channel.RmrType;




        }
        /// <summary>
        /// A null or non-matching object fails the is test and yields false. Strings are compared
        /// by value, and the channel number, ID, label and type must all match.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014Bma360_MicINPUT_CHANNEL))
                return false;
            if (_TIMP014Bma360_MicINPUT_CHANNEL.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER != ((CTIMP014Bma360_MicINPUT_CHANNEL)other)._TIMP014Bma360_MicINPUT_CHANNEL.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                return false;

            if (_TIMP014Bma360_MicINPUT_CHANNEL.ID != ((CTIMP014Bma360_MicINPUT_CHANNEL)other)._TIMP014Bma360_MicINPUT_CHANNEL.ID)
                return false;


            if (_TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel != ((CTIMP014Bma360_MicINPUT_CHANNEL)other)._TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel)
                return false;
            if (_TIMP014Bma360_MicINPUT_CHANNEL.RmrType != ((CTIMP014Bma360_MicINPUT_CHANNEL)other)._TIMP014Bma360_MicINPUT_CHANNEL.RmrType)
                return false;



            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }




        public virtual bool IsValid()
        {
            if
            (
                (!IsValidTIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014Bma360_MicINPUT_CHANNEL.TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)) &&
                (!IsValidID(_TIMP014Bma360_MicINPUT_CHANNEL.ID)) &&


                (!IsValidRmrLabel(_TIMP014Bma360_MicINPUT_CHANNEL.RmrLabel)) &&
                (!IsValidRmrType(_TIMP014Bma360_MicINPUT_CHANNEL.RmrType))
            )
                return false;





            return true;
        }

        /// <summary>
        /// Prefixes the line with sub-block 10 and the ID. With ID 5 and channel 3, the string
        /// "10,5,10,1,3\r\n" is appended to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            {
                string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
                GetEPAConfigString(configBeginning, ref configString);
            }
        }

        /// <summary>
        /// Appends rather than replaces, so repeated calls build up a multi-line config. Only the
        /// channel number is emitted, as parameter 1 of sub-block 10.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //sub block 10 (param 1)
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 1, TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. For example, ID 5 gives "10,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            {
                //for backwards compatibility, use 10,ID for checksum grouping
                configString = string.Format("{0},{1}", (ushort)10, ID);
            }
        }

        /// <summary>
        /// Only sub-block 10, parameter 1 yields output. With prefix "P" and channel 3 the result
        /// is "P,3", and any other pair leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 10u && parameterNumber == 1u)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);



            }
        }

        /// <summary>
        /// Sums the maximum sizes of the channel number and the ID, 6 + 0, so the result is
        /// currently "6". The strings do not count toward it.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint uiPayloadLength = 0;

            uiPayloadLength += TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;

            uiPayloadLength += ID_MaxParameterSize;


            payloadLength = string.Format("{0}", uiPayloadLength);

        }

        /// <summary>
        /// Appends the channel number, encoded with field width 6 and its own digit count, to
        /// whatever payload already holds.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Reads one field of width 6 from the payload's start and stores it through the setter.
        /// Convert.ToByte throws OverflowException for a parsed number above 255, before the
        /// setter's clamp to 16 can apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {

            int nAnzCharExtracted = 0;
            TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nAnzCharExtracted, TIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so notifications stay off even if a derived class calls
        /// this method directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        /// <summary>
        /// Returns false for any byte above 16, which is the range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014bma360_micinput_channel_input_channel_number)
        {
            bool bIsValid = true;

            //Check if within min and max
            if ((timp014bma360_micinput_channel_input_channel_number < 0) || (timp014bma360_micinput_channel_input_channel_number > 16))
            bIsValid = false;    
            else
            {
                //Check Step
                if ((timp014bma360_micinput_channel_input_channel_number % 1 != 0) && (timp014bma360_micinput_channel_input_channel_number != 16))
                {
                    bIsValid = false;
                }
            }


            return bIsValid;
        }

        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;

            //Check if within min and max
            if ((id < 0) || (id > 4294967040))
            bIsValid = false;    
            else
            {
                //Check Step
                if ((id % 1 != 0) && (id != 4294967040))
                {
                    bIsValid = false;
                }
            }


            return bIsValid;
        }

        /// <summary>
        /// The label limit is 255 characters, and the empty string is allowed, so the default "" is
        /// valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;




            if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                bIsValid = false;



            return bIsValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool bIsValid = true;




            if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
                bIsValid = false;



            return bIsValid;
        }






        #endregion // "Default Methods"

    }

}
