/*
 * Holds the ID, RmrLabel and RmrType values of a TIMP017USB_Tx block in a private struct, together
 * with a nested CTIMP017USB_TxLEVEL object, and reports changes through INotifyPropertyChanged.
 * Property setters clamp or check the incoming value, keep the old value when the check fails, and
 * raise a change notification whether or not the value changed. The EPA string methods build
 * comma-separated text that starts with block number 15 and this object's ID, and hand sub-block 1
 * work to the nested level object. SetSendNotification turns notifications off or on for both this
 * object and the nested one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class View for DataModel CTIMP017USB_Tx
    /// </summary>
    public class CTIMP017USB_Tx:INotifyPropertyChanged 
    {

        /// <summary>
        /// Backing store for the three scalar properties; the getters read it and the setters write
        /// it only after validation.
        /// </summary>
        private CTIMP017USB_Tx.STIMP017USB_Tx _TIMP017USB_Tx;

        /// <summary>
        /// Created at field initialisation so that the constructor's SetDefaultValues call can use
        /// it straight away; SetValues replaces it with a copy.
        /// </summary>
        private CTIMP017USB_TxLEVEL _TIMP017USB_TxLEVEL = new CTIMP017USB_TxLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by every setter and by OnPropertyChanged; only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        //constructor
        public CTIMP017USB_Tx()
        {
            // Struct string fields start as null, so they are set to empty here before the
            // defaults are applied.
            _TIMP017USB_Tx.RmrLabel = string.Empty;
            _TIMP017USB_Tx.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source's values through the setters,
        /// so they are validated again.
        /// </summary>
        public CTIMP017USB_Tx(CTIMP017USB_Tx timp017usb_tx)
            : this()
        {
            SetValues(timp017usb_tx);
        }

        ~CTIMP017USB_Tx()
        {
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP017USB_Tx.ID;
            }

            set
            {
                if (value != _TIMP017USB_Tx.ID)
                {
                    // Values above 4294967040 are clamped to it, so 4294967295 is stored as
                    // 4294967040; the lower-bound expression evaluates to 0, so it never raises a
                    // value.
                    UInt32 temp = value;
                    // enforce max value
                    if (temp > 4294967040u)
                        temp = 4294967040u;
                    // enforce min value
                    if (temp < (0 << (8 * (4 - 1))))
                        temp = (0 << (8 * (4 - 1)));

                    // A value equal to the stored one skips this block, but the notification below
                    // still fires.
                    if (IsValidID(temp))
                        _TIMP017USB_Tx.ID = temp;                    
                }
                
                if (_SendNotification)
                    OnPropertyChanged("ID"); 
            }
        }

        public String RmrLabel
        {
            get
            {
                return _TIMP017USB_Tx.RmrLabel;
            }

            set
            {
                if (value != _TIMP017USB_Tx.RmrLabel)
                {
                    String temp = value;
                    // A null label or one longer than 255 characters fails validation and the old
                    // label is kept, yet RmrLabel is still announced as changed.
                    if (IsValidRmrLabel(temp))
                        _TIMP017USB_Tx.RmrLabel = temp;                    
                }
                
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel"); 
            }
        }

        public String RmrType
        {
            get
            {
                return _TIMP017USB_Tx.RmrType;
            }

            set
            {
                if (value != _TIMP017USB_Tx.RmrType)
                {
                    String temp = value;
                    if (IsValidRmrType(temp))
                        _TIMP017USB_Tx.RmrType = temp;                    
                }
                
                if (_SendNotification)
                    OnPropertyChanged("RmrType"); 
            }
        }

        public CTIMP017USB_TxLEVEL TIMP017USB_TxLEVEL
        {
            get 
            { 
                return _TIMP017USB_TxLEVEL; 
            }
            set 
            { 
                // Assigned as given, with no validation and no change notification.
                _TIMP017USB_TxLEVEL = value; 
            }
        }



        /// <summary>
        /// The parameter number and maximum size are 0 for all three properties; only the property
        /// IDs differ.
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


        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // The nested level gets its own defaults and then ID 1, the same number that
            // GetEPAMacroString uses to route sub-block 1 to it.
            TIMP017USB_TxLEVEL.SetDefaultValues();
            TIMP017USB_TxLEVEL.ID = 1;
        }

        public void SetValues(CTIMP017USB_Tx timp017usb_tx)
        {
            ID = timp017usb_tx.ID;
            RmrLabel = timp017usb_tx.RmrLabel;
            RmrType = timp017usb_tx.RmrType;
            // A new level object is built from the source's, so the two instances do not share one
            // nested object.
            TIMP017USB_TxLEVEL = new CTIMP017USB_TxLEVEL(timp017usb_tx.TIMP017USB_TxLEVEL);
        }

        public override bool Equals(object other)
        {
            // Compares the stored fields directly rather than through the getters, then defers to
            // the nested level's Equals.
            return other is CTIMP017USB_Tx
                && _TIMP017USB_Tx.ID == ((CTIMP017USB_Tx)other)._TIMP017USB_Tx.ID
                && _TIMP017USB_Tx.RmrLabel == ((CTIMP017USB_Tx)other)._TIMP017USB_Tx.RmrLabel
                && _TIMP017USB_Tx.RmrType == ((CTIMP017USB_Tx)other)._TIMP017USB_Tx.RmrType
                && _TIMP017USB_TxLEVEL.Equals(((CTIMP017USB_Tx)other)._TIMP017USB_TxLEVEL)

          ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return IsValidID(_TIMP017USB_Tx.ID)
                || IsValidRmrLabel(_TIMP017USB_Tx.RmrLabel)
                || IsValidRmrType(_TIMP017USB_Tx.RmrType)

                ;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "15,7,". It goes first to the overload below, which adds
            // nothing here but can be overridden, and then to the nested level.
            string configBeginning = string.Format("{0},{1},", (UInt16)15, ID);
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP017USB_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString outright, so with ID 7 it becomes "15,7", with no trailing
            // comma.
            configString = string.Format("{0},{1}", (UInt16)15, ID);
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            // With prefix "M", sub-block 1 and parameter 3 this gives "M,1,3,".
            string threeParam = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block 15 and any number other than 1 leave the string empty; only sub-block 1
            // fills it, through the nested level.
            if (subBlockNumber == 15)
            {
            }
            else if (subBlockNumber == 1)
            {
                _TIMP017USB_TxLEVEL.GetEPAMacroString(threeParam, subBlockNumber, parameterNumber, ref macrostring); 
                return;
            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is "0".
            UInt32 length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Propagating the flag keeps the nested object's notifications in step with this one.
            _TIMP017USB_TxLEVEL.SetSendNotification(send);
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040u)
                valid = false;
            else
            { // test resolution and offset here
                if ((id % 1 != 0) && (id != 4294967040u))
                    valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            // Null and strings over 255 characters are rejected; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;

            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            // Same length rule as RmrLabel: null or more than 255 characters is rejected.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;

            return valid;
        }

        public bool TIMP017USB_TxLEVELEquals(CTIMP017USB_TxLEVEL other)
        {
            return _TIMP017USB_TxLEVEL.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only when a handler is attached and notifications are on.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Sequential layout with 1-byte packing keeps the fields in declared order without
        /// padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017USB_Tx
        {

            public UInt32 ID;

            public String RmrLabel;

            public String RmrType;

        };

    };
}
