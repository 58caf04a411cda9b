using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;                 // for the XmlTextWriter class
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Reflection;          // Required to enumerate resources stored in the assembly.
using System.IO;                  // Required for the Stream class.
using System.Resources;           // Required for the ResourceManager class.

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Data model for the expander block. It holds the serial number plus ID, RmrLabel and RmrType,
    /// and it raises PropertyChanged for bound views. Of the four values, only the serial number
    /// goes into the command payload.
    /// </summary>
    public class CTIMP013USB_Exp_TxEXP : INotifyPropertyChanged
    {
        #region Structures
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_Exp_TxEXP
        {
            public string TIMP013USB_Exp_TxEXP_EXP_SN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };// STIMP013USB_Exp_TxEXP
        #endregion

        #region Data Members
        /// <summary>
        /// All property values are stored in this one struct, so Equals compares struct fields
        /// rather than calling the property getters.
        /// </summary>
        private STIMP013USB_Exp_TxEXP _TIMP013USB_Exp_TxEXP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion
        #region Construction and Destruction
        public CTIMP013USB_Exp_TxEXP()
        {
            // The strings are set to empty before SetDefaultValues runs. The setters compare the
            // new value with the stored one, so this makes the first comparison against an empty
            // string rather than null.
            _TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN = String.Empty;
            _TIMP013USB_Exp_TxEXP.RmrLabel = String.Empty;
            _TIMP013USB_Exp_TxEXP.RmrType = String.Empty;
            SetDefaultValues();
        }// CTIMP013USB_Exp_TxEXP

        /// <summary>
        /// Copy constructor. The defaults are applied first through this(), and then each value
        /// goes through its setter. A source value that fails validation therefore leaves the
        /// default in place.
        /// </summary>
        public CTIMP013USB_Exp_TxEXP(CTIMP013USB_Exp_TxEXP timp013usb_exp_txexp)
            : this()
        {
            // A null source throws NullReferenceException here.
            SetValues(timp013usb_exp_txexp);
        }// CTIMP013USB_Exp_TxEXP
        
        ~CTIMP013USB_Exp_TxEXP()
        {
        }// ~CTIMP013USB_Exp_TxEXP
        #endregion

        #region Properties
        public String TIMP013USB_Exp_TxEXP_EXP_SN
        {
            get
            {
                return _TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN;
            }
            set
            {
                // The value is stored only when it is different and valid. A null string or one
                // longer than 32 characters is dropped silently, and the old serial number is
                // kept.
                if (value != _TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN)
                {
                    String newValue = value;
                    if (IsValidTIMP013USB_Exp_TxEXP_EXP_SN(newValue))
                    {
                        _TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN = newValue;
                    }
                }
                // The notification is raised even when nothing was stored, so views re-read the
                // current value after a rejected input.
                if(_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013USB_Exp_TxEXP_EXP_SN");
                }
            }
        }//TIMP013USB_Exp_TxEXP_EXP_SN property

        /// <summary>Mirror</summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013USB_Exp_TxEXP.ID;
            }
            set
            {
                if (value != _TIMP013USB_Exp_TxEXP.ID)
                {
                    UInt32 newValue = value;
                    // Values above 0xFFFFFF00 are clamped to it rather than rejected. For example,
                    // 0xFFFFFFFF is stored as 0xFFFFFF00.
                    if (newValue > 0xFFFFFF00) newValue = 0xFFFFFF00;
                    // UInt32 cannot be negative, so this line never changes the value.
                    if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP013USB_Exp_TxEXP.ID = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }//ID property

        public String RmrLabel
        {
            get
            {
                return _TIMP013USB_Exp_TxEXP.RmrLabel;
            }
            set
            {
                if (value != _TIMP013USB_Exp_TxEXP.RmrLabel)
                {
                    String newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013USB_Exp_TxEXP.RmrLabel = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }//RmrLabel property

        public String RmrType
        {
            get
            {
                return _TIMP013USB_Exp_TxEXP.RmrType;
            }
            set
            {
                if (value != _TIMP013USB_Exp_TxEXP.RmrType)
                {
                    String newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013USB_Exp_TxEXP.RmrType = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }//RmrType property

        // These properties are still the numbers as described in the
        // .pdf file that describes the Labview protocol. These numbers
        // have some uses - for example, in creating the configuration
        // strings or setting the binary parameters in the protocol object.
        public static UInt32 TIMP013USB_Exp_TxEXP_EXP_SN_ParameterNumber {
            // The serial number is parameter 1 of this block. It is a fixed-width field of 32
            // characters in the command payload.
            get { return 1; }
        }
        public static UInt32 TIMP013USB_Exp_TxEXP_EXP_SN_MaxParameterSize {
            get { return 32; }
        } // TIMP013USB_Exp_TxEXP_EXP_SN property
        public static UInt32 TIMP013USB_Exp_TxEXP_EXP_SN_PropertyID
        {
            get
            {
                return 2251; // This number is the value of the enumeration.
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are not carried in the
        /// payload or the parameter strings.
        /// </summary>
        public static UInt32 ID_ParameterNumber {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize {
            get { return 0; }
        } // ID property
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480; // This number is the value of the enumeration.
            }
        }
        public static UInt32 RmrLabel_ParameterNumber {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize {
            get { return 0; }
        } // RmrLabel property
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538; // This number is the value of the enumeration.
            }
        }
        public static UInt32 RmrType_ParameterNumber {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize {
            get { return 0; }
        } // RmrType property
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539; // This number is the value of the enumeration.
            }
        }
        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            // These assignments go through the setters, so each one raises a change notification
            // unless notifications are switched off.
            TIMP013USB_Exp_TxEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }// SetDefaultValues

        /// <summary>
        /// Values are copied in a fixed order through the validating setters. Each invalid value
        /// keeps the current value instead of throwing.
        /// </summary>
        public void SetValues(CTIMP013USB_Exp_TxEXP timp013usb_exp_txexp)
        {
            TIMP013USB_Exp_TxEXP_EXP_SN = timp013usb_exp_txexp.TIMP013USB_Exp_TxEXP_EXP_SN;
            ID = timp013usb_exp_txexp.ID;
            RmrLabel = timp013usb_exp_txexp.RmrLabel;
            RmrType = timp013usb_exp_txexp.RmrType;
        }// SetValues

        public override Boolean Equals(Object other)
        {
            return (other is CTIMP013USB_Exp_TxEXP) &&
                  (this._TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN == ((CTIMP013USB_Exp_TxEXP)other)._TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN) &&
                  (this._TIMP013USB_Exp_TxEXP.ID == ((CTIMP013USB_Exp_TxEXP)other)._TIMP013USB_Exp_TxEXP.ID) &&
                  (this._TIMP013USB_Exp_TxEXP.RmrLabel == ((CTIMP013USB_Exp_TxEXP)other)._TIMP013USB_Exp_TxEXP.RmrLabel) &&
                  (this._TIMP013USB_Exp_TxEXP.RmrType == ((CTIMP013USB_Exp_TxEXP)other)._TIMP013USB_Exp_TxEXP.RmrType);
        }// Equals
        /// <summary>
        /// The hash comes from the object's identity, not from the fields Equals compares. Two
        /// equal instances can therefore have different hash codes, which matters if they are used
        /// as dictionary keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }// GetHashCode

        public virtual Boolean IsValid()
        {
            // The checks are joined with OR, so the result is true if any single field is valid.
            // ID is always kept within range, so in practice this is true.
            return IsValidTIMP013USB_Exp_TxEXP_EXP_SN(_TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN) ||
                IsValidID(_TIMP013USB_Exp_TxEXP.ID) ||
                IsValidRmrLabel(_TIMP013USB_Exp_TxEXP.RmrLabel) ||
                IsValidRmrType(_TIMP013USB_Exp_TxEXP.RmrType);
        }// IsValid

        public virtual void GetEPAConfigString(ref String configString)
        {
            // there is no SubBlockNumber for this class, because this class acts like a subblock itself
            String SubBlockHeadString = String.Format("{0},{1},", (UInt16)4, this.ID);
            // The overload below adds nothing, so configString comes back unchanged.
            GetEPAConfigString(SubBlockHeadString, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // there is no configuration string for the TIMP013USB_Exp_TxEXP class, so configString remains unchanged.
            // nothing to add to config string

        }// GetEPAConfigString

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // This replaces configString rather than appending to it. For example, an ID of 7
            // gives "4,7".
            configString = String.Format("{0},{1}", (UInt16)4, this.ID);
        }// GetEPAGroupConfigString

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // macrostring is always returned empty, because this block has no parameters that can
            // be sent as a macro.
            macrostring = String.Empty;

            String headStr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Notes: this class is a subblock on its own, and so this class does not know the subblock number.
            if (subBlockNumber == 4)
            {
                // there are no parameters that can be formed this way.
            }
        }

        /// <summary>finds the string that needs to be added to the payload length to account
        /// for this protocol section</summary>
        /// <param name="payloadLength"> returned by ref. Adds everything needed to the length.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 totalLen = 0;
            // all parameters are scalar, so they don't add any length.
            // I don't know what to do about multiple instances, since the entire thing can't be scalar.
            // This has to be determined by the parent class that does know whether there are more than one instance.
            totalLen = TIMP013USB_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            
            payloadLength = String.Format("{0}", totalLen);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The serial number is appended exactly as stored, with no padding to 32 characters.
            // The decode below expects exactly 32 characters, so a shorter serial number gives a
            // payload shorter than the field it reads.
            payload = payload + this.TIMP013USB_Exp_TxEXP_EXP_SN;
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            int pIndex = 0;  // keeps track of which character in the payload we are working on.

            // TIMP013USB_Exp_TxEXP_EXP_SN
            this.TIMP013USB_Exp_TxEXP_EXP_SN = payload.Substring(pIndex, (Int32)CTIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');
            // pIndex is moved past the field even though no further field is read. It marks where
            // a following field would start.
            pIndex = pIndex + (Int32)CTIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN_MaxParameterSize;
        }

        /// <summary>
        /// Pass false to silence notifications during bulk updates. Setters also check this flag,
        /// so nothing is raised while it is false.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)  // note default true
        {
            _SendNotification = send;
        }
        #endregion

        #region Helper Methods

        //***TIMP013USB_Exp_TxEXP_EXP_SN***
        #region TIMP013USB_Exp_TxEXP_EXP_SN
        protected Boolean IsValidTIMP013USB_Exp_TxEXP_EXP_SN(String timp013usb_exp_txexp_exp_sn)
        {
            Boolean valid = true;
            // A length below zero cannot happen. The real rules are that the value is not null and
            // is at most 32 characters, which matches the payload width.
            if ((timp013usb_exp_txexp_exp_sn == null) || (timp013usb_exp_txexp_exp_sn.Length < 0) || (timp013usb_exp_txexp_exp_sn.Length > 32))
            {
                valid = false;
            }
            return valid;
        }//IsValidTIMP013USB_Exp_TxEXP_EXP_SN
        #endregion

        //***ID***
        #region ID
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;  // assume this is true and then try to prove otherwise
            // A UInt32 is never negative, and n % 1 is always 0. Only the upper bound actually
            // rejects anything.
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }
            return valid;
        }//IsValidID
        #endregion

        //***RmrLabel***
        #region RmrLabel
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean valid = true;
            // Labels and types are limited to 255 characters. An empty string is accepted.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }//IsValidRmrLabel
        #endregion

        //***RmrType***
        #region RmrType
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }//IsValidRmrType
        #endregion

        #endregion

        #region Event
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(String name)
    {
        // This checks the flag as well as the setters, so calls from anywhere else are also
        // suppressed while notifications are off.
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this,
                new PropertyChangedEventArgs(name));
        }
    }// OnPropertyChanged
    #endregion

    }
}
