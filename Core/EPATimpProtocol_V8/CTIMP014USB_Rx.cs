#pragma warning disable CS1591

namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    /// <summary>
    /// Data object for a USB receive block holding an ID, label, type and one level sub-block; its
    /// config and macro output pass through to that sub-block.
    /// </summary>
    public class CTIMP014USB_Rx : INotifyPropertyChanged
    {
        #region Declarations
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP014USB_Rx _TIMP014USB_Rx;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion // Declarations

        #region Constructors

        /// <summary>
        /// The strings start as empty before defaults are applied, so SetDefaultValues compares
        /// against empty rather than null.
        /// </summary>
        public CTIMP014USB_Rx()
        {
            _TIMP014USB_Rx.RmrLabel = string.Empty;
            _TIMP014USB_Rx.RmrType = string.Empty;

            SetDefaultValues();
        } // CTIMP014USB_Rx()

        public CTIMP014USB_Rx(CTIMP014USB_Rx timp014usb_rx) 
        : 
            this()
        {
            SetValues(timp014usb_rx);
        } // CTIMP014USB_Rx()

        ~CTIMP014USB_Rx()
        {
        } // ~CTIMP014USB_Rx()
    
        #endregion // Constructors

        #region Properties
        /// <summary>
        /// Created eagerly so the level is never null unless a caller assigns null through the
        /// property.
        /// </summary>
        private CTIMP014USB_RxLEVEL _TIMP014USB_RxLEVEL = new CTIMP014USB_RxLEVEL();
      
        public uint ID
        {
            get
            {
                // return the backing field
                return _TIMP014USB_Rx.ID;
            }

            // Clamped to 0..4294967040 (0xffffff00) before validation, so any uint is accepted;
            // for example 0xffffffff is stored as 0xffffff00.
            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Rx.ID)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid

                    // rounding min and max values to range if needed
                    uint valueToBeUsed = value;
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
                        _TIMP014USB_Rx.ID = valueToBeUsed;
                    }
                }

                // doing this outside the if above
                // in the event zscalar value
                // needs to be checked every set
                if (_SendNotification)
                {
                    // Raised on every set, even when the value is unchanged.
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                // return the backing field
                return _TIMP014USB_Rx.RmrLabel;
            }

            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Rx.RmrLabel)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid
                    string valueToBeUsed = value;
                    if (IsValidRmrLabel(valueToBeUsed))
                    {
                        _TIMP014USB_Rx.RmrLabel = valueToBeUsed;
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
                return _TIMP014USB_Rx.RmrType;
            }

            set
            {
                // if the value being set is the same as the current value, no further action is required
                if (value != _TIMP014USB_Rx.RmrType)
                {
                    // the value being set is not the same as the current value, so we must make sure that the new value is valid
                    string valueToBeUsed = value;
                    if (IsValidRmrType(valueToBeUsed))
                    {
                        _TIMP014USB_Rx.RmrType = valueToBeUsed;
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

        public CTIMP014USB_RxLEVEL TIMP014USB_RxLEVEL
        {
            get { return _TIMP014USB_RxLEVEL; }

            set
            {
               // Stores the reference without copying or null-checking, and raises no
               // notification.
               _TIMP014USB_RxLEVEL = value;
            }
        }

        #endregion // Properties

        #region Methods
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

        /// <summary>
        /// The level sub-block is reset and then given ID 1 after the block's own fields are reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            TIMP014USB_RxLEVEL.SetDefaultValues();
            TIMP014USB_RxLEVEL.ID = 1;
            
        } // SetDefaultValues()

        public void SetValues(CTIMP014USB_Rx timp014usb_rx)
        {
            ID = timp014usb_rx.ID;
            RmrLabel = timp014usb_rx.RmrLabel;
            RmrType = timp014usb_rx.RmrType;
            // The level is deep-copied, so later edits to the source level do not affect this
            // object.
            TIMP014USB_RxLEVEL = new CTIMP014USB_RxLEVEL(timp014usb_rx.TIMP014USB_RxLEVEL);
        } // SetValues()

        public override bool Equals(object other)
        {
            return (
                    other is CTIMP014USB_Rx ? this._TIMP014USB_Rx.ID == ((CTIMP014USB_Rx)other)._TIMP014USB_Rx.ID
                     && this._TIMP014USB_Rx.RmrLabel == ((CTIMP014USB_Rx)other)._TIMP014USB_Rx.RmrLabel
                     && this._TIMP014USB_Rx.RmrType == ((CTIMP014USB_Rx)other)._TIMP014USB_Rx.RmrType
                        && this._TIMP014USB_RxLEVEL.Equals(((CTIMP014USB_Rx)other)._TIMP014USB_RxLEVEL)                     
                     : false
                );
        } // Equals()

        public override int GetHashCode()
        {
            return base.GetHashCode();
        } // GetHashCode()

        /// <summary>
        /// Values are combined with OR and the level is not checked, so one valid value makes the
        /// whole block valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                this.IsValidID(this._TIMP014USB_Rx.ID)
                      || this.IsValidRmrLabel(this._TIMP014USB_Rx.RmrLabel)
                      || this.IsValidRmrType(this._TIMP014USB_Rx.RmrType)                     
                );
        } // IsValid()

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix uses block type 14 and the ID, e.g. ID 2 gives "14,2,"; this block itself
            // adds no line and the level appends its own lines after that prefix.
            string fullPrefix = string.Format("{0},{1},", (ushort)14, ID);
            GetEPAConfigString(fullPrefix, ref configString);
            TIMP014USB_RxLEVEL.GetEPAConfigString(fullPrefix, ref configString);
            
        } // GetEPAConfigString()

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
        } // GetEPAConfigString()

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)14, ID);
        } // GetEPAGroupConfigString()

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string fullPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block 14 produces no macro; only sub-block 1 is passed to the level, and other
            // numbers leave the result empty.
            if (
                   subBlockNumber == 14
                )
            {
                
            }
            else if (subBlockNumber == 1)
            {
                TIMP014USB_RxLEVEL.GetEPAMacroString(fullPrefix, subBlockNumber, parameterNumber, ref macrostring);
            }
        } // GetEPAMacroString()

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID contributes 0, so the payload length is always "0".
            uint payloadLength_dec = ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", payloadLength_dec);
        } // GetEPAPayloadLength()

        public virtual void GetEPACommandPayload(ref string payload)
        {


        } // GetEPACommandPayload()

        public virtual void SetEPACommandPayload(string payload)
        {


        } // SetEPACommandPayload()

        /// <summary>
        /// Passes the flag to the current level; a level assigned later through the property keeps
        /// its own setting.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            
            _TIMP014USB_RxLEVEL.SetSendNotification(send);
            
        } // SetSendNotification()
        
        protected bool IsValidID(uint id)
        {
            bool result = true; // assume true

            // A uint cannot be negative, and modulo 1 is always 0, so only the upper limit can
            // fail.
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
        

        /// <summary>
        /// Compares against the current level only; the result depends on the level class's Equals.
        /// </summary>
        public bool TIMP014USB_RxLEVELEquals(CTIMP014USB_RxLEVEL other)
        { 
            return _TIMP014USB_RxLEVEL.Equals(other);
        } // TIMP014USB_RxLEVELEquals()


        #endregion // Methods

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } // OnPropertyChanged()
        #endregion
    }
}
