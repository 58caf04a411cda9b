/*
 * Holds a record with a serial string of up to 32 characters, an ID and two more strings, and
 * moves the serial into and out of a command payload. A packed private struct keeps the values,
 * and each property setter validates before storing and raises PropertyChanged while notifications
 * are on. GetEPACommandPayload appends the serial to a payload, SetEPACommandPayload reads it back
 * from a fixed 32-character field, and the payload length adds the maximum sizes of the serial and
 * the ID. Config strings use 4 and this ID as a prefix; the parent record resets, copies and
 * compares instances through SetDefaultValues, the copy constructor and Equals.
 */
namespace DaldaVan
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    public class CTIMP018USB_Exp_RxEXP: INotifyPropertyChanged
    {
        /// <summary>
        /// Field order is kept and fields are packed with no padding; the serial comes first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018USB_Exp_RxEXP 
        {
            public string TIMP018USB_Exp_RxEXP_EXP_SN;

            public uint ID;

            public string RmrLabel;
        
            public string RmrType;
        }

        private CTIMP018USB_Exp_RxEXP.STIMP018USB_Exp_RxEXP _TIMP018USB_Exp_RxEXP;

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();

        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        protected bool _SendNotification = true;
    
        public CTIMP018USB_Exp_RxEXP()
        {
            // All three strings start as empty rather than null before SetDefaultValues runs.
            this._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN = string.Empty;
            this._TIMP018USB_Exp_RxEXP.RmrLabel = string.Empty;
            this._TIMP018USB_Exp_RxEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP018USB_Exp_RxEXP(CTIMP018USB_Exp_RxEXP timp018usb_exp_rxexp) : this()
        {
            // Defaults are applied by this() and then replaced from the source; the parent's
            // SetValues builds its EXP child through this constructor.
            SetValues(timp018usb_exp_rxexp);
        }
    
        ~CTIMP018USB_Exp_RxEXP()
        {
        }

        public string TIMP018USB_Exp_RxEXP_EXP_SN
        {
            get { return this._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN; }
            set
            {
                // A null serial or one longer than 32 characters fails validation and the old
                // value stays; it is not cut to 32. PropertyChanged fires in every case while
                // notifications are on.
                if (value != this._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN)
                {
                    string val = value;
                    if (IsValidTIMP018USB_Exp_RxEXP_EXP_SN(val))
                    {
                        this._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN = val;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018USB_Exp_RxEXP_EXP_SN");
                }
            }
        }

        public uint ID
        {
            get { return this._TIMP018USB_Exp_RxEXP.ID; }
            set
            {
                // Values above 4294967040 are clamped to it, so 4294967295 is stored as
                // 4294967040. The parent's SetDefaultValues sets this to 1 right after this
                // class's SetDefaultValues sets it to 0.
                if (value != this._TIMP018USB_Exp_RxEXP.ID)
                {
                    uint val = value;
                    if (val > ((uint)(4294967040L)))
                    {
                        val = ((uint)(4294967040L));
                    }
                    if (val < ((uint)(0L)))
                    {
                        val = ((uint)(0L));
                    }
                    if (IsValidID(val))
                    {
                        this._TIMP018USB_Exp_RxEXP.ID = val;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return this._TIMP018USB_Exp_RxEXP.RmrLabel; }
            set
            {
                // A null string or more than 255 characters leaves the old value.
                if (value != this._TIMP018USB_Exp_RxEXP.RmrLabel)
                {
                    string val = value;
                    if (IsValidRmrLabel(val))
                    {
                        this._TIMP018USB_Exp_RxEXP.RmrLabel = val;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return this._TIMP018USB_Exp_RxEXP.RmrType; }
            set
            {
                if (value != this._TIMP018USB_Exp_RxEXP.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        this._TIMP018USB_Exp_RxEXP.RmrType = val;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

    
        /// <summary>
        /// Resets through the setters, so each value passes validation and raises its property name
        /// when notifications are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018USB_Exp_RxEXP_EXP_SN = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        public void SetValues(CTIMP018USB_Exp_RxEXP timp018usb_exp_rxexp)
        {
            // Copies field by field through the setters, so the source's values are validated
            // again; a null source throws NullReferenceException.
            this.TIMP018USB_Exp_RxEXP_EXP_SN = timp018usb_exp_rxexp.TIMP018USB_Exp_RxEXP_EXP_SN;
            this.ID = timp018usb_exp_rxexp.ID;
            this.RmrLabel = timp018usb_exp_rxexp.RmrLabel;
            this.RmrType = timp018usb_exp_rxexp.RmrType;
        }

        public override bool Equals(object other)
        {
            // The type test runs first, so the casts never fail; all four fields, including the
            // serial, must match.
            return 
		    (other is CTIMP018USB_Exp_RxEXP) && 
            this._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN == ((CTIMP018USB_Exp_RxEXP) other)._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN && 
            this._TIMP018USB_Exp_RxEXP.ID == ((CTIMP018USB_Exp_RxEXP) other)._TIMP018USB_Exp_RxEXP.ID && 
            this._TIMP018USB_Exp_RxEXP.RmrLabel == ((CTIMP018USB_Exp_RxEXP) other)._TIMP018USB_Exp_RxEXP.RmrLabel && 
            this._TIMP018USB_Exp_RxEXP.RmrType == ((CTIMP018USB_Exp_RxEXP) other)._TIMP018USB_Exp_RxEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP018USB_Exp_RxEXP_EXP_SN(this._TIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN) || IsValidID(this._TIMP018USB_Exp_RxEXP.ID) || IsValidRmrLabel(this._TIMP018USB_Exp_RxEXP.RmrLabel) || IsValidRmrType(this._TIMP018USB_Exp_RxEXP.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // ID 3 gives the prefix "4,3,"; the overload it calls has no body here, so
            // configString stays as it was unless a derived class overrides that overload.
            string configBeginning = string.Format("{0},{1},", ((ushort)(4)), this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; ID 3 gives "4,3".
            configString = string.Format("{0},{1}", ((ushort)(4)), this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only clears macrostring and builds the prefix; case 4 adds nothing, so this method
            // always leaves macrostring empty.
            macrostring = string.Empty;
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 4           :
                    break;
            }
        }

        /// <summary>
        /// The total is 32 + 0 = 32, which matches the fixed serial field that
        /// SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP018USB_Exp_RxEXP.TIMP018USB_Exp_RxEXP_EXP_SN_MaxParameterSize + CTIMP018USB_Exp_RxEXP.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the serial as stored, without padding or a terminator; payload "X" with
            // serial "AB12" becomes "XAB12".
            payload = payload + this.TIMP018USB_Exp_RxEXP_EXP_SN;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the first 32 characters as the serial and trims NUL characters from both ends,
            // so "AB12" followed by 28 NUL characters stores "AB12". A payload shorter than 32
            // characters makes Substring throw ArgumentOutOfRangeException, and a null payload
            // throws NullReferenceException.
            int index = 0;
            this.TIMP018USB_Exp_RxEXP_EXP_SN = payload.Substring(index, 32).Trim(new char[] {
                        '\0'});
            index += 32;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public virtual void SetSendNotification(bool send = true)
        {
            // Sets only this object's own flag, since this class holds no child records.
            this._SendNotification = send;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Rejects null and lengths over 32, matching TIMP018USB_Exp_RxEXP_EXP_SN_MaxParameterSize
        /// and the 32-character field read by SetEPACommandPayload; the empty string passes.
        /// </summary>
        protected bool IsValidTIMP018USB_Exp_RxEXP_EXP_SN(string timp018usb_exp_rxexp_exp_sn)
        {
            bool condition = true;
            if (((timp018usb_exp_rxexp_exp_sn == null) || (timp018usb_exp_rxexp_exp_sn.Length < ((int)(0L))) || (timp018usb_exp_rxexp_exp_sn.Length > ((int)(32L)))))
            {
                condition = false;
            }
            return condition;
        }

        public static uint TIMP018USB_Exp_RxEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// This value, the validator limit and the Substring length in SetEPACommandPayload are
        /// each written as 32 separately, so all three must change together.
        /// </summary>
        public static uint TIMP018USB_Exp_RxEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }

        public static uint TIMP018USB_Exp_RxEXP_EXP_SN_PropertyID
        {
            get { return 2243; }
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the range the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool condition = true;
            if (((id < ((uint)(0L))) || (id > ((uint)(4294967040L)))))
            {
                condition = false;
            }
            else
            {
                if ((((id % ((uint)(1L))) != ((uint)(0L))) && (id != ((uint)(4294967040L)))))
                {
                    condition = false;
                }
            }
            return condition;
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool condition = true;
            if (((rmrlabel == null) || (rmrlabel.Length < ((int)(0L))) || (rmrlabel.Length > ((int)(255L)))))
            {
                condition = false;
            }
            return condition;
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Same 255-character limit and null rejection as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool condition = true;
            if (((rmrtype == null) || (rmrtype.Length < ((int)(0L))) || (rmrtype.Length > ((int)(255L)))))
            {
                condition = false;
            }
            return condition;
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

    }
}
