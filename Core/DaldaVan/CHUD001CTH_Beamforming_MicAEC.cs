using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;


namespace DaldaVan
{
    /// <summary>
    /// This is IXDEZO product specific code.
    /// Class CHUD001CTH_Beamforming_MicAEC
    /// class documentation
    /// </summary>        
    public class CHUD001CTH_Beamforming_MicAEC : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
	public CHUD001CTH_Beamforming_MicAEC()
        {
            // The backing struct starts with null strings, so both are set to empty here first,
            // before SetDefaultValues runs the property setters.
            _HUD001CTH_Beamforming_MicAEC.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicAEC.RmrType = string.Empty;
            // Defaults go through the public setters, so each one is clamped and validated, and
            // raises PropertyChanged if a handler is already attached.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="hud001cth_beamforming_micaec">instance to copy from</param>
        public CHUD001CTH_Beamforming_MicAEC(CHUD001CTH_Beamforming_MicAEC hud001cth_beamforming_micaec) : this()
        {
		// The this() call runs first, so defaults are applied and then replaced. Every copied
		// value passes through the setters again and is re-clamped rather than copied raw.
		SetValues(hud001cth_beamforming_micaec);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CHUD001CTH_Beamforming_MicAEC()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// This is IXDEZO generated code.
        /// Property HUD001CTH_Beamforming_MicAEC_AEC_ENABLE
        /// property documentation
        /// </summary>        
        public byte HUD001CTH_Beamforming_MicAEC_AEC_ENABLE
        {
            get { return _HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE; }
            set
            {
                // An equal value skips the store but still falls through to the notification
                // below, so PropertyChanged fires on every assignment.
                if (value != _HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE)
                {
                    byte temp = value;
                    // The mode is kept in 0..2 (off, on, reset). A larger value is saturated, not
                    // rejected: for example, 7 is stored as 2.
                    if (temp > 2)
                    {
                        temp = 2;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    // Only a value that passes validation is stored. Otherwise the previous mode
                    // is kept and the caller gets no error.
                    if (this.IsValidHUD001CTH_Beamforming_MicAEC_AEC_ENABLE(temp))
                    {
                        _HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE = temp;
                    }
                }

                // This check is repeated inside OnPropertyChanged, so SetSendNotification(false)
                // silences every setter.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicAEC_AEC_ENABLE");
                }
            }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Property ID
        /// property documentation
        /// </summary>        
        public uint ID
        {
            get { return _HUD001CTH_Beamforming_MicAEC.ID; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicAEC.ID)
                {
                    uint temp = value;
                    // The id is capped at uint.MaxValue - 255 = 4294967040. Any larger value is
                    // stored as that cap.
                    if (temp > uint.MaxValue - 255)
                    {
                        temp = uint.MaxValue - 255;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (this.IsValidID(temp))
                    {
                        _HUD001CTH_Beamforming_MicAEC.ID = temp;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Property RmrLabel
        /// for Rmr only
        /// property documentation
        /// </summary>        
        public string RmrLabel
        {
            get { return _HUD001CTH_Beamforming_MicAEC.RmrLabel; }
            set
            {
                // Null or a string longer than 255 characters fails IsValidRmrLabel. The old label
                // stays, but the notification still fires.
                if (value != _HUD001CTH_Beamforming_MicAEC.RmrLabel)
                {
                    string temp = value;
                    if (this.IsValidRmrLabel(temp))
                    {
                        _HUD001CTH_Beamforming_MicAEC.RmrLabel = temp;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Property RmrType
        /// for Rmr only
        /// property documentation
        /// </summary>        
        public string RmrType
        {
            get { return _HUD001CTH_Beamforming_MicAEC.RmrType; }
            set
            {
                // Same rule as RmrLabel: null or over 255 characters leaves the current type
                // unchanged.
                if (value != _HUD001CTH_Beamforming_MicAEC.RmrType)
                {
                    string temp = value;
                    if (this.IsValidRmrType(temp))
                    {
                        _HUD001CTH_Beamforming_MicAEC.RmrType = temp;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        #region InternalDataMembers
        /// <summary>
        /// This is IXDEZO generated code.
        /// struct SHUD001CTH_Beamforming_MicAEC
        /// struct documentation
        /// </summary>        
        #pragma warning disable CA1815 // override equals and compares
        #pragma warning disable CA1051 // Do not declare visible instance fields
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SHUD001CTH_Beamforming_MicAEC
        {
            public byte HUD001CTH_Beamforming_MicAEC_AEC_ENABLE;
    /// <summary>
    /// Field order here has no effect on the text formats below, which name each field explicitly.
    /// </summary>
    public uint ID;
    public string RmrLabel;
    public string RmrType;
        }
        #pragma warning restore CA1051
        #pragma warning restore CA1815

        // All data is stored here
        private SHUD001CTH_Beamforming_MicAEC _HUD001CTH_Beamforming_MicAEC;
        #endregion

        #region ParameterInfo

        /// <summary>
        /// This is IXDEZO generated code.
        /// Parameter number of property HUD001CTH_Beamforming_MicAEC_AEC_ENABLE
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicAEC_AEC_ENABLE_ParameterNumber
        {
            // Parameter number 1 is the value that GetEPAMacroString tests for and that the
            // config line writes after the item id.
            get { return 1; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Maximum Parameter Size of property HUD001CTH_Beamforming_MicAEC_AEC_ENABLE
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize
        {
            // This is the fixed field width of the enable value in a command payload. It is used
            // both for writing and for reading back.
            get { return 3; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// PropertyID of AEC ENABLE
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicAEC_AEC_ENABLE_PropertyID
        {
            get { return 0xFE4; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Parameter number of property ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Maximum Parameter Size of property ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // The id adds nothing to the payload, so the payload length is 3 + 0 = 3.
            get { return 0; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// PropertyID of ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 0x1568; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Parameter number of property RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Maximum Parameter Size of property RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// PropertyID of RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Parameter number of property RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Maximum Parameter Size of property RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// PropertyID of RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 0x10003; }
        }


        #endregion

        #region Functions
        /// <summary>
        /// This is IXDEZO generated code.
        /// Function SetDefaultValues
        /// function documentation
        /// </summary>        
        public virtual void SetDefaultValues()
        {
            // The echo-cancellation mode defaults to 0.
            HUD001CTH_Beamforming_MicAEC_AEC_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function SetValues
        /// function documentation
        /// </summary>        
        public void SetValues(CHUD001CTH_Beamforming_MicAEC hud001cth_beamforming_micaec)
        {
            HUD001CTH_Beamforming_MicAEC_AEC_ENABLE = hud001cth_beamforming_micaec.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE;
            ID = hud001cth_beamforming_micaec.ID;
            RmrLabel = hud001cth_beamforming_micaec.RmrLabel;
            RmrType = hud001cth_beamforming_micaec.RmrType;
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function Equals
        /// check equality
        /// </summary>        
        public override bool Equals(object other)
        {
            // Values are compared through the private struct, so this compares the stored results,
            // not the setter inputs.
            return other is CHUD001CTH_Beamforming_MicAEC && _HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE == ((CHUD001CTH_Beamforming_MicAEC)other)._HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE && _HUD001CTH_Beamforming_MicAEC.ID == ((CHUD001CTH_Beamforming_MicAEC)other)._HUD001CTH_Beamforming_MicAEC.ID && _HUD001CTH_Beamforming_MicAEC.RmrLabel == ((CHUD001CTH_Beamforming_MicAEC)other)._HUD001CTH_Beamforming_MicAEC.RmrLabel && _HUD001CTH_Beamforming_MicAEC.RmrType == ((CHUD001CTH_Beamforming_MicAEC)other)._HUD001CTH_Beamforming_MicAEC.RmrType;
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Hash Code
        /// Override because Equals is defined in class
        /// </summary>        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE.GetHashCode();
                hash = hash * 31 + _HUD001CTH_Beamforming_MicAEC.ID.GetHashCode();
                hash = hash * 31 + (_HUD001CTH_Beamforming_MicAEC.RmrLabel == null ? 0 : _HUD001CTH_Beamforming_MicAEC.RmrLabel.GetHashCode());
                hash = hash * 31 + (_HUD001CTH_Beamforming_MicAEC.RmrType == null ? 0 : _HUD001CTH_Beamforming_MicAEC.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function IsValid
        /// function documentation
        /// </summary>        
        public virtual bool IsValid()
        {
            return  this.IsValidHUD001CTH_Beamforming_MicAEC_AEC_ENABLE(HUD001CTH_Beamforming_MicAEC_AEC_ENABLE) || 
                    this.IsValidID(ID) || 
                    this.IsValidRmrLabel(RmrLabel) || 
                    this.IsValidRmrType(RmrType);
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertToIXDEZOConfigString
        /// function documentation
        /// </summary>        
        /// <param name="configString">Converted IXDEZO config string </param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            
            // The prefix is the item id and then the block id. For example, with ID 7 the prefix
            // is "<item>,7," and the full line becomes "<item>,7,<item>,1,<mode>".
            string configBeginning = string.Format(@"{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertToIXDEZOConfigString
        /// function documentation
        /// </summary>        
        /// <param name="configString">Converted IXDEZO config string </param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
	            // This appends to configString instead of replacing it, so a caller can gather
	            // lines from several blocks into one string. Each line ends with CRLF.
	            configString += string.Format(@"{0}{1},{2},{3}", configBeginning, (ushort)5, 1, HUD001CTH_Beamforming_MicAEC_AEC_ENABLE);
            configString += "\r\n";

        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertToIXDEZOGroupConfigString
        /// function documentation
        /// </summary>        
        /// <param name="configString">Converted IXDEZO config string </param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            
            // Unlike the config string, this overwrites configString with only the item id and the
            // block id.
            configString = string.Format(@"{0},{1}", (ushort)5, ID);
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertToIXDEZOMacroString
        /// function documentation
        /// </summary>        
        /// <param name="macrostring">string for name macro</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is cleared first, so any call that does not match the parameter and
            // sub-block returns an empty string.
            macrostring = string.Empty;

            // Only parameter 1 of sub-block 0x05 produces a macro. For example, prefix "P" with
            // mode 2 gives "P,2".
            if ((parameterNumber == 1) && 
				(subBlockNumber == 0x05) )
            {
                macrostring = prefix + @"," + HUD001CTH_Beamforming_MicAEC_AEC_ENABLE;
            }        
        }
        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertToIXDEZOPayloadLength
        /// function documentation
        /// </summary>        
        /// <param name="payloadLength">string to contain new payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
	            // The result is the total of the field widths as a decimal string, which is "3"
	            // here.
	            uint payLoadLength = HUD001CTH_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format(@"{0}", payLoadLength);
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertToIXDEZOCommandPayload
        /// function documentation
        /// </summary>        
        /// <param name="payload">string that will contains the return command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
	            // This appends to payload. The value is passed with the 3-character width and with
	            // its own digit count, which is 1 for every mode from 0 to 2.
	            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicAEC_AEC_ENABLE, HUD001CTH_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_MicAEC_AEC_ENABLE.ToString().Length);
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ConvertStringToIXDEZOCommand
        /// function documentation
        /// <param name="payload">string that contains the command payload with the values</param>
        /// </summary>        
        public virtual void SetEPACommandPayload(string payload)
        {
	            // Reading always starts at the beginning of payload and takes one 3-wide field.
	            int index = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0..255. Values from 3 to
            // 255 are clamped to 2 by the setter.
            HUD001CTH_Beamforming_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// This is IXDEZO generated code.
        /// Function SetSendNotification
        /// function documentation
        /// </summary>        
        /// <param name="send">whether to send or not</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // When false, no PropertyChanged events are raised until this is called again with
            // true.
            _SendNotification = send;
        }
        #endregion

        #region PrivateSupportFunctions
        /// <summary>
        /// This is IXDEZO generated code.
        /// Function HUD001CTH_Beamforming_MicAEC_AEC_ENABLE
        /// function documentation
        /// </summary>        
        protected bool IsValidHUD001CTH_Beamforming_MicAEC_AEC_ENABLE(byte hud001cth_beamforming_micaec_aec_enable)
        {
            bool ret = true;

            // The accepted range is 0..2. The setter clamps before calling this, so values
            // reaching here from the setter always pass.
            if ( hud001cth_beamforming_micaec_aec_enable < 0 || hud001cth_beamforming_micaec_aec_enable > 2 )
            {   
                ret = false;
            }
	            
            else if ( hud001cth_beamforming_micaec_aec_enable%1 != 0 && hud001cth_beamforming_micaec_aec_enable != 2 )
            {
                ret = false;
            }
	            
            return ret;
        }
        /// <summary>
        /// This is IXDEZO generated code.
        /// Function ID
        /// function documentation
        /// </summary>        
        protected bool IsValidID(uint id)
        {
            bool ret = true;

            // The upper bound uint.MaxValue - 255 must match the cap in the ID setter, or clamped
            // ids would be rejected.
            if ( id < 0 || id > uint.MaxValue - 255 )
            {   
                ret = false;
            }
            
            else if ( id%1 != 0 && id != uint.MaxValue - 255 )
            {
                ret = false;
            }
            
            return ret;
        }
        /// <summary>
        /// This is IXDEZO generated code.
        /// Function RmrLabel
        /// function documentation
        /// </summary>        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;

            // An empty string is accepted. Only null or more than 255 characters is refused.
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {   
                ret = false;
            }
            
            
            return ret;
        }
        /// <summary>
        /// This is IXDEZO generated code.
        /// Function RmrType
        /// function documentation
        /// </summary>        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;

            if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {   
                ret = false;
            }
            
            
            return ret;
        }
        
        #endregion

        #region Notification
        public virtual event PropertyChangedEventHandler PropertyChanged ;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the notification flag are required before the event is raised.
            if (this.PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        #region membervariables
        protected bool _SendNotification = true;
        #endregion
        #region unknowndata
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

    } // end class CHUD001CTH_Beamforming_MicAEC
} // end namespace
