/*
 * Holds a reference entry in a private struct: a numeric ID plus label and type strings. Its
 * properties clamp and validate before storing, and they raise PropertyChanged on every set while
 * notifications are on. Its config encoders use sub-block 17 and the ID as a prefix, but the
 * per-parameter config, macro and payload methods add nothing to their output, and the payload
 * length comes out as 0. _SendNotification, switched through SetSendNotification, gates every
 * setter and OnPropertyChanged together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

namespace DaldaVan
{
    public class CHUD001AEC_Reference : INotifyPropertyChanged
    {
        /// <summary>
        /// Value-type storage for all three fields. Equals compares these fields directly, and the
        /// strings are null until the constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001AEC_Reference
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SHUD001AEC_Reference _HUD001AEC_Reference; 
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected Boolean _SendNotification = true;


        /// <summary>
        /// The strings are set to empty before the virtual SetDefaultValues runs, so they stay
        /// non-null even if a derived override skips them.
        /// </summary>
        public CHUD001AEC_Reference()
        {
            _HUD001AEC_Reference.RmrLabel = string.Empty;
            _HUD001AEC_Reference.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters after the default constructor, so each value is clamped and
        /// validated again and raises PropertyChanged while notifications are on.
        /// </summary>
        public CHUD001AEC_Reference(CHUD001AEC_Reference hud001aec_reference): this()
        {
            SetValues(hud001aec_reference);
        }

        ~CHUD001AEC_Reference()
        {
        }


        public UInt32 ID
        {
            get
            {
                return _HUD001AEC_Reference.ID;
            }
            set
            {                 
                // An equal value only raises the event. A different value above 4294967040 is
                // clamped to that ceiling, then validated and stored.
                if (value != _HUD001AEC_Reference.ID)
                {
                    uint _Value = value;
                    if (_Value > 4294967040)
                    {
                        _Value = 4294967040;
                    }                
                    if (_Value < 0)
                    {
                        _Value = 0;
                    }                
                    
                    if (IsValidID(_Value))
                    {
                        _HUD001AEC_Reference.ID = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        public String RmrLabel
        {
            get
            {
                return _HUD001AEC_Reference.RmrLabel;
            }
            set
            {                 
                // A null value or one over 255 characters is dropped with no error, leaving the
                // old label; the event fires either way. RmrType below behaves the same.
                if (value != _HUD001AEC_Reference.RmrLabel)
                {
                    string _Value = value;                   
                    if (IsValidRmrLabel(_Value))
                    {
                        _HUD001AEC_Reference.RmrLabel = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        public String RmrType
        {
            get
            {
                return _HUD001AEC_Reference.RmrType;
            }
            set
            {                 
                if (value != _HUD001AEC_Reference.RmrType)
                {
                    string _Value = value;                   
                    if (IsValidRmrType(_Value))
                    {
                        _HUD001AEC_Reference.RmrType = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// All three properties share parameter number 0 and MaxParameterSize 0; only their
        /// property IDs differ.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }


        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }


        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }


        /// <summary>
        /// Goes through the setters, so each default raises PropertyChanged while notifications are
        /// on, even when the value is unchanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Reads the source's getters field by field; a null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CHUD001AEC_Reference hud001aec_reference)
        {
            ID = hud001aec_reference.ID;
            RmrLabel = hud001aec_reference.RmrLabel;
            RmrType = hud001aec_reference.RmrType;
        }


        public override bool Equals(object other)
        {
            // Compares the stored fields with ordinal string equality. A null or
            // non-CHUD001AEC_Reference argument gives false.
            bool result = ((other is CHUD001AEC_Reference)
                && (_HUD001AEC_Reference.ID == ((CHUD001AEC_Reference)other)._HUD001AEC_Reference.ID)
                && (_HUD001AEC_Reference.RmrLabel == ((CHUD001AEC_Reference)other)._HUD001AEC_Reference.RmrLabel)
                && (_HUD001AEC_Reference.RmrType == ((CHUD001AEC_Reference)other)._HUD001AEC_Reference.RmrType)
                );
            return result;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            // True as soon as any one field passes its check, because the checks are joined with
            // OR.
            bool result = (
                    IsValidID(_HUD001AEC_Reference.ID)
                    || IsValidRmrLabel(_HUD001AEC_Reference.RmrLabel)
                    || IsValidRmrType(_HUD001AEC_Reference.RmrType)
                    );
            return result;
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix 17,<ID>, and passes it to the overload, which leaves configString
            // unchanged.
            string configBeginning = string.Format(
                    "{0},{1},",
                    (UInt16)17,
                    ID);
            GetEPAConfigString(configBeginning, ref configString);
        }


        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with 17,<ID>, for example 17,42 for ID 42.
            configString = string.Format(
                "{0},{1}",
                (UInt16)17,
                ID);
        }


        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // macrostring is always reset to empty, whatever the arguments.
            macrostring = string.Empty;
            string configBeginning = string.Format(
                "{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Uses only ID_MaxParameterSize, so the text is always 0.
            UInt32 payloadLengthsum = ID_MaxParameterSize;
            payloadLength = string.Format(
                "{0}",
                payloadLengthsum);
        }


        /// <summary>
        /// Leaves payload untouched. Together with SetEPACommandPayload below, which ignores its
        /// input, this record contributes nothing to a command payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }


        public virtual void SetEPACommandPayload(string payload)
        {
        }


        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }


        protected Boolean IsValidID(uint id)
        {
            Boolean result = true;
            // Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                result = false;// Anomaly : Exceeds custom range
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    result = false;// Anomaly : Modulo step 1
                }
            }
            return result;
        }


        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean result = true;
            // Null or more than 255 characters fails, and empty passes. IsValidRmrType applies the
            // same rule.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            return result;
        }


        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean result = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            return result;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so events stay off while notifications are disabled,
            // and the event is skipped when there are no subscribers.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
