/*
 * Holds a receive record (an ID, two text fields and a child CTIMP017USB_RxLEVEL object) and
 * builds its config and macro strings mostly by passing the work to that child. Setters clamp and
 * validate the way the output channel class does. SetDefaultValues, SetValues, Equals and
 * SetSendNotification each also reach the child, so the child's state counts as part of this
 * record. The record has no payload of its own: its payload length is 0 and both command payload
 * methods do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_Rx : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1,
        CharSet = CharSet.Auto)]
        private struct STIMP017USB_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017USB_Rx _TIMP017USB_Rx;
        /// <summary>
        /// Created by the field initialiser, so it already exists when the constructor's
        /// SetDefaultValues call uses it.
        /// </summary>
        private CTIMP017USB_RxLEVEL _TIMP017USB_RxLEVEL = new CTIMP017USB_RxLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets both strings to empty before the virtual SetDefaultValues runs, so the getters do
        /// not return null.
        /// </summary>
        public CTIMP017USB_Rx()
        {
            _TIMP017USB_Rx.RmrLabel = string.Empty;
            _TIMP017USB_Rx.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP017USB_Rx(CTIMP017USB_Rx timp017usb_rx)
            : this()
        {
            SetValues(timp017usb_rx);
        }

        ~CTIMP017USB_Rx()
        {
        }

        public uint ID
        {
            get { return _TIMP017USB_Rx.ID; }
            set
            {
                // Values above 4294967040 are clamped to that limit. Assigning the current value
                // skips the checks, but the notification still fires.
                if (value != _TIMP017USB_Rx.ID)
                {
                    uint tmp = value;
                    if (tmp > 4294967040) tmp = 4294967040;
                    if (tmp < 0) tmp = 0;
                    if (IsValidID(tmp))
                    {
                        _TIMP017USB_Rx.ID = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017USB_Rx.RmrLabel; }
            set
            {
                if (value != _TIMP017USB_Rx.RmrLabel)
                {
                    string tmp = value;
                    // A null value or one over 255 characters is dropped and the old label kept,
                    // yet the notification below is still raised.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP017USB_Rx.RmrLabel = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _TIMP017USB_Rx.RmrType; }
            set
            {
                if (value != _TIMP017USB_Rx.RmrType)
                {
                    string tmp = value;
                    // Follows the same rule as RmrLabel.
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP017USB_Rx.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Replaces the child directly, with no validation or notification, and accepts null.
        /// SetSendNotification is not applied again to the new child.
        /// </summary>
        public CTIMP017USB_RxLEVEL TIMP017USB_RxLEVEL
        {
            get { return _TIMP017USB_RxLEVEL; }
            set { _TIMP017USB_RxLEVEL = value; }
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
            // The child is reset first and its ID is set to 1 afterwards, so the reset cannot
            // overwrite that ID.
            TIMP017USB_RxLEVEL.SetDefaultValues();
            TIMP017USB_RxLEVEL.ID = 1;
        }

        public void SetValues(CTIMP017USB_Rx timp017usb_rx)
        {
            ID = timp017usb_rx.ID;
            RmrLabel = timp017usb_rx.RmrLabel;
            RmrType = timp017usb_rx.RmrType;
            // Builds a new child from the source's child rather than sharing the reference, so
            // later edits to one record don't reach the other. Handlers attached to the old child
            // stay on the discarded object.
            TIMP017USB_RxLEVEL = new CTIMP017USB_RxLEVEL(timp017usb_rx.TIMP017USB_RxLEVEL);
        }

        public override bool Equals(object other)
        {
            if (other is CTIMP017USB_Rx)
            {
                if (_TIMP017USB_Rx.ID != ((CTIMP017USB_Rx)other)._TIMP017USB_Rx.ID)
                    return false;
                if (_TIMP017USB_Rx.RmrLabel != ((CTIMP017USB_Rx)other)._TIMP017USB_Rx.RmrLabel)
                    return false;
                if (_TIMP017USB_Rx.RmrType != ((CTIMP017USB_Rx)other)._TIMP017USB_Rx.RmrType)
                    return false;
                // The child is compared through its own Equals, so two records with equal fields
                // still differ if their children differ.
                if (!_TIMP017USB_RxLEVEL.Equals(((CTIMP017USB_Rx)other)._TIMP017USB_RxLEVEL))
                    return false;
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP017USB_Rx.ID))
            {
                return true;
            }
            if (IsValidRmrLabel(_TIMP017USB_Rx.RmrLabel))
            {
                return true;
            }
            if (IsValidRmrType(_TIMP017USB_Rx.RmrType))
            {
                return true;
            }
            return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The same prefix (14,3, for ID 3) goes first to this object's own overload, which
            // appends nothing, and then to the child, which supplies the actual lines.
            string configBeginning = string.Format("{0},{1},", (ushort)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017USB_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Adds nothing, because the record has no parameters of its own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, so ID 3 gives 14,3.
            configString = string.Format("{0},{1}", (ushort)14, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 is handled. It is passed to the child with a prefix such as P,1,4,
            // for prefix P and parameter 4, and any other sub-block leaves the result empty.
            if ((subBlockNumber == (1)))
                _TIMP017USB_RxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always 0.
            uint tempLength = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", tempLength);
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
            // Passed on so the child stays silent, or raises events, together with this object.
            _TIMP017USB_RxLEVEL.SetSendNotification(send);
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Empty strings pass; only null and lengths over 255 fail.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }


		/// <summary>
		/// Checks the child only, through its own Equals, and ignores this record's own fields.
		/// </summary>
		public bool TIMP017USB_RxLEVELEquals(CTIMP017USB_RxLEVEL other)
		{
			return TIMP017USB_RxLEVEL.Equals(other);
		}
        #region INotifyPropertyChanged Members

        // The INotifyPropertyChanged interface implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are switched on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
