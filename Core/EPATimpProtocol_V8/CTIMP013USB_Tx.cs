/*
 * Holds an ID and two text values (RmrLabel, RmrType) together with a nested CTIMP013USB_TxLEVEL
 * child, and turns them into comma-separated EPA config, group and macro strings. The three scalar
 * values live in a private packed struct, and every property setter clamps or validates its input
 * before storing it, then raises PropertyChanged while notifications are enabled. Copying runs the
 * default constructor first and then overwrites each value through the same setters. Config output
 * starts with a prefix built from 15 and the ID, and the child appends its own part after that
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CTIMP013USB_Tx : INotifyPropertyChanged
    {
        /// <summary>
        /// The same value 15 is also written as a literal in the config prefixes and in the macro
        /// switch.
        /// </summary>
        public const ushort k_IPID = 15;
        /// <summary>
        /// Backing store for the three scalar values; the properties read and write these fields
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        struct STIMP013USB_Tx
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        #region Constructors and Destructor

        /// <summary>
        /// Both strings start as empty rather than null, so Equals, which calls Equals on these
        /// strings, has non-null values to work with.
        /// </summary>
        public CTIMP013USB_Tx()
        {
            m_TIMP013USB_Tx.RmrLabel = String.Empty;
            m_TIMP013USB_Tx.RmrType = String.Empty;
            // The field initializer has already created the child by this point, so
            // SetDefaultValues can reset it.
            SetDefaultValues();
        }

        /// <summary>
        /// this() resets everything to defaults first, then SetValues overwrites each value from
        /// the source.
        /// </summary>
        public CTIMP013USB_Tx(CTIMP013USB_Tx timp013usb_tx)
            : this()
        {
            SetValues(timp013usb_tx);
        }

        ~CTIMP013USB_Tx()
        {
        }

        #endregion Constructors and Destructor

        #region Accessors

        #region ID

        public UInt32 ID
        {
            get { return m_TIMP013USB_Tx.ID; }
            set
            {
                if (value != m_TIMP013USB_Tx.ID)
                {
                    UInt32 newValue = value;

                    // Values above the ceiling are clamped rather than rejected, so 0xffffffff is
                    // stored as 0xffffff00.
                    if (newValue > 0xffffff00)
                    {
                        newValue = 0xffffff00;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }


                    if (IsValidID(newValue))
                    {
                        m_TIMP013USB_Tx.ID = newValue;
                    }
                }

                // The event fires whenever notifications are on, even if the value was unchanged
                // or rejected.
                if (m_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion ID

        #region RmrLabel

        public string RmrLabel
        {
            get { return m_TIMP013USB_Tx.RmrLabel; }
            set
            {
                if (value != m_TIMP013USB_Tx.RmrLabel)
                {
                    string newValue = value;

                    // A null value or one longer than 255 characters is dropped silently and the
                    // old label stays; an empty string is accepted.
                    if (IsValidRmrLabel(newValue))
                    {
                        m_TIMP013USB_Tx.RmrLabel = newValue;
                    }
                }

                if (m_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion RmrLabel

        #region RmrType

        public string RmrType
        {
            get { return m_TIMP013USB_Tx.RmrType; }
            set
            {
                if (value != m_TIMP013USB_Tx.RmrType)
                {
                    string newValue = value;

                    // Same rule as RmrLabel: null or over 255 characters keeps the previous value.
                    if (IsValidRmrType(newValue))
                    {
                        m_TIMP013USB_Tx.RmrType = newValue;
                    }
                }

                if (m_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion RmrType

        #region TIMP013USB_TxLEVEL
        /// <summary>
        /// The setter stores the reference as given; SetDefaultValues, SetSendNotification and the
        /// config methods call into it, so it must not be null.
        /// </summary>
        public CTIMP013USB_TxLEVEL TIMP013USB_TxLEVEL
        {
            get { return m_TIMP013USB_TxLEVEL; }
            set { m_TIMP013USB_TxLEVEL = value; }
        }

        #endregion TIMP013USB_TxLEVEL

        #region Accessors - Parameter Properties

        /// <summary>
        /// Static metadata for callers; GetEPAPayloadLength reports ID_MaxParameterSize, so
        /// changing it changes the payload length text.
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
            get { return 0x15a8; }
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
            get { return 0x10002; }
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
            get { return 0x10003; }
        }


        #endregion Accessors - ParameterProperties

        #endregion Accessors

        #region Methods

        /// <summary>
        /// Goes through the setters, so the same clamping and validation apply and PropertyChanged
        /// is raised for each value while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // The child's ID is set to 1, which matches the case in GetEPAMacroString that
            // forwards to the child.
            TIMP013USB_TxLEVEL.SetDefaultValues();TIMP013USB_TxLEVEL.ID = 1;
        }

        public void SetValues(CTIMP013USB_Tx timp013usb_tx)
        {
            ID = timp013usb_tx.ID;
            RmrLabel = timp013usb_tx.RmrLabel;
            RmrType = timp013usb_tx.RmrType;
            // Builds a new child from the source's child instead of sharing the source's
            // reference.
            TIMP013USB_TxLEVEL = new CTIMP013USB_TxLEVEL(timp013usb_tx.TIMP013USB_TxLEVEL);

        }

        /// <summary>
        /// Returns false for null or any other type, since the is test fails for both; otherwise
        /// compares the three stored values and then the children via their own Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;

            if (other is CTIMP013USB_Tx)
            {
                isEqual = m_TIMP013USB_Tx.ID.Equals(((CTIMP013USB_Tx)other).m_TIMP013USB_Tx.ID) &&
                m_TIMP013USB_Tx.RmrLabel.Equals(((CTIMP013USB_Tx)other).m_TIMP013USB_Tx.RmrLabel) &&
                m_TIMP013USB_Tx.RmrType.Equals(((CTIMP013USB_Tx)other).m_TIMP013USB_Tx.RmrType)
&& m_TIMP013USB_TxLEVEL.Equals(((CTIMP013USB_Tx)other).m_TIMP013USB_TxLEVEL);
            }

            return isEqual;
        }

       public override int GetHashCode() 
       {
            return base.GetHashCode();
       }

        public virtual bool IsValid()
        {
            return IsValidID(m_TIMP013USB_Tx.ID) ||
                IsValidRmrLabel(m_TIMP013USB_Tx.RmrLabel) ||
                IsValidRmrType(m_TIMP013USB_Tx.RmrType);
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "15,7,"; this object's own part is appended first, then the
            // child adds its part after the same prefix.
            string nodeString = string.Format("{0:d},{1:d},", (ushort)15, ID);
            
GetEPAConfigString(nodeString, ref configString);
TIMP013USB_TxLEVEL.GetEPAConfigString(nodeString, ref configString);
        }


        /// <summary>
        /// Leaves configString unchanged here; being virtual, a derived class can add its own
        /// parameters.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString entirely and has no trailing comma, so ID 7 gives "15,7".
            configString = string.Format("{0:d},{1:d}", (ushort)15, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            	// Cleared first, so a subBlockNumber of 15 or any unmatched number yields an empty
            	// string.
            	macrostring = string.Empty;
            	// For prefix "P", sub-block 1 and parameter 2 this is "P,1,2,", which is passed on
            	// to the child.
            	string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)

            {
    case 15:
        break;
    case 1:
        TIMP013USB_TxLEVEL.GetEPAMacroString(parameterString, subBlockNumber, parameterNumber, ref macrostring);
        break;
}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always produces "0".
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
            // One call sets the flag here and on the child, so notifications for both levels can
            // be switched together.
            m_SendNotification = send;
            TIMP013USB_TxLEVEL.SetSendNotification(send);
        }

        #region Validation Methods

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // The ID setter clamps values above 0xffffff00 before calling this, so a clamped value
            // passes this test.
            if ((id < 0) || (id > 0xffffff00))
            {
                isValid = false;
            }
            else if (id % 1 != 0)
            {
                // Hack to allow init values
                if (id != 0xffffff00)
                {
                    isValid = false;
                }
            }


            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // Null and strings over 255 characters fail; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                isValid = false;
            }


            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                isValid = false;
            }


            return isValid;
        }

        #endregion Validation Methods

        #region EqualsMethods
        public bool TIMP013USB_TxLEVELEquals(CTIMP013USB_TxLEVEL other)
        {
            // Delegates to the child's own Equals.
            return m_TIMP013USB_TxLEVEL.Equals(other);
        }

        #endregion Equals

        #endregion Methods

        #region Member Data

        private STIMP013USB_Tx m_TIMP013USB_Tx;

        /// <summary>
        /// Created at field initialization so the child exists before any constructor body runs.
        /// </summary>
        private CTIMP013USB_TxLEVEL m_TIMP013USB_TxLEVEL = new CTIMP013USB_TxLEVEL();

        protected List<XElement> m_UnknownNodes = new List<XElement>();
        protected List<XAttribute> m_UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; both the setters and OnPropertyChanged check it before raising the event.
        /// </summary>
        protected bool m_SendNotification = true;

        #endregion Member Data

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when at least one handler is attached and notifications are
            // enabled.
            if (PropertyChanged != null && m_SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
