/*
 * Holds one input-channel record (a byte channel number, a 32-bit ID and two strings) in a
 * sequential-layout struct. It exposes the fields through change-notifying properties that clamp
 * numbers and reject invalid strings before storing them. It also writes the channel number into
 * comma-separated config and macro strings and a fixed-width command payload, and reads it back
 * from that payload. Construction empties the strings and then runs SetDefaultValues through the
 * setters. While _SendNotification is true, every setter call raises PropertyChanged, even when
 * the value was unchanged or rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    public class CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Packed to 1 byte with sequential layout, so the fields sit in declared order with no
        /// padding; the two strings are left to the marshaller under CharSet.Auto.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct STIMP018Bluetooth_Exp_RxINPUT_CHANNEL
        {
            public byte TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Backing store for all four properties; getters read it directly, and Equals and IsValid
        /// inspect it without going through the setters.
        /// </summary>
        STIMP018Bluetooth_Exp_RxINPUT_CHANNEL _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so setters raise events from construction onward, including the defaults
        /// applied by the constructor.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL()
        {
            // Gives the strings a non-null value before SetDefaultValues runs, so an override of
            // that virtual method never sees null fields.
            _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = String.Empty;
            _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = String.Empty;

            SetDefaultValues();
        }
 
        /// <summary>
        /// Runs the parameterless constructor first, then copies through the setters, so copied
        /// values are clamped and validated again, and notifications fire if enabled.
        /// </summary>
        public CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL(CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL timp018bluetooth_exp_rxinput_channel)
            : this()
        {
            SetValues(timp018bluetooth_exp_rxinput_channel);
        }

        ~CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL()
        {
        }

        public byte TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte timp018bluetooth_exp_rxinput_channel_input_channel_number = value;
                                        // Out-of-range values are clamped, not rejected: setting
                                        // 20 stores 16.
                                        if (timp018bluetooth_exp_rxinput_channel_input_channel_number > 16)
                    {
                        timp018bluetooth_exp_rxinput_channel_input_channel_number = 16;
                    }

                    if (timp018bluetooth_exp_rxinput_channel_input_channel_number < 0)
                    {
                        timp018bluetooth_exp_rxinput_channel_input_channel_number = 0;
                    }

                    if (IsValidTIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(timp018bluetooth_exp_rxinput_channel_input_channel_number))
                    {
                        _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018bluetooth_exp_rxinput_channel_input_channel_number;
                    }
                }


                // Sits outside the change check, so the event fires even when the value equals the
                // stored one or validation refused it.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID)
                {
                    uint id = value;
                                        // Same clamping pattern as the channel number: anything
                                        // above 4294967040 is stored as 4294967040.
                                        if (id > 4294967040)
                    {
                        id = 4294967040;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID = id;
                    }
                }


                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel; }
            set
            {
                // Strings are never clamped: a null or a value longer than 255 characters fails
                // IsValidRmrLabel and the old label stays, though the event still fires.
                if (value != _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = rmrlabel;
                    }
                }


                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get { return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = rmrtype;
                    }
                }


                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Per-field constants used by the payload methods; the channel number is parameter 1 with
        /// a six-character field width.
        /// </summary>
        public static UInt32 TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 2890; } }

        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// A width of 0 means ID adds nothing to the length GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Sets default variable values
        /// </summary>
        virtual public void SetDefaultValues()
        {
            // Goes through the setters, so each default is validated and raises its own
            // PropertyChanged while notifications are on.
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Reads from the source's properties and writes through this instance's setters, field by
        /// field in declaration order; a null argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL timp018bluetooth_exp_rxinput_channel)
        {
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018bluetooth_exp_rxinput_channel.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp018bluetooth_exp_rxinput_channel.ID;
            RmrLabel = timp018bluetooth_exp_rxinput_channel.RmrLabel;
            RmrType = timp018bluetooth_exp_rxinput_channel.RmrType;
        }

        public override bool Equals(Object other)
        {
            // Compares the four stored struct fields; the strings compare by value, so two
            // instances with equal text are equal.
            if (other is CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL)
            {
                return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
                       _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID == ((CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID &&
                       _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel == ((CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel &&
                       _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType == ((CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// GetHashCode override as this class implements the Equals function.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if any single field passes its check, not only when all four do: an
        /// instance with an over-long RmrLabel but a channel number of 3 still counts as valid.
        /// </summary>
        virtual public bool IsValid()
        {
            //check if any property contains a valid value
            if (IsValidTIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) == true ||
                IsValidID(_TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID) == true ||
                IsValidRmrLabel(_TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel) == true ||
                IsValidRmrType(_TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.RmrType) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and hands it to the overload below; with ID 7 and
        /// channel 3 it appends "2,7,2,1,3\r\n".
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configbeg = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configbeg, ref configString);
        }

        /// <summary>
        /// Appends to the existing string rather than replacing it, so callers can collect several
        /// records into one config block, each ending with CRLF.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //subBlockNumber
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString instead of appending; with ID 7 the result is "2,7".
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// Clears the output first, so any combination except sub-block 2 with parameter 1 returns
        /// an empty string.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macropre = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            //subBlockNumber
            if (subBlockNumber == 2)
            {
                //parameterNumber
                if (parameterNumber == 1)
                {
                    // With prefix "M" and channel 3 the result is "M,3"; the sub-block and
                    // parameter numbers are not written.
                    macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
                }
            }
        }

        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the declared widths, 6 + 0, so the result is always "6".
            UInt32 length = TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize +
                            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the channel number to whatever payload already holds, passing the six-character
        /// width and the number's own digit count to C1Packet for the conversion.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            //Get Payload
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Parsing always starts at index 0, so the channel number must be the first six-character
        /// field of the payload.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            Int32 index = 0;

            //Set Payload
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// With send false, every setter skips OnPropertyChanged, so a bulk update such as
        /// SetValues can run silently; call it again with true to resume events.
        /// </summary>
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        //IsValid__ functions are used to determine if a parameters value is valid.
        protected bool IsValidTIMP018Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(Byte timp018bluetooth_exp_rxinput_channel_input_channel_number)
        {
            bool valid = true;
            // Accepts 0 through 16 inclusive, the same range the setter clamps to, so a clamped
            // value always passes this check.
            if (timp018bluetooth_exp_rxinput_channel_input_channel_number < 0 || timp018bluetooth_exp_rxinput_channel_input_channel_number > 16)
            {
                valid = false;
            }
            else if (timp018bluetooth_exp_rxinput_channel_input_channel_number % 1 != 0 &&
                     timp018bluetooth_exp_rxinput_channel_input_channel_number !=16)
            {
                valid = false;
            }
            else
            {
                valid = true;
            }

            return valid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Upper bound matches the clamp in the ID setter, so any clamped ID is accepted.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 &&
                     id !=4294967040)
            {
                valid = false;
            }
            else
            {
                valid = true;
            }

            return valid;
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            // An empty string passes, since only null and lengths above 255 are rejected;
            // IsValidRmrType applies the same rule.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            else
            {
                valid = true;
            }

            return valid;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            else
            {
                valid = true;
            }

            return valid;
        }
        /// <summary>
        /// Checks _SendNotification again, so events stay suppressed even when a derived class
        /// calls this directly; with no subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
    }
}
