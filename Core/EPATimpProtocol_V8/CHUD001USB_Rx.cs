/*
 * Holds one configuration group: an ID and two text fields in a private struct, plus one
 * CHUD001USB_RxLEVEL child. It emits block number 14 with the ID as the prefix for its EPA config
 * and group strings. Setters clamp or validate a value before storing it and raise PropertyChanged
 * unless SetSendNotification switches this off, and that call also forwards the setting to the
 * child. Construction fills the struct strings, then SetDefaultValues resets this group and the
 * child and gives the child ID 1. Config output and sub-block 1 macro lookups are delegated to the
 * child; this group adds no parameters or payload of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Configuration class for Group28_Control_Interfaces.HUD001USB_Rx 
	/// </summary>
	public class CHUD001USB_Rx : INotifyPropertyChanged
    {
        /// <summary>
        /// Contructor.  Sets whole structure to defaults then uses SetDefaultValues.
        /// </summary>
        public CHUD001USB_Rx()
        {
            // Direct struct writes make both strings empty rather than null before
            // SetDefaultValues, without validation or events.
            _HUD001USB_Rx.RmrLabel = System.String.Empty;
            _HUD001USB_Rx.RmrType = System.String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here first; it also resets
            // the child created by the field initializer and sets the child's ID to 1.
            SetDefaultValues();
        }

        /// <summary>
        /// Pass in an object and configure this object the same as that object. 
        /// Calls default constructor.
        /// </summary>
        public CHUD001USB_Rx(CHUD001USB_Rx hud001usb_rx):this()
        {
            // this() applies defaults first, then SetValues copies the source; a null argument
            // throws NullReferenceException when its ID is read.
            SetValues(hud001usb_rx);
        }

        /// <summary>
        /// Standard Destructor
        /// </summary>
        ~CHUD001USB_Rx()
        {
        }
        #region PublicProperties

        /// <remarks>This is configured to be read-write-savable
        ///  This must be within the range of 0 to 4,294,967,040 w/ steps of 1</remarks>

        public UInt32 ID
        {
            get { return _HUD001USB_Rx.ID; }
            set
            {
                if (value != _HUD001USB_Rx.ID)
                {
                    UInt32 newValue = value;
                    // Clamped rather than rejected, so 4294967100 is stored as 4294967040.
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        _HUD001USB_Rx.ID = newValue;
                    }
                }
                // Raised after every assignment, including unchanged or rejected values.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }


        /// <remarks>This is configured to be read-write-savable
        /// Max length is 255
        /// </remarks>

        public string RmrLabel
        {
            get { return _HUD001USB_Rx.RmrLabel; }
            set
            {
                if (value != _HUD001USB_Rx.RmrLabel)
                {
                    string newValue = value;


                    // Null or more than 255 characters fails validation and the old text stays.
                    if (IsValidRmrLabel(newValue))
                    {
                        _HUD001USB_Rx.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }


        /// <remarks>This is configured to be read-write-savable
        /// Max length is 255
        /// </remarks>

        public string RmrType
        {
            get { return _HUD001USB_Rx.RmrType; }
            set
            {
                if (value != _HUD001USB_Rx.RmrType)
                {
                    string newValue = value;


                    // Same 255-character rule as RmrLabel; empty text is accepted.
                    if (IsValidRmrType(newValue))
                    {
                        _HUD001USB_Rx.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <remarks>This is configured to be read-write-savable</remarks>
        public CHUD001USB_RxLEVEL HUD001USB_RxLEVEL
        {
            // The getter exposes the live child, so edits through it change this group's Equals
            // result; the setter stores any reference without checks or events.
            get { return _HUD001USB_RxLEVEL; }
            set { _HUD001USB_RxLEVEL = value; }
        }
        #endregion PublicProperties
        #region Constants

        /// <summary>
        /// All parameter numbers and sizes for this group's own fields are zero, so
        /// GetEPAPayloadLength reports 0.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion Constants

        /// <summary>
        /// Read in from a file or etc., and this method puts it back to a clean state
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so PropertyChanged fires for each field when notifications
            // are on.
            ID = 0; 
            RmrLabel = "";
            RmrType = "";

            HUD001USB_RxLEVEL.SetDefaultValues();
            // Set after the child's reset so that the reset cannot overwrite it.
            HUD001USB_RxLEVEL.ID = 1; 

        }

        /// <summary>
        /// Sets this object the same as the one passed in
        /// </summary>
        public void SetValues(CHUD001USB_Rx hud001usb_rx)
        {
            ID = hud001usb_rx.ID; 
            RmrLabel = hud001usb_rx.RmrLabel; 
            RmrType = hud001usb_rx.RmrType; 
            // The child is replaced by a copy made with the CHUD001USB_RxLEVEL copy constructor;
            // handlers on the old child stay with the old object, and this object's notification
            // setting is not reapplied to the new one.
            HUD001USB_RxLEVEL = new CHUD001USB_RxLEVEL(hud001usb_rx.HUD001USB_RxLEVEL);
        }

        /// <summary>
        /// Returns whether another CHUD001USB_Rx object is equal to this one.
        /// </summary>
        public override bool Equals(object other)
        {
            // null or another type gives false; the child comparison is delegated to its own
            // Equals.
            return other is CHUD001USB_Rx &&
             _HUD001USB_Rx.ID == ((CHUD001USB_Rx)other)._HUD001USB_Rx.ID &&
             _HUD001USB_Rx.RmrLabel == ((CHUD001USB_Rx)other)._HUD001USB_Rx.RmrLabel &&
             _HUD001USB_Rx.RmrType == ((CHUD001USB_Rx)other)._HUD001USB_Rx.RmrType &&
             _HUD001USB_RxLEVEL.Equals(((CHUD001USB_Rx)other)._HUD001USB_RxLEVEL);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if any values in the group have valid configurations.
        /// </summary>
		/// <remarks>Use this to tell if a capability should be generated, for example.</remarks>
        public virtual bool IsValid()
        {
            // Joined with OR, so one passing field gives true; the child is not checked.
            return IsValidID(_HUD001USB_Rx.ID) || 
             IsValidRmrLabel(_HUD001USB_Rx.RmrLabel) || 
             IsValidRmrType(_HUD001USB_Rx.RmrType);
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 5 the splitter is "14,5,"; it goes first to this class's own overload, which
            // adds nothing, and then to the child's.
            string splitter = string.Format("{0},{1},", (ushort)14, ID);
            GetEPAConfigString(splitter, ref configString);
            _HUD001USB_RxLEVEL.GetEPAConfigString(splitter, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString, giving "14,5" for ID 5.
            configString = string.Format("{0},{1}", (ushort)14, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //for general use.  add groups as necessary
            macrostring = string.Empty;

            // With prefix "M", sub-block 1 and parameter 2 the splitter passed to the child is
            // "M,1,2,".
            string splitter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                #region Show ClassAttributes

                case 14:  //block
                    {
                        switch (parameterNumber)
                        {
                            //no linked attributes
                        }
                        break;
                    }

                // Sub-block 1 belongs to the child, so the request is forwarded with the extended
                // splitter.
                case 1:  //block
                    {
                        _HUD001USB_RxLEVEL.GetEPAMacroString(splitter, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }

                    #endregion Show ClassAttributes
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Counts only ID_MaxParameterSize, giving "0"; the child is not included.
            UInt32 length = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Passes the flag to the current child; a child assigned later through the property or
        /// SetValues is not updated.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _HUD001USB_RxLEVEL.SetSendNotification(send);
        }

        #region PrivateProperties

        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            // Rejects only values above 4294967040; 0 passes.
            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Null or more than 255 characters is invalid; the empty default is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            // Same check as IsValidRmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        #endregion PrivateProperties

        public bool HUD001USB_RxLEVELEquals(CHUD001USB_RxLEVEL other)
        {
            // Delegates to the child's Equals.
            return _HUD001USB_RxLEVEL.Equals(other);
        }


        #region Members
        /// <summary>
        /// Backing store for the properties, read directly by Equals on both instances.
        /// </summary>
        private SHUD001USB_Rx _HUD001USB_Rx;
        /// <summary>
        /// Created by the field initializer so it exists before the constructor calls
        /// SetDefaultValues.
        /// </summary>
        private CHUD001USB_RxLEVEL _HUD001USB_RxLEVEL = new CHUD001USB_RxLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; SetSendNotification changes it for this object and the child.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Members
        #region Structs

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001USB_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
            
        };
        #endregion Structs
		
        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Returns without raising the event when there are no subscribers or notifications are
            // off.
            if (PropertyChanged != null && _SendNotification)
            {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
