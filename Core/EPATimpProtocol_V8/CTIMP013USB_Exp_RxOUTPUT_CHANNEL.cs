/*
 * Two change-notifying parameter models. CTIMP013USB_Exp_RxOUTPUT_CHANNEL holds one channel number
 * plus an ID, a label and a type, and turns them into comma-separated config, macro and payload
 * text. CTIMP013USB_Exp_Tx holds its own ID, label and type and owns four child blocks, passing
 * its config prefix, macro requests and notification switch down to them. Every public setter
 * clamps and validates before writing into a private struct. Each setter then raises
 * PropertyChanged unless notifications were turned off with SetSendNotification. Construction runs
 * SetDefaultValues through those same setters, and copying goes through SetValues.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one output-channel block: a byte channel number, an ID, a label and a type, all kept
    /// in the private struct _TIMP013USB_Exp_RxOUTPUT_CHANNEL and reached only through the
    /// validating properties.
    /// </summary>
    public class CTIMP013USB_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// The label and type start as empty strings instead of the struct's default null before
        /// SetDefaultValues runs. _SendNotification is already true from its initializer, but no
        /// handler can be attached yet, so the defaults raise no events.
        /// </summary>
        public CTIMP013USB_Exp_RxOUTPUT_CHANNEL()
        {
            this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through SetValues, so copied values pass
        /// the same clamps and checks as any setter call; a null argument throws at the first
        /// property read.
        /// </summary>
        public CTIMP013USB_Exp_RxOUTPUT_CHANNEL(CTIMP013USB_Exp_RxOUTPUT_CHANNEL timp013usb_exp_rxoutput_channel)
            : this()
        {
            this.SetValues(timp013usb_exp_rxoutput_channel);
        }

        ~CTIMP013USB_Exp_RxOUTPUT_CHANNEL()
        {
        }

        // OUTPUT_CHANNEL_NUMBER
        public byte TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }

            // Only a value that differs from the stored one is clamped and validated. Any value
            // above 0 is clamped to 0, so assigning 5 stores 0; the byte can never be below 0.
            set
            {
                if (value != this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte timP013usb_Exp_RxOutputChannelOutputChannelNumber = value;
                    if (timP013usb_Exp_RxOutputChannelOutputChannelNumber > 0)
                    {
                        timP013usb_Exp_RxOutputChannelOutputChannelNumber = 0;
                    }

                    if (timP013usb_Exp_RxOutputChannelOutputChannelNumber < 0)
                    {
                        timP013usb_Exp_RxOutputChannelOutputChannelNumber = 0;
                    }

                    // If validation fails, the stored value stays as it was and no error is
                    // raised.
                    if (this.IsValidTIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(timP013usb_Exp_RxOutputChannelOutputChannelNumber) == true)
                    {
                        this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timP013usb_Exp_RxOutputChannelOutputChannelNumber;
                    }
                }

                // The event fires after every assignment, including one that equals the stored
                // value or was rejected, as long as notifications are on.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        } // OUTPUT_CHANNEL_NUMBER

        public uint ID
        {
            get
            {
                return this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID;
            }

            set
            {
                if (value != this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID)
                {
                    uint rxOutputChannelId = value;
                    // Values above 4294967040 are clamped down, so assigning 4294967295 stores
                    // 4294967040; the uint cannot go below 0.
                    if (rxOutputChannelId > 4294967040)
                    {
                        rxOutputChannelId = 4294967040;
                    }

                    if (rxOutputChannelId < 0)
                    {
                        rxOutputChannelId = 0;
                    }

                    if (this.IsValidID(rxOutputChannelId) == true)
                    {
                        this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID = rxOutputChannelId;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel;
            }

            set
            {
                if (value != this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                {
                    string rmrLabel = value;

                    // A null label or one longer than 255 characters is rejected and the previous
                    // label is kept; an empty string is accepted.
                    if (this.IsValidRmrLabel(rmrLabel) == true)
                    {
                        this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = rmrLabel;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        } // Label

        public string RmrType
        {
            get
            {
                return this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType;
            }

            set
            {
                if (value != this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType)
                {
                    string rmrType = value;

                    // Same rule as the label: null or over 255 characters keeps the old type.
                    if (this.IsValidRmrType(rmrType) == true)
                    {
                        this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType = rmrType;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        } // Type

        /// <summary>
        /// Static metadata for the channel number: parameter number 1, a maximum size of 6 used by
        /// the payload length and by both payload conversions, and a property ID.
        /// </summary>
        public static uint TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        public static uint TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        public static uint TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID { get { return 2218; } }

        /// <summary>
        /// ID, label and type all report parameter number 0 and maximum size 0, so none of them
        /// adds to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Resets through the public setters, so with subscribers attached and notifications on,
        /// each reset raises its own PropertyChanged event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // OUTPUT_CHANNEL_NUMBER
            this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;

                    this.ID = 0;
                this.RmrLabel = "";
                this.RmrType = "";
        }

        /// <summary>
        /// Copies each value through the setters in a fixed order: channel number, ID, label, type.
        /// An invalid source value is therefore clamped or dropped rather than copied raw.
        /// </summary>
        public void SetValues(CTIMP013USB_Exp_RxOUTPUT_CHANNEL timp013usb_exp_rxoutput_channel)
        {

            this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013usb_exp_rxoutput_channel.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            this.ID = timp013usb_exp_rxoutput_channel.ID;
            this.RmrLabel = timp013usb_exp_rxoutput_channel.RmrLabel;
            this.RmrType = timp013usb_exp_rxoutput_channel.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields directly, not through the getters. Strings compare by
        /// content through ==, and a null or differently typed argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013USB_Exp_RxOUTPUT_CHANNEL) &&
            (this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) &&
                (this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID == ((CTIMP013USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID) &&
                (this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel == ((CTIMP013USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel) &&
                (this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType == ((CTIMP013USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType) &&
                (true);
        } // Equals

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one field passes.
        /// The default empty label alone is enough to make it true.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidTIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) == true ||
                this.IsValidID(this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID) == true ||
                this.IsValidRmrLabel(this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrLabel) == true ||
                this.IsValidRmrType(this._TIMP013USB_Exp_RxOUTPUT_CHANNEL.RmrType) == true;
        }

        /// <summary>
        /// Builds the prefix from sub-block 3 and the ID. For example, ID 7 gives "3,7,", and the
        /// overload then appends "3,7,3,1,0\r\n" for channel number 0.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)0x0003, this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than assigns, so a caller can gather lines from several blocks into one
        /// string. Each line is prefix, sub-block 3, parameter 1 and the channel number, ended by
        /// CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0003, (ushort)0x0001, this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString());

           }

        /// <summary>
        /// Overwrites configString with just sub-block 3 and the ID, for example "3,7", instead of
        /// appending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0x0003, this.ID);

        }

        /// <summary>
        /// The output is cleared first, so any request other than sub-block 3 with parameter 1
        /// returns an empty string. A match with prefix "M" and channel number 0 gives "M,0".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string commandPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

          if (subBlockNumber == 0x0003 && parameterNumber == 0x0001)
            {
               macrostring = string.Format("{0},{1}", prefix, this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }

        }

        /// <summary>
        /// Adds the maximum sizes of the channel number (6) and the ID (0), so the result is always
        /// the text "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint bufferSize = 
                  CTIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize 
                + CTIMP013USB_Exp_RxOUTPUT_CHANNEL.ID_MaxParameterSize 
               ;

            payloadLength = string.Format("{0}", bufferSize);
        }

        /// <summary>
        /// Appends the channel number converted by C1Packet.ConvertNumberToString. It passes the
        /// maximum size 6 and the length of the number's decimal text, for example 1 for the value
        /// 0.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, CTIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);

           }

        /// <summary>
        /// Reads the channel number from the start of the payload with maximum size 6. A parsed
        /// number outside 0..255 makes Convert.ToByte throw, and any accepted value then goes
        /// through the clamping setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int stringIndex = 0;

            this.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, CTIMP013USB_Exp_RxOUTPUT_CHANNEL.TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));

         }

        /// <summary>
        /// Turning this off stops the setters and OnPropertyChanged from raising events until it is
        /// turned back on; with no argument it turns them on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Only 0 passes, because any value above 0 fails the range test and a byte cannot be
        /// negative.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp013usb_exp_rxoutput_channel_output_channel_number)
        {
            bool rc = true;

            if (timp013usb_exp_rxoutput_channel_output_channel_number < 0 || timp013usb_exp_rxoutput_channel_output_channel_number > 0)
            {
                rc = false;
            }
            else if ((timp013usb_exp_rxoutput_channel_output_channel_number % 1) != 0 && timp013usb_exp_rxoutput_channel_output_channel_number != 0)
            {
                rc = false;
            }

                return rc;
        } // IsValidTIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool rc = true;

            if (id < 0 || id > 4294967040)
            {
                rc = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                rc = false;
            }

                        return rc;
        } // IsValidID

        /// <summary>
        /// Accepts any non-null string of at most 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool rc = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                rc = false;
            }
            return rc;
        } // IsValidRmrLabel

        /// <summary>
        /// Same length rule as the label check, applied to the type.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool rc = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                rc = false;
            }
            return rc;
        } // IsValidRmrType

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked by every setter and again in OnPropertyChanged; it starts as true.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Backing store for the four values, with sequential layout packed to 1 byte. Setters
        /// write into it only after clamping and validation, and Equals reads it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013USB_Exp_RxOUTPUT_CHANNEL        {
            public byte TIMP013USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP013USB_Exp_RxOUTPUT_CHANNEL


                _TIMP013USB_Exp_RxOUTPUT_CHANNEL;    // end CTIMP013USB_Exp_RxOUTPUT_CHANNEL class
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are
        /// enabled, so a null event is never invoked.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    } // CTIMP013USB_Exp_RxOUTPUT_CHANNEL

    /// <summary>
    /// Transmit-side parent block with its own ID, label and type, plus four child blocks it owns.
    /// Config, macro and notification calls are fanned out to the children.
    /// </summary>
    public class CTIMP013USB_Exp_Tx : INotifyPropertyChanged
    {
        /// <summary>
        /// 30 equals the 0x001E sub-block code used in this class's config strings and macro
        /// switch.
        /// </summary>
        public const ushort k_IPID = 30;
        /// <summary>
        /// The four child objects come from field initializers, which run before this body, so
        /// SetDefaultValues can call into them safely.
        /// </summary>
        public CTIMP013USB_Exp_Tx()
        {
            this._TIMP013USB_Exp_Tx.RmrLabel = string.Empty;
            this._TIMP013USB_Exp_Tx.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        public CTIMP013USB_Exp_Tx(CTIMP013USB_Exp_Tx timp013usb_exp_tx)
            : this()
        {
            this.SetValues(timp013usb_exp_tx);
        }

        ~CTIMP013USB_Exp_Tx()
        {
        }

        public uint ID
        {
            get
            {
                return this._TIMP013USB_Exp_Tx.ID;
            }

            // Same clamp as the channel's ID: only changed values are processed, anything above
            // 4294967040 is stored as 4294967040, and an event follows every assignment while
            // notifications are on.
            set
            {
                if (value != this._TIMP013USB_Exp_Tx.ID)
                {
                    uint txId = value;
                    if (txId > 4294967040)
                    {
                        txId = 4294967040;
                    }

                    if (txId < 0)
                    {
                        txId = 0;
                    }

                    if (this.IsValidID(txId) == true)
                    {
                        this._TIMP013USB_Exp_Tx.ID = txId;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP013USB_Exp_Tx.RmrLabel;
            }

            // A null label or one over 255 characters keeps the old label; the event still fires.
            set
            {
                if (value != this._TIMP013USB_Exp_Tx.RmrLabel)
                {
                    string rmrLabel = value;

                    if (this.IsValidRmrLabel(rmrLabel) == true)
                    {
                        this._TIMP013USB_Exp_Tx.RmrLabel = rmrLabel;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        } // Label

        public string RmrType
        {
            get
            {
                return this._TIMP013USB_Exp_Tx.RmrType;
            }

            // Same rule as the label: null or over 255 characters keeps the old type.
            set
            {
                if (value != this._TIMP013USB_Exp_Tx.RmrType)
                {
                    string rmrType = value;

                    if (this.IsValidRmrType(rmrType) == true)
                    {
                        this._TIMP013USB_Exp_Tx.RmrType = rmrType;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        } // Type

        /// <summary>
        /// The child-block setters store whatever instance is given, including null, with no
        /// validation and no PropertyChanged event.
        /// </summary>
        public CTIMP013USB_Exp_TxLEVEL TIMP013USB_Exp_TxLEVEL
        {
            get { return this._TIMP013USB_Exp_TxLEVEL; }
            set { this._TIMP013USB_Exp_TxLEVEL = value; }
        }

        public CTIMP013USB_Exp_TxINPUT_CHANNEL TIMP013USB_Exp_TxINPUT_CHANNEL
        {
            get { return this._TIMP013USB_Exp_TxINPUT_CHANNEL; }
            set { this._TIMP013USB_Exp_TxINPUT_CHANNEL = value; }
        }

        public CTIMP013USB_Exp_TxOUTPUT_CHANNEL TIMP013USB_Exp_TxOUTPUT_CHANNEL
        {
            get { return this._TIMP013USB_Exp_TxOUTPUT_CHANNEL; }
            set { this._TIMP013USB_Exp_TxOUTPUT_CHANNEL = value; }
        }

        public CTIMP013USB_Exp_TxEXP TIMP013USB_Exp_TxEXP
        {
            get { return this._TIMP013USB_Exp_TxEXP; }
            set { this._TIMP013USB_Exp_TxEXP = value; }
        }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Resets this block's own fields through its setters, then each child to its own defaults.
        /// Each child's ID is then forced to 1, so that ID must be set after the child's
        /// SetDefaultValues call.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                    this.ID = 0;
                this.RmrLabel = "";
                this.RmrType = "";
                    this.TIMP013USB_Exp_TxLEVEL.SetDefaultValues();
            this.TIMP013USB_Exp_TxLEVEL.ID = 1;

                this.TIMP013USB_Exp_TxINPUT_CHANNEL.SetDefaultValues();
            this.TIMP013USB_Exp_TxINPUT_CHANNEL.ID = 1;

                this.TIMP013USB_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
            this.TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID = 1;

                this.TIMP013USB_Exp_TxEXP.SetDefaultValues();
            this.TIMP013USB_Exp_TxEXP.ID = 1;

                }

        /// <summary>
        /// Copies the ID, label and type through the setters. Each child is then replaced by a new
        /// instance built from the source's child, so this object never holds the source's child
        /// references.
        /// </summary>
        public void SetValues(CTIMP013USB_Exp_Tx timp013usb_exp_tx)
        {

            this.ID = timp013usb_exp_tx.ID;
            this.RmrLabel = timp013usb_exp_tx.RmrLabel;
            this.RmrType = timp013usb_exp_tx.RmrType;
            this.TIMP013USB_Exp_TxLEVEL = new CTIMP013USB_Exp_TxLEVEL(timp013usb_exp_tx.TIMP013USB_Exp_TxLEVEL);
            this.TIMP013USB_Exp_TxINPUT_CHANNEL = new CTIMP013USB_Exp_TxINPUT_CHANNEL(timp013usb_exp_tx.TIMP013USB_Exp_TxINPUT_CHANNEL);
            this.TIMP013USB_Exp_TxOUTPUT_CHANNEL = new CTIMP013USB_Exp_TxOUTPUT_CHANNEL(timp013usb_exp_tx.TIMP013USB_Exp_TxOUTPUT_CHANNEL);
            this.TIMP013USB_Exp_TxEXP = new CTIMP013USB_Exp_TxEXP(timp013usb_exp_tx.TIMP013USB_Exp_TxEXP);
        }

        /// <summary>
        /// Compares the three own fields directly, then delegates to each child's Equals in order:
        /// level, input channel, output channel, exp.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013USB_Exp_Tx) &&
                (this._TIMP013USB_Exp_Tx.ID == ((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_Tx.ID) &&
                (this._TIMP013USB_Exp_Tx.RmrLabel == ((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_Tx.RmrLabel) &&
                (this._TIMP013USB_Exp_Tx.RmrType == ((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_Tx.RmrType) &&
                this._TIMP013USB_Exp_TxLEVEL.Equals(((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_TxLEVEL) &&
                this._TIMP013USB_Exp_TxINPUT_CHANNEL.Equals(((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_TxINPUT_CHANNEL) &&
                this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.Equals(((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_TxOUTPUT_CHANNEL) &&
                this._TIMP013USB_Exp_TxEXP.Equals(((CTIMP013USB_Exp_Tx)other)._TIMP013USB_Exp_TxEXP) &&
                (true);
        } // Equals

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks only this block's own three fields, joined with ||; the child blocks are not
        /// consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidID(this._TIMP013USB_Exp_Tx.ID) == true ||
                this.IsValidRmrLabel(this._TIMP013USB_Exp_Tx.RmrLabel) == true ||
                this.IsValidRmrType(this._TIMP013USB_Exp_Tx.RmrType) == true;
        }

        /// <summary>
        /// Builds the prefix from sub-block 30 and the ID, for example "30,2,". The empty overload
        /// adds nothing, and then each child appends its lines with that same prefix in order:
        /// level, input channel, output channel, exp.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)0x001E, this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);

                                    this._TIMP013USB_Exp_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
                            this._TIMP013USB_Exp_TxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
                            this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
                            this._TIMP013USB_Exp_TxEXP.GetEPAConfigString(configBeginning, ref configString);
                        }

        /// <summary>
        /// Has an empty body, so any text this block contributes comes only from the children
        /// called in the other overload.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
               }

        /// <summary>
        /// Overwrites configString with sub-block 30 and the ID, for example "30,2".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0x001E, this.ID);

        }

        /// <summary>
        /// Clears the output, then builds a child prefix from the prefix, sub-block and parameter.
        /// For example, "M", 3 and 1 give "M,3,1,".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string commandPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

                        // Sub-blocks 1 to 4 go to the level, input channel, output channel and exp
                        // children. Sub-block 30 or any other number leaves the result empty.
                        switch(subBlockNumber)
            {
                case 0x001E:
                    break;
                                case 1:
                                            this._TIMP013USB_Exp_TxLEVEL.GetEPAMacroString(commandPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                                case 2:
                                            this._TIMP013USB_Exp_TxINPUT_CHANNEL.GetEPAMacroString(commandPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                                case 3:
                                            this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(commandPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                                case 4:
                                            this._TIMP013USB_Exp_TxEXP.GetEPAMacroString(commandPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                                default:
                    break;

            }

        }

        /// <summary>
        /// Only the ID's maximum size is counted, and it is 0, so the result is the text "0"; child
        /// sizes are not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint bufferSize = 
                  CTIMP013USB_Exp_Tx.ID_MaxParameterSize 
               ;

            payloadLength = string.Format("{0}", bufferSize);
        }

        /// <summary>
        /// Has an empty body, so the payload is left exactly as passed in.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
               }

        /// <summary>
        /// Has an empty body, so the payload is ignored and no field changes.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            }

        /// <summary>
        /// Applies the switch to this block and then to the four current children. A child assigned
        /// later through a property setter or SetValues does not receive it from here.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
                        this._TIMP013USB_Exp_TxLEVEL.SetSendNotification(send);
                        this._TIMP013USB_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
                        this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
                        this._TIMP013USB_Exp_TxEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool rc = true;

            if (id < 0 || id > 4294967040)
            {
                rc = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                rc = false;
            }

                        return rc;
        } // IsValidID

        /// <summary>
        /// Accepts any non-null label of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool rc = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                rc = false;
            }
            return rc;
        } // IsValidRmrLabel

        /// <summary>
        /// Accepts any non-null type of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool rc = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                rc = false;
            }
            return rc;
        } // IsValidRmrType

        /// <summary>
        /// Convenience comparison that forwards to the held level child's Equals; it throws if that
        /// child has been set to null.
        /// </summary>
        public bool TIMP013USB_Exp_TxLEVELEquals(CTIMP013USB_Exp_TxLEVEL other)
        {
            return this._TIMP013USB_Exp_TxLEVEL.Equals(other);
        } // TIMP013USB_Exp_TxLEVELEquals

        /// <summary>
        /// Forwards to the held input-channel child's Equals.
        /// </summary>
        public bool TIMP013USB_Exp_TxINPUT_CHANNELEquals(CTIMP013USB_Exp_TxINPUT_CHANNEL other)
        {
            return this._TIMP013USB_Exp_TxINPUT_CHANNEL.Equals(other);
        } // TIMP013USB_Exp_TxINPUT_CHANNELEquals

        /// <summary>
        /// Forwards to the held output-channel child's Equals.
        /// </summary>
        public bool TIMP013USB_Exp_TxOUTPUT_CHANNELEquals(CTIMP013USB_Exp_TxOUTPUT_CHANNEL other)
        {
            return this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.Equals(other);
        } // TIMP013USB_Exp_TxOUTPUT_CHANNELEquals

        /// <summary>
        /// Forwards to the held exp child's Equals.
        /// </summary>
        public bool TIMP013USB_Exp_TxEXPEquals(CTIMP013USB_Exp_TxEXP other)
        {
            return this._TIMP013USB_Exp_TxEXP.Equals(other);
        } // TIMP013USB_Exp_TxEXPEquals

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates this block's own events and starts as true; SetSendNotification also pushes its
        /// value to the children.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Backing store for the ID, label and type, packed to 1 byte; the child blocks live in
        /// separate fields below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013USB_Exp_Tx        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP013USB_Exp_Tx
                        _TIMP013USB_Exp_Tx;
        /// <summary>
        /// Each child is created here at field initialization, so none is null unless a caller
        /// assigns null through its property.
        /// </summary>
        private CTIMP013USB_Exp_TxLEVEL _TIMP013USB_Exp_TxLEVEL = new CTIMP013USB_Exp_TxLEVEL();
        private CTIMP013USB_Exp_TxINPUT_CHANNEL _TIMP013USB_Exp_TxINPUT_CHANNEL = new CTIMP013USB_Exp_TxINPUT_CHANNEL();
        private CTIMP013USB_Exp_TxOUTPUT_CHANNEL _TIMP013USB_Exp_TxOUTPUT_CHANNEL = new CTIMP013USB_Exp_TxOUTPUT_CHANNEL();
        private CTIMP013USB_Exp_TxEXP _TIMP013USB_Exp_TxEXP = new CTIMP013USB_Exp_TxEXP();

        // end CTIMP013USB_Exp_Tx class
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    } // CTIMP013USB_Exp_Tx

} // namespace EPATimpProtocol_V8
