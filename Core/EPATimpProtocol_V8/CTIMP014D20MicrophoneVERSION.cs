/*
 * Holds the application version text of a TIMP014D20 microphone, plus an ID and two label strings,
 * and converts the version text to and from a fixed 128-character command payload. All values are
 * stored in one private struct. The setters check each value, store it only if it passes, and
 * raise PropertyChanged while notifications are enabled. GetEPACommandPayload pads the version
 * text with NULs to 128 characters, and SetEPACommandPayload reads the same 128 characters back
 * and strips the padding. The 128 limit appears in the validator, the payload length and both
 * payload methods, so these must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20MicrophoneVERSION : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// Backing store read directly by Equals and by IsValid, and written through the
        /// properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20MicrophoneVERSION
        {
            public string TIMP014D20MicrophoneVERSION_VERSION_APP_TX; //ParameterNumber=1, VariableSize=False, MaximalParameterSize= 128

            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014D20MicrophoneVERSION _TIMP014D20MicrophoneVERSION;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, no setter in this class raises PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Empty strings are stored before SetDefaultValues so its "" assignments match the current
        /// values and change nothing.
        /// </summary>
        public CTIMP014D20MicrophoneVERSION()
        {
            _TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX = string.Empty;
            _TIMP014D20MicrophoneVERSION.RmrLabel = string.Empty;
            _TIMP014D20MicrophoneVERSION.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters after default construction. A null source throws when its
        /// first property is read.
        /// </summary>
        public CTIMP014D20MicrophoneVERSION(CTIMP014D20MicrophoneVERSION timp014d20microphoneversion) : this()
        {
            this.SetValues( timp014d20microphoneversion );
        }

        ~CTIMP014D20MicrophoneVERSION()
        {
        }
        #endregion

        #region Properties
        public string TIMP014D20MicrophoneVERSION_VERSION_APP_TX {
            get      {
                return _TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX;
            }
            // A null value or one longer than 128 characters is ignored. The notification is still
            // raised if notifications are on.
            set      {
                if( value != _TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX )
                {
                    string checkedValue = value;
                    if( IsValidTIMP014D20MicrophoneVERSION_VERSION_APP_TX( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("TIMP014D20MicrophoneVERSION_VERSION_APP_TX"); }
            }
        }

        public UInt32 ID {
            get      {
                return _TIMP014D20MicrophoneVERSION.ID;
            }
            set      {
                if( value != _TIMP014D20MicrophoneVERSION.ID )
                {
                    UInt32 checkedValue = value;
                    // Clamps anything above 4294967040 down to 4294967040 before validation, so
                    // the stored ID never exceeds that value.
                    if( checkedValue > 4294967040 ) { checkedValue = 4294967040; }
                    if( checkedValue < 0 ) { checkedValue = 0; }
                    if( IsValidID( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneVERSION.ID = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel {
            get      {
                return _TIMP014D20MicrophoneVERSION.RmrLabel;
            }
            set      {
                if( value != _TIMP014D20MicrophoneVERSION.RmrLabel )
                {
                    string checkedValue = value;
                    if( IsValidRmrLabel( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneVERSION.RmrLabel = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType {
            get      {
                return _TIMP014D20MicrophoneVERSION.RmrType;
            }
            set      {
                if( value != _TIMP014D20MicrophoneVERSION.RmrType )
                {
                    string checkedValue = value;
                    if( IsValidRmrType( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneVERSION.RmrType = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("RmrType"); }
            }
        }

        
        public static UInt32 TIMP014D20MicrophoneVERSION_VERSION_APP_TX_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Sets the width of the version block. It is also the limit
        /// IsValidTIMP014D20MicrophoneVERSION_VERSION_APP_TX enforces, so any stored text fits the
        /// block without truncation.
        /// </summary>
        public static UInt32 TIMP014D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP014D20MicrophoneVERSION_VERSION_APP_TX_PropertyID { get { return 2112; } }
        /// <summary>
        /// The size of 0 keeps ID, RmrLabel and RmrType out of the payload and out of the payload
        /// length.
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

        #region Functions
        /// <summary>
        /// Each assignment passes through a setter and may raise PropertyChanged for that property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014D20MicrophoneVERSION_VERSION_APP_TX = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014D20MicrophoneVERSION timp014d20microphoneversion)
        {
            this.TIMP014D20MicrophoneVERSION_VERSION_APP_TX = timp014d20microphoneversion.TIMP014D20MicrophoneVERSION_VERSION_APP_TX;
            this.ID = timp014d20microphoneversion.ID;
            this.RmrLabel = timp014d20microphoneversion.RmrLabel;
            this.RmrType = timp014d20microphoneversion.RmrType;
        }

        /// <summary>
        /// Two instances are equal when the version text, ID, label and type all match; the strings
        /// are compared by content.
        /// </summary>
        public override bool Equals(Object other)
        {
            return
                ((other is CTIMP014D20MicrophoneVERSION)
                && (this._TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX == ((CTIMP014D20MicrophoneVERSION)other)._TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX)
                && (this._TIMP014D20MicrophoneVERSION.ID == ((CTIMP014D20MicrophoneVERSION)other)._TIMP014D20MicrophoneVERSION.ID)
                && (this._TIMP014D20MicrophoneVERSION.RmrLabel == ((CTIMP014D20MicrophoneVERSION)other)._TIMP014D20MicrophoneVERSION.RmrLabel)
                && (this._TIMP014D20MicrophoneVERSION.RmrType == ((CTIMP014D20MicrophoneVERSION)other)._TIMP014D20MicrophoneVERSION.RmrType)
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                (
                IsValidTIMP014D20MicrophoneVERSION_VERSION_APP_TX(_TIMP014D20MicrophoneVERSION.TIMP014D20MicrophoneVERSION_VERSION_APP_TX)
                || IsValidID(_TIMP014D20MicrophoneVERSION.ID)
                || IsValidRmrLabel(_TIMP014D20MicrophoneVERSION.RmrLabel)
                || IsValidRmrType(_TIMP014D20MicrophoneVERSION.RmrType)
                );
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Sub-block 5 followed by the ID: an ID of 7 gives "5,7,".
            string configBeginning = string.Format("{0},{1},", 5, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                   }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString entirely, for example "5,7" for an ID of 7.
            configString =  string.Format ("{0},{1}",5, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix,
                                              UInt32 subBlockNumber,
                                              UInt32 parameterNumber,
												     ref string macrostring)
        {
            macrostring = string.Empty;

            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 128 + 0 = 128, the exact length written by GetEPACommandPayload.
            UInt32 lengthValue = 
                TIMP014D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize
                + ID_MaxParameterSize
                ;

            payloadLength = string.Format("{0}", lengthValue);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The version text is padded with NUL characters so it fills all 128 payload bytes.
            payload += this.TIMP014D20MicrophoneVERSION_VERSION_APP_TX.PadRight((int)TIMP014D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the first 128 characters and throws ArgumentOutOfRangeException if the payload is
        /// shorter. The text passes through the setter after the NULs are trimmed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadPosition = 0;

            this.TIMP014D20MicrophoneVERSION_VERSION_APP_TX = (payload.Substring(payloadPosition, (int)TIMP014D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize)).Trim('\0');
            payloadPosition += (int)TIMP014D20MicrophoneVERSION_VERSION_APP_TX_MaxParameterSize;
        }

        public virtual void SetSendNotification(Boolean send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Allows any non-null text of 0 to 128 characters.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneVERSION_VERSION_APP_TX(string timp014d20microphoneversion_version_app_tx)
        {
            bool bIsValid = true;
            
            if ((timp014d20microphoneversion_version_app_tx == null)
                || (timp014d20microphoneversion_version_app_tx.Length < 0)
                || (timp014d20microphoneversion_version_app_tx.Length > 128))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }


        /// <summary>
        /// Passes every value from 0 to 4294967040, which covers everything the ID setter can
        /// produce after clamping.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool bIsValid = true;
            
            if ((id < 0) || (id > 4294967040))
            {
                bIsValid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }


        /// <summary>
        /// Label strings may hold up to 255 characters; null is refused.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;
            
            if ((rmrlabel == null)
                || (rmrlabel.Length < 0)
                || (rmrlabel.Length > 0xFF))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool bIsValid = true;
            
            if ((rmrtype == null)
                || (rmrtype.Length < 0)
                || (rmrtype.Length > 0xFF))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }

        #endregion

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler
            PropertyChanged;
        
        /// <summary>
        /// Checks the flag again, so notifications stay off here even when this method is called
        /// from outside the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
