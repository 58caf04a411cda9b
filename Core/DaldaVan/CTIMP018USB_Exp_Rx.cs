/*
 * Holds one configuration record with an ID, two strings and four child records, and turns it into
 * comma-separated EPA strings. Scalar values live in a packed private struct and change only
 * through property setters that validate them, keep the old value on rejection and raise
 * PropertyChanged while notifications are on. Child records are created with the object, reset by
 * SetDefaultValues to ID 1, copied by SetValues, compared by Equals and given the notification
 * state by SetSendNotification. Config and macro calls build a prefix from the number 29 and this
 * ID, or from a caller prefix, and hand it to the matching child.
 */
using EPATimpProtocol_V8;
namespace DaldaVan
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    public class CTIMP018USB_Exp_Rx: INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps the scalar values in declaration order with no padding between fields; the
        /// properties change this field in place, so every change goes through the setters below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018USB_Exp_Rx 
        {
            public uint ID;

            public string RmrLabel;
        
            public string RmrType;
        }

        private CTIMP018USB_Exp_Rx.STIMP018USB_Exp_Rx _TIMP018USB_Exp_Rx;

        /// <summary>
        /// Child records are built by field initializers, which run before the constructor body, so
        /// SetDefaultValues can already call into each of them.
        /// </summary>
        private CTIMP018USB_Exp_RxLEVEL _TIMP018USB_Exp_RxLEVEL = new CTIMP018USB_Exp_RxLEVEL();

        private CTIMP018USB_Exp_RxINPUT_CHANNEL _TIMP018USB_Exp_RxINPUT_CHANNEL = new CTIMP018USB_Exp_RxINPUT_CHANNEL();

        private CTIMP018USB_Exp_RxOUTPUT_CHANNEL _TIMP018USB_Exp_RxOUTPUT_CHANNEL = new CTIMP018USB_Exp_RxOUTPUT_CHANNEL();

        private CTIMP018USB_Exp_RxEXP _TIMP018USB_Exp_RxEXP = new CTIMP018USB_Exp_RxEXP();

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();

        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        /// <summary>
        /// When false, setters store values without raising PropertyChanged; SetSendNotification
        /// switches it here and in all four children.
        /// </summary>
        protected bool _SendNotification = true;
    
        public CTIMP018USB_Exp_Rx()
        {
            // Both strings start as empty rather than null before the defaults are applied.
            // Because SetDefaultValues is virtual, an override in a derived class runs here,
            // before that class's own constructor body.
            this._TIMP018USB_Exp_Rx.RmrLabel = string.Empty;
            this._TIMP018USB_Exp_Rx.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP018USB_Exp_Rx(CTIMP018USB_Exp_Rx timp018usb_exp_rx) : this()
        {
            // Defaults are applied first by this(), then every field is overwritten from the
            // source; a null source throws NullReferenceException.
            SetValues(timp018usb_exp_rx);
        }
    
        ~CTIMP018USB_Exp_Rx()
        {
        }

        public uint ID
        {
            get { return this._TIMP018USB_Exp_Rx.ID; }
            set
            {
                // Values above 4294967040 are clamped to it before validation, so setting
                // 4294967295 stores 4294967040. An equal value skips the store but still raises ID
                // when notifications are on.
                if (value != this._TIMP018USB_Exp_Rx.ID)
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
                        this._TIMP018USB_Exp_Rx.ID = val;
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
            get { return this._TIMP018USB_Exp_Rx.RmrLabel; }
            set
            {
                // A null string or one longer than 255 characters fails IsValidRmrLabel and is
                // dropped, leaving the old value; it is not truncated. PropertyChanged is raised
                // either way.
                if (value != this._TIMP018USB_Exp_Rx.RmrLabel)
                {
                    string val = value;
                    if (IsValidRmrLabel(val))
                    {
                        this._TIMP018USB_Exp_Rx.RmrLabel = val;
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
            get { return this._TIMP018USB_Exp_Rx.RmrType; }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters keeps the previous
                // value.
                if (value != this._TIMP018USB_Exp_Rx.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        this._TIMP018USB_Exp_Rx.RmrType = val;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The child setters store any reference, including null, and raise no notification; a null
        /// child makes Equals, SetSendNotification and the EPA string methods throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP018USB_Exp_RxLEVEL TIMP018USB_Exp_RxLEVEL
        {
            get { return this._TIMP018USB_Exp_RxLEVEL; }
            set { this._TIMP018USB_Exp_RxLEVEL = value; }
        }

        public CTIMP018USB_Exp_RxINPUT_CHANNEL TIMP018USB_Exp_RxINPUT_CHANNEL
        {
            get { return this._TIMP018USB_Exp_RxINPUT_CHANNEL; }
            set { this._TIMP018USB_Exp_RxINPUT_CHANNEL = value; }
        }

        public CTIMP018USB_Exp_RxOUTPUT_CHANNEL TIMP018USB_Exp_RxOUTPUT_CHANNEL
        {
            get { return this._TIMP018USB_Exp_RxOUTPUT_CHANNEL; }
            set { this._TIMP018USB_Exp_RxOUTPUT_CHANNEL = value; }
        }

        public CTIMP018USB_Exp_RxEXP TIMP018USB_Exp_RxEXP
        {
            get { return this._TIMP018USB_Exp_RxEXP; }
            set { this._TIMP018USB_Exp_RxEXP = value; }
        }

    
        /// <summary>
        /// Resets ID to 0 and both strings to empty, then resets each child and sets its ID to 1.
        /// The child ID is set after the child's own reset, so 1 replaces whatever ID that reset
        /// chose.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP018USB_Exp_RxLEVEL.SetDefaultValues();
            this.TIMP018USB_Exp_RxLEVEL.ID = 1;
            this.TIMP018USB_Exp_RxINPUT_CHANNEL.SetDefaultValues();
            this.TIMP018USB_Exp_RxINPUT_CHANNEL.ID = 1;
            this.TIMP018USB_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
            this.TIMP018USB_Exp_RxOUTPUT_CHANNEL.ID = 1;
            this.TIMP018USB_Exp_RxEXP.SetDefaultValues();
            this.TIMP018USB_Exp_RxEXP.ID = 1;
        }

        public void SetValues(CTIMP018USB_Exp_Rx timp018usb_exp_rx)
        {
            this.ID = timp018usb_exp_rx.ID;
            this.RmrLabel = timp018usb_exp_rx.RmrLabel;
            this.RmrType = timp018usb_exp_rx.RmrType;
            // Each child is replaced by a new instance from its copy constructor, so this object
            // does not hold the source's child references afterwards.
            this.TIMP018USB_Exp_RxLEVEL = new CTIMP018USB_Exp_RxLEVEL(timp018usb_exp_rx.TIMP018USB_Exp_RxLEVEL);
            this.TIMP018USB_Exp_RxINPUT_CHANNEL = new CTIMP018USB_Exp_RxINPUT_CHANNEL(timp018usb_exp_rx.TIMP018USB_Exp_RxINPUT_CHANNEL);
            this.TIMP018USB_Exp_RxOUTPUT_CHANNEL = new CTIMP018USB_Exp_RxOUTPUT_CHANNEL(timp018usb_exp_rx.TIMP018USB_Exp_RxOUTPUT_CHANNEL);
            this.TIMP018USB_Exp_RxEXP = new CTIMP018USB_Exp_RxEXP(timp018usb_exp_rx.TIMP018USB_Exp_RxEXP);
        }

        /// <summary>
        /// The type test comes first, so the casts that follow never fail; strings are compared by
        /// value, then each child through its own Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return 
		    (other is CTIMP018USB_Exp_Rx) && 
            this._TIMP018USB_Exp_Rx.ID == ((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_Rx.ID && 
            this._TIMP018USB_Exp_Rx.RmrLabel == ((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_Rx.RmrLabel && 
            this._TIMP018USB_Exp_Rx.RmrType == ((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_Rx.RmrType && 
            this._TIMP018USB_Exp_RxLEVEL.Equals(((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_RxLEVEL) && 
            this._TIMP018USB_Exp_RxINPUT_CHANNEL.Equals(((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_RxINPUT_CHANNEL) && 
            this._TIMP018USB_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_RxOUTPUT_CHANNEL) && 
            this._TIMP018USB_Exp_RxEXP.Equals(((CTIMP018USB_Exp_Rx) other)._TIMP018USB_Exp_RxEXP);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(this._TIMP018USB_Exp_Rx.ID) || IsValidRmrLabel(this._TIMP018USB_Exp_Rx.RmrLabel) || IsValidRmrType(this._TIMP018USB_Exp_Rx.RmrType);
        }

        /// <summary>
        /// Builds the prefix from 29 and this ID, so ID 7 gives "29,7,", and passes that same
        /// prefix to this object's overload and then to LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL and
        /// EXP in that order, all working on the same configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", ((ushort)(29)), this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            this._TIMP018USB_Exp_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP018USB_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP018USB_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP018USB_Exp_RxEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 7 gives "29,7" with no trailing
            // comma.
            configString = string.Format("{0},{1}", ((ushort)(29)), this.ID);
        }

        /// <summary>
        /// Clears macrostring, then builds "prefix,subBlock,parameter,", so prefix "M", sub-block 2
        /// and parameter 5 give "M,2,5,", and lets sub-block 1 to 4 pick LEVEL, INPUT_CHANNEL,
        /// OUTPUT_CHANNEL or EXP. Any other sub-block leaves macrostring empty, as does sub-block 4
        /// with the EXP class's method as shown.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1           :
                    this._TIMP018USB_Exp_RxLEVEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2           :
                    this._TIMP018USB_Exp_RxINPUT_CHANNEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3           :
                    this._TIMP018USB_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4           :
                    this._TIMP018USB_Exp_RxEXP.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is "0".
            uint length = CTIMP018USB_Exp_Rx.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag reaches only the children held at call time; a child assigned later through a
        /// setter or SetValues keeps the flag it was built with.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._TIMP018USB_Exp_RxLEVEL.SetSendNotification(send);
            this._TIMP018USB_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
            this._TIMP018USB_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
            this._TIMP018USB_Exp_RxEXP.SetSendNotification(send);
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while no handler is attached, which is the case while the
            // constructor runs.
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Accepts 0 through 4294967040 and rejects anything larger; the ID setter's clamp keeps
        /// larger values from reaching it through ID.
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

        /// <summary>
        /// Static metadata for ID; its size of 0 is what GetEPAPayloadLength reports.
        /// </summary>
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
        /// Rejects null and strings longer than 255 characters; an empty string is accepted.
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
        /// Same limits as IsValidRmrLabel: null is rejected, lengths 0 to 255 pass.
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

        /// <summary>
        /// Delegates to the held LEVEL child's Equals, so a null held child throws
        /// NullReferenceException.
        /// </summary>
        public bool TIMP018USB_Exp_RxLEVELEquals(CTIMP018USB_Exp_RxLEVEL other)
        {
            return this._TIMP018USB_Exp_RxLEVEL.Equals(other);
        }

        public bool TIMP018USB_Exp_RxINPUT_CHANNELEquals(CTIMP018USB_Exp_RxINPUT_CHANNEL other)
        {
            return this._TIMP018USB_Exp_RxINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP018USB_Exp_RxOUTPUT_CHANNELEquals(CTIMP018USB_Exp_RxOUTPUT_CHANNEL other)
        {
            return this._TIMP018USB_Exp_RxOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP018USB_Exp_RxEXPEquals(CTIMP018USB_Exp_RxEXP other)
        {
            return this._TIMP018USB_Exp_RxEXP.Equals(other);
        }
    }
}
