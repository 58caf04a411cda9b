/*
 * Holds one transmit sub-block record (a numeric ID and two label strings) together with a nested
 * CTIMP013Telco_TxLEVEL child, and turns them into comma-separated EPA configuration and macro
 * strings. Property setters clamp or validate incoming values, keep the stored value when
 * validation fails, and raise PropertyChanged while notifications are enabled. The default
 * constructor gives the strings a starting value and then calls SetDefaultValues to reset the
 * fields and the child; the copy constructor then overwrites them through SetValues.
 * SetSendNotification switches notifications on this object and its child together.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    public class CTIMP013Telco_Tx : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Equals the literal 4 written as the block number in GetEPAConfigString and
        /// GetEPAGroupConfigString.
        /// </summary>
        public const ushort k_IPID = 4;
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the declared field order with no padding; the
        /// trailing comments give each field's parameter position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Telco_Tx
        {
            public uint ID;		// subblockID (1)
            public string RmrLabel;		// RMR label (2)
            public string RmrType;		// RMR type (3)
        };

        private CTIMP013Telco_Tx.STIMP013Telco_Tx _TIMP013Telco_Tx;
        /// <summary>
        /// Created eagerly so SetDefaultValues, Equals and the EPA string methods can call into the
        /// child without a null check.
        /// </summary>
        private CTIMP013Telco_TxLEVEL _TIMP013Telco_TxLEVEL = new CTIMP013Telco_TxLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CTIMP013Telco_Tx()
        {
            // Gives the string fields a non-null value before any setter compares against them.
            _TIMP013Telco_Tx.RmrLabel=string.Empty;
            _TIMP013Telco_Tx.RmrType=string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source; SetValues builds a new
        /// child, so the copy does not share the source's level object.
        /// </summary>
        public CTIMP013Telco_Tx(CTIMP013Telco_Tx timp013telco_tx) : this()
        {
            SetValues(timp013telco_tx);
        }

        ~CTIMP013Telco_Tx()
        {
        }

		//
		// Properties
		//
        public UInt32 ID
        {
            get { return _TIMP013Telco_Tx.ID; }
            set
            {
                if (value != _TIMP013Telco_Tx.ID)
                {
                    UInt32 tmp = value;
                    // Out-of-range values are clamped rather than rejected, e.g. 0xFFFFFFFF is
                    // stored as 0xFFFFFF00.
                    if (tmp > 0xFFFFFF00)
                        tmp = 0xFFFFFF00;
                    if (tmp < 0)
                        tmp = 0;
                    // If IsValidID rejects the value, the previous ID stays.
                    if (IsValidID(tmp))
                        _TIMP013Telco_Tx.ID = tmp;
                }
                // Notification fires even when the value was unchanged or rejected, so listeners
                // should re-read the property.
                if (_SendNotification) 
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP013Telco_Tx.RmrLabel; }
            set
            {
                if (value != _TIMP013Telco_Tx.RmrLabel)
                {
                    string tmp = value;
                    // A null value or one longer than 255 characters is rejected and the previous
                    // label is kept.
                    if (IsValidRmrLabel(tmp))
                        _TIMP013Telco_Tx.RmrLabel = tmp;
                }
                if (_SendNotification) 
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP013Telco_Tx.RmrType; }
            set
            {
                if (value != _TIMP013Telco_Tx.RmrType)
                {
                    string tmp = value;
                    if (IsValidRmrType(tmp))
                        _TIMP013Telco_Tx.RmrType = tmp;
                }
                if (_SendNotification) 
                    OnPropertyChanged("RmrType");
            }
        }

        public CTIMP013Telco_TxLEVEL TIMP013Telco_TxLEVEL
        {
            get { return _TIMP013Telco_TxLEVEL; }
            // Replaces the child directly, with no validation and no PropertyChanged event.
            set { _TIMP013Telco_TxLEVEL = value; }
        }

        /// <summary>
        /// ID_MaxParameterSize returns 0, and GetEPAPayloadLength reports exactly that value.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 0x1568; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 0x10003; }
        }
      	
		// Methods
		//
        public virtual void SetDefaultValues()
        {
            // Assignments go through the setters, so each one raises PropertyChanged while
            // notifications are on.
            ID=0;
            RmrLabel="";
            RmrType="";

            TIMP013Telco_TxLEVEL.SetDefaultValues();
            // 1 is also the sub-block number that GetEPAMacroString routes to this child.
            TIMP013Telco_TxLEVEL.ID = 1;
		}

        public void SetValues(CTIMP013Telco_Tx timp013telco_tx)
        {
            // Copying through the setters makes the source values pass the same clamping and
            // validation.
            ID = timp013telco_tx.ID;
            RmrLabel = timp013telco_tx.RmrLabel;
            RmrType = timp013telco_tx.RmrType;

            TIMP013Telco_TxLEVEL = new CTIMP013Telco_TxLEVEL(timp013telco_tx.TIMP013Telco_TxLEVEL);
        }

        public override bool Equals(object other)
        {
            // String == compares contents, so two instances with equal text and an equal child
            // count as equal.
            return other is CTIMP013Telco_Tx
                && _TIMP013Telco_Tx.ID == ((CTIMP013Telco_Tx)other)._TIMP013Telco_Tx.ID
                && _TIMP013Telco_Tx.RmrLabel == ((CTIMP013Telco_Tx)other)._TIMP013Telco_Tx.RmrLabel
                && _TIMP013Telco_Tx.RmrType == ((CTIMP013Telco_Tx)other)._TIMP013Telco_Tx.RmrType
        && _TIMP013Telco_TxLEVEL.Equals(((CTIMP013Telco_Tx)other)._TIMP013Telco_TxLEVEL)
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one of the three checks passes.
            return IsValidID(_TIMP013Telco_Tx.ID)
                || IsValidRmrLabel(_TIMP013Telco_Tx.RmrLabel)
                || IsValidRmrType(_TIMP013Telco_Tx.RmrType)
                ;                
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 7 the prefix is "4,7,"; both the two-argument overload and the child build
            // their entries from it. In this class the overload itself adds nothing.
            String BlockString = String.Format("{0},{1},", (UInt16)4, ID);
            GetEPAConfigString(BlockString, ref configString);

            _TIMP013Telco_TxLEVEL.GetEPAConfigString(BlockString, ref configString);
        }                

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {       
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends; for ID 7 the result is "4,7" with no trailing comma.
            configString = String.Format("{0},{1}", (UInt16)4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first so that any sub-block not routed to the child returns an empty string.
            macrostring = String.Empty;
            // For prefix "P", sub-block 1 and parameter 3 this gives "P,1,3,".
            String BlockString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is delegated to the child; 4 and all other numbers leave the result
            // empty.
            switch (subBlockNumber)
            {
                case 4:
                    break;
                case 1:
                    _TIMP013Telco_TxLEVEL.GetEPAMacroString(BlockString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }
                
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Because ID_MaxParameterSize is 0, the string produced here is "0".
            UInt32 payLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
           
        }                

        public virtual void SetEPACommandPayload(String payload)
        {

        }
        
        public virtual void SetSendNotification(bool send=true)
        {
            // The flag is set on the child as well, so both objects start or stop notifying
            // together.
            _SendNotification = send;
            _TIMP013Telco_TxLEVEL.SetSendNotification(send);
        }

        //
        // INotifyPropertyChanged implementation
        //

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Requires both a subscriber and the enabled flag before raising the event.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        //
        // Member validation methods
        //

        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            // Accepts 0 through 0xFFFFFF00 inclusive, the same upper bound the ID setter clamps
            // to.
            if (id < 0 || id > 0xFFFFFF00)
            {
                ret = false;
            }
            if ((id % 1 != 0) && (id != 0xFFFFFF00))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Empty strings are valid; only null or more than 255 characters fails.
            if (rmrlabel == null || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Delegates to the child's own Equals with the supplied object.
        /// </summary>
        public bool TIMP013Telco_TxLEVELEquals(CTIMP013Telco_TxLEVEL other)
        { return _TIMP013Telco_TxLEVEL.Equals(other); }
    }
}
