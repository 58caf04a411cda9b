/*
 * Groups a header (an ID and two label strings held in a private packed struct) with four child
 * objects, and forwards configuration, macro and notification work to those children. The
 * constructor's defaults reset each child and give it ID 1. SetValues copies the header through
 * the validating setters and replaces every child with a new copy built from the source's child.
 * GetEPAConfigString builds the prefix "30,<ID>," and hands it to each child in turn,
 * GetEPAMacroString routes by sub-block number 1 to 4 to the matching child, and
 * SetSendNotification pushes one flag to the header and all four children. The header adds no
 * payload of its own: its payload methods are empty and its payload length is 0.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    public class CTIMP018USB_Exp_Tx : INotifyPropertyChanged
    {
#pragma warning disable 0169
        /// <summary>
        /// A fresh struct has null strings and ID 0 until the constructor sets the strings to
        /// String.Empty.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018USB_Exp_Tx
        {
            //Header
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept as a field so member assignments in the setters change the stored struct in place.
        /// </summary>
        private STIMP018USB_Exp_Tx _TIMP018USB_Exp_Tx = new STIMP018USB_Exp_Tx();
        /// <summary>
        /// Field initializers run before the constructor body, so all four children already exist
        /// when the constructor calls SetDefaultValues.
        /// </summary>
        private CTIMP018USB_Exp_TxLEVEL _TIMP018USB_Exp_TxLEVEL = new CTIMP018USB_Exp_TxLEVEL();
        private CTIMP018USB_Exp_TxINPUT_CHANNEL _TIMP018USB_Exp_TxINPUT_CHANNEL = new CTIMP018USB_Exp_TxINPUT_CHANNEL();
        private CTIMP018USB_Exp_TxOUTPUT_CHANNEL _TIMP018USB_Exp_TxOUTPUT_CHANNEL = new CTIMP018USB_Exp_TxOUTPUT_CHANNEL();
        private CTIMP018USB_Exp_TxEXP _TIMP018USB_Exp_TxEXP = new CTIMP018USB_Exp_TxEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared by the header setters and OnPropertyChanged. SetSendNotification also copies the
        /// same value into the children.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        /// <summary>
        /// The strings are set to String.Empty before the defaults, so the getters never return
        /// null. SetDefaultValues is virtual, so a derived override runs here before any derived
        /// constructor body.
        /// </summary>
        public CTIMP018USB_Exp_Tx()
        {
            _TIMP018USB_Exp_Tx.RmrLabel = String.Empty;
            _TIMP018USB_Exp_Tx.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() first builds default children, which SetValues then replaces with copies of the
        /// source's children. A null source throws after the defaults are in place.
        /// </summary>
        public CTIMP018USB_Exp_Tx(CTIMP018USB_Exp_Tx timp018usb_exp_tx) : this()
        {
            SetValues(timp018usb_exp_tx);
        }

        ~CTIMP018USB_Exp_Tx()
        {
        }
        #endregion Constructors

        #region EPA Properties
        /// <summary>
        /// Values above 4294967040 clamp to it, so 4294967295 stores 4294967040. An unsigned value
        /// cannot go below 0. PropertyChanged fires on every assignment, changed or not.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018USB_Exp_Tx.ID; }
            set { if (value != _TIMP018USB_Exp_Tx.ID)
                {
                    UInt32 val = value;
                    //Max Value - Will saturate on increment.
                    if (val > 4294967040) val = 4294967040;
                    //Min Value - Will saturate on decrement.
                    if (val < 0) val = 0;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidID(val))
                    {
                        _TIMP018USB_Exp_Tx.ID = val;
                    }
                } if (_SendNotification) OnPropertyChanged("ID"); }
        }

        /// <summary>
        /// Null or over 255 characters leaves the label as it was, with no trimming. The
        /// notification is raised regardless.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP018USB_Exp_Tx.RmrLabel; }
            set { if (value != _TIMP018USB_Exp_Tx.RmrLabel)
                {
                    String val = value;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP018USB_Exp_Tx.RmrLabel = val;
                    }
                } if (_SendNotification) OnPropertyChanged("RmrLabel"); }
        }

        /// <summary>
        /// Same acceptance rule as RmrLabel: null or more than 255 characters keeps the old value,
        /// and notification still fires.
        /// </summary>
        public String RmrType
        {
            get { return _TIMP018USB_Exp_Tx.RmrType; }
            set { if (value != _TIMP018USB_Exp_Tx.RmrType)
                {
                    String val = value;
                    //Valid Value - Does nothing if value is not valid.
                    if (IsValidRmrType(val))
                    {
                        _TIMP018USB_Exp_Tx.RmrType = val;
                    }
                } if (_SendNotification) OnPropertyChanged("RmrType"); }
        }

        /// <summary>
        /// All four child properties are plain reference accessors with no validation and no
        /// notification. Assigning null makes later calls that touch that child, such as
        /// SetDefaultValues, Equals, GetEPAConfigString or SetSendNotification, throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP018USB_Exp_TxLEVEL TIMP018USB_Exp_TxLEVEL
        {
            get { return _TIMP018USB_Exp_TxLEVEL; }
            set { _TIMP018USB_Exp_TxLEVEL = value; }
        }

        public CTIMP018USB_Exp_TxINPUT_CHANNEL TIMP018USB_Exp_TxINPUT_CHANNEL
        {
            get { return _TIMP018USB_Exp_TxINPUT_CHANNEL; }
            set { _TIMP018USB_Exp_TxINPUT_CHANNEL = value; }
        }

        public CTIMP018USB_Exp_TxOUTPUT_CHANNEL TIMP018USB_Exp_TxOUTPUT_CHANNEL
        {
            get { return _TIMP018USB_Exp_TxOUTPUT_CHANNEL; }
            set { _TIMP018USB_Exp_TxOUTPUT_CHANNEL = value; }
        }

        public CTIMP018USB_Exp_TxEXP TIMP018USB_Exp_TxEXP
        {
            get { return _TIMP018USB_Exp_TxEXP; }
            set { _TIMP018USB_Exp_TxEXP = value; }
        }


        /// <summary>
        /// Paramater / Implied Group(No Header) Methods
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// All three header fields report size 0, so GetEPAPayloadLength returns "0".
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

        #endregion EPA Properties

        #region Methods
        /// <summary>
        /// Resets the header first, then each child in a fixed order. Each child's ID is set to 1
        /// after that child's own SetDefaultValues, so the 1 replaces whatever those defaults
        /// assign. Header assignments raise PropertyChanged if a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP018USB_Exp_TxLEVEL.SetDefaultValues();
            TIMP018USB_Exp_TxLEVEL.ID = 1;
            TIMP018USB_Exp_TxINPUT_CHANNEL.SetDefaultValues();
            TIMP018USB_Exp_TxINPUT_CHANNEL.ID = 1;
            TIMP018USB_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP018USB_Exp_TxOUTPUT_CHANNEL.ID = 1;
            TIMP018USB_Exp_TxEXP.SetDefaultValues();
            TIMP018USB_Exp_TxEXP.ID = 1;

        }

        /// <summary>
        /// Header values pass through the setters again. Each child is replaced by a new object
        /// built with its copy constructor from the source's child, so the two parents hold no
        /// child object in common afterwards.
        /// </summary>
        public void SetValues(CTIMP018USB_Exp_Tx timp018usb_exp_tx)
        {
            ID = timp018usb_exp_tx.ID;
            RmrLabel = timp018usb_exp_tx.RmrLabel;
            RmrType = timp018usb_exp_tx.RmrType;
            TIMP018USB_Exp_TxLEVEL = new CTIMP018USB_Exp_TxLEVEL( timp018usb_exp_tx.TIMP018USB_Exp_TxLEVEL);
            TIMP018USB_Exp_TxINPUT_CHANNEL = new CTIMP018USB_Exp_TxINPUT_CHANNEL( timp018usb_exp_tx.TIMP018USB_Exp_TxINPUT_CHANNEL);
            TIMP018USB_Exp_TxOUTPUT_CHANNEL = new CTIMP018USB_Exp_TxOUTPUT_CHANNEL( timp018usb_exp_tx.TIMP018USB_Exp_TxOUTPUT_CHANNEL);
            TIMP018USB_Exp_TxEXP = new CTIMP018USB_Exp_TxEXP( timp018usb_exp_tx.TIMP018USB_Exp_TxEXP);
	    }

        /// <summary>
        /// Compares the three header fields, then each child through that child's own Equals. A
        /// null or differently typed argument returns false.
        /// </summary>
        public override bool Equals(Object other)
        {

            if (!(other is CTIMP018USB_Exp_Tx))
                return false;

            if (_TIMP018USB_Exp_Tx.ID != ((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_Tx.ID)
                return false;
            if (_TIMP018USB_Exp_Tx.RmrLabel != ((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_Tx.RmrLabel)
                return false;
            if (_TIMP018USB_Exp_Tx.RmrType != ((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_Tx.RmrType)
                return false;
            if (!_TIMP018USB_Exp_TxLEVEL.Equals(((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_TxLEVEL))
                return false;
            if (!_TIMP018USB_Exp_TxINPUT_CHANNEL.Equals(((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_TxINPUT_CHANNEL))
                return false;
            if (!_TIMP018USB_Exp_TxOUTPUT_CHANNEL.Equals(((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_TxOUTPUT_CHANNEL))
                return false;
            if (!_TIMP018USB_Exp_TxEXP.Equals(((CTIMP018USB_Exp_Tx)other)._TIMP018USB_Exp_TxEXP))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks only the header fields, not the children, and returns true as soon as one passes.
        /// Any ID stored through the setter is within range, so in practice the first check alone
        /// makes it true.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP018USB_Exp_Tx.ID))
                return true;
            if (IsValidRmrLabel(_TIMP018USB_Exp_Tx.RmrLabel))
                return true;
            if (IsValidRmrType(_TIMP018USB_Exp_Tx.RmrType))
                return true;

            return false;
        }

        /// <summary>
        /// With ID 7 the prefix is "30,7,". The overload below adds nothing for the header. The
        /// same prefix then goes to LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL and EXP in that order, so
        /// whatever they append follows in that order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string s = String.Format("{0},{1},", 30, ID);
            GetEPAConfigString(s, ref configString);

			TIMP018USB_Exp_TxLEVEL.GetEPAConfigString(s, ref configString);
			TIMP018USB_Exp_TxINPUT_CHANNEL.GetEPAConfigString(s, ref configString);
			TIMP018USB_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(s, ref configString);
			TIMP018USB_Exp_TxEXP.GetEPAConfigString(s, ref configString);
        }


        /// <summary>
        /// Appends nothing, so a caller-supplied prefix produces no header line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "30,&lt;ID&gt;", for example "30,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 30, ID );
        }

        /// <summary>
        /// Clears macrostring, then builds a child prefix
        /// "&lt;prefix&gt;,&lt;sub&gt;,&lt;param&gt;," and routes by sub-block number: 1 to LEVEL,
        /// 2 to INPUT_CHANNEL, 3 to OUTPUT_CHANNEL, 4 to EXP. Sub-block 30 and any other number
        /// leave the result empty. For prefix "M", sub-block 3 and parameter 1, the child receives
        /// "M,3,1," with the same two numbers.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string s = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
                case 30:
                    break;
                case 1:
                    TIMP018USB_Exp_TxLEVEL.GetEPAMacroString(s, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    TIMP018USB_Exp_TxINPUT_CHANNEL.GetEPAMacroString(s, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    TIMP018USB_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(s, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    TIMP018USB_Exp_TxEXP.GetEPAMacroString(s, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses only the header's own size, 0, so the result is "0" and the children are not
        /// counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthNumber = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthNumber);
        }

        /// <summary>
        /// Leaves payload untouched and forwards nothing to the children.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Ignores the payload; no header field or child is updated from it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Applies the flag to the header and to the four children held at the time of the call. A
        /// child assigned later through a property setter or SetValues keeps its own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP018USB_Exp_TxLEVEL.SetSendNotification(send);
            _TIMP018USB_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
            _TIMP018USB_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP018USB_Exp_TxEXP.SetSendNotification(send);
        }

        #endregion Methods
        #region Helper Methods

        /// <summary>
        /// Accepts 0 to 4294967040 inclusive. For an integer, % 1 is always 0, so only the upper
        /// bound rejects.
        /// </summary>
        protected bool IsValidID( UInt32 id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and more than 255 characters. The empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null)
            {
                valid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: null or over 255 characters fails.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null)
            {
                valid = false;
            }
            else if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Each of these four helpers compares one stored child with the given object through that
        /// child's Equals, without looking at the header fields.
        /// </summary>
        public bool TIMP018USB_Exp_TxLEVELEquals(CTIMP018USB_Exp_TxLEVEL other)
        {
            return _TIMP018USB_Exp_TxLEVEL.Equals(other);
        }

        public bool TIMP018USB_Exp_TxINPUT_CHANNELEquals(CTIMP018USB_Exp_TxINPUT_CHANNEL other)
        {
            return _TIMP018USB_Exp_TxINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP018USB_Exp_TxOUTPUT_CHANNELEquals(CTIMP018USB_Exp_TxOUTPUT_CHANNEL other)
        {
            return _TIMP018USB_Exp_TxOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP018USB_Exp_TxEXPEquals(CTIMP018USB_Exp_TxEXP other)
        {
            return _TIMP018USB_Exp_TxEXP.Equals(other);
        }

        #endregion Helper Methods
        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are on.
        /// The sender is this header object, and only header property names are passed here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged

    }

}
