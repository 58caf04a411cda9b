/*
 * Holds one output record, an ID and two strings, together with one nested CTIMP013PLink_OutLEVEL,
 * and turns them into comma-separated EPA config, group and macro strings. Every property setter
 * first checks the new value with its IsValid rule. If the check fails, the setter silently keeps
 * the old value, and it then raises PropertyChanged unless notifications have been switched off.
 * For config and macro output, this class builds a prefix from the number 19 and the ID and hands
 * it to the nested object, which appends its own fields. Construction, SetDefaultValues and
 * SetValues all assign through the setters, so they raise notifications too.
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
    /// Output record whose string output is always completed by its nested CTIMP013PLink_OutLEVEL.
    /// </summary>
    public class CTIMP013PLink_Out : INotifyPropertyChanged // Output
    {
        /// <summary>
        /// The same 19 is also written as a literal in GetEPAConfigString, GetEPAGroupConfigString
        /// and GetEPAMacroString, so changing this constant alone does not change those strings.
        /// </summary>
        public const ushort k_IPID = 19;
        #region Properties

        /// <summary>
        /// Backing store for ID, RmrLabel and RmrType; its string fields start as null until the
        /// constructor sets them.
        /// </summary>
        private STIMP013PLink_Out _TIMP013PLink_Out;

        public uint ID
        {
            get
            {
                return _TIMP013PLink_Out.ID;  // UINT32
            }
            set
            {
                // An equal value skips the store but still falls through to the notification
                // below.
                if (value != _TIMP013PLink_Out.ID)
                {
                    UInt32 newValue = value;
                    // Values above 4294967040 are clamped rather than rejected, e.g. 4294967295
                    // becomes 4294967040, which then passes IsValidID and is stored.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP013PLink_Out.ID = newValue;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners cannot use
                // the event to tell whether the stored value moved.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013PLink_Out.RmrLabel;  // CHAR[256]
            }
            set
            {
                if (value != _TIMP013PLink_Out.RmrLabel)
                {
                    string newValue = value;
                    // A null or a string longer than 255 characters is ignored and the old label
                    // stays, e.g. a 300-character value leaves RmrLabel as it was.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013PLink_Out.RmrLabel = newValue;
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
                return _TIMP013PLink_Out.RmrType;  // CHAR[256]
            }
            set
            {
                if (value != _TIMP013PLink_Out.RmrType)
                {
                    string newValue = value;
                    // Same rule as RmrLabel: null or more than 255 characters keeps the previous
                    // value.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013PLink_Out.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Initialised at field declaration, which runs before the constructor body, so
        /// SetDefaultValues can already reach the nested object.
        /// </summary>
        private CTIMP013PLink_OutLEVEL _TIMP013PLink_OutLEVEL = new CTIMP013PLink_OutLEVEL();

        /// <summary>
        /// Unknown nodes within the configuration.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Unknown attributes within the configuration.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        public CTIMP013PLink_OutLEVEL TIMP013PLink_OutLEVEL
        {
            get
            {
                return _TIMP013PLink_OutLEVEL;
            }
            // Replaces the nested object without copying it and without passing on the current
            // notification flag; assigning null makes Equals, GetEPAConfigString and
            // SetSendNotification throw NullReferenceException.
            set
            {
                _TIMP013PLink_OutLEVEL = value;
            }
        }
        #endregion



        #region EPA parameters according to SDD

        /// <summary>
        /// ID_MaxParameterSize is what GetEPAPayloadLength reports, so this record's payload length
        /// string is "0".
        /// </summary>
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
        public CTIMP013PLink_Out()
        {
            // Makes both strings non-null before any setter, Equals or GetHashCode touches them;
            // later setters reject null, so they stay non-null.
            _TIMP013PLink_Out.RmrLabel = string.Empty;
            _TIMP013PLink_Out.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp013plink_out">Item to copy from</param>
        public CTIMP013PLink_Out(CTIMP013PLink_Out timp013plink_out)
            : this()
        {
            // this() has already applied the defaults; the copy then overwrites them through the
            // setters, so the source must not be null.
            SetValues(timp013plink_out);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013PLink_Out()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set this instance to default values according to the definition in the XML database.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            TIMP013PLink_OutLEVEL.SetDefaultValues();
            // The nested reset puts its ID to 0, and this line then gives it 1, so a fresh record
            // carries a LEVEL with ID 1.
            TIMP013PLink_OutLEVEL.ID = 1;
        }


        /// <summary>
        /// Set the values of this instance equal to the values of the passed instance.
        /// </summary>
        /// <param name="timp013plink_out">Item with values to copy</param>
        public void SetValues(CTIMP013PLink_Out timp013plink_out)
        {
        
            ID = timp013plink_out.ID;
            RmrLabel = timp013plink_out.RmrLabel;
            RmrType = timp013plink_out.RmrType;

            // Builds a new nested copy instead of sharing the source's object; handlers attached
            // to the old nested object are lost, and the new one starts with notifications on.
            TIMP013PLink_OutLEVEL = new CTIMP013PLink_OutLEVEL(timp013plink_out.TIMP013PLink_OutLEVEL);
        }

        /// <summary>
        /// Check if this instance is equal to another instance.
        /// </summary>
        /// <param name="other">Item to compare with</param>
        /// <returns>The compare result</returns>
        public override bool Equals(object other)
        {
            // Compares the backing fields directly, bypassing the getters, and delegates the
            // nested comparison to CTIMP013PLink_OutLEVEL.Equals.
            return ((other is CTIMP013PLink_Out) &&
                    (_TIMP013PLink_Out.ID == ((CTIMP013PLink_Out)other)._TIMP013PLink_Out.ID) &&
                    (_TIMP013PLink_Out.RmrLabel == ((CTIMP013PLink_Out)other)._TIMP013PLink_Out.RmrLabel) &&
                    (_TIMP013PLink_Out.RmrType == ((CTIMP013PLink_Out)other)._TIMP013PLink_Out.RmrType) &&
                    (_TIMP013PLink_OutLEVEL.Equals(((CTIMP013PLink_Out)other)._TIMP013PLink_OutLEVEL))
                   );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                // The hash covers only the three own fields, a subset of what Equals compares, so
                // equal records still share a hash; the strings must be non-null here.
                hash = hash * 31 + _TIMP013PLink_Out.ID.GetHashCode();
                hash = hash * 31 + _TIMP013PLink_Out.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013PLink_Out.RmrType.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP013PLink_Out.ID) ||
                    IsValidRmrLabel(_TIMP013PLink_Out.RmrLabel) ||
                    IsValidRmrType(_TIMP013PLink_Out.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // With ID 5 the beginning is "19,5,"; a nested label "Main" then yields the appended
            // line "19,5,1,7,Main\r\n".
            configBeginning = string.Format("{0},{1},", (ushort)19, ID);

            // This overload is empty here, so the appended text comes only from the nested object.
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP013PLink_OutLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, e.g. ID 5 gives "19,5".
            configString = string.Format("{0},{1}", (ushort)19, ID);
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
            // Sub-block numbers other than 1 leave the output empty; 19 matches explicitly but
            // adds nothing.
            macrostring = string.Empty;

            string fullprefix;
            // Extends the caller's prefix with the sub-block and parameter numbers before handing
            // it to the nested object.
            fullprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 19:
                    break;
                case 1:
                    _TIMP013PLink_OutLEVEL.GetEPAMacroString(fullprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }


        /// <summary>
        /// Get the EPA payload length.
        /// </summary>
        /// <param name="payloadLength">Output string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is the string "0".
            UInt32 temp = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", temp);
        }


        /// <summary>
        /// Get the EPA payload.
        /// </summary>
        /// <param name="payload">Output string</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }


        /// <summary>
        /// Set the EPA payload.
        /// </summary>
        /// <param name="payload">Payload to be set</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            // Forwards the flag to the nested object, so one call mutes or unmutes both levels.
            _TIMP013PLink_OutLEVEL.SetSendNotification(send);

        }

        #endregion

        #region Validation rules

        /// <summary>
        /// Check if value is valid.
        /// </summary>
        /// <param name="id">Value to check</param>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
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

            // Length 0 through 255 passes; only null or longer strings fail.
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

        #region Comparing

        public bool TIMP013PLink_OutLEVELEquals(CTIMP013PLink_OutLEVEL other)
        {
            return _TIMP013PLink_OutLEVEL.Equals(other);
        }

        #endregion

        #region INotifyPropertyChanged Members


        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again, so even direct calls from derived classes stay silent while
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
        /// Sequential layout with 1-byte packing; the CHAR[...] notes on the getters record
        /// intended widths, while validation allows at most 255 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013PLink_Out
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion
    }
}
