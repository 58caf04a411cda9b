/*
 * Holds the LEVEL sub-block of a link output: a label of up to 129 characters, plus an ID and two
 * strings, with the same validate-then-notify setters as its owner. It appends its label line to
 * the EPA config string it is given and answers macro requests for sub-block 1, parameter 7. It
 * also converts the label to and from a fixed 129-character payload padded with NUL characters.
 * GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload share that 129 width, so the
 * three must change together. CTIMP013PLink_Out creates one of these as a field and sets its ID to
 * 1 after each reset.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Nested level record whose label is the only value it writes into config, macro and payload
    /// strings.
    /// </summary>
    public class CTIMP013PLink_OutLEVEL : INotifyPropertyChanged // Output
    {
        #region Properties

        /// <summary>
        /// Backing store for all four properties; its strings are null until the constructor sets
        /// them.
        /// </summary>
        private STIMP013PLink_OutLEVEL _TIMP013PLink_OutLEVEL;

        public string TIMP013PLink_OutLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL;  // CHAR[130]
            }
            set
            {
                // An equal value skips the store but still raises the notification below.
                if (value != _TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;
                    // The label accepts 0 through 129 characters; a 130-character value is ignored
                    // and the old label kept.
                    if (IsValidTIMP013PLink_OutLEVEL_LEVEL_LABEL(newValue))
                    {
                        _TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                // Raised whether the value was stored, unchanged or rejected.
                if (_SendNotification)
                    OnPropertyChanged("TIMP013PLink_OutLEVEL_LEVEL_LABEL");
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP013PLink_OutLEVEL.ID;  // UINT32
            }
            set
            {
                if (value != _TIMP013PLink_OutLEVEL.ID)
                {
                    UInt32 newValue = value;
                    // Values above 4294967040 are clamped to 4294967040 before validation, so they
                    // are stored as that ceiling.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP013PLink_OutLEVEL.ID = newValue;
                    }
                }
                // Notification follows even if the ID did not change.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013PLink_OutLEVEL.RmrLabel;  // CHAR[256]
            }
            set
            {
                if (value != _TIMP013PLink_OutLEVEL.RmrLabel)
                {
                    string newValue = value;
                    // Null or more than 255 characters leaves RmrLabel untouched.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013PLink_OutLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013PLink_OutLEVEL.RmrType;  // CHAR[256]
            }
            set
            {
                if (value != _TIMP013PLink_OutLEVEL.RmrType)
                {
                    string newValue = value;
                    // Same 255-character ceiling as RmrLabel.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013PLink_OutLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// Unknown nodes within the configuration.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Unknown attributes within the configuration.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion



        #region EPA parameters according to SDD

        /// <summary>
        /// Parameter 7 and width 129 match the literal 7 in GetEPAConfigString and
        /// GetEPAMacroString and the 129 used by the payload methods.
        /// </summary>
        public static UInt32 TIMP013PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        public static UInt32 TIMP013PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static UInt32 TIMP013PLink_OutLEVEL_LEVEL_LABEL_PropertyID { get { return 1782; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CTIMP013PLink_OutLEVEL()
        {
            // Puts empty strings in place of the null defaults so that Equals and the setters
            // compare against real strings from the start.
            _TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP013PLink_OutLEVEL.RmrLabel = string.Empty;
            _TIMP013PLink_OutLEVEL.RmrType = string.Empty;

            // Virtual call, so a derived override runs before the derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp013plink_outlevel">Item to copy from</param>
        public CTIMP013PLink_OutLEVEL(CTIMP013PLink_OutLEVEL timp013plink_outlevel)
            : this()
        {
            // Defaults from this() are overwritten through the setters; the source must be
            // non-null.
            SetValues(timp013plink_outlevel);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013PLink_OutLEVEL()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set this instance to default values according to the definition in the XML database.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013PLink_OutLEVEL_LEVEL_LABEL = "";
            // Resets to 0; the owning record's SetDefaultValues then assigns 1.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Set the values of this instance equal to the values of the passed instance.
        /// </summary>
        /// <param name="timp013plink_outlevel">Item with values to copy</param>
        public void SetValues(CTIMP013PLink_OutLEVEL timp013plink_outlevel)
        {
        
            // Each assignment goes through its setter, so values are rechecked and one
            // notification per property is raised.
            TIMP013PLink_OutLEVEL_LEVEL_LABEL = timp013plink_outlevel.TIMP013PLink_OutLEVEL_LEVEL_LABEL;
            ID = timp013plink_outlevel.ID;
            RmrLabel = timp013plink_outlevel.RmrLabel;
            RmrType = timp013plink_outlevel.RmrType;
        }

        /// <summary>
        /// Check if this instance is equal to another instance.
        /// </summary>
        /// <param name="other">Item to compare with</param>
        /// <returns>The compare result</returns>
        public override bool Equals(object other)
        {
            // Compares all four backing fields by value.
            return ((other is CTIMP013PLink_OutLEVEL) &&
                    (_TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL == ((CTIMP013PLink_OutLEVEL)other)._TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL) &&
                    (_TIMP013PLink_OutLEVEL.ID == ((CTIMP013PLink_OutLEVEL)other)._TIMP013PLink_OutLEVEL.ID) &&
                    (_TIMP013PLink_OutLEVEL.RmrLabel == ((CTIMP013PLink_OutLEVEL)other)._TIMP013PLink_OutLEVEL.RmrLabel) &&
                    (_TIMP013PLink_OutLEVEL.RmrType == ((CTIMP013PLink_OutLEVEL)other)._TIMP013PLink_OutLEVEL.RmrType)
                   );
        }

        public override int GetHashCode()
        {
 	        return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP013PLink_OutLEVEL_LEVEL_LABEL(_TIMP013PLink_OutLEVEL.TIMP013PLink_OutLEVEL_LEVEL_LABEL) ||
                    IsValidID(_TIMP013PLink_OutLEVEL.ID) ||
                    IsValidRmrLabel(_TIMP013PLink_OutLEVEL.RmrLabel) ||
                    IsValidRmrType(_TIMP013PLink_OutLEVEL.RmrType));
        }

        /// <summary>
        /// Builds "1,&lt;ID&gt;," and appends through the overload below, e.g. ID 1 and label
        /// "Main" add "1,1,1,7,Main\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to, never replaces, the caller's string; the owner's beginning "19,5," gives
            // "19,5,1,7,Main\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP013PLink_OutLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, e.g. ID 1 gives "1,1".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }


        /// <summary>
        /// Get the EPA macro command.
        /// </summary>
        /// <param name="prefix">Group ID, block ID and SDSE</param>
        /// <param name="subBlockNumber">Sub block number</param>
        /// <param name="parameterNumber">Not applicable for EPA 13p</param>
        /// <param name="macrostring">Output string</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string fullprefix;
            fullprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 with parameter 7 produces output; every other pair leaves
            // macrostring empty.
            if (subBlockNumber == 1)
            {
                if (parameterNumber == 7) // OutputMacros_TIMP013PLink_LEVEL_LEVEL_LABEL
                {
                    // Uses the prefix as received, followed by a comma and the current label.
                    macrostring = string.Format("{0},{1}", prefix, TIMP013PLink_OutLEVEL_LEVEL_LABEL);
                }
            }


        }


        /// <summary>
        /// Get the EPA payload length.
        /// </summary>
        /// <param name="payloadLength">Output string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 129 plus ID_MaxParameterSize 0, so the string is "129".
            UInt32 temp = TIMP013PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", temp);
        }


        /// <summary>
        /// Get the EPA payload.
        /// </summary>
        /// <param name="payload">Output string</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the label padded with NUL characters to the 129 reported by
            // GetEPAPayloadLength.
            payload = payload + TIMP013PLink_OutLEVEL_LEVEL_LABEL.PadRight((int)TIMP013PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }


        /// <summary>
        /// Set the EPA payload.
        /// </summary>
        /// <param name="payload">Payload to be set</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // Reads the first 129 characters and trims NUL from both ends, so "Main" padded to 129
            // reads back as "Main"; a payload shorter than 129 characters makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP013PLink_OutLEVEL_LEVEL_LABEL = payload.Substring(offset, 129).Trim('\0');
            offset = offset + 129;

        }

        /// <summary>
        /// Affects only this object; the owner's SetSendNotification calls this to keep both levels
        /// in step.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

        }

        #endregion

        #region Validation rules

        /// <summary>
        /// Check if value is valid.
        /// </summary>
        /// <param name="timp013plink_outlevel_level_label">Value to check</param>
        protected bool IsValidTIMP013PLink_OutLEVEL_LEVEL_LABEL(string timp013plink_outlevel_level_label)
        {
            bool valid = true;

            if ((timp013plink_outlevel_level_label == null) || (timp013plink_outlevel_level_label.Length < 0) || (timp013plink_outlevel_level_label.Length > 129))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Check if value is valid.
        /// </summary>
        /// <param name="id">Value to check</param>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Accepts 0 through 4294967040, matching the clamp in the ID setter.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Check if value is valid.
        /// </summary>
        /// <param name="rmrlabel">Value to check</param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Null or more than 255 characters fails; the empty string passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Check if value is valid.
        /// </summary>
        /// <param name="rmrtype">Value to check</param>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        #endregion

        #region INotifyPropertyChanged Members


        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Tests the flag again, so calls from derived classes are also muted while
            // notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        protected bool _SendNotification = true;

        #endregion

        #region Data

        /// <summary>
        /// Sequential layout packed to 1 byte; the label is declared first, ahead of the ID and the
        /// two strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013PLink_OutLEVEL
        {
            public string TIMP013PLink_OutLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion
    }
}
