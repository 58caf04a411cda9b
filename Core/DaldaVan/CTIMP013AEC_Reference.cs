/*
 * Holds one AEC reference entry: a numeric ID plus two strings, RmrLabel and RmrType. They are
 * kept in a private struct and exposed through validating properties that raise PropertyChanged.
 * The constructor seeds the strings and then applies defaults through the same setters, so every
 * write runs the range or length checks. Static members publish per-parameter numbers, sizes and
 * property IDs. The EPA string methods format the block number 17 with the ID; several of them
 * have empty bodies here and are virtual.
 */
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace DaldaVan
{
    /// <summary>
    /// Class to represent all of the parameters within a TIMP013AEC_Reference Service
    /// </summary>
    public class CTIMP013AEC_Reference : INotifyPropertyChanged
    {
        /// <summary>
        /// Equals the 17 that the EPA string methods write as a literal; changing one does not
        /// change the other.
        /// </summary>
        public const ushort k_IPID = 17;
        #region Constructor, Destructor
        public CTIMP013AEC_Reference()
        {
            // The struct's string fields start as null. Seeding them with empty strings means
            // SetDefaultValues sees unchanged values and the getters never return null.
            _TIMP013AEC_Reference.RmrLabel = String.Empty;
            _TIMP013AEC_Reference.RmrType = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the public setters after the defaults are set, so the copied values are
        /// validated again. A null argument throws NullReferenceException when its ID is read.
        /// </summary>
        public CTIMP013AEC_Reference(CTIMP013AEC_Reference timp013aec_reference)
            : this()
        {
            SetValues(timp013aec_reference);
        }

        ~CTIMP013AEC_Reference()
        {
        }
        #endregion Constructor, Destructor

        #region Properties
        public uint ID
        {
            get { return _TIMP013AEC_Reference.ID; }
            set
            {
                // The write is skipped when the value is unchanged, but the notification below
                // still fires.
                if (value != _TIMP013AEC_Reference.ID)
                {
                    uint t = value;
                    // Values above 4294967040 are clamped rather than rejected; setting 4294967295
                    // stores 4294967040.
                    if (t > 4294967040u)
                        t = 4294967040u;

                    if (IsValidID(t))
                    {
                        _TIMP013AEC_Reference.ID = t;
                    }
                }
                // Raised whether or not the stored value changed or passed validation.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013AEC_Reference.RmrLabel; }
            set
            {
                if (value != _TIMP013AEC_Reference.RmrLabel)
                {
                    string t = value;

                    // A null label or one over 255 characters is silently ignored, and the old
                    // label is kept.
                    if (IsValidRmrLabel(t))
                    {
                        _TIMP013AEC_Reference.RmrLabel = t;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013AEC_Reference.RmrType; }
            set
            {
                if (value != _TIMP013AEC_Reference.RmrType)
                {
                    string t = value;

                    if (IsValidRmrType(t))
                    {
                        _TIMP013AEC_Reference.RmrType = t;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// All three parameters report number 0 and maximum size 0; they differ only by property
        /// ID.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0;}
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0;}
        }

        public static uint ID_PropertyID
        {
            get { return 5480;}
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0;}
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0;}
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538;}
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0;}
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0;}
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539;}
        }

        #endregion Properties

        #region Methods

        public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

        public void SetValues(CTIMP013AEC_Reference timp013aec_reference)
        {
            ID = timp013aec_reference.ID;
            RmrLabel = timp013aec_reference.RmrLabel;
            RmrType = timp013aec_reference.RmrType;
        }

        #region Overrides
        public override bool Equals(object other)
        {
            // Compares ID and both strings by value; C# string == is ordinal and case-sensitive.
            return other is CTIMP013AEC_Reference && _TIMP013AEC_Reference.ID == ((CTIMP013AEC_Reference)other)._TIMP013AEC_Reference.ID && _TIMP013AEC_Reference.RmrLabel == ((CTIMP013AEC_Reference)other)._TIMP013AEC_Reference.RmrLabel && _TIMP013AEC_Reference.RmrType == ((CTIMP013AEC_Reference)other)._TIMP013AEC_Reference.RmrType ;
        }

        public override int GetHashCode()
        {
            // Returns the base object hash, which does not depend on ID, RmrLabel or RmrType.
            return base.GetHashCode();
        }
        #endregion Overrides

        //
        // Returns true if any parameter is valid
        //
        public virtual bool IsValid()
        {
            bool ret = false;
            // The checks are OR-ed, so a valid ID alone makes the result true.
            if (IsValidID(_TIMP013AEC_Reference.ID) || IsValidRmrLabel(_TIMP013AEC_Reference.RmrLabel) || IsValidRmrType(_TIMP013AEC_Reference.RmrType))
            {
                ret = true;
            }
            return ret;
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // With ID 3 this yields the prefix "17,3," for the overload below.
            String strConfigBeginning = String.Format("{0},{1},", (UInt16)17, ID);
            GetEPAConfigString(strConfigBeginning, ref configString);
        }

        /// <summary>
        /// Empty here, so configString comes back unchanged unless a derived class overrides this.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString; with ID 3 it becomes "17,3", without the trailing comma of
            // the config prefix.
            configString = String.Format("{0},{1}", (UInt16)17, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // In this class, macrostring always comes back empty.
            macrostring = String.Empty;
            String strMacroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Returns the length of the command payload for non-string ("0" length), 
            // and the maxParameterSize for strings
            UInt32 ps = ID_MaxParameterSize;
            // ID_MaxParameterSize is 0, so this always yields "0".
            payloadLength = String.Format("{0}", ps);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        public virtual void SetEPACommandPayload(String payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Gates both the setters and OnPropertyChanged, so passing false suppresses every
            // PropertyChanged event until it is set back.
            _SendNotification = send;
        }

        #region Validator methods

        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id > 4294967040u)
            {
                ret = false;
            }
            else
            {
                // Every uint is divisible by 1, so only the upper bound can make this method
                // return false.
                if ((id % 1u != 0) && (id != 4294967040u))
                {
                    ret = false;
                }
            }
            return ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Null fails and an empty string passes; 255 characters is the longest accepted.
            if (rmrlabel == null || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        #endregion Validator methods

        #endregion Methods

        #region Variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so setters raise events from construction on; with no subscribers these
        /// calls do nothing.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Declared as a field, not a property, so member assignments update the struct in place
        /// rather than a copy.
        /// </summary>
        private STIMP013AEC_Reference _TIMP013AEC_Reference;
        #endregion Variables

        #region Event Handling code
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Event Handling code

        #region Structure
        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding if the struct
        /// is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013AEC_Reference
        {
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        };
        #endregion Structure
    }
}
