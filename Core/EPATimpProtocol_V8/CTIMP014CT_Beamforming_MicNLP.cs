/*
 * Holds a sub-block record of one settings byte (NLP_SETTING), an ID and two strings in a private
 * struct. Each value is exposed through a property whose setter clamps and validates before
 * storing, then raises PropertyChanged unless notifications are switched off. The constructor
 * applies defaults through those setters, and the copy constructor runs SetValues over a defaulted
 * instance, so defaulted and copied values meet the same limits. NLP_SETTING is written out as
 * sub-block 4, parameter 1, in a config line, a macro string and a command payload, and
 * SetEPACommandPayload reads it back.
 */
using System;
using System.Collections.Generic;
using PelreTix;
 
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// CT_Beamforming_MicNLP contains NLP parameters sub-block in Beamforming Microphone group.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicNLP : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store for every property. Numbers start at zero and strings at null until the
        /// constructor runs, and Equals compares these fields directly.
        /// </summary>
        private STIMP014CT_Beamforming_MicNLP _TIMP014CT_Beamforming_MicNLP;

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();

        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Gates PropertyChanged. It is checked in each setter and in OnPropertyChanged, and
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true ;

        /// <summary>
        /// Constructor of CTIMP014CT_Beamforming_MicNLP, use of default constructor is discouraged as it will not perform proper initialization.
        /// </summary>
        public CTIMP014CT_Beamforming_MicNLP()
        {
            // Sets the string fields to empty before defaults are applied, so the string setters
            // compare against a non-null value.
            _TIMP014CT_Beamforming_MicNLP.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicNLP.RmrType = string.Empty;
            SetDefaultValues();
        }
 
        /// <summary>
        /// Copy constructor of CTIMP014CT_Beamforming_MicNLP, performs deep copy of CTIMP014CT_Beamforming_MicNLP values
        /// </summary>
        public CTIMP014CT_Beamforming_MicNLP(CTIMP014CT_Beamforming_MicNLP timp014ct_beamforming_micnlp) : this()
        {
            // Defaults are applied first by this(), then each value is copied through its setter,
            // re-clamped and re-validated, with one notification per property when notifications
            // are on.
            SetValues(timp014ct_beamforming_micnlp);
        }
 
        /// <summary>
        /// Destructor of CTIMP014CT_Beamforming_MicNLP
        /// </summary>
        ~CTIMP014CT_Beamforming_MicNLP()
        {
        }

        public byte TIMP014CT_Beamforming_MicNLP_NLP_SETTING
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNLP.TIMP014CT_Beamforming_MicNLP_NLP_SETTING;
            }
            
            // Clamps to 0..3, so 9 is stored as 3. An equal value writes nothing, yet the
            // notification below is still raised.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNLP.TIMP014CT_Beamforming_MicNLP_NLP_SETTING)
                {
                    var v = value;
                    if (v > 3) v = 3;
                    if (v < 0) v = 0;
                    if (IsValidTIMP014CT_Beamforming_MicNLP_NLP_SETTING(v))
                    {
                        _TIMP014CT_Beamforming_MicNLP.TIMP014CT_Beamforming_MicNLP_NLP_SETTING = v;
                    }
                }

                // Raised even when nothing changed or the value was rejected.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014CT_Beamforming_MicNLP_NLP_SETTING");
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNLP.ID;
            }
            
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNLP.ID)
                {
                    var v = value;
                    // Upper clamp: 4294967295 is stored as 4294967040.
                    if (v > 4294967040) v = 4294967040;
                    if (v < 0) v = 0;
                    if (IsValidID(v))
                    {
                        _TIMP014CT_Beamforming_MicNLP.ID = v;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNLP.RmrLabel;
            }
            
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNLP.RmrLabel)
                {
                    var v = value;
                    // Null or over 255 characters is dropped silently and the old label is kept;
                    // an empty string is accepted.
                    if (IsValidRmrLabel(v))
                    {
                        _TIMP014CT_Beamforming_MicNLP.RmrLabel = v;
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
                return _TIMP014CT_Beamforming_MicNLP.RmrType;
            }
            
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNLP.RmrType)
                {
                    var v = value;
                    // Same rule as RmrLabel for the type string.
                    if (IsValidRmrType(v))
                    {
                        _TIMP014CT_Beamforming_MicNLP.RmrType = v;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Matches the parameter field of the config line and the parameter checked in
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicNLP_NLP_SETTING_ParameterNumber
        {
            get { return 1; } 
        }

        /// <summary>
        /// The only nonzero size, so the payload length equals it; it is also the width passed to
        /// the C1Packet conversions.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize
        {
            get { return 3; } 
        }

        public static uint TIMP014CT_Beamforming_MicNLP_NLP_SETTING_PropertyID
        {
            get { return 3145; } 
        }

        /// <summary>
        /// ID and the string properties have parameter number and size 0, so they add nothing to
        /// the payload length or payload.
        /// </summary>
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

        /// <summary>
        /// Each default goes through its setter and can raise PropertyChanged; the setting starts
        /// at 1. Being virtual and called from the constructor, an override runs before a derived
        /// constructor's body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014CT_Beamforming_MicNLP_NLP_SETTING = 1;

            ID = 0;

            RmrLabel = "";

            RmrType = "";

        }

        /// <summary>
        /// A null argument throws NullReferenceException on the first property read.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicNLP timp014ct_beamforming_micnlp)
        {
            TIMP014CT_Beamforming_MicNLP_NLP_SETTING = timp014ct_beamforming_micnlp.TIMP014CT_Beamforming_MicNLP_NLP_SETTING;
            ID = timp014ct_beamforming_micnlp.ID;
            RmrLabel = timp014ct_beamforming_micnlp.RmrLabel;
            RmrType = timp014ct_beamforming_micnlp.RmrType;
        }

        public override bool Equals(Object other)
        {
            // Null or any object that is not this type gives false.
            if(!(other is CTIMP014CT_Beamforming_MicNLP))
            {
                return false;
            }
            else
            {
                // Compares stored fields; the strings compare by ordinal value.
                return (
                (this._TIMP014CT_Beamforming_MicNLP.TIMP014CT_Beamforming_MicNLP_NLP_SETTING == ((CTIMP014CT_Beamforming_MicNLP)other)._TIMP014CT_Beamforming_MicNLP.TIMP014CT_Beamforming_MicNLP_NLP_SETTING) && 
                (this._TIMP014CT_Beamforming_MicNLP.ID == ((CTIMP014CT_Beamforming_MicNLP)other)._TIMP014CT_Beamforming_MicNLP.ID) && 
                (this._TIMP014CT_Beamforming_MicNLP.RmrLabel == ((CTIMP014CT_Beamforming_MicNLP)other)._TIMP014CT_Beamforming_MicNLP.RmrLabel) && 
                (this._TIMP014CT_Beamforming_MicNLP.RmrType == ((CTIMP014CT_Beamforming_MicNLP)other)._TIMP014CT_Beamforming_MicNLP.RmrType)
                );
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The checks are joined with ||, so one passing field makes the result true.
            return (
            IsValidTIMP014CT_Beamforming_MicNLP_NLP_SETTING(_TIMP014CT_Beamforming_MicNLP.TIMP014CT_Beamforming_MicNLP_NLP_SETTING) || 
            IsValidID(_TIMP014CT_Beamforming_MicNLP.ID) || 
            IsValidRmrLabel(_TIMP014CT_Beamforming_MicNLP.RmrLabel) || 
            IsValidRmrType(_TIMP014CT_Beamforming_MicNLP.RmrType)
            );
        }

        public virtual void GetEPAConfigString(ref string configString )
        {
            // Prefix of sub-block 4 and the ID, e.g. ID 5 gives "4,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)4 , ID);
            GetEPAConfigString(configBeginning, ref configString );
        }

        public virtual void GetEPAConfigString(string configBeginning , ref string configString )
        {
            // Appends a single line: prefix "4,5," with setting 2 adds "4,5,4,1,2\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)4 , (UInt16)1 , TIMP014CT_Beamforming_MicNLP_NLP_SETTING );
        }

        public virtual void GetEPAGroupConfigString(ref string configString )
        {
            // Replaces the string: ID 5 gives "4,5".
            configString = string.Format("{0},{1}", (UInt16)4 , ID);
        }

        public virtual void GetEPAMacroString( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring)
        {
            // Cleared first, so only sub-block 4 with parameter 1 yields text, e.g. prefix "P"
            // with setting 2 gives "P,2".
            macrostring = string.Empty;
            string macrostring_prefix = string.Format("{0},{1},{2},", prefix ,  subBlockNumber , parameterNumber );
            if( subBlockNumber == 4  && parameterNumber == 1 ){
                macrostring = string.Format("{0},{1}", prefix ,  TIMP014CT_Beamforming_MicNLP_NLP_SETTING );
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength )
        {
            uint totalSize = 0;
            // 3 + 0 = 3, returned as "3".
            totalSize +=  TIMP014CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize  ;
            totalSize +=  ID_MaxParameterSize  ;
            payloadLength = string.Format("{0}",totalSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the setting with its max size and the digit count of its decimal text
            // (always one digit after clamping to 0..3).
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicNLP_NLP_SETTING , TIMP014CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize, TIMP014CT_Beamforming_MicNLP_NLP_SETTING.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int bytesRead = 0;
            // Convert.ToByte throws outside 0..255; in-range values are then clamped by the
            // setter, e.g. 7 becomes 3.
            TIMP014CT_Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref bytesRead, TIMP014CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // While false, setters raise no PropertyChanged; no argument re-enables events.
            _SendNotification = send;
        }
 
        protected bool IsValidTIMP014CT_Beamforming_MicNLP_NLP_SETTING(byte timp014ct_beamforming_micnlp_nlp_setting)
        {
            bool valid = true;
            // Accepts 0 through 3, the bounds the setter clamps to.
            if(timp014ct_beamforming_micnlp_nlp_setting < 0 || timp014ct_beamforming_micnlp_nlp_setting > 3)
            {
                valid = false;
            }
            if (timp014ct_beamforming_micnlp_nlp_setting % 1 != 0)
            {
                if(timp014ct_beamforming_micnlp_nlp_setting != 3) {
                    valid = false;
                }
            }
            return valid;
 
        }
 
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Accepts up to 4294967040, matching the setter's clamp.
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            if (id % 1 != 0)
            {
                if(id != 4294967040) {
                    valid = false;
                }
            }
            return valid;
 
        }
 
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Rejects null and lengths over 255; empty passes.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
 
        }
 
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
 
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Rechecks the flag so calls from derived classes respect it too.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with 1-byte packing; holds the four stored values.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicNLP
        {
            public byte TIMP014CT_Beamforming_MicNLP_NLP_SETTING;

            public UInt32 ID;

            public string RmrLabel;

            public string RmrType;
        }
    }
}
