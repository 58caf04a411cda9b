/*
 * Holds a receive record with a 32-bit ID and two text fields, plus a nested CTIMP018USB_RxLEVEL
 * child. Its scalar fields use the same clamp-validate-store-notify setters as the other records.
 * Resets, copies, equality, notification switching, config output and macro output are passed on
 * to the child. The record's own EPA output is only the block tag 14 with the ID: it adds no
 * config line or payload of its own, and the child writes the config line using that tag as its
 * prefix.
 */
namespace EPATimpProtocol_V8
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System;

    public class CTIMP018USB_Rx : INotifyPropertyChanged
    {
        private STIMP018USB_Rx _TIMP018USB_Rx;
        /// <summary>
        /// Created with the record and replaced on every SetValues call; the public property can
        /// also swap it out without raising any notification.
        /// </summary>
        private CTIMP018USB_RxLEVEL _TIMP018USB_RxLEVEL = new CTIMP018USB_RxLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CTIMP018USB_Rx()
        {
            // Starts both strings at empty instead of null, so the setters in SetDefaultValues see
            // no change.
            _TIMP018USB_Rx.RmrLabel = string.Empty;
            _TIMP018USB_Rx.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP018USB_Rx(CTIMP018USB_Rx timp018usb_rx)
            :this()
        {
            // Runs after the defaults, including the child's ID of 1. It then copies the scalars
            // through the setters and replaces the child with one built from the source's child.
            SetValues(timp018usb_rx);
        }

        ~CTIMP018USB_Rx()
        {
            
        }

        /// <summary>
        /// Gets or sets the ID property.
        /// </summary>
        /// <value>The ID property for the CTIMP018USB_Rx class.</value>
        public uint ID
        {
            get { return _TIMP018USB_Rx.ID; }
            set 
            { 
                if (value != _TIMP018USB_Rx.ID )
                {
                    var tmp = value;
                    // Clamped to 4294967040 before validation, e.g. 4294967295 is stored as
                    // 4294967040; the notification below fires even when nothing changed.
                    if (tmp > 4294967040) { tmp = 4294967040; }
                    if (tmp < 0) { tmp = 0; }

                    if (IsValidID(tmp))
                    {
                        _TIMP018USB_Rx.ID = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrLabel property.
        /// </summary>
        /// <value>The RmrLabel property for the CTIMP018USB_Rx class.</value>
        public string RmrLabel
        {
            get { return _TIMP018USB_Rx.RmrLabel; }
            set 
            { 
                if (value != _TIMP018USB_Rx.RmrLabel )
                {
                    var tmp = value;

                    // A null label or one over 255 characters leaves the stored label unchanged,
                    // without any error.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP018USB_Rx.RmrLabel = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrType property.
        /// </summary>
        /// <value>The RmrType property for the CTIMP018USB_Rx class.</value>
        public string RmrType
        {
            get { return _TIMP018USB_Rx.RmrType; }
            set 
            { 
                if (value != _TIMP018USB_Rx.RmrType )
                {
                    var tmp = value;

                    // Same rule as RmrLabel: a rejected value keeps the old one but still
                    // notifies.
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP018USB_Rx.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Returns the parameter number for the ID property.
        /// </summary>
        /// <value>The parameter number for the ID property for the CTIMP018USB_Rx class.</value>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the parameter size for the ID property.
        /// </summary>
        /// <value>The parameter size for the ID property for the CTIMP018USB_Rx class.</value>
        public static uint ID_MaxParameterSize
        {
            // Zero, which makes GetEPAPayloadLength report "0".
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Returns the parameter number for the RmrLabel property.
        /// </summary>
        /// <value>The parameter number for the RmrLabel property for the CTIMP018USB_Rx class.</value>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the parameter size for the RmrLabel property.
        /// </summary>
        /// <value>The parameter size for the RmrLabel property for the CTIMP018USB_Rx class.</value>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Returns the parameter number for the RmrType property.
        /// </summary>
        /// <value>The parameter number for the RmrType property for the CTIMP018USB_Rx class.</value>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the parameter size for the RmrType property.
        /// </summary>
        /// <value>The parameter size for the RmrType property for the CTIMP018USB_Rx class.</value>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        public CTIMP018USB_RxLEVEL TIMP018USB_RxLEVEL
        {
            get { return _TIMP018USB_RxLEVEL; }
            // Plain replacement with no notification; the new child keeps its own notification
            // setting, because SetSendNotification is not reapplied here.
            set { _TIMP018USB_RxLEVEL = value; }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // The child is reset before its ID is set to 1, so 1 is the value left after this
            // method.
            TIMP018USB_RxLEVEL.SetDefaultValues();
            TIMP018USB_RxLEVEL.ID = 1;
        }

        public void SetValues(CTIMP018USB_Rx timp018usb_rx)
        {
            ID = timp018usb_rx.ID;
            RmrLabel = timp018usb_rx.RmrLabel;
            RmrType = timp018usb_rx.RmrType;
            // Builds a new child from the source's child instead of sharing the source's instance.
            TIMP018USB_RxLEVEL = new CTIMP018USB_RxLEVEL(timp018usb_rx.TIMP018USB_RxLEVEL);
        }

        public override bool Equals(object other)
        {
            if(! (other is CTIMP018USB_Rx ))
            {
                return false;
            }

            if (_TIMP018USB_Rx.ID != ((CTIMP018USB_Rx)other)._TIMP018USB_Rx.ID)
            {
                return false;
            }

            if (_TIMP018USB_Rx.RmrLabel != ((CTIMP018USB_Rx)other)._TIMP018USB_Rx.RmrLabel)
            {
                return false;
            }

            if (_TIMP018USB_Rx.RmrType != ((CTIMP018USB_Rx)other)._TIMP018USB_Rx.RmrType)
            {
                return false;
            }

            // Delegates the child comparison to CTIMP018USB_RxLEVEL.Equals; reached only when the
            // ID and both strings match.
            if (!_TIMP018USB_RxLEVEL.Equals(((CTIMP018USB_Rx)other)._TIMP018USB_RxLEVEL ))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode(); // Get rid of warning.
        }

        public virtual bool IsValid()
        {
            // Combines the checks with logical OR and does not consult the child.
            return (IsValidID(_TIMP018USB_Rx.ID) ||
            IsValidRmrLabel(_TIMP018USB_Rx.RmrLabel) ||
            IsValidRmrType(_TIMP018USB_Rx.RmrType));
        }
 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Tag 14 plus the ID, e.g. ID 2 gives "14,2,". This record's own overload adds
            // nothing, so all config text comes from the child, which receives this tag as its
            // line beginning.
            var tmp = String.Format("{0},{1},", (UInt16)14, ID);
            GetEPAConfigString(tmp, ref configString);
            _TIMP018USB_RxLEVEL.GetEPAConfigString(tmp, ref configString);
        }
        
        /// <summary>
        /// Empty: the record contributes no parameter line of its own to the config output.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, e.g. ID 2 gives "14,2".
            configString = String.Format("{0},{1}", (UInt16)14, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 14 yields nothing. Sub-block 1 goes to the child with parameterPrefix,
            // e.g. prefix "M" and parameter 2 pass "M,1,2," as the child's prefix. Any other
            // number leaves the string empty.
            switch(subBlockNumber)
            {
                case 14:
                {
                }
                break;
                case 1:
                {
                    _TIMP018USB_RxLEVEL.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
                }
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Count Max Payload Length
            var length = ID_MaxParameterSize;
            // Always "0", since ID_MaxParameterSize is 0.
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// No payload of its own, so payload is left exactly as passed in.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Also applied to the current child; a child assigned later through the property or
            // SetValues does not receive this setting.
            _TIMP018USB_RxLEVEL.SetSendNotification(send);
        }
        
        /// <summary>
        /// Compares only the child with other and ignores this record's own fields.
        /// </summary>
        public bool TIMP018USB_RxLEVELEquals(CTIMP018USB_RxLEVEL other)
        {
            return _TIMP018USB_RxLEVEL.Equals(other);
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing without subscribers, so setters run during construction fire no
            // event.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected bool IsValidID(UInt32 id)
        {
            var retVal = true;
            // Accepts 0..4294967040 inclusive, matching the clamp in the ID setter.
            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                 retVal = false;
            }

            return retVal;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var retVal = true;
            // Null and strings over 255 characters fail; the empty string passes.
            if ( (rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var retVal = true;
            if ( (rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// For marshaling, Pack = 1 with sequential layout keeps the fields in declaration order
        /// with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018USB_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
