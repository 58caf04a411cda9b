using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Auth command class
    /// </summary>
    public class CAUTH : INotifyPropertyChanged
    {
        #region Private parameter struct

        /// <summary>
        /// Auth structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SAUTH
        {
            /// <summary>
            /// Declared decimal although it carries the byte length of AUTH_PV;
            /// SetEPACommandPayload converts it to int to know how many characters to read.
            /// </summary>
            public decimal AUTH_PVL;                         // Auth phrase valid flag 
            public string AUTH_PV;                         // Auth phrase value 
            public decimal AUTH_MSGL;                         // Auth message length 
            public string AUTH_MSG;                         // Auth message digest 
            public uint ID;                         // Identification number 
            public string RmrLabel;                         // Label setting for ENUM item 
            public string RmrType;                         // Type setting for ENUM item 
        };//end SAUTH struct

        #endregion

        #region Private variables

        /// <summary>
        /// All property values live in this struct; Equals compares its fields directly, bypassing
        /// the property getters.
        /// </summary>
        private SAUTH _AUTH;

        // Used when converting from XML string
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Used when setting values from within the class
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Basic constructor
        /// </summary>
        public CAUTH()
        {
            // Create TIMP default init values
            _AUTH.AUTH_PV = string.Empty;
            _AUTH.AUTH_MSG = string.Empty;
            _AUTH.RmrLabel = string.Empty;
            _AUTH.RmrType = string.Empty;
            // The strings are set to empty first because the property setters compare against the
            // current value and validation rejects null.
            SetDefaultValues();
        }//end CAuth()

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="auth">Object to copy from</param>
        public CAUTH(CAUTH auth)
            : this()
        {
            SetValues(auth);
        }//end CAuth(CAUTH auth)


        ~CAUTH()
        {
        }//end ~CAuth()

        #endregion

        #region Public properties

        /// <summary>
        /// Auth phrase valid flag
        /// </summary>
        public decimal AUTH_PVL
        {
            get { return _AUTH.AUTH_PVL; }
            set
            {
                if (value != _AUTH.AUTH_PVL)
                {
                    decimal newValue = value;
                    // Clamped to the range -999 to 9999 before validation, so an out-of-range
                    // value is stored as the nearest limit rather than ignored.
                    if (newValue > (decimal)9999000 / 1000) newValue = (decimal)9999000 / 1000;
                    if (newValue < (decimal)-999000 / 1000) newValue = (decimal)-999000 / 1000;

                    // A value that fails validation, such as 2.5, leaves the old value in place
                    // without any error.
                    if (IsValidAUTH_PVL(newValue))
                        _AUTH.AUTH_PVL = newValue;
                }

                // PropertyChanged is raised even when the value did not change or was rejected.
                if (_SendNotification)
                    OnPropertyChanged("AUTH_PVL");
            }
        }//end AUTH_PVL property

        /// <summary>
        /// Auth phrase value
        /// </summary>
        public string AUTH_PV
        {
            get { return _AUTH.AUTH_PV; }
            set
            {
                if (value != _AUTH.AUTH_PV)
                {
                    string newValue = value;

                    if (IsValidAUTH_PV(newValue))
                        _AUTH.AUTH_PV = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("AUTH_PV");
            }
        }//end AUTH_PV property

        /// <summary>
        /// Auth message length
        /// </summary>
        public decimal AUTH_MSGL
        {
            get { return _AUTH.AUTH_MSGL; }
            set
            {
                if (value != _AUTH.AUTH_MSGL)
                {
                    decimal newValue = value;
                    if (newValue > (decimal)9999000 / 1000) newValue = (decimal)9999000 / 1000;
                    if (newValue < (decimal)-999000 / 1000) newValue = (decimal)-999000 / 1000;

                    if (IsValidAUTH_MSGL(newValue))
                        _AUTH.AUTH_MSGL = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("AUTH_MSGL");
            }
        }//end AUTH_MSGL property

        /// <summary>
        /// Auth message digest
        /// </summary>
        public string AUTH_MSG
        {
            get { return _AUTH.AUTH_MSG; }
            set
            {
                if (value != _AUTH.AUTH_MSG)
                {
                    string newValue = value;

                    if (IsValidAUTH_MSG(newValue))
                        _AUTH.AUTH_MSG = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("AUTH_MSG");
            }
        }//end AUTH_MSG property

        /// <summary>
        /// Identification number
        /// </summary>
        public uint ID
        {
            get { return _AUTH.ID; }
            set
            {
                if (value != _AUTH.ID)
                {
                    uint newValue = value;
                    // Values above 0xffffff00 are clamped to that limit; the lower clamp can never
                    // apply to a uint.
                    if (newValue > 0xffffff00 / 1) newValue = 0xffffff00 / 1;
                    if (newValue < (uint)0x00000000 / 1) newValue = (uint)0x00000000 / 1;

                    if (IsValidID(newValue))
                        _AUTH.ID = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }//end ID property

        /// <summary>
        /// Label setting for ENUM item
        /// </summary>
        public string RmrLabel
        {
            get { return _AUTH.RmrLabel; }
            set
            {
                if (value != _AUTH.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue))
                        _AUTH.RmrLabel = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }//end RmrLabel property

        /// <summary>
        /// Type setting for ENUM item
        /// </summary>
        public string RmrType
        {
            get { return _AUTH.RmrType; }
            set
            {
                if (value != _AUTH.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                        _AUTH.RmrType = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }//end RmrType property

        #endregion

        #region Constants

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint AUTH_PVL_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Maximum length for the AUTH_PVL parameter
        /// </summary>
        public static uint AUTH_PVL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// Property id for the AUTH_PVL property
        /// </summary>
        public static uint AUTH_PVL_PropertyID { get { return 0x13b4; } }

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint AUTH_PV_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Maximum length for the AUTH_PV parameter
        /// </summary>
        public static uint AUTH_PV_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property id for the AUTH_PV property
        /// </summary>
        public static uint AUTH_PV_PropertyID { get { return 0x13b5; } }

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint AUTH_MSGL_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Maximum length for the AUTH_MSGL parameter
        /// </summary>
        public static uint AUTH_MSGL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// Property id for the AUTH_MSGL property
        /// </summary>
        public static uint AUTH_MSGL_PropertyID { get { return 0x13b6; } }

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint AUTH_MSG_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Maximum length for the AUTH_MSG parameter
        /// </summary>
        public static uint AUTH_MSG_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property id for the AUTH_MSG property
        /// </summary>
        public static uint AUTH_MSG_PropertyID { get { return 0x13b7; } }

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Maximum length for the ID parameter
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property id for the ID property
        /// </summary>
        public static uint ID_PropertyID { get { return 0x1568; } }

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Maximum length for the RmrLabel parameter
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property id for the RmrLabel property
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }

        /// <summary>
        /// Paraameter constants
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Maximum length for the RmrType parameter
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property id for the RmrType property
        /// </summary>
        public static uint RmrType_PropertyID { get { return 0x10003; } }


        #endregion

        #region Public methods

        /// <summary>
        /// Sets the object to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Setting through the properties runs the same clamp and validation and raises
            // notifications, unlike writing to the struct.
            AUTH_PVL = (decimal)0 / 1000;
            AUTH_PV = "";
            AUTH_MSGL = (decimal)0 / 1000;
            AUTH_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }//end SetDefaultValues()

        /// <summary>
        /// Sets values to one CAuth object from another
        /// </summary>
        /// <param name="auth">Object to copy values from</param>
        public void SetValues(CAUTH auth)
        {
            // The copy goes through the setters, so each value is re-clamped and re-validated and
            // notifications fire on this object.
            AUTH_PVL = auth.AUTH_PVL;
            AUTH_PV = auth.AUTH_PV;
            AUTH_MSGL = auth.AUTH_MSGL;
            AUTH_MSG = auth.AUTH_MSG;
            ID = auth.ID;
            RmrLabel = auth.RmrLabel;
            RmrType = auth.RmrType;
        }//end SetValues(CAUTH auth)

        /// <summary>
        /// Equals overriden to check actual property values and not references
        /// </summary>
        /// <param name="other">Object to compare with</param>
        /// <returns>true if values are the same</returns>
        public override bool Equals(object other)
        {
            // Value equality, while GetHashCode stays reference-based, so two equal objects may
            // hash differently in dictionaries and sets.
            return (other is CAUTH) &&
                (_AUTH.AUTH_PVL == ((CAUTH)other)._AUTH.AUTH_PVL) &&
                (_AUTH.AUTH_PV == ((CAUTH)other)._AUTH.AUTH_PV) &&
                (_AUTH.AUTH_MSGL == ((CAUTH)other)._AUTH.AUTH_MSGL) &&
                (_AUTH.AUTH_MSG == ((CAUTH)other)._AUTH.AUTH_MSG) &&
                (_AUTH.ID == ((CAUTH)other)._AUTH.ID) &&
                (_AUTH.RmrLabel == ((CAUTH)other)._AUTH.RmrLabel) &&
                (_AUTH.RmrType == ((CAUTH)other)._AUTH.RmrType);
        }//end Equals(object other)

        /// <summary>
        /// Overriden to remove compile warning
        /// </summary>
        /// <returns>base result</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }//end GetHashCode()

        /// <summary>
        /// Checks if one of the parameters holds a valid value
        /// </summary>
        /// <returns>True if one is valid</returns>
        public virtual bool IsValid()
        {
            // True if any single field is valid, not all; with string fields that default to empty
            // this is true for a default object.
            return
                IsValidAUTH_PVL(_AUTH.AUTH_PVL) ||
                IsValidAUTH_PV(_AUTH.AUTH_PV) ||
                IsValidAUTH_MSGL(_AUTH.AUTH_MSGL) ||
                IsValidAUTH_MSG(_AUTH.AUTH_MSG) ||
                IsValidID(_AUTH.ID) ||
                IsValidRmrLabel(_AUTH.RmrLabel) ||
                IsValidRmrType(_AUTH.RmrType);
        }//end IsValid()

        /// <summary>
        /// Constructs the configstring for the epa module
        /// </summary>
        /// <param name="configString">Out variable for the configstring</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            UInt16 subBlockNumber = 0;
            uint groupId = ID;
            // Each line starts with sub-block 0 and the ID as group, for example "0,1," when ID is
            // 1.
            string configBeginning = String.Format("{0},{1},", subBlockNumber, groupId);

            GetEPAConfigString(configBeginning, ref configString);
        }//end GetEPAConfigString(ref string configString)

        /// <summary>
        /// Constructs the configstring for the epa module
        /// </summary>
        /// <param name="configBeginning">The start of a configstring</param>
        /// <param name="configString">Out variable for the configstring</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // One line per parameter in parameter order 0 to 3, e.g. "0,1,0,5\r\n"; ID, RmrLabel
            // and RmrType are not written.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, AUTH_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, AUTH_PV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, AUTH_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, AUTH_MSG);
        }//end GetEPAConfigString(string configBeginning, ref string configString)

        /// <summary>
        /// Constructs the GroupConfigstring for the epa module
        /// </summary>
        /// <param name="configString">Out variable for the configstring</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)0, ID);
        }//end GetEPAGroupConfigString(ref string configString)

        /// <summary>
        /// Gets the macro string
        /// </summary>
        /// <param name="prefix">Command prefix</param>
        /// <param name="subBlockNumber">Subblock number</param>
        /// <param name="parameterNumber">Parameter number</param>
        /// <param name="macrostring">Out for macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // commandStart is built, but the macro strings below use only the prefix and the
            // value.
            String commandStart = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 0 with parameters 0 to 3 gives a result; any other combination leaves
            // an empty string.
            if (subBlockNumber == 0)    // Parameter subblock "AUTH"
            {
                switch (parameterNumber)
                {
                    case 0: // "AUTH_PVL" :
                        macrostring = String.Format("{0},{1}", prefix, AUTH_PVL);
                        break;
                    case 1: // "AUTH_PV" :
                        macrostring = String.Format("{0},{1}", prefix, AUTH_PV);
                        break;
                    case 2: // "AUTH_MSGL" :
                        macrostring = String.Format("{0},{1}", prefix, AUTH_MSGL);
                        break;
                    case 3: // "AUTH_MSG" :
                        macrostring = String.Format("{0},{1}", prefix, AUTH_MSG);
                        break;
                }//switch
            }//if subBlock == 0
        }//end GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)


        /// <summary>
        /// Constructs the payload length string for the epa command
        /// </summary>
        /// <param name="payloadLength">Out parameter for the payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The string parameters have size 0, so the text of AUTH_PV and AUTH_MSG is added to
            // the two 4-byte lengths.
            uint payloadLengthVal =
                AUTH_PVL_MaxParameterSize +
                AUTH_PV_MaxParameterSize + (uint)AUTH_PV.Length +
                AUTH_MSGL_MaxParameterSize +
                AUTH_MSG_MaxParameterSize + (uint)AUTH_MSG.Length +
                ID_MaxParameterSize +
                0;

            payloadLength = string.Format("{0}", payloadLengthVal);
        }//end GetEPAPayloadLength(ref string payloadLength)

        /// <summary>
        /// Constructs the payload for the epa command
        /// </summary>
        /// <param name="payload">Out parameter for the payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Order must stay length, phrase, length, digest, matching the order
            // SetEPACommandPayload reads back.
            payload += C1Packet.ConvertNumberToString(AUTH_PVL, AUTH_PVL_MaxParameterSize, AUTH_PVL.ToString().Length);

            payload += AUTH_PV;

            payload += C1Packet.ConvertNumberToString(AUTH_MSGL, AUTH_MSGL_MaxParameterSize, AUTH_MSGL.ToString().Length);

            payload += AUTH_MSG;
        }//end GetEPACommandPayload(ref string payload)

        /// <summary>
        /// Sets command values received from epa
        /// </summary>
        /// <param name="payload">Hex values interpreted as a string</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // startIndex is advanced by ConvertStringToNumber past the 4-byte length field.
            AUTH_PVL = C1Packet.ConvertStringToNumber(payload, ref startIndex, AUTH_PVL_MaxParameterSize);

            // Bugfix: Fill in length of stringparameter from command received to be able
            // to read the following parameter from the same command received.

            int stringLength = 0;
            // The length just read decides how many characters belong to AUTH_PV; Substring throws
            // if the payload is shorter.
            stringLength = Convert.ToInt32(AUTH_PVL);

            // Trailing and leading null padding is removed from the stored text, while startIndex
            // still advances by the full length.
            AUTH_PV = payload.Substring(startIndex, stringLength).Trim('\0');

            startIndex += stringLength;

            AUTH_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, AUTH_MSGL_MaxParameterSize);

            // Bugfix: Fill in length of stringparameter from command received to be able
            // to read the following parameter from the same command received.

            stringLength = Convert.ToInt32(AUTH_MSGL);
            // Same rule for the digest: its length comes from AUTH_MSGL read just before.
            AUTH_MSG = payload.Substring(startIndex, stringLength).Trim('\0');

            startIndex += stringLength;
        }//end SetEPACommandPayload(string payload)

        /// <summary>
        /// Sets the object to send notifications when properties change
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }//end SetSendNotification()

        #endregion

        #region Protected methods

        /// <summary>
        /// Check if the new AUTH_PVL value is valid for the property
        /// </summary>
        /// <param name="auth_pvl">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidAUTH_PVL(decimal auth_pvl)
        {
            bool valid = true;

            // Values are scaled by 1000 and kept within -999 to 9999.
            if ((Convert.ToInt64((auth_pvl) * 1000) < Convert.ToInt64((decimal)-999000000 / 1000)) || (Convert.ToInt64((auth_pvl) * 1000) > Convert.ToInt64((decimal)9999000000 / 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((auth_pvl) * 1000) % Convert.ToInt64((decimal)10000 / 1000) != 0) && (auth_pvl != (decimal)9999000 / 1000))
            {
                valid = false;
            }

            return valid;
        }//end IsValidAUTH_PVL(decimal auth_pvl)

        /// <summary>
        /// Check if the new AUTH_PV value is valid for the property
        /// </summary>
        /// <param name="auth_pv">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidAUTH_PV(string auth_pv)
        {
            bool valid = true;

            // Null is rejected, and text longer than 65535 characters is refused so the old value
            // stays.
            if ((auth_pv == null) || (auth_pv.Length < 0) || (auth_pv.Length > 65535))
            {
                valid = false;
            }

            return valid;
        }//end IsValidAUTH_PV(string auth_pv)

        /// <summary>
        /// Check if the new AUTH_MSGL value is valid for the property
        /// </summary>
        /// <param name="auth_msgl">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidAUTH_MSGL(decimal auth_msgl)
        {
            bool valid = true;

            if ((Convert.ToInt64((auth_msgl) * 1000) < Convert.ToInt64((decimal)-999000000 / 1000)) || (Convert.ToInt64((auth_msgl) * 1000) > Convert.ToInt64((decimal)9999000000 / 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((auth_msgl) * 1000) % Convert.ToInt64((decimal)10000 / 1000) != 0) && (auth_msgl != (decimal)9999000 / 1000))
            {
                valid = false;
            }

            return valid;
        }//end IsValidAUTH_MSGL(decimal auth_msgl)

        /// <summary>
        /// Check if the new AUTH_MSG value is valid for the property
        /// </summary>
        /// <param name="auth_msg">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidAUTH_MSG(string auth_msg)
        {
            bool valid = true;

            if ((auth_msg == null) || (auth_msg.Length < 0) || (auth_msg.Length > 65535))
            {
                valid = false;
            }

            return valid;
        }//end IsValidAUTH_MSG(string auth_msg)

        /// <summary>
        /// Check if the new ID value is valid for the property
        /// </summary>
        /// <param name="id">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Only the upper bound matters for a uint; the remainder test below is always zero.
            if ((id < 0) || (id > 0xffffff00))
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 0xffffff00))
            {
                valid = false;
            }

            return valid;
        }//end IsValidID(uint id)

        /// <summary>
        /// Check if the new RmrLabel value is valid for the property
        /// </summary>
        /// <param name="rmrlabel">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Labels and types are limited to 255 characters; null is rejected.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }//end IsValidRmrLabel(string rmrlabel)

        /// <summary>
        /// Check if the new RmrType value is valid for the property
        /// </summary>
        /// <param name="rmrtype">New value</param>
        /// <returns>Indication if value is valid</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }//end IsValidRmrType(string rmrtype)

        #endregion


        #region Notification implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both the flag and a subscriber are required; the setters check the flag too, so
            // clearing it silences every property.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }//end OnPropertyChanged(string name)


        #endregion
    }//end CAUTH class
}
