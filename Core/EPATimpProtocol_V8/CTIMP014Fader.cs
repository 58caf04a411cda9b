/*
 * Represents a fader block with an ID, RmrLabel and RmrType in a private struct plus one child
 * CTIMP014FaderLEVEL object, using the same setter pattern: the ID is clamped, the texts are
 * validated, and PropertyChanged is raised while notifications are on. Defaults, copying,
 * equality, config output, the notification switch and, for subblock 1, macro lookup all involve
 * the child, so the child must not be null. GetEPAConfigString builds a prefix from block number
 * 10 and the ID and hands it first to this object's overload and then to the child. The fader
 * carries no payload of its own: both payload methods are empty and its payload length is 0.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged only for its own three properties; nothing here subscribes to the
    /// child, so changes inside the child are not passed on by this object.
    /// </summary>
    public class CTIMP014Fader : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Seeds both strings with string.Empty before SetDefaultValues, which also resets the
        /// child already created by the field initializer.
        /// </summary>
        public CTIMP014Fader()
        {
            _TIMP014Fader.RmrLabel = string.Empty;
            _TIMP014Fader.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() builds a default child first, then SetValues replaces that child with a new one
        /// built from the source's child.
        /// </summary>
        public CTIMP014Fader(CTIMP014Fader timp014fader) : this()
        {
            SetValues(timp014fader);
        }

        ~CTIMP014Fader()
        {
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP014Fader
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014Fader _TIMP014Fader;

        /// <summary>
        /// Created with the object, so the child is never null unless a caller assigns null through
        /// the TIMP014FaderLEVEL property.
        /// </summary>
        private CTIMP014FaderLEVEL _TIMP014FaderLEVEL = new CTIMP014FaderLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// SetSendNotification passes this flag down to the child as well.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Get/set for parameter ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014Fader.ID;
            }
            set
            {
                if (value != _TIMP014Fader.ID)
                {
                    uint newValue = value;
                    // Same clamp as the other blocks: 4294967295 becomes 4294967040 before
                    // validation.
                    if (newValue > 4294967040u)
                    {
                        newValue = 4294967040u;
                    }
                    if (newValue < 0u)
                    {
                        newValue = 0u;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP014Fader.ID = newValue;
                    }
                    else
                    {
                    }
                }
                // Raised even when the value was equal to the stored one or was rejected.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014Fader.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Fader.RmrLabel)
                {
                    string newValue = value;

                    // Null or more than 255 characters is dropped and the old label stays.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014Fader.RmrLabel = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter RmrType
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014Fader.RmrType;
            }
            set
            {
                if (value != _TIMP014Fader.RmrType)
                {
                    string newValue = value;

                    // Same 255-character limit as RmrLabel.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014Fader.RmrType = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Returns the child itself, not a copy, so changes made through it change this fader; the
        /// setter stores any reference, null included, and raises no PropertyChanged.
        /// </summary>
        public CTIMP014FaderLEVEL TIMP014FaderLEVEL
        {
            get
            {
                return _TIMP014FaderLEVEL;
            }
            set
            {
                 _TIMP014FaderLEVEL = value;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539u;
            }
        }

        public virtual void SetDefaultValues()
        {
            this.ID = 0u;
            this.RmrLabel = "";
            this.RmrType = "";
            // The child is reset through its own SetDefaultValues and then assigned ID 1, so after
            // a reset the child's ID is set to 1, not 0 like the fader's.
            TIMP014FaderLEVEL.SetDefaultValues();
            this.TIMP014FaderLEVEL.ID = 1;
        }

        public void SetValues(CTIMP014Fader timp014fader)
        {
            this.ID = timp014fader.ID;
            this.RmrLabel = timp014fader.RmrLabel;
            this.RmrType = timp014fader.RmrType;
            // Replaces the child with a new instance built from the source's child instead of
            // writing into the current one, so outside references to the old child no longer
            // follow this fader.
            TIMP014FaderLEVEL = new CTIMP014FaderLEVEL(timp014fader.TIMP014FaderLEVEL);
        }

        public override bool Equals(object other)
        {
            // Equal only when the three own fields match and the child's Equals accepts the other
            // fader's child; a null or non-fader argument gives false at the is test.
            return other is CTIMP014Fader &&
                _TIMP014Fader.ID == ((CTIMP014Fader)other)._TIMP014Fader.ID &&
                _TIMP014Fader.RmrLabel == ((CTIMP014Fader)other)._TIMP014Fader.RmrLabel &&
                _TIMP014Fader.RmrType == ((CTIMP014Fader)other)._TIMP014Fader.RmrType &&
                _TIMP014FaderLEVEL.Equals(((CTIMP014Fader)other)._TIMP014FaderLEVEL);
        } // Equals()

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP014Fader.ID) ||
                IsValidRmrLabel(_TIMP014Fader.RmrLabel) ||
                IsValidRmrType(_TIMP014Fader.RmrType);
        }

        /// <summary>
        /// Get string representation for this block to be used in EPA config
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //The end of the configBeginning has to contain a ',' (char44)!!!

            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            // The same prefix, "10,4," for ID 4, goes first to this object's overload, whose body
            // is empty here, and then to the child's GetEPAConfigString with the same
            // configString.
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP014FaderLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get string representation for this block to be used in EPA config
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Get string representation for this group block 
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString)
        {
            // Overwrites configString with block number 10 and the ID, with no trailing comma; ID
            // 4 gives "10,4".
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }


        /// <summary>
        /// Get string representation for a command to fetch all data. This doesn't check visibility!
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so the caller gets an empty string unless the child fills it.
            macrostring = string.Empty;
            string commandString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only subblock 1 reaches the child, with commandString as its new prefix; for prefix
            // "P", subblock 1 and parameter 2 the child receives "P,1,2,". Any other subblock, 10
            // included, leaves macrostring empty.
            if (subBlockNumber != 10)
            {
                if (subBlockNumber == 1)
                {
                    _TIMP014FaderLEVEL.GetEPAMacroString(commandString, subBlockNumber, parameterNumber, ref macrostring);
                }
            }
        }

        /// <summary>
        /// Get EPA payload length for this block
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the ID size, which is 0, so the result is "0"; the child's length is not added.
            uint totalLength = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Get string representation for all values to be used as an EPA command payload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Set all values based on payload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag here and on the child, so one call silences or re-enables both objects.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP014FaderLEVEL.SetSendNotification(send);
        }

        protected bool IsValidID(uint id)
        {
            bool returnValue = true;

            // Accepts 0 through 4294967040, matching the ceiling the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;

            // Null fails; 0 to 255 characters pass.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Compares only the child, through the child's own Equals, against a level object supplied
        /// by the caller.
        /// </summary>
        public bool TIMP014FaderLEVELEquals(CTIMP014FaderLEVEL other)
        {
            return _TIMP014FaderLEVEL.Equals(other);
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so calls from derived classes are also silenced while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
