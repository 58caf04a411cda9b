/*
 * Holds one configuration group in a private struct: an ID and two text fields. It also owns one
 * CHUD001PLink_OutLEVEL child, and it turns this data into comma-separated EPA config, group and
 * macro strings. Property setters clamp or validate a value before storing it, then raise
 * PropertyChanged unless notifications are switched off. The constructors fill the struct strings
 * and then call SetDefaultValues, which resets this group and the child and gives the child ID 1.
 * Config output and sub-block 1 macro lookups go to the child under a "19,<ID>," prefix, and
 * SetSendNotification passes the mute flag on to that child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Configuration class for Group28_Control_Interfaces.HUD001PLink_Out 
	/// </summary>
	public class CHUD001PLink_Out : INotifyPropertyChanged
    {
        /// <summary>
        /// Contructor.  Sets whole structure to defaults then uses SetDefaultValues.
        /// </summary>
        public CHUD001PLink_Out()
        {
            // These writes go straight to the struct, skipping validation and events, so both
            // strings are empty rather than null before SetDefaultValues runs; the child from the
            // field initializer already exists at this point.
            _HUD001PLink_Out.RmrLabel = System.String.Empty;
            _HUD001PLink_Out.RmrType = System.String.Empty;

            // SetDefaultValues is virtual, so a derived class's override runs here before that
            // class's own constructor body; besides resetting this group it resets the child and
            // sets the child's ID to 1.
            SetDefaultValues();
        }

        /// <summary>
        /// Pass in an object and configure this object the same as that object. 
        /// Calls default constructor.
        /// </summary>
        public CHUD001PLink_Out(CHUD001PLink_Out hud001plink_out):this()
        {
            // Because this() runs first, defaults are in place before SetValues copies the source
            // through the setters; a null argument throws NullReferenceException as soon as its ID
            // is read.
            SetValues(hud001plink_out);
        }

        /// <summary>
        /// Standard Destructor
        /// </summary>
        ~CHUD001PLink_Out()
        {
        }
        #region PublicProperties

        /// <remarks>This is configured to be read-write-savable
        ///  This must be within the range of 0 to 4,294,967,040 w/ steps of 1</remarks>

        public UInt32 ID
        {
            get { return _HUD001PLink_Out.ID; }
            // Values above 4294967040 are clamped, not rejected, so assigning 4294967295 stores
            // 4294967040; an unchanged value goes straight to the notification.
            set
            {
                if (value != _HUD001PLink_Out.ID)
                {
                    UInt32 newValue = value;
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        _HUD001PLink_Out.ID = newValue;
                    }
                }
                // The event is raised after every assignment, including ones that changed nothing
                // or were rejected, so a listener cannot take it as proof of a change.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }


        /// <remarks>This is configured to be read-write-savable
        /// Max length is 255
        /// </remarks>

        public string RmrLabel
        {
            get { return _HUD001PLink_Out.RmrLabel; }
            set
            {
                // String inequality compares contents; a null or longer-than-255 value fails
                // IsValidRmrLabel and is dropped silently, keeping the old text.
                if (value != _HUD001PLink_Out.RmrLabel)
                {
                    string newValue = value;


                    if (IsValidRmrLabel(newValue))
                    {
                        _HUD001PLink_Out.RmrLabel = newValue;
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
            get { return _HUD001PLink_Out.RmrType; }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters keeps the old value,
                // while an empty string is accepted.
                if (value != _HUD001PLink_Out.RmrType)
                {
                    string newValue = value;


                    if (IsValidRmrType(newValue))
                    {
                        _HUD001PLink_Out.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <remarks>This is configured to be read-write-savable</remarks>
        public CHUD001PLink_OutLEVEL HUD001PLink_OutLEVEL
        {
            // The getter returns the live child, so edits made through it change this group and
            // its Equals result; the setter stores whatever reference it is given, with no check
            // and no PropertyChanged event.
            get { return _HUD001PLink_OutLEVEL; }
            set { _HUD001PLink_OutLEVEL = value; }
        }
        #endregion PublicProperties
        #region Constants

        /// <summary>
        /// Parameter numbers and sizes for this group's own fields are all zero;
        /// GetEPAPayloadLength reads ID_MaxParameterSize, which is why it reports 0.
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
            // Each assignment goes through its setter, so with notifications on, PropertyChanged
            // fires for ID, RmrLabel and RmrType even if the value was already the default.
            ID = 0; 
            RmrLabel = "";
            RmrType = "";

            // The child is reset first and only then given ID 1, because the child's own
            // SetDefaultValues sets its ID to 0; swapping these two lines would leave the child at
            // 0.
            HUD001PLink_OutLEVEL.SetDefaultValues();
            HUD001PLink_OutLEVEL.ID = 1; 

        }

        /// <summary>
        /// Sets this object the same as the one passed in
        /// </summary>
        public void SetValues(CHUD001PLink_Out hud001plink_out)
        {
            // Scalars and strings are copied through the setters; the child is replaced by a fresh
            // copy rather than shared, so later edits to the source's child do not reach this
            // object.
            ID = hud001plink_out.ID; 
            RmrLabel = hud001plink_out.RmrLabel; 
            RmrType = hud001plink_out.RmrType; 
            // The new child starts with notifications on and no subscribers, so an earlier
            // SetSendNotification(false) or handlers on the old child do not carry over; call
            // SetSendNotification again after copying if that state matters.
            HUD001PLink_OutLEVEL = new CHUD001PLink_OutLEVEL(hud001plink_out.HUD001PLink_OutLEVEL);
        }

        /// <summary>
        /// Returns whether another CHUD001PLink_Out object is equal to this one.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test makes null or another type return false; strings are compared by
            // content, and the child comparison is delegated to CHUD001PLink_OutLEVEL.Equals.
            return other is CHUD001PLink_Out &&
             _HUD001PLink_Out.ID == ((CHUD001PLink_Out)other)._HUD001PLink_Out.ID &&
             _HUD001PLink_Out.RmrLabel == ((CHUD001PLink_Out)other)._HUD001PLink_Out.RmrLabel &&
             _HUD001PLink_Out.RmrType == ((CHUD001PLink_Out)other)._HUD001PLink_Out.RmrType &&
             _HUD001PLink_OutLEVEL.Equals(((CHUD001PLink_Out)other)._HUD001PLink_OutLEVEL);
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
            // The checks are joined with OR, so one passing field is enough for true; the child's
            // IsValid is not consulted.
            return IsValidID(_HUD001PLink_Out.ID) || 
             IsValidRmrLabel(_HUD001PLink_Out.RmrLabel) || 
             IsValidRmrType(_HUD001PLink_Out.RmrType);
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 7 the splitter is "19,7,", and a child whose label is "Main" then appends
            // "19,7,1,7,Main" followed by CRLF.
            string splitter = string.Format("{0},{1},", (ushort)19, ID);
            // This class's own overload appends nothing, so the line comes from the child; a
            // derived class may override the overload to write lines ahead of the child's.
            GetEPAConfigString(splitter, ref configString);
            _HUD001PLink_OutLEVEL.GetEPAConfigString(splitter, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending, giving
            // "19,7" for ID 7.
            configString = string.Format("{0},{1}", (ushort)19, ID);
        }

        /// <summary>
        /// macrostring is cleared before the switch, so every sub-block other than 1, including
        /// this group's own 19, returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //for general use.  add groups as necessary
            macrostring = string.Empty;

            // With prefix "M", sub-block 1 and parameter 7 the splitter is "M,1,7,", and the child
            // returns "M,1,7,,Main" for the label "Main".
            string splitter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                #region Show ClassAttributes

                case 19:  //block
                    {
                        switch (parameterNumber)
                        {
                            //no linked attributes
                        }
                        break;
                    }

                // Sub-block 1 is the child's block number, so the request goes to the child with
                // the extended splitter as its prefix.
                case 1:  //block
                    {
                        _HUD001PLink_OutLEVEL.GetEPAMacroString(splitter, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }

                    #endregion Show ClassAttributes
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only ID_MaxParameterSize is counted, giving "0"; the child's 129-character label is
            // not included here.
            UInt32 length = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Adds nothing to the payload and, unlike the config path, does not forward to the child.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Passes the flag to the current child so both objects mute or resume events together; a
        /// child assigned later through the property or SetValues does not get it.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _HUD001PLink_OutLEVEL.SetSendNotification(send);
        }

        #region PrivateProperties

        /// <summary>
        /// Rejects only values above 4294967040; 0 and every other UInt32 up to that bound pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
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
            // Null or more than 255 characters is invalid; the empty string is valid, and it is
            // what SetDefaultValues stores.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        #endregion PrivateProperties

        /// <summary>
        /// Delegates to the child's Equals, so a null or differently typed argument gives false.
        /// </summary>
        public bool HUD001PLink_OutLEVELEquals(CHUD001PLink_OutLEVEL other)
        {
            return _HUD001PLink_OutLEVEL.Equals(other);
        }


        #region Members
        /// <summary>
        /// Backing store for the properties; Equals reads another instance's struct directly,
        /// bypassing the getters.
        /// </summary>
        private SHUD001PLink_Out _HUD001PLink_Out;
        /// <summary>
        /// Created by the field initializer so it exists when the constructor's SetDefaultValues
        /// reaches it.
        /// </summary>
        private CHUD001PLink_OutLEVEL _HUD001PLink_OutLEVEL = new CHUD001PLink_OutLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so events flow until SetSendNotification(false); both the setters and
        /// OnPropertyChanged test it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Members
        #region Structs

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001PLink_Out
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
