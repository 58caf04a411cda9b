using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class wraps the EPA block TIMP014Bma360_Voice_LiftEXP (5).
    /// </summary>
    public class CTIMP014Bma360_Voice_LiftEXP: INotifyPropertyChanged
    {
        #region Constants
    
        public static uint TIMP014Bma360_Voice_LiftEXP_EXP_SN_ParameterNumber { get { return 1; } }
        public static uint TIMP014Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize { get { return 32; } }
        public static uint TIMP014Bma360_Voice_LiftEXP_EXP_SN_PropertyID { get { return 4271; } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region Fields

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        [StructLayout(LayoutKind.Sequential, Pack = 1,CharSet=CharSet.Auto)]
        struct STIMP014Bma360_Voice_LiftEXP
        {
            public string TIMP014Bma360_Voice_LiftEXP_EXP_SN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        STIMP014Bma360_Voice_LiftEXP _TIMP014Bma360_Voice_LiftEXP;

        /// <summary>
        ///  Used to ignore sending notifications on changes.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructor/Destructor
    
        /// <summary>
        /// Strings start empty rather than null, so they are never null even if an override of the
        /// virtual SetDefaultValues leaves one alone. That override runs before a derived
        /// constructor body.
        /// </summary>
        public CTIMP014Bma360_Voice_LiftEXP()
        {
            _TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN = string.Empty;
            _TIMP014Bma360_Voice_LiftEXP.RmrLabel = string.Empty;
            _TIMP014Bma360_Voice_LiftEXP.RmrType = string.Empty;
            SetDefaultValues();
        }
    
        /// <summary>
        /// Copies through the property setters, so values are validated and notifications are
        /// raised. A null argument throws NullReferenceException.
        /// </summary>
        public CTIMP014Bma360_Voice_LiftEXP(CTIMP014Bma360_Voice_LiftEXP timp014bma360_voice_liftexp)
            : this()
        {
            SetValues(timp014bma360_voice_liftexp);
        }
    
        ~CTIMP014Bma360_Voice_LiftEXP()
        {
        }

    
        #endregion
    
        #region Properties
        /// <summary>
        /// Serial number, 0 to 32 characters. The 32 matches EXP_SN_MaxParameterSize and the slice
        /// read in SetEPACommandPayload.
        /// </summary>
        public string TIMP014Bma360_Voice_LiftEXP_EXP_SN
        {
            get
            {
                return _TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN;
            }
            set
            {
                // An invalid value, such as null or more than 32 characters, is dropped and the
                // old value stays. The notification below fires anyway, whether the value changed,
                // was unchanged or was rejected.
                if (value != _TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN)
                {
                    string newValue = value;
                    if (IsValidTIMP014Bma360_Voice_LiftEXP_EXP_SN(newValue))
                    {
                        _TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN = newValue;
                    }
                }

                if (_SendNotification ) OnPropertyChanged("TIMP014Bma360_Voice_LiftEXP_EXP_SN");
            }
        }


        public UInt32 ID
        {
            get
            {
                return _TIMP014Bma360_Voice_LiftEXP.ID;
            }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftEXP.ID)
                {
                    var newValue = value;
                    // Values above the limit are clamped rather than rejected. For example,
                    // 4294967295 is stored as 4294967040.
                    if ((newValue > 4294967040U))
                    {
                        newValue = 4294967040;
                    }
                    if ((newValue < 0U))
                    {
                        newValue = 0U;
                    }
                    if (IsValidID(newValue))
                    {
                        _TIMP014Bma360_Voice_LiftEXP.ID = newValue;
                    }
                }
                // Raised even when the value was unchanged.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }


        public string RmrLabel
        {
            get
            {
                return _TIMP014Bma360_Voice_LiftEXP.RmrLabel;
            }
            set
            {
                // Null or more than 255 characters is dropped and the old label stays. The
                // notification still fires.
                if (value != _TIMP014Bma360_Voice_LiftEXP.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014Bma360_Voice_LiftEXP.RmrLabel = newValue;
                    }
                }

                if (_SendNotification ) OnPropertyChanged("RmrLabel");
            }
        }


        public string RmrType
        {
            get
            {
                return _TIMP014Bma360_Voice_LiftEXP.RmrType;
            }
            set
            {
                // Null or more than 255 characters is dropped and the old type stays. The
                // notification still fires.
                if (value != _TIMP014Bma360_Voice_LiftEXP.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014Bma360_Voice_LiftEXP.RmrType = newValue;
                    }
                }

                if (_SendNotification ) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        
        #region methods
        /// <summary>
        /// Sets the values to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each assignment raises PropertyChanged unless
            // notifications are switched off.
            TIMP014Bma360_Voice_LiftEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

    
        /// <summary>
        /// Sets the values to values of another block.
        /// </summary>
        public void SetValues(CTIMP014Bma360_Voice_LiftEXP timp014bma360_voice_liftexp)
        {
            // Each setter raises its own PropertyChanged. Call SetSendNotification(false) first to
            // copy silently.
            TIMP014Bma360_Voice_LiftEXP_EXP_SN = timp014bma360_voice_liftexp.TIMP014Bma360_Voice_LiftEXP_EXP_SN;
            ID = timp014bma360_voice_liftexp.ID;
            RmrLabel = timp014bma360_voice_liftexp.RmrLabel;
            RmrType = timp014bma360_voice_liftexp.RmrType;
        }
    
        
        /// <summary>
        /// Compares another block to this block.
        /// </summary>
        
        public override bool Equals(object other)
        {
            // Value comparison of all four fields. Strings are compared ordinally with ==.
            return other is CTIMP014Bma360_Voice_LiftEXP && _TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN==((CTIMP014Bma360_Voice_LiftEXP)other)._TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN && _TIMP014Bma360_Voice_LiftEXP.ID==((CTIMP014Bma360_Voice_LiftEXP)other)._TIMP014Bma360_Voice_LiftEXP.ID && _TIMP014Bma360_Voice_LiftEXP.RmrLabel==((CTIMP014Bma360_Voice_LiftEXP)other)._TIMP014Bma360_Voice_LiftEXP.RmrLabel && _TIMP014Bma360_Voice_LiftEXP.RmrType==((CTIMP014Bma360_Voice_LiftEXP)other)._TIMP014Bma360_Voice_LiftEXP.RmrType;
        }
    
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN.GetHashCode();
                hash = hash * 31 + _TIMP014Bma360_Voice_LiftEXP.ID.GetHashCode();
                hash = hash * 31 + _TIMP014Bma360_Voice_LiftEXP.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014Bma360_Voice_LiftEXP.RmrType.GetHashCode();
                return hash;
            }
        }
        #endregion
        #region Validity-Checking
    
        /// <summary>
        /// Checks overall validity of the object.
        /// </summary>
        
        public virtual bool IsValid()
        {
            return IsValidTIMP014Bma360_Voice_LiftEXP_EXP_SN(_TIMP014Bma360_Voice_LiftEXP.TIMP014Bma360_Voice_LiftEXP_EXP_SN) || IsValidID(_TIMP014Bma360_Voice_LiftEXP.ID) || IsValidRmrLabel(_TIMP014Bma360_Voice_LiftEXP.RmrLabel) || IsValidRmrType(_TIMP014Bma360_Voice_LiftEXP.RmrType);
        }

        #endregion
    
        #region EPA-Configuration

        /// <summary>
        /// Generates the EPA-Command to configure this block without multipliers. 
        /// </summary>
    
        ///<param name="configString"> The configuration-command string that will be extended by the one for this block.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds "<block number>,<ID>," with a trailing comma. For ID 7 this is "<block
            // number>,7,", which is handed to the overload below.
            string configBeginning = string.Format("{0},{1},",(ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
            
        }

        /// <summary>
        /// Generates the part of the EPA-Command to configure this block without multipliers. 
        /// </summary>
    
        ///<param name="configBeginning"> The begining part of the command.</param>
        ///<param name="configString"> The command string containing the block configuration.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Generates the part of the EPA-Command that configures a block. Command can be used in group.
        /// </summary>
        ///<param name="configString"> The configuration-command string that will be extended by the one for this block.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and has no trailing comma. For ID 7 the
            // result is "<block number>,7".
            configString = string.Format("{0},{1}",(ushort)5, ID);
        }

        /// <summary>
        /// Generates an EPA Macro. 
        /// </summary>
        ///<param name="prefix">Prefix for command.</param>
        ///<param name="subBlockNumber"> Block number in Diamond.Used for subgroup option.</param>
        ///<param name="parameterNumber"> Parameter number in Diamond..</param>
        ///<param name="macrostring">Resulting macro string</param>
        public virtual void GetEPAMacroString(string prefix,uint subBlockNumber,uint parameterNumber,ref string macrostring)
        {
            // The output is always reset to empty first.
            macrostring = string.Empty;
            string helpstring = string.Format("{0},{1},{2},", prefix,subBlockNumber,parameterNumber);
            if ((subBlockNumber == 5 ))
            {

            }
        }

        #endregion

    
        #region EPA-Command

        /// <summary>
        /// Returns the expected length of the payload of this block's command.
        /// </summary>
        
        ///<param name="payloadLength"> The length of the payload.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the serial has a nonzero size, so this is 32 + 0 = 32 and is returned as the
            // text "32".
            UInt32 length = TIMP014Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
        }

        /// <summary>
        /// Generates the payload of this block's EPA-Command.
        /// </summary>
        
        ///<param name="payload"> The payload containing the parameter values.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the serial as it stands. No padding to 32 characters is added here.
            payload+=TIMP014Bma360_Voice_LiftEXP_EXP_SN;
        }

        /// <summary>
        /// Sets the data in the object based on a valid payload string.
        /// </summary>
        
        ///<param name="payload"> The payload containing the parameter values.</param>
        
        public virtual void SetEPACommandPayload(string payload)
        {
            int startindex = 0;
            // Reads a fixed 32-character field and strips '\0' padding from both ends. A payload
            // shorter than 32 characters throws ArgumentOutOfRangeException, and a null payload
            // throws NullReferenceException. The result still passes through the setter's
            // validation.
            TIMP014Bma360_Voice_LiftEXP_EXP_SN = payload.Substring(startindex,((int)(TIMP014Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize))).Trim('\0');
            // Offset of the next field, now 32. No further field is read.
            startindex += (int)(TIMP014Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize);
                        
        }

        /// <summary>
        /// Sets the send notification for all properties. 
        /// </summary>
    
        ///<param name="send"> The value determining if notifications should be send or not.</param>
        public virtual void SetSendNotification(bool send=true)
        {
            // Applies to all properties at once. Setters and OnPropertyChanged both check this
            // flag.
            _SendNotification = send;
        }
        #endregion
    
    
        #region local-Helpers
        protected bool IsValidTIMP014Bma360_Voice_LiftEXP_EXP_SN(string timp014bma360_voice_liftexp_exp_sn)
        {
            bool result=true;
            
            // Null is rejected. An empty string is accepted.
            if ( (timp014bma360_voice_liftexp_exp_sn == null) || (timp014bma360_voice_liftexp_exp_sn.Length < 0) || (timp014bma360_voice_liftexp_exp_sn.Length > 32) )
            {
                result=false;
            }

            return result;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool result=true;
            if ( ( id < 0U ) ||  ( id > 4294967040U ) )
            {
                result=false;
            }
            else
            {
                if (( (id-0 ) % 1) != 0)
                {
                    result=false;
                }
            }

            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result=true;
            
            // Null is rejected. Empty strings and lengths from 0 to 255 are accepted.
            if ( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
            {
                result=false;
            }

            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result=true;
            
            if ( (rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255) )
            {
                result=false;
            }

            return result;
        }
        #endregion
    
    
        #region Event-Handling

        /// <summary>
        /// Event for indicating that a value has been changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Helper function to invoke the PropertyChanged event.
        /// </summary>
        ///<param name="name">Name of property that has been changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Skips the event when there are no subscribers or notifications are switched off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this,new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
