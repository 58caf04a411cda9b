#pragma warning disable CS1591

namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using PelreTix;
    
    /// <summary>
    /// Data object for one USB expansion transmit output channel; every property setter clamps,
    /// validates, stores and then raises change notification, even when the value did not change.
    /// </summary>
    public class CTIMP014USB_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Declarations
        /// <summary>
        /// Sequential layout with Pack = 1 only arranges the fields inside this private struct; the
        /// struct itself is never marshalled in this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_Exp_TxOUTPUT_CHANNEL
        {
            public byte TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP014USB_Exp_TxOUTPUT_CHANNEL _TIMP014USB_Exp_TxOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion // Declarations

        #region Constructors

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so the setters compare
        /// against empty rather than null and the defaults of "" cause no notification-worthy
        /// change.
        /// </summary>
        public CTIMP014USB_Exp_TxOUTPUT_CHANNEL()
        {
            _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        } // CTIMP014USB_Exp_TxOUTPUT_CHANNEL()

        /// <summary>
        /// Copy constructor: defaults are applied first, then every value is copied through the
        /// setters, so the copy is clamped and validated the same way as a direct assignment.
        /// </summary>
        public CTIMP014USB_Exp_TxOUTPUT_CHANNEL(CTIMP014USB_Exp_TxOUTPUT_CHANNEL timp014usb_exp_txoutput_channel) 
        : 
            this()
        {
            SetValues(timp014usb_exp_txoutput_channel);
        } // CTIMP014USB_Exp_TxOUTPUT_CHANNEL()

        ~CTIMP014USB_Exp_TxOUTPUT_CHANNEL()
        {
        } // ~CTIMP014USB_Exp_TxOUTPUT_CHANNEL()
    
        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Channel number, clamped to 0..16; a set above 16 stores 16, for example 20 becomes 16.
        /// </summary>
        public byte TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                // return the backing field
                return _TIMP014USB_Exp_TxOUTPUT_CHANNEL.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }

            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Exp_TxOUTPUT_CHANNEL.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid

                    // rounding min and max values to range if needed
                    byte valueToBeUsed = value;
                    // Clamping happens before validation, so a byte value can never be rejected
                    // here; anything over 16 is stored as 16.
                    if (valueToBeUsed > 16) // 0x00000010
                    {
                        valueToBeUsed = 16;
                    }
                    // A byte is never below zero, so this branch never runs.
                    if (valueToBeUsed < 0) // 0x00000000
                    {
                        valueToBeUsed = 0;
                    }
                    // check if the value is within range of the allowed values
                    if (IsValidTIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(valueToBeUsed))
                    {
                        _TIMP014USB_Exp_TxOUTPUT_CHANNEL.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = valueToBeUsed;
                    }
                }

                // doing this outside the if above
                // in the event zscalar value
                // needs to be checked every set
                if (_SendNotification)
                {
                    // Raised on every set, including a set to the same value or a clamped value,
                    // so listeners see the call even when nothing was stored.
                    OnPropertyChanged("TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        /// <summary>
        /// Identifier, clamped to 0..4294967040 (0xffffff00); for example 0xffffffff is stored as
        /// 0xffffff00.
        /// </summary>
        public uint ID
        {
            get
            {
                // return the backing field
                return _TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID;
            }

            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid

                    // rounding min and max values to range if needed
                    uint valueToBeUsed = value;
                    // The top 255 uint values are folded onto the upper limit rather than
                    // rejected.
                    if (valueToBeUsed > 4294967040) // 0xffffff00
                    {
                        valueToBeUsed = 4294967040;
                    }
                    if (valueToBeUsed < 0) // 0x00000000
                    {
                        valueToBeUsed = 0;
                    }
                    // check if the value is within range of the allowed values
                    if (IsValidID(valueToBeUsed))
                    {
                        _TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID = valueToBeUsed;
                    }
                }

                // doing this outside the if above
                // in the event zscalar value
                // needs to be checked every set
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
                // return the backing field
                return _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel;
            }

            // A null or over-255-character label fails validation and the old value is kept, but
            // the notification below is still raised.
            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid
                    string valueToBeUsed = value;
                    if (IsValidRmrLabel(valueToBeUsed))
                    {
                        _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = valueToBeUsed;
                    }
                }
                
                // doing this outside the if above
                // in the event zscalar value
                // needs to be checked every set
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
                // return the backing field
                return _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType;
            }

            // Same rule as RmrLabel: null or longer than 255 characters leaves the stored type
            // unchanged.
            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid
                    string valueToBeUsed = value;
                    if (IsValidRmrType(valueToBeUsed))
                    {
                        _TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType = valueToBeUsed;
                    }
                }
                
                // doing this outside the if above
                // in the event zscalar value
                // needs to be checked every set
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Protocol metadata for the channel number: parameter 1, at most 6 payload characters,
        /// property id 2258.
        /// </summary>
        public static uint TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2258;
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
        /// A size of 0 means the ID adds nothing to the payload length computed in
        /// GetEPAPayloadLength.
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

        /// <summary>
        /// Resets every value through the setters, so each reset raises a notification unless
        /// notifications are switched off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        } // SetDefaultValues()

        /// <summary>
        /// The source must not be null; its values pass through this object's setters and are
        /// therefore clamped and validated again.
        /// </summary>
        public void SetValues(CTIMP014USB_Exp_TxOUTPUT_CHANNEL timp014usb_exp_txoutput_channel)
        {
            TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014usb_exp_txoutput_channel.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp014usb_exp_txoutput_channel.ID;
            RmrLabel = timp014usb_exp_txoutput_channel.RmrLabel;
            RmrType = timp014usb_exp_txoutput_channel.RmrType;
        } // SetValues()

        /// <summary>
        /// Compares the backing fields directly, so two objects are equal only when channel number,
        /// ID, label and type all match; strings compare by value.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                    other is CTIMP014USB_Exp_TxOUTPUT_CHANNEL ? this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_TxOUTPUT_CHANNEL.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
                     && this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID == ((CTIMP014USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID
                     && this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CTIMP014USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel
                     && this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType == ((CTIMP014USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType                     
                     : false
                );
        } // Equals()

        /// <summary>
        /// The hash is reference-based while Equals is value-based, so two equal objects can hash
        /// differently in a dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } // GetHashCode()

        /// <summary>
        /// Values are combined with OR, so the result is true when any single value passes its
        /// check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                    this.IsValidTIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                      || this.IsValidID(this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID)
                      || this.IsValidRmrLabel(this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                      || this.IsValidRmrType(this._TIMP014USB_Exp_TxOUTPUT_CHANNEL.RmrType)                     
                );
        } // IsValid()

        /// <summary>
        /// Prefix is the block type 3 followed by the ID, e.g. ID 7 gives "3,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string fullPrefix = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(fullPrefix, ref configString);
        } // GetEPAConfigString()

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line "prefix3,1,channel"; with ID 7 and channel 5 the
            // line is "3,7,3,1,5".
            configString = configString + string.Format(
                      "{0}{1},{2},{3}\r\n"
                      , configBeginning
                      , (ushort)3
                      , (ushort)1
                      , TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            
        } // GetEPAConfigString()

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the target rather than appending, giving "3,ID".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        } // GetEPAGroupConfigString()

        /// <summary>
        /// Only sub-block 3, parameter 1 yields a macro, "prefix,channel"; every other pair leaves
        /// the result empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string fullPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (
                   subBlockNumber == 3
                && parameterNumber == 1 
                )
            {
                macrostring = string.Format(
                      "{0},{1}"
                      , prefix
                      , TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
        } // GetEPAMacroString()

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 6 for the channel number plus 0 for the ID gives "6".
            uint payloadLength_dec = TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize 
                + ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", payloadLength_dec);
        } // GetEPAPayloadLength()

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel number to the existing payload, encoded for a field of up to 6
            // characters, using the length of its decimal text, e.g. 12 gives length 2.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);


        } // GetEPACommandPayload()

        public virtual void SetEPACommandPayload(string payload)
        {
            int bitOffset = 0;

            // Reads the channel number from the start of the payload; Convert.ToByte throws when
            // the decoded value is above 255, and values above 16 are then clamped by the setter.
            TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitOffset, TIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));

        } // SetEPACommandPayload()

        /// <summary>
        /// Blocks notifications both in the setters and in OnPropertyChanged, so bulk updates can
        /// run silently.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        } // SetSendNotification()
        
        protected bool IsValidTIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014usb_exp_txoutput_channel_output_channel_number)
        {
            bool result = true; // assume true

            // A byte cannot be negative, so only the upper limit of 16 can fail here.
            if (timp014usb_exp_txoutput_channel_output_channel_number < 0 || timp014usb_exp_txoutput_channel_output_channel_number > 16) // 0x00000000 and 0x00000010
            {
                result = false;
            }
            else if (timp014usb_exp_txoutput_channel_output_channel_number % 1 != 0 && timp014usb_exp_txoutput_channel_output_channel_number != 16) // 0x00000010
            {
                result = false;
            }

            return result;
            
        } // IsValidTIMP014USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER()
      
        protected bool IsValidID(uint id)
        {
            bool result = true; // assume true

            if (id < 0 || id > 4294967040) // 0x00000000 and 0xffffff00
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 4294967040) // 0xffffff00
            {
                result = false;
            }

            return result;
            
        } // IsValidID()
      
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true; // assume true

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }

            return result;
            
        } // IsValidRmrLabel()
      
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true; // assume true

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }

            return result;
            
        } // IsValidRmrType()
        #endregion // Methods

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when there is at least one subscriber and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } // OnPropertyChanged()
        #endregion
    }
}
