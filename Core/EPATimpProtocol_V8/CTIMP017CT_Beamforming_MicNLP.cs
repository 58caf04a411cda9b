/*
 * Holds one byte setting, kept within 0–3 and defaulting to 1, along with an ID and the strings
 * RmrLabel and RmrType. Every property write clamps, validates and stores into the private struct,
 * then raises PropertyChanged unless SetSendNotification has turned that off. The constructors,
 * SetValues and SetEPACommandPayload all assign through these setters. The GetEPA methods format
 * the setting with sub-block number 4 and parameter number 1, and GetEPACommandPayload and
 * SetEPACommandPayload encode and decode it through C1Packet.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;


using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8 {
    public class CTIMP017CT_Beamforming_MicNLP : INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store read by the getters and compared field by field in Equals; Pack=1 with
        /// sequential layout keeps declaration order without padding.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
       private struct STIMP017CT_Beamforming_MicNLP
       {
            // types with size <= 64bits
            public byte TIMP017CT_Beamforming_MicNLP_NLP_SETTING;
            public uint ID;


            // string

            public String RmrLabel;
            public String RmrType;
        }

        private STIMP017CT_Beamforming_MicNLP _TIMP017CT_Beamforming_MicNLP;


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by each setter and by OnPropertyChanged; false silences PropertyChanged until
        /// SetSendNotification(true).
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The string fields are set to empty before SetDefaultValues runs the setters; during
        /// construction no handler is attached, so their notifications have no listener.
        /// </summary>
        public CTIMP017CT_Beamforming_MicNLP()
        {
            _TIMP017CT_Beamforming_MicNLP.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_MicNLP.RmrType = String.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, then copies from the source through the
        /// setters; a null source throws NullReferenceException.
        /// </summary>
        public CTIMP017CT_Beamforming_MicNLP(CTIMP017CT_Beamforming_MicNLP timp017ct_beamforming_micnlp)
            : this()
        {
            SetValues(timp017ct_beamforming_micnlp);
        }

    
        // destructor
        ~CTIMP017CT_Beamforming_MicNLP()
        {
        
        }

        /// <summary>
        /// Clamps to 0–3 before validating, so 9 is stored as 3. When the value equals the current
        /// one the store is skipped, but the notification is still raised.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicNLP_NLP_SETTING {
            get{ return this._TIMP017CT_Beamforming_MicNLP.TIMP017CT_Beamforming_MicNLP_NLP_SETTING;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNLP.TIMP017CT_Beamforming_MicNLP_NLP_SETTING)
                {
                    byte tIMP017CT_Beamforming_MicNLP_NLP_SETTING = value;
				if (tIMP017CT_Beamforming_MicNLP_NLP_SETTING > 3){tIMP017CT_Beamforming_MicNLP_NLP_SETTING = 3;}
				if (tIMP017CT_Beamforming_MicNLP_NLP_SETTING < 0){tIMP017CT_Beamforming_MicNLP_NLP_SETTING = 0;}
                    if (this.IsValidTIMP017CT_Beamforming_MicNLP_NLP_SETTING(tIMP017CT_Beamforming_MicNLP_NLP_SETTING))
                    {
                        this._TIMP017CT_Beamforming_MicNLP.TIMP017CT_Beamforming_MicNLP_NLP_SETTING = tIMP017CT_Beamforming_MicNLP_NLP_SETTING;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("TIMP017CT_Beamforming_MicNLP_NLP_SETTING");
                }
            }
        }

        /// <summary>
        /// Anything above 4294967040 is stored as 4294967040; smaller values are stored unchanged.
        /// </summary>
        public uint ID {
            get{ return this._TIMP017CT_Beamforming_MicNLP.ID;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNLP.ID)
                {
                    uint iD = value;
				if (iD > 4294967040U){iD = 4294967040U;}
				if (iD < 0U){iD = 0U;}
                    if (this.IsValidID(iD))
                    {
                        this._TIMP017CT_Beamforming_MicNLP.ID = iD;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// A null value, or one over 255 characters, is not stored and the old label stays, but
        /// PropertyChanged is raised regardless.
        /// </summary>
        public string RmrLabel {

            get{ return this._TIMP017CT_Beamforming_MicNLP.RmrLabel;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNLP.RmrLabel)
                {
                    string rmrlabel = value;
				
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP017CT_Beamforming_MicNLP.RmrLabel = rmrlabel;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Uses the same rule as RmrLabel: null or more than 255 characters keeps the previous
        /// value.
        /// </summary>
        public string RmrType {

            get{ return this._TIMP017CT_Beamforming_MicNLP.RmrType;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNLP.RmrType)
                {
                    string rmrtype = value;
				
                    if (this.IsValidRmrType(rmrtype))
                    {
                        this._TIMP017CT_Beamforming_MicNLP.RmrType = rmrtype;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// ParameterNumber 1 is the parameter number used in the config and macro strings, and
        /// MaxParameterSize 3 is the width given to the payload methods; the ID and string entries
        /// have size 0.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicNLP_NLP_SETTING_ParameterNumber { get{return 1; } }
        public static uint TIMP017CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize { get{return 3; } }
        public static uint TIMP017CT_Beamforming_MicNLP_NLP_SETTING_PropertyID { get{return 3231; } }
        public static uint ID_ParameterNumber { get{return 0; } }
        public static uint ID_MaxParameterSize { get{return 0; } }
        public static uint ID_PropertyID { get{return 5480; } }
        public static uint RmrLabel_ParameterNumber { get{return 0; } }
        public static uint RmrLabel_MaxParameterSize { get{return 0; } }
        public static uint RmrLabel_PropertyID { get{return 65538; } }
        public static uint RmrType_ParameterNumber { get{return 0; } }
        public static uint RmrType_MaxParameterSize { get{return 0; } }
        public static uint RmrType_PropertyID { get{return 65539; } }


        #region Value Members

        /// <summary>
        /// Assigns through the setters, so each default raises PropertyChanged when notifications
        /// are on.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			TIMP017CT_Beamforming_MicNLP_NLP_SETTING = 1;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		
		}

        /// <summary>
        /// Re-applies the source values through the setters, so they are clamped again and each one
        /// notifies.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_MicNLP timp017ct_beamforming_micnlp)
        {
            TIMP017CT_Beamforming_MicNLP_NLP_SETTING = timp017ct_beamforming_micnlp.TIMP017CT_Beamforming_MicNLP_NLP_SETTING;
            ID = timp017ct_beamforming_micnlp.ID;
            RmrLabel = timp017ct_beamforming_micnlp.RmrLabel;
            RmrType = timp017ct_beamforming_micnlp.RmrType;
        }

        /// <summary>
        /// Matches only another instance of this class with equal setting, ID, label and type;
        /// strings compare by value, and null or another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;
            if (other is CTIMP017CT_Beamforming_MicNLP)
            {
                isEqual
				 = (this._TIMP017CT_Beamforming_MicNLP.TIMP017CT_Beamforming_MicNLP_NLP_SETTING == ((CTIMP017CT_Beamforming_MicNLP)other)._TIMP017CT_Beamforming_MicNLP.TIMP017CT_Beamforming_MicNLP_NLP_SETTING) &&
                (this._TIMP017CT_Beamforming_MicNLP.ID == ((CTIMP017CT_Beamforming_MicNLP)other)._TIMP017CT_Beamforming_MicNLP.ID) &&
                (this._TIMP017CT_Beamforming_MicNLP.RmrLabel == ((CTIMP017CT_Beamforming_MicNLP)other)._TIMP017CT_Beamforming_MicNLP.RmrLabel) &&
                (this._TIMP017CT_Beamforming_MicNLP.RmrType == ((CTIMP017CT_Beamforming_MicNLP)other)._TIMP017CT_Beamforming_MicNLP.RmrType);
            }
        
            return isEqual;
        }

        // Override GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTIMP017CT_Beamforming_MicNLP_NLP_SETTING(_TIMP017CT_Beamforming_MicNLP.TIMP017CT_Beamforming_MicNLP_NLP_SETTING) ||
            this.IsValidID(_TIMP017CT_Beamforming_MicNLP.ID) ||
            this.IsValidRmrLabel(_TIMP017CT_Beamforming_MicNLP.RmrLabel) ||
            this.IsValidRmrType(_TIMP017CT_Beamforming_MicNLP.RmrType);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing unless a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged (string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Prefixes each line with sub-block number 4 and the ID. With ID 7 and setting 2 the text
        /// appended is "4,7,4,1,2\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning,ref configString);
        }
    /// <summary>
    /// Appends one CRLF-terminated line to configString rather than replacing it, with
    /// configBeginning written before the sub-block number.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)4,(ushort)1,TIMP017CT_Beamforming_MicNLP_NLP_SETTING.ToString());
        }

        /// <summary>
        /// Replaces configString with "4,&lt;ID&gt;", e.g. "4,7" for ID 7, instead of appending to
        /// it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }

        /// <summary>
        /// Clears the output first; only sub-block 4 with parameter 1 fills it. Prefix "P" with
        /// setting 3 gives "P,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            

            if(subBlockNumber == 4)
            {          
                if(parameterNumber == 1)
                    macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicNLP_NLP_SETTING.ToString());

            }
        }

         /// <summary>
         /// Sums the MaxParameterSize values, 3 + 0 = 3, and returns the text "3".
         /// </summary>
         public virtual void GetEPAPayloadLength(ref string payloadLength)
        {


            uint payloadLengthTemp = TIMP017CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize + 
            ID_MaxParameterSize ;

            payloadLength = string.Format("{0}", payloadLengthTemp);

        }

        

        /// <summary>
        /// Appends the setting, passing its MaxParameterSize and the length of its decimal text;
        /// SetEPACommandPayload reads the same single field back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {



				payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicNLP_NLP_SETTING,TIMP017CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize,TIMP017CT_Beamforming_MicNLP_NLP_SETTING.ToString().Length);

        }

        /// <summary>
        /// Starts decoding at position 0 and sends the decoded number through the setter, which
        /// clamps it to 0–3. Convert.ToByte throws OverflowException when the number is out of byte
        /// range.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {

            var beg = 0;
			TIMP017CT_Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beg, TIMP017CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));

        }

        #region Additional User Code
		/// <summary>
		/// The default argument re-enables notifications; changes made while they were off are not
		/// announced later.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
        /// <summary>
        /// Accepts 0 through 3, matching the setter's clamp, so a clamped value always passes.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicNLP_NLP_SETTING(byte timp017ct_beamforming_micnlp_nlp_setting)
        {
            bool isValid = true;

            if(timp017ct_beamforming_micnlp_nlp_setting >3 ||timp017ct_beamforming_micnlp_nlp_setting < 0 )
            {
                isValid = false;
            }
            else if((timp017ct_beamforming_micnlp_nlp_setting % 1 != 0) && (timp017ct_beamforming_micnlp_nlp_setting != 3))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, matching the ID setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if(id >4294967040U ||id < 0U )
            {
                isValid = false;
            }
            else if((id % 1 != 0) && (id != 4294967040U))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts any non-null string of at most 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
				if (rmrlabel == null)
                {
                    isValid = false;
                }
                else if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                {
                    isValid = false;
                }
            return isValid;
        }

        /// <summary>
        /// Uses the same limits as IsValidRmrLabel: non-null and no longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
				if (rmrtype == null)
                {
                    isValid = false;
                }
                else if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
                {
                    isValid = false;
                }
            return isValid;
        }

        #endregion
    }
}
