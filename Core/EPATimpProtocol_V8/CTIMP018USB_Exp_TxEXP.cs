/*
 * Holds a serial-number text, a numeric ID and two label/type texts in one private struct. Each
 * value is written through a property setter that clamps or validates it, stores it only if it
 * passes, and then raises PropertyChanged while notifications are enabled. The constructors seed
 * the struct, apply SetDefaultValues, and can copy another instance through the same setters. The
 * EPA methods turn this state into text: a config prefix built from sub-block 4 and the ID, a
 * group string, a payload length taken from the static size constants, and a command payload that
 * carries only the serial text in a 32-character slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP018USB_Exp_TxEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all four properties; Equals and IsValid read it directly and
        /// bypass the setters.
        /// </summary>
        private STIMP018USB_Exp_TxEXP _TIMP018USB_Exp_TxEXP;

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018USB_Exp_TxEXP
        {
            public string TIMP018USB_Exp_TxEXP_EXP_SN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        public CTIMP018USB_Exp_TxEXP()
        {
            // Strings are set to empty before SetDefaultValues so they are not null even if an
            // override of that virtual method skips a field; ID needs no seed because a UInt32
            // field already starts at 0.
            _TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN = string.Empty;
            _TIMP018USB_Exp_TxEXP.RmrLabel = string.Empty;
            _TIMP018USB_Exp_TxEXP.RmrType = string.Empty;

            // SetDefaultValues is virtual and is called here, so an override runs before any
            // derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// The parameterless constructor runs first, then the source is copied through the public
        /// setters, so its values are clamped and validated again; a null source makes SetValues
        /// throw NullReferenceException.
        /// </summary>
        public CTIMP018USB_Exp_TxEXP(CTIMP018USB_Exp_TxEXP timp018usb_exp_txexp):this()
        {
            SetValues(timp018usb_exp_txexp);
        }

        ~CTIMP018USB_Exp_TxEXP()
        {
        }

        public string TIMP018USB_Exp_TxEXP_EXP_SN
        {
            get { return (this._TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN); }
            // A value equal to the current one, or one the validator rejects (null or longer than
            // 32 characters), leaves the field unchanged, yet PropertyChanged is still raised
            // while notifications are on.
            set
            {
                if (value != this._TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN)
                {
                    string newValue = value;

                    if ((IsValidTIMP018USB_Exp_TxEXP_EXP_SN(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(TIMP018USB_Exp_TxEXP_EXP_SN));
                }
            }
        }
        public UInt32 ID
        {
            get { return (this._TIMP018USB_Exp_TxEXP.ID); }
            // Values above 4294967040 are clamped rather than rejected, so setting 4294967295
            // stores 4294967040; notification follows the same rule as the other setters.
            set
            {
                if (value != this._TIMP018USB_Exp_TxEXP.ID)
                {
                    UInt32 newValue = value;

                    // Digital Number rounding.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if ((IsValidID(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxEXP.ID = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(ID));
                }
            }
        }
        public string RmrLabel
        {
            get { return (this._TIMP018USB_Exp_TxEXP.RmrLabel); }
            // Accepts any non-null text up to 255 characters; a 300-character label is dropped and
            // the old label kept.
            set
            {
                if (value != this._TIMP018USB_Exp_TxEXP.RmrLabel)
                {
                    string newValue = value;

                    if ((IsValidRmrLabel(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxEXP.RmrLabel = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        public string RmrType
        {
            get { return (this._TIMP018USB_Exp_TxEXP.RmrType); }
            // Same 255-character limit as RmrLabel; a rejected value keeps the previous type text.
            set
            {
                if (value != this._TIMP018USB_Exp_TxEXP.RmrType)
                {
                    string newValue = value;

                    if ((IsValidRmrType(newValue) == true))
                    {
                        this._TIMP018USB_Exp_TxEXP.RmrType = newValue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged(nameof(RmrType));
                }
            }
        }

        public static UInt32 TIMP018USB_Exp_TxEXP_EXP_SN_ParameterNumber
        {
            get { return (1); }
        }
        /// <summary>
        /// 32 is both the length limit checked by IsValidTIMP018USB_Exp_TxEXP_EXP_SN and the slot
        /// width that SetEPACommandPayload cuts from a payload.
        /// </summary>
        public static UInt32 TIMP018USB_Exp_TxEXP_EXP_SN_MaxParameterSize
        {
            get { return (32); }
        }
        public static UInt32 TIMP018USB_Exp_TxEXP_EXP_SN_PropertyID
        {
            get { return (2275); }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return (0); }
        }
        /// <summary>
        /// A size of 0 means the ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return (0); }
        }
        public static UInt32 ID_PropertyID
        {
            get { return (5480); }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return (0); }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return (0); }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return (65538); }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return (0); }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return (0); }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return (65539); }
        }

        /// <summary>
        /// Resets through the setters, so each reset can raise PropertyChanged when notifications
        /// are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018USB_Exp_TxEXP_EXP_SN = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters; the source must not be null.
        /// </summary>
        public void SetValues(CTIMP018USB_Exp_TxEXP timp018usb_exp_txexp)
        {this.TIMP018USB_Exp_TxEXP_EXP_SN = timp018usb_exp_txexp.TIMP018USB_Exp_TxEXP_EXP_SN;
            this.ID = timp018usb_exp_txexp.ID;
            this.RmrLabel = timp018usb_exp_txexp.RmrLabel;
            this.RmrType = timp018usb_exp_txexp.RmrType;
        }

        /// <summary>
        /// Compares the four stored fields; strings compare by value with ==, so two separate
        /// instances with the same serial, ID, label and type are equal. A null argument or one of
        /// any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(
                other is CTIMP018USB_Exp_TxEXP &&
            (this._TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN == ((CTIMP018USB_Exp_TxEXP)other)._TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN) &&
            (this._TIMP018USB_Exp_TxEXP.ID == ((CTIMP018USB_Exp_TxEXP)other)._TIMP018USB_Exp_TxEXP.ID) &&
            (this._TIMP018USB_Exp_TxEXP.RmrLabel == ((CTIMP018USB_Exp_TxEXP)other)._TIMP018USB_Exp_TxEXP.RmrLabel) &&
            (this._TIMP018USB_Exp_TxEXP.RmrType == ((CTIMP018USB_Exp_TxEXP)other)._TIMP018USB_Exp_TxEXP.RmrType)
            ))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as one of the four stored fields passes its validator; it returns
        /// false only when every field fails.
        /// </summary>
        public virtual bool IsValid()
        {
            if (
            this.IsValidTIMP018USB_Exp_TxEXP_EXP_SN(this._TIMP018USB_Exp_TxEXP.TIMP018USB_Exp_TxEXP_EXP_SN) == true ||
            this.IsValidID(this._TIMP018USB_Exp_TxEXP.ID) == true ||
            this.IsValidRmrLabel(this._TIMP018USB_Exp_TxEXP.RmrLabel) == true ||
            this.IsValidRmrType(this._TIMP018USB_Exp_TxEXP.RmrType) == true
            )
                {
                return (true);
                }
                else
                {
                return (false);
                }
        }

        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," (ID 12 gives "4,12,") and hands it to the two-argument
        /// overload; in this class that overload leaves configString unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)4, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with sub-block 4 and the ID, e.g. "4,12" for ID 12, with no
        /// trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)4, this.ID);
        }
        /// <summary>
        /// Resets macrostring to empty; in this class no sub-block number, including 4, adds
        /// anything to it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 4)
            {
            }
        }

        /// <summary>
        /// Sums the static sizes of the serial (32) and the ID (0), so here the result is always
        /// the text "32".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLength_x = TIMP018USB_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLength_x);
        }

        /// <summary>
        /// Appends the serial text to whatever payload already holds; no padding to 32 characters
        /// is added here.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + this.TIMP018USB_Exp_TxEXP_EXP_SN;
        }

        /// <summary>
        /// Reads the serial from the first 32 characters and trims NUL characters from both ends,
        /// so "AB12" followed by 28 NULs becomes "AB12". The payload must be at least 32 characters
        /// long or Substring throws ArgumentOutOfRangeException; characters past 32 are ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            this.TIMP018USB_Exp_TxEXP_EXP_SN = payload.Substring(offset, 32).Trim('\0');
            offset += 32;
        }

        /// <summary>
        /// Switch read by every setter and by OnPropertyChanged; when false, property changes are
        /// stored without raising events.
        /// </summary>
        protected bool _SendNotification = true;
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of at most 32 characters, including the empty string.
        /// </summary>
        protected bool IsValidTIMP018USB_Exp_TxEXP_EXP_SN(string timp018usb_exp_txexp_exp_sn)
        {
            bool valueIsValid = true;

            // Text Validation.
            if ((timp018usb_exp_txexp_exp_sn == null) || (timp018usb_exp_txexp_exp_sn.Length < 0) || (timp018usb_exp_txexp_exp_sn.Length > 32))
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }
        /// <summary>
        /// Rejects only values above 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valueIsValid = true;

            // Digital Number Range Validation.
            if (id < 0 || id > 4294967040)
            {
                valueIsValid = false;
            }

            // Digital Number Precision.
            // Get Decimal part.
            else if (id % 1 != 0 && id != 4294967040)
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valueIsValid = true;

            // Text Validation.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valueIsValid = true;

            // Text Validation.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valueIsValid = false;
            }

            return (valueIsValid);
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, so an empty
        /// handler list never throws.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
