/*
 * Holds a serial-number string, an ID and two text fields for one sub-block, and moves the serial
 * number in and out of a fixed 32-character payload field. Values sit in a private struct and are
 * set through property setters that clamp or validate and then raise PropertyChanged when
 * notifications are on. The constructor seeds empty strings and applies defaults; the copy
 * constructor then copies another instance field by field. Config strings start with 4 and the ID,
 * and the payload methods read and write only the serial number.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System;
namespace EPATimpProtocol_V8
{
    public class CHUD001Bluetooth_Exp_RxEXP : INotifyPropertyChanged
    {
        #region Structure
        /// <summary>
        /// Backing store for all four properties; Equals compares these fields directly rather than
        /// through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001Bluetooth_Exp_RxEXP
        {
            public string HUD001Bluetooth_Exp_RxEXP_EXP_SN;                                            
            public uint ID;                                                                            
            public string RmrLabel;                                                              
            public string RmrType;                                                               
        }
        #endregion
    
        #region Lifecycle 
        /// <summary>
        /// constructor.
        /// </summary>
        public CHUD001Bluetooth_Exp_RxEXP()
        {
            // Seeding with empty text keeps the getters from returning null and lets
            // SetDefaultValues find no change when it assigns "".
            _HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN = string.Empty; 
            _HUD001Bluetooth_Exp_RxEXP.RmrLabel = string.Empty; 
            _HUD001Bluetooth_Exp_RxEXP.RmrType = string.Empty; 
            SetDefaultValues();
        }

        /// <summary>
        /// Applies defaults first, then copies each field through the setters; a null argument
        /// throws when SetValues reads it.
        /// </summary>
        public CHUD001Bluetooth_Exp_RxEXP(CHUD001Bluetooth_Exp_RxEXP hud001bluetooth_exp_rxexp)
            : this()
        {
            SetValues(hud001bluetooth_exp_rxexp);
        }

        ~CHUD001Bluetooth_Exp_RxEXP()
        {
        }
        #endregion
    
        #region Public
        public string HUD001Bluetooth_Exp_RxEXP_EXP_SN
        {
            get 
            {
                return _HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN; 
            }

            set
            {
                // Stored only when the text is non-null and at most 32 characters, matching the
                // payload field width; rejected text keeps the old value while the event below
                // still fires.
                if (value != _HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN)
                {
                    string valueTemp = value;
               
                    if(IsValidHUD001Bluetooth_Exp_RxEXP_EXP_SN(valueTemp))
                        _HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN = valueTemp;
                }

                if(_SendNotification)
                    OnPropertyChanged("HUD001Bluetooth_Exp_RxEXP_EXP_SN");
            }
        }
    
        public uint ID
        {
            get
            {
                return _HUD001Bluetooth_Exp_RxEXP.ID;
            }

            set
            {
                // Values above 4294967040 are clamped before validation, e.g. 4294967295 becomes
                // 4294967040; an equal value skips the store.
                if (value != _HUD001Bluetooth_Exp_RxEXP.ID)
                {
                    uint valueTemp = value;

                    if (valueTemp >  4294967040)
                        valueTemp = 4294967040;

                    if (valueTemp < 0)
                        valueTemp = 0;

                    if(IsValidID(valueTemp))
                        _HUD001Bluetooth_Exp_RxEXP.ID = valueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
    
        public string RmrLabel
        {
            get 
            {
                return _HUD001Bluetooth_Exp_RxEXP.RmrLabel; 
            }

            set
            {
                // Null or text over 255 characters is ignored; the notification follows either
                // way.
                if (value != _HUD001Bluetooth_Exp_RxEXP.RmrLabel)
                {
                    string valueTemp = value;
               
                    if(IsValidRmrLabel(valueTemp))
                        _HUD001Bluetooth_Exp_RxEXP.RmrLabel = valueTemp;
                }

                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
    
        public string RmrType
        {
            get 
            {
                return _HUD001Bluetooth_Exp_RxEXP.RmrType; 
            }

            set
            {
                // Same 255-character rule as RmrLabel, with notification either way.
                if (value != _HUD001Bluetooth_Exp_RxEXP.RmrType)
                {
                    string valueTemp = value;
               
                    if(IsValidRmrType(valueTemp))
                        _HUD001Bluetooth_Exp_RxEXP.RmrType = valueTemp;
                }

                if(_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
    
        /// <summary>
        /// The serial number's width of 32 matches the length limit in its validator and the
        /// Substring width in SetEPACommandPayload, and it sets the reported payload length.
        /// </summary>
        public static uint HUD001Bluetooth_Exp_RxEXP_EXP_SN_ParameterNumber { get { return  1; } }
        public static uint HUD001Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize { get { return  32; } }
        public static uint HUD001Bluetooth_Exp_RxEXP_EXP_SN_PropertyID { get { return  2900; } }
        public static uint ID_ParameterNumber { get { return  0; } }
        public static uint ID_MaxParameterSize { get { return  0; } }
        public static uint ID_PropertyID { get { return  5480; } }
        public static uint RmrLabel_ParameterNumber { get { return  0; } }
        public static uint RmrLabel_MaxParameterSize { get { return  0; } }
        public static uint RmrLabel_PropertyID { get { return  65538; } }
        public static uint RmrType_ParameterNumber { get { return  0; } }
        public static uint RmrType_MaxParameterSize { get { return  0; } }
        public static uint RmrType_PropertyID { get { return  65539; } }
        #endregion
    
        #region Destructuring
        /// <summary>
        /// Each assignment goes through a setter, so with notifications on every field raises
        /// PropertyChanged; being virtual and called from the constructor, an override runs before
        /// a derived class's constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Bluetooth_Exp_RxEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
    
        }

        /// <summary>
        /// All four values pass through the setters, so they are clamped and validated again and
        /// each raises PropertyChanged when notifications are on.
        /// </summary>
        public void SetValues(CHUD001Bluetooth_Exp_RxEXP hud001bluetooth_exp_rxexp)
        {
            this.HUD001Bluetooth_Exp_RxEXP_EXP_SN = hud001bluetooth_exp_rxexp.HUD001Bluetooth_Exp_RxEXP_EXP_SN;
            this.ID = hud001bluetooth_exp_rxexp.ID;
            this.RmrLabel = hud001bluetooth_exp_rxexp.RmrLabel;
            this.RmrType = hud001bluetooth_exp_rxexp.RmrType;
        }

        /// <summary>
        /// Equal when the type matches and all four fields match, with strings compared ordinally;
        /// null or another type gives false.
        /// </summary>
        public override bool Equals(System.Object other)
        {    
            return other is CHUD001Bluetooth_Exp_RxEXP
                   &&_HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN == ((CHUD001Bluetooth_Exp_RxEXP)other)._HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN
                   &&_HUD001Bluetooth_Exp_RxEXP.ID == ((CHUD001Bluetooth_Exp_RxEXP)other)._HUD001Bluetooth_Exp_RxEXP.ID
                   &&_HUD001Bluetooth_Exp_RxEXP.RmrLabel == ((CHUD001Bluetooth_Exp_RxEXP)other)._HUD001Bluetooth_Exp_RxEXP.RmrLabel
                   &&_HUD001Bluetooth_Exp_RxEXP.RmrType == ((CHUD001Bluetooth_Exp_RxEXP)other)._HUD001Bluetooth_Exp_RxEXP.RmrType; 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Inspection
        public virtual bool IsValid()
        {            
            return      IsValidHUD001Bluetooth_Exp_RxEXP_EXP_SN(_HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN) 
            || IsValidID(_HUD001Bluetooth_Exp_RxEXP.ID) 
            || IsValidRmrLabel(_HUD001Bluetooth_Exp_RxEXP.RmrLabel) 
            || IsValidRmrType(_HUD001Bluetooth_Exp_RxEXP.RmrType) 
    
             ;
        }
        #endregion

        #region Payload
        /// <summary>
        /// Builds "4,&lt;ID&gt;,", e.g. "4,3," for ID 3, and passes it to the overload, which adds
        /// nothing here, so configString is left unchanged by this class.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configStringTemp = string.Format("{0},{1},", (ushort)4, ID);

            GetEPAConfigString(configStringTemp, ref configString);    
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
        }

        /// <summary>
        /// Replaces configString with "4,&lt;ID&gt;" without a trailing comma, e.g. "4,3" for ID 3.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString=  string.Format("{0},{1}", (ushort)4, ID);
        }

        /// <summary>
        /// Only clears macrostring; this block writes no macro text, so the caller receives an
        /// empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 

        }

        /// <summary>
        /// Sums the serial number's 32 and ID's 0, so the reported length is "32".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthTemp = HUD001Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }

        /// <summary>
        /// Appends the serial number as is, with no padding to 32 characters, e.g. "AB" adds just
        /// two characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += HUD001Bluetooth_Exp_RxEXP_EXP_SN;
        }

        /// <summary>
        /// Reads the first 32 characters and strips '\0' characters from both ends, e.g. "AB"
        /// followed by 30 '\0' gives "AB"; a payload shorter than 32 characters makes Substring
        /// throw ArgumentOutOfRangeException, and a null payload throws as well.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var payloadIndex = 0;
            HUD001Bluetooth_Exp_RxEXP_EXP_SN = payload.Substring(payloadIndex, 32).Trim('\0'); payloadIndex += 32;
        }
        #endregion 
 
        #region Dynamic
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when there is a subscriber and the flag is on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Only this block's flag changes; this class has no sub-blocks to pass it to.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected
        // xml parse storage
        protected List<XElement>   _UnknownNodes      = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // selective OnPropertyChanged 
        protected bool _SendNotification = true;

        #region Internal Data Members
        /// <summary>
        /// Starts with ID 0 and null strings until the constructor seeds the strings.
        /// </summary>
        private SHUD001Bluetooth_Exp_RxEXP _HUD001Bluetooth_Exp_RxEXP = new SHUD001Bluetooth_Exp_RxEXP();
        #endregion

        #region Things you should not touch
        #region Data Verification
        /// <summary>
        /// Empty text and up to 32 characters pass; null or a 33-character serial is rejected.
        /// </summary>
        protected bool IsValidHUD001Bluetooth_Exp_RxEXP_EXP_SN(string hud001bluetooth_exp_rxexp_exp_sn)
        {
            bool isValid = true;

            if (hud001bluetooth_exp_rxexp_exp_sn == null || (hud001bluetooth_exp_rxexp_exp_sn.Length) < 0 || (hud001bluetooth_exp_rxexp_exp_sn.Length) > 32)
            {
                isValid = false;
            }

            return isValid;
        }
            
        /// <summary>
        /// Accepts IDs up to and including 4294967040, the same ceiling the setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                // step value condition
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null or text longer than 255 characters is rejected; empty text is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || (rmrlabel.Length) < 0 || (rmrlabel.Length) > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same 255-character rule applied to the type text.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || (rmrtype.Length) < 0 || (rmrtype.Length) > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion
    
        #region Transposing
        #endregion
        #endregion
        #endregion
    }
}
