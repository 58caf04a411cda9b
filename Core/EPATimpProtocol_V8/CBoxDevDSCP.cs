/*
 * Holds one device DSCP record (a byte setting, an unsigned ID and two strings) in a private
 * sequential struct and exposes each field through a property whose setter clamps, validates and
 * then raises PropertyChanged. Static properties give each field a parameter number, a maximum
 * size and a property ID, and the EPA string builders read these. Configuration strings start with
 * block number 11 and the ID. Only DSCP_SETTING travels in the command payload, written and read
 * through C1Packet helpers. The _SendNotification flag, set by SetSendNotification, decides
 * whether setters raise events.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CBoxDevDSCP : INotifyPropertyChanged
    {
        // Instance Variables
        private SBoxDevDSCP _BoxDevDSCP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged, so setting it to false
        /// through SetSendNotification silences every property event.
        /// </summary>
        protected bool _SendNotification = true;


        // Constructors
        public CBoxDevDSCP()
        {

            // A struct's string fields start as null, so they are set to empty directly before
            // SetDefaultValues runs the setters.
            _BoxDevDSCP.RmrLabel = string.Empty;

            _BoxDevDSCP.RmrType = string.Empty;

            SetDefaultValues();

        }


        /// <summary>
        /// Chains to the default constructor so defaults exist first, then copies every field
        /// through the setters, so each value is clamped and validated again; a null argument
        /// throws a NullReferenceException inside SetValues.
        /// </summary>
        public CBoxDevDSCP(CBoxDevDSCP boxdevdscp) : this()
        {

            SetValues(boxdevdscp);

        }


        // Destructor
        ~CBoxDevDSCP() { }




        // Instance properties
        public byte DSCP_SETTING
        {
            get
            {
                return _BoxDevDSCP.DSCP_SETTING;
            }
            set
            {
                // Only a changed value is clamped and validated; a rejected value leaves the
                // stored one in place. For example, setting 200 is capped to 0x40 (64), which
                // passes IsValidDSCP_SETTING and is stored.
                if (value != _BoxDevDSCP.DSCP_SETTING)
                {
                    byte tempValue = value;
                    if (tempValue > 0x40)
                    {
                        tempValue = 0x40;
                    }
                    if (tempValue < 0)
                    {
                        tempValue = 0;
                    }

                    if (IsValidDSCP_SETTING(tempValue))
                    {
                        _BoxDevDSCP.DSCP_SETTING = tempValue;
                    }
                }
                // Sits outside the change check, so the event is raised even when the value was
                // equal or rejected.
                if (_SendNotification) { OnPropertyChanged("DSCP_SETTING"); }

            }

        }

        public uint ID
        {
            get
            {
                return _BoxDevDSCP.ID;
            }
            set
            {
                if (value != _BoxDevDSCP.ID)
                {
                    uint tempValue = value;
                    // Caps the ID at 0xffffff00, so assigning 0xffffffff stores 0xffffff00
                    // (4294967040).
                    if (tempValue > 0xffffff00)
                    {
                        tempValue = 0xffffff00;
                    }
                    if (tempValue < 0)
                    {
                        tempValue = 0;
                    }

                    if (IsValidID(tempValue))
                    {
                        _BoxDevDSCP.ID = tempValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }

            }

        }

        public string RmrLabel
        {
            get
            {
                return _BoxDevDSCP.RmrLabel;
            }
            set
            {
                if (value != _BoxDevDSCP.RmrLabel)
                {
                    string tempValue = value;

                    // A null string or one longer than 255 characters is ignored rather than
                    // truncated, keeping the previous label.
                    if (IsValidRmrLabel(tempValue))
                    {
                        _BoxDevDSCP.RmrLabel = tempValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }

            }

        }

        public string RmrType
        {
            get
            {
                return _BoxDevDSCP.RmrType;
            }
            set
            {
                if (value != _BoxDevDSCP.RmrType)
                {
                    string tempValue = value;

                    // Same rule as RmrLabel: null or over 255 characters leaves the old type
                    // unchanged.
                    if (IsValidRmrType(tempValue))
                    {
                        _BoxDevDSCP.RmrType = tempValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }

            }

        }


        // Instance variables
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevDSCP
        {
            /// <summary>
            /// Backing storage for the four properties; Equals and IsValid read these fields
            /// directly, bypassing the property getters.
            /// </summary>
            public byte DSCP_SETTING;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        // Static properties for the parameters in this struct
        public static uint DSCP_SETTING_ParameterNumber
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Width of 3 passed to the C1Packet conversions and counted in GetEPAPayloadLength.
        /// </summary>
        public static uint DSCP_SETTING_MaxParameterSize
        {
            get
            {
                return 3;
            }

        }

        public static uint DSCP_SETTING_PropertyID
        {
            get
            {
                return 0x11AD;
            }

        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so only DSCP_SETTING adds
        /// to the payload length.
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
                return 0x1568;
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
                return 0x10002;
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
                return 0x10003;
            }

        }

        // Public Instance Methods
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so defaults are validated and raise events when
            // enabled; since this is virtual and called from the constructor, an override runs
            // before a derived constructor's body.
            DSCP_SETTING = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }


        public void SetValues(CBoxDevDSCP boxdevdscp)
        {

            // Reads the source through its getters and writes through this object's setters, so
            // clamping and validation apply to copied values.
            DSCP_SETTING = boxdevdscp.DSCP_SETTING;
            ID = boxdevdscp.ID;
            RmrLabel = boxdevdscp.RmrLabel;
            RmrType = boxdevdscp.RmrType;

        }


        public override bool Equals(object other)
        {

            // Strings are compared by value with ==, so two records with equal contents but
            // separate string instances are equal.
            return ((other is CBoxDevDSCP)
                       && (_BoxDevDSCP.DSCP_SETTING == ((CBoxDevDSCP)other)._BoxDevDSCP.DSCP_SETTING)
                       && (_BoxDevDSCP.ID == ((CBoxDevDSCP)other)._BoxDevDSCP.ID)
                       && (_BoxDevDSCP.RmrLabel == ((CBoxDevDSCP)other)._BoxDevDSCP.RmrLabel)
                       && (_BoxDevDSCP.RmrType == ((CBoxDevDSCP)other)._BoxDevDSCP.RmrType));

        }

        public override int GetHashCode()
        {
            // Not practical to override.  In any case, we aren't inserting the objects in any collections.
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its own check.
            return IsValidDSCP_SETTING(_BoxDevDSCP.DSCP_SETTING)
                       || IsValidID(_BoxDevDSCP.ID)
                       || IsValidRmrLabel(_BoxDevDSCP.RmrLabel)
                       || IsValidRmrType(_BoxDevDSCP.RmrType);

        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "11,<ID>,", for example "11,5," for ID 5, and hands it to the
            // overload below.
            string configBeginning = string.Format("{0},{1},",
                                   (ushort)11,
                                                   ID);

            GetEPAConfigString(configBeginning, ref configString);
       }

        /// <summary>
        /// This body is empty, so configString comes back as passed in unless an override fills it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "11,<ID>", with no trailing comma, for example "11,5".
            configString = string.Format("{0},{1}",
                                       (ushort)11,
                                       ID);

        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            // The only switch case, 11, just breaks, so macrostring comes back empty for every
            // subBlockNumber.
            macrostring = string.Empty;

            string datastring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {


                case 11:    // DeviceDSCP
                    break;

            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the sizes, 3 + 0 = 3, and returns it as the string "3".
            uint payloadsize = DSCP_SETTING_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadsize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload; the last argument is the decimal digit count of the
            // value, for example 2 for a setting of 46.
            payload = payload + C1Packet.ConvertNumberToString(DSCP_SETTING, DSCP_SETTING_MaxParameterSize, DSCP_SETTING.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing begins at the start of the string, so the payload must open with the DSCP
            // field; Convert.ToByte throws OverflowException for numbers above 255, and smaller
            // values still pass through the setter's cap of 64.
            int index = 0;

            DSCP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, DSCP_SETTING_MaxParameterSize));
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Defaults to true; passing false suppresses events from every setter until it is turned
        /// back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {

            _SendNotification = send;

        }


        // Protected Instance Methods
        protected bool IsValidDSCP_SETTING(byte dscp_setting)
        {
            bool isValid = true;

            // Accepts 0 through 0x40 (64) inclusive; the setter's cap keeps assigned values inside
            // this range.
            if ((dscp_setting < 0) || (dscp_setting > 0x40))
            {
                isValid = false;
            }
            else if ((dscp_setting % 1) != 0)
            {
                if (dscp_setting != 0x40)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Accepts 0 through 0xffffff00 inclusive, matching the cap in the ID setter.
            if ((id < 0) || (id > 0xffffff00))
            {
                isValid = false;
            }
            else if ((id % 1) != 0)
            {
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

            // An empty string passes; only null or more than 255 characters fails.
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if ((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                isValid = false;
            }

            return isValid;
        }
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled,
            // passing the property name the setter supplied.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }


    }


}
