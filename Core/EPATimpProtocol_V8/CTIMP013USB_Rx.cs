/*
 * Holds a receive block's ID and two text fields plus one nested CTIMP013USB_RxLEVEL child, and
 * hands most EPA output to that child. Config output uses the block prefix "14,ID,", which matches
 * k_IPID. This block's own config overload, its command payload methods and its payload length add
 * nothing, so the child supplies all config lines and macros. Setters clamp the ID and validate
 * the strings before storing. SetSendNotification is forwarded to the child, so events for the
 * block and the child are turned on or off together.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8{    // CTIMP013USB_Rx
    // Timp013 USB Rx
    public class CTIMP013USB_Rx : INotifyPropertyChanged
    {
        /// <summary>
        /// Block number that leads the config and group strings. The methods below write the
        /// literal 14 rather than reading this constant.
        /// </summary>
        public const ushort k_IPID = 14;
        private CTIMP013USB_Rx.STIMP013USB_Rx _TIMP013USB_Rx;
        /// <summary>
        /// Each instance starts with its own child, and SetValues replaces it with a fresh copy
        /// rather than sharing the source's.
        /// </summary>
        private CTIMP013USB_RxLEVEL _TIMP013USB_RxLEVEL = new CTIMP013USB_RxLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CTIMP013USB_Rx()
        {
            this._TIMP013USB_Rx.RmrLabel = String.Empty;
            this._TIMP013USB_Rx.RmrType = String.Empty;
            // SetDefaultValues also resets the child and then sets its ID to 1.
            this.SetDefaultValues();
        }
        
        public CTIMP013USB_Rx(CTIMP013USB_Rx Timp013usb_rx)
            : this()
        {
            this.SetValues(Timp013usb_rx);
        }
        
        ~CTIMP013USB_Rx() { }

        // uint
        public uint ID
        {
            get { return this._TIMP013USB_Rx.ID; }
            set
            {
                // An unchanged value skips the store but still raises PropertyChanged. Values
                // above 4294967040 are clamped to it.
                if (value != this._TIMP013USB_Rx.ID)
                {
                    uint valueTemp = value;
                    if (valueTemp > 4294967040) valueTemp = 4294967040;
                    if (valueTemp < 0) valueTemp = 0;
                    if (this.IsValidID(valueTemp))
                    {
                        this._TIMP013USB_Rx.ID = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("ID");
                }
            }
        }

        // string
        public string RmrLabel
        {
            get { return this._TIMP013USB_Rx.RmrLabel; }
            set
            {
                // Null fails validation, so the previous text stays while the notification still
                // fires.
                if (value != this._TIMP013USB_Rx.RmrLabel)
                {
                    string valueTemp = value;
                    if (this.IsValidRmrLabel(valueTemp))
                    {
                        this._TIMP013USB_Rx.RmrLabel = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        // string
        public string RmrType
        {
            get { return this._TIMP013USB_Rx.RmrType; }
            set
            {
                if (value != this._TIMP013USB_Rx.RmrType)
                {
                    string valueTemp = value;
                    if (this.IsValidRmrType(valueTemp))
                    {
                        this._TIMP013USB_Rx.RmrType = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("RmrType");
                }
            }
        }

        // object
        public CTIMP013USB_RxLEVEL TIMP013USB_RxLEVEL
        {
            get { return this._TIMP013USB_RxLEVEL; }
            // Assigns the given object directly, without copying and without raising
            // PropertyChanged. Later changes made through the caller's reference therefore show up
            // here.
            set { this._TIMP013USB_RxLEVEL = value; }
        }


        // Static Parameter Getters
        // uint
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

        // string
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

        // string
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
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP013USB_RxLEVEL.SetDefaultValues();
            // The child's ID is set to 1 after its own defaults run, so 1 replaces any ID those
            // defaults assign.
            this.TIMP013USB_RxLEVEL.ID = 1;
        }
        public void SetValues(CTIMP013USB_Rx Timp013usb_rx)
        {
            this.ID = Timp013usb_rx.ID;
            this.RmrLabel = Timp013usb_rx.RmrLabel;
            this.RmrType = Timp013usb_rx.RmrType;
            // Copies the child through its copy constructor, so this object does not share the
            // source's child.
            this.TIMP013USB_RxLEVEL = new CTIMP013USB_RxLEVEL(Timp013usb_rx.TIMP013USB_RxLEVEL);
        }

        public override bool Equals(Object other)
        {
			// Equality also requires the two children to be equal under their own Equals.
			return other is CTIMP013USB_Rx
			&& this._TIMP013USB_Rx.ID == ((CTIMP013USB_Rx)other)._TIMP013USB_Rx.ID
			&& this._TIMP013USB_Rx.RmrLabel == ((CTIMP013USB_Rx)other)._TIMP013USB_Rx.RmrLabel
			&& this._TIMP013USB_Rx.RmrType == ((CTIMP013USB_Rx)other)._TIMP013USB_Rx.RmrType
			&& this._TIMP013USB_RxLEVEL.Equals(((CTIMP013USB_Rx)other)._TIMP013USB_RxLEVEL)
			;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Checks only this block's own fields, not the child, and returns true when any one check
        /// passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(this._TIMP013USB_Rx.ID)
			|| IsValidRmrLabel(this._TIMP013USB_Rx.RmrLabel)
			|| IsValidRmrType(this._TIMP013USB_Rx.RmrType)
			;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
			// With ID 4 the prefix is "14,4,". The block's own overload appends nothing, so all
			// added text comes from the child, which receives the same prefix.
			string configBeginning = String.Format("{0},{1},", 14, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
			this._TIMP013USB_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString, giving for example "14,4" for ID 4.
			configString = String.Format("{0},{1}", 14, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			string baseMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is forwarded, with "prefix,1,parameter," as the child's prefix. Any
            // other sub-block yields an empty string.
            if (subBlockNumber == 1)
			{
				this._TIMP013USB_RxLEVEL.GetEPAMacroString(baseMacroString, subBlockNumber, parameterNumber, ref macrostring);
			}
			return;
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The ID's maximum size is 0 and the child's sizes are not added, so the reported
			// length is "0".
			uint totalMaxSize = CTIMP013USB_Rx.ID_MaxParameterSize
				;
            payloadLength = String.Format("{0}", totalMaxSize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
			// Forwarded so the child's events follow this block's setting.
			this._TIMP013USB_RxLEVEL.SetSendNotification(send);
		}
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

        /// <summary>
        /// Compares a given object against the owned child using the child's Equals.
        /// </summary>
        public bool TIMP013USB_RxLEVELEquals(CTIMP013USB_RxLEVEL other)
        {
            return this._TIMP013USB_RxLEVEL.Equals(other);
        }

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && this._SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013USB_Rx
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
    }
}
