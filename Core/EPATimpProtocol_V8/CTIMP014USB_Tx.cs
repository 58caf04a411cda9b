/*
 * Holds one transmit record: a numeric ID, two text fields and a nested level object. Property
 * setters check each incoming value and store it only if it passes, then raise PropertyChanged. A
 * shared flag can silence those events, and SetSendNotification passes the flag down to the level
 * object. The EPA string methods build comma-separated text that starts with the fixed block
 * number 15 and the ID, and they hand that prefix to the level object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014USB_Tx : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing keeps the three scalar values together in one
        /// value-type record. The properties read and write this record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        struct STIMP014USB_Tx
        {
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        STIMP014USB_Tx _TIMP014USB_Tx;
        /// <summary>
        /// Created here, and not in the constructor, so that SetDefaultValues can already reach it
        /// when the constructor calls it. SetValues replaces it with a new copy.
        /// </summary>
        CTIMP014USB_TxLEVEL _TIMP014USB_TxLEVEL = new CTIMP014USB_TxLEVEL();
    
        /// <summary>
        /// Unknown XML elements
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        /// <summary>
        /// Unknown XML attributes
        /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
    
    /// <summary>
    /// True: send event notification, false: do not send notification
    /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014USB_Tx()
        {
            // Both strings start as empty, so the getters return a non-null value even before
            // SetDefaultValues runs.
            _TIMP014USB_Tx.RmrLabel = String.Empty;
            _TIMP014USB_Tx.RmrType = String.Empty;
    
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has run.
            SetDefaultValues();

        }/// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="timp014usb_tx"></param>

        public CTIMP014USB_Tx(CTIMP014USB_Tx timp014usb_tx)
        : this()
        {
            // this() runs first and sets all defaults. Copying then overwrites them through the
            // same validating setters.
            SetValues(timp014usb_tx);
        }

        ~CTIMP014USB_Tx()
        {
        }







    public UInt32 ID
        {
            // IDs above 0xFFFFFF00 are clamped, so setting 0xFFFFFFFF stores 0xFFFFFF00. The event
            // fires even when the value is unchanged or rejected.
            get { return _TIMP014USB_Tx.ID; } set
            {
                if (value != _TIMP014USB_Tx.ID)
                {
                    UInt32 tempValue = value;
                    if (tempValue > 0xFFFFFF00) tempValue = 0xFFFFFF00;
                    if (tempValue < 0) tempValue = 0;
                    if (IsValidID(tempValue)) _TIMP014USB_Tx.ID = tempValue;
                }
                if(_SendNotification) OnPropertyChanged("ID");
            }
        }
    public String RmrLabel
        {
            get { return _TIMP014USB_Tx.RmrLabel; } set
            {
                if (value != _TIMP014USB_Tx.RmrLabel)
                {
                    String tempValue = value;
                    // A null string, or one longer than 255 characters, fails the check and the
                    // old value stays. The event still fires.
                    if (IsValidRmrLabel(tempValue)) _TIMP014USB_Tx.RmrLabel = tempValue;
                }
                if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
    public String RmrType
        {
            get { return _TIMP014USB_Tx.RmrType; } set
            {
                if (value != _TIMP014USB_Tx.RmrType)
                {
                    String tempValue = value;
                    // Uses the same 255-character limit as RmrLabel. A rejected value leaves the
                    // previous type in place.
                    if (IsValidRmrType(tempValue)) _TIMP014USB_Tx.RmrType = tempValue;
                }
                if(_SendNotification) OnPropertyChanged("RmrType");
            }
        }
    public CTIMP014USB_TxLEVEL TIMP014USB_TxLEVEL
        {
            get { return _TIMP014USB_TxLEVEL; }
            // Replaces the reference directly, with no event and no copy of the notification flag.
            set { _TIMP014USB_TxLEVEL = value; }
        }








    public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
    public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
    /// <summary>
    /// These static values describe the fields. The parameter numbers and maximum sizes are all
    /// zero, and only the property IDs differ.
    /// </summary>
    public static  UInt32 ID_PropertyID { get { return 5480; } }

    public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
    public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
    public static  UInt32 RmrLabel_PropertyID { get { return 65538; } }

    public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
    public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
    public static  UInt32 RmrType_PropertyID { get { return 65539; } }




        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            TIMP014USB_TxLEVEL.SetDefaultValues();
            // The level object's ID is forced to 1, the same sub-block number that
            // GetEPAMacroString routes to that object.
            TIMP014USB_TxLEVEL.ID = 1;

        }

        public  void SetValues(CTIMP014USB_Tx timp014usb_tx)
        {
            ID = timp014usb_tx.ID;
            RmrLabel = timp014usb_tx.RmrLabel;
            RmrType = timp014usb_tx.RmrType;

            // Builds a new level object from the source's one, so the two records do not share a
            // single nested instance.
            TIMP014USB_TxLEVEL = new CTIMP014USB_TxLEVEL(timp014usb_tx.TIMP014USB_TxLEVEL);
        }

        public override bool Equals(Object other)
        {
            // Compares the stored struct fields directly, not the properties. Strings are compared
            // by value, and the nested level object is compared through its own Equals.
            return ((other is CTIMP014USB_Tx) &&
            	(_TIMP014USB_Tx.ID == ((CTIMP014USB_Tx)other)._TIMP014USB_Tx.ID) &&
            	(_TIMP014USB_Tx.RmrLabel == ((CTIMP014USB_Tx)other)._TIMP014USB_Tx.RmrLabel) &&
            	(_TIMP014USB_Tx.RmrType == ((CTIMP014USB_Tx)other)._TIMP014USB_Tx.RmrType) &&
                 _TIMP014USB_TxLEVEL.Equals(((CTIMP014USB_Tx)other)._TIMP014USB_TxLEVEL));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP014USB_Tx.ID) ||
            	IsValidRmrLabel(_TIMP014USB_Tx.RmrLabel) ||
            	IsValidRmrType(_TIMP014USB_Tx.RmrType);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // With ID 7 the prefix is "15,7,". The same prefix goes to the overridable overload
            // and to the level object.
            String bigBeginning =  String.Format("{0},{1},", 15, ID);
            GetEPAConfigString(bigBeginning, ref configString); 
            _TIMP014USB_TxLEVEL.GetEPAConfigString(bigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString completely. With ID 7 the result is "15,7", with no trailing
            // comma.
            configString =  String.Format("{0},{1}", 15, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
          // Cleared first, so any sub-block number other than 1, including 15, returns an empty
          // string. For example, prefix "A", sub-block 1 and parameter 2 give the prefix "A,1,2,".
          macrostring = String.Empty;
          String BigPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber != 15)
            	switch (subBlockNumber)
            	{
            	case 1:
            		TIMP014USB_TxLEVEL.GetEPAMacroString(BigPrefix, subBlockNumber, parameterNumber, ref macrostring);
            		break;
            	}
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
          // ID_MaxParameterSize is 0, so payloadLength is always "0".
          UInt32 ps = ID_MaxParameterSize;
          payloadLength =  String.Format("{0}", ps);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        public virtual void SetEPACommandPayload(String payload)
        {
        }

        public virtual void SetSendNotification(Boolean send = true)
        {
        	_SendNotification = send;
        	// Silences or re-enables the whole tree at once. A level object assigned later through
        	// the property does not get the flag.
        	_TIMP014USB_TxLEVEL.SetSendNotification(send);
        }





        protected bool IsValidID(UInt32 id)
        {
            // Every value from 0 through 0xFFFFFF00 passes, and the ID setter has already clamped
            // larger values to that upper limit.
            bool result = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                result = false;
            }

            return result;
        }
    protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool result = true;
            // An empty string passes, and only null or more than 255 characters fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
            	 result = false;
            }
            return result;
        }
    protected bool IsValidRmrType(String rmrtype)
        {
            bool result = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
            	 result = false;
            }
            return result;
        }





    public bool TIMP014USB_TxLEVELEquals(CTIMP014USB_TxLEVEL other)
        {
            // Compares the current nested level object with another one, through that type's own
            // Equals.
            return _TIMP014USB_TxLEVEL.Equals(other);
        }






    public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Checks the flag here as well as in the setters, so direct calls are also silenced
            // while notifications are off.
            if (PropertyChanged != null  && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    }
}
