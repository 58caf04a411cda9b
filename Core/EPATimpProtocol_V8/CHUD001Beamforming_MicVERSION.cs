using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// HUD_001
    /// 
    /// GUID: 7a8bcc14-e8b3-4218-ae31-498239b33f42
    /// </summary>
    public class CHUD001Beamforming_MicVERSION    : INotifyPropertyChanged
    {
#region structs and data members
        /// <summary>
        /// Fields are kept in one struct so that the equality check and copying read the same
        /// storage the properties guard; every write should go through a property so its validation
        /// and notification still run.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SHUD001Beamforming_MicVERSION
        {
            public string HUD001Beamforming_MicVERSION_VERSION_MDO;    // parameter 1
            public string HUD001Beamforming_MicVERSION_VERSION_APP;    // parameter 2
            public string HUD001Beamforming_MicVERSION_VERSION_FPGA;    // parameter 3
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// Holds every stored value of this block. The struct starts zeroed, so the constructor
        /// sets the string fields before SetDefaultValues runs.
        /// </summary>
        private SHUD001Beamforming_MicVERSION _HUD001Beamforming_MicVERSION;

        /// <summary>
        /// Collections kept for XML nodes and attributes this class does not model. No code in this
        /// file reads or fills them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, no property setter raises PropertyChanged. SetSendNotification is the only
        /// way shown to change it.
        /// </summary>
        protected bool _SendNotification = true;
#endregion

        /// <summary>
        /// Create a new instance of CHUD001Beamforming_MicVERSION.
        /// </summary>
        public CHUD001Beamforming_MicVERSION ()
        {
			// The strings are set straight into the struct rather than through the setters. An
			// empty string passes validation, while a null field would fail it.
			_HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO = string.Empty;    // parameter 1
			_HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP = string.Empty;    // parameter 2
			_HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA = string.Empty;    // parameter 3
			_HUD001Beamforming_MicVERSION.RmrLabel = string.Empty;
			_HUD001Beamforming_MicVERSION.RmrType = string.Empty;
		    // This runs after the fields are set so that the setters compare against strings
		    // rather than null.
		    SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for CHUD001Beamforming_MicVERSION.
        /// </summary>
        /// <param name = "hud001beamforming_micversion">Existing CHUD001Beamforming_MicVERSION instance.</param>
        public CHUD001Beamforming_MicVERSION(CHUD001Beamforming_MicVERSION hud001beamforming_micversion)
            :this()
        {
            // This runs after this() has applied the defaults, so every value of the source is
            // copied onto a fully initialised instance.
            SetValues(hud001beamforming_micversion);
        }

        /// <summary>
        /// Destroy an instance of the CHUD001Beamforming_MicVERSION class.
        /// </summary>
        ~CHUD001Beamforming_MicVERSION ()
        {
        }

#region Properties
        /// <summary>
        /// Store notification and sets the current value of HUD_001 Beamforming Mic Firmware Version MDO.
        /// 
        /// Key: false
        /// Name: HUD001Beamforming_MicVERSION_VERSION_MDO
        /// DisplayName: HUD_001 Beamforming Mic Firmware Version MDO
        /// Design: Parameter 1
        /// Type: HUD001Beamforming_MicVERSION_VERSION_MDO
        /// DataMetaType: HUD_001BeamformingMicVERSION.HUD001BeamformingMicVERSIONVERSIONMDO
        /// Specific Type: CVSTRING
        /// Specific Type Mapping: VSTRING128_T
        /// 
        /// Value Type: String
        /// Value Type Mapping: string
        /// Parameter Number: 1
        /// Parameter Size in bytes: 128
        /// Parameter Offset in bytes: 0
        /// Persistence: eUNTRANSIENT
        /// Property ID: 1660
        /// 
        /// </summary>
        /// <value>The current HUD_001 Beamforming Mic Firmware Version MDO as a String.</value>
        public string HUD001Beamforming_MicVERSION_VERSION_MDO
        {
            // A value that fails validation is dropped silently and the old value is kept.
            // PropertyChanged is still raised even when nothing was stored.
            set
            {
                // Strings are compared by value with !=, so assigning the current text again skips
                // validation but still notifies.
                if (value != _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO)
                {
                    string hud001beamforming_micversion_version_mdo = value;
                    if (IsValidHUD001Beamforming_MicVERSION_VERSION_MDO(hud001beamforming_micversion_version_mdo))
                    {
                        _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO = hud001beamforming_micversion_version_mdo;
                    }
                }
                // OnPropertyChanged checks _SendNotification itself as well, so this outer test is
                // redundant but harmless.
                if(_SendNotification)OnPropertyChanged("HUD001Beamforming_MicVERSION_VERSION_MDO");
            }
            get { return _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO; }
        }

        /// <summary>
        /// Store notification and sets the current value of HUD_001 Beamforming Mic Firmware Version APP.
        /// 
        /// Key: false
        /// Name: HUD001Beamforming_MicVERSION_VERSION_APP
        /// DisplayName: HUD_001 Beamforming Mic Firmware Version APP
        /// Design: Parameter 2
        /// Type: HUD001Beamforming_MicVERSION_VERSION_APP
        /// DataMetaType: HUD_001BeamformingMicVERSION.HUD001BeamformingMicVERSIONVERSIONAPP
        /// Specific Type: CVSTRING
        /// Specific Type Mapping: VSTRING128_T
        /// 
        /// Value Type: String
        /// Value Type Mapping: string
        /// Parameter Number: 2
        /// Parameter Size in bytes: 128
        /// Parameter Offset in bytes: 128
        /// Persistence: eUNTRANSIENT
        /// Property ID: 1661
        /// 
        /// </summary>
        /// <value>The current HUD_001 Beamforming Mic Firmware Version APP as a String.</value>
        public string HUD001Beamforming_MicVERSION_VERSION_APP
        {
            // Same rules as the MDO setter: a rejected or unchanged value keeps the old one, and
            // the property change is still announced.
            set
            {
                if (value != _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP)
                {
                    string hud001beamforming_micversion_version_app = value;
                    if (IsValidHUD001Beamforming_MicVERSION_VERSION_APP(hud001beamforming_micversion_version_app))
                    {
                        _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP = hud001beamforming_micversion_version_app;
                    }
                }
                if(_SendNotification)OnPropertyChanged("HUD001Beamforming_MicVERSION_VERSION_APP");
            }
            get { return _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP; }
        }

        /// <summary>
        /// Store notification and sets the current value of HUD_001 Beamforming Mic Firmware Version FPGA.
        /// 
        /// Key: false
        /// Name: HUD001Beamforming_MicVERSION_VERSION_FPGA
        /// DisplayName: HUD_001 Beamforming Mic Firmware Version FPGA
        /// Design: Parameter 3
        /// Type: HUD001Beamforming_MicVERSION_VERSION_FPGA
        /// DataMetaType: HUD_001BeamformingMicVERSION.HUD001BeamformingMicVERSIONVERSIONFPGA
        /// Specific Type: CVSTRING
        /// Specific Type Mapping: VSTRING128_T
        /// 
        /// Value Type: String
        /// Value Type Mapping: string
        /// Parameter Number: 3
        /// Parameter Size in bytes: 128
        /// Parameter Offset in bytes: 256
        /// Persistence: eUNTRANSIENT
        /// Property ID: 1662
        /// 
        /// </summary>
        /// <value>The current HUD_001 Beamforming Mic Firmware Version FPGA as a String.</value>
        public string HUD001Beamforming_MicVERSION_VERSION_FPGA
        {
            // Same rules as the MDO setter: a value longer than 128 characters or a null value is
            // ignored, and a notification is still raised.
            set
            {
                if (value != _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA)
                {
                    string hud001beamforming_micversion_version_fpga = value;
                    if (IsValidHUD001Beamforming_MicVERSION_VERSION_FPGA(hud001beamforming_micversion_version_fpga))
                    {
                        _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA = hud001beamforming_micversion_version_fpga;
                    }
                }
                if(_SendNotification)OnPropertyChanged("HUD001Beamforming_MicVERSION_VERSION_FPGA");
            }
            get { return _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA; }
        }

        /// <summary>
        /// This ID forms the second field of the config strings, as in "17,5," for ID 5, because
        /// 0x11 is formatted as decimal 17.
        /// </summary>
        public uint ID
        {
            get { return _HUD001Beamforming_MicVERSION.ID; }
            // Values above 0xFFFFFF00 are clamped rather than rejected. For example, 0xFFFFFFFF is
            // stored as 4294967040, which is 0xFFFFFF00.
            set
            {
                if (value != _HUD001Beamforming_MicVERSION.ID)
                {
                    uint id = value;

                    if (id > 0xFFFFFF00U)
                    {
                        id = 0xFFFFFF00U;
                    }

                    // A uint is never below zero, so this branch cannot run.
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if( IsValidID(id) )
                    {
                        _HUD001Beamforming_MicVERSION.ID = id;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _HUD001Beamforming_MicVERSION.RmrLabel; }
            // A label longer than 255 characters, or a null label, is ignored and the previous
            // label stays. The notification still fires.
            set
            {
                if (value != _HUD001Beamforming_MicVERSION.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001Beamforming_MicVERSION.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _HUD001Beamforming_MicVERSION.RmrType; }
            // Same rules as RmrLabel: there is a 255-character limit, null is rejected, and a
            // notification is always raised when enabled.
            set
            {
                if (value != _HUD001Beamforming_MicVERSION.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001Beamforming_MicVERSION.RmrType = rmrtype;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter Number of HUD_001 Beamforming Mic Firmware Version MDO
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_MDO_ParameterNumber
        {
            // These parameter numbers match the cases 1 to 3 handled in GetEPAMacroString.
            get { return 1; }
        }

        /// <summary>
        /// Parameter Max Size of HUD_001 Beamforming Mic Firmware Version MDO
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize
        {
            // Each version string takes a fixed 128-character slot. SetEPACommandPayload slices
            // the payload in steps of this size, so changing it shifts every later field.
            get { return 128; }
        }
        /// <summary>
        /// Property ID of HUD_001 Beamforming Mic Firmware Version MDO
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_MDO_PropertyID
        {
            get { return 1660; }
        }

        /// <summary>
        /// Parameter Number of HUD_001 Beamforming Mic Firmware Version APP
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_APP_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Parameter Max Size of HUD_001 Beamforming Mic Firmware Version APP
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_APP_MaxParameterSize
        {
            get { return 128; }
        }
        /// <summary>
        /// Property ID of HUD_001 Beamforming Mic Firmware Version APP
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_APP_PropertyID
        {
            get { return 1661; }
        }

        /// <summary>
        /// Parameter Number of HUD_001 Beamforming Mic Firmware Version FPGA
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Parameter Max Size of HUD_001 Beamforming Mic Firmware Version FPGA
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize
        {
            get { return 128; }
        }
        /// <summary>
        /// Property ID of HUD_001 Beamforming Mic Firmware Version FPGA
        /// </summary>
        public static uint HUD001Beamforming_MicVERSION_VERSION_FPGA_PropertyID
        {
            get { return 1662; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length.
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
            get { return 0x00010002U; }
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
            get { return 0x00010003U; }
        }
#endregion

        /// <summary>
        /// Every value goes through its setter, so a PropertyChanged event is raised for each field
        /// while notifications are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Beamforming_MicVERSION_VERSION_MDO = "";    // parameter 1
            HUD001Beamforming_MicVERSION_VERSION_APP = "";    // parameter 2
            HUD001Beamforming_MicVERSION_VERSION_FPGA = "";    // parameter 3
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set this instance of CHUD001Beamforming_MicVERSION to match the argument.
        /// </summary>
        /// <param name = "hud001beamforming_micversion">Instance of CHUD001Beamforming_MicVERSION to match.</param>
        public void SetValues(CHUD001Beamforming_MicVERSION hud001beamforming_micversion)
        {
            // The copy runs through the setters, so the source's values are validated again and
            // notifications are raised. A null argument throws here.
            HUD001Beamforming_MicVERSION_VERSION_MDO = hud001beamforming_micversion.HUD001Beamforming_MicVERSION_VERSION_MDO;
            HUD001Beamforming_MicVERSION_VERSION_APP = hud001beamforming_micversion.HUD001Beamforming_MicVERSION_VERSION_APP;
            HUD001Beamforming_MicVERSION_VERSION_FPGA = hud001beamforming_micversion.HUD001Beamforming_MicVERSION_VERSION_FPGA;
            ID = hud001beamforming_micversion.ID;
            RmrLabel = hud001beamforming_micversion.RmrLabel;
            RmrType = hud001beamforming_micversion.RmrType;
        }

        /// <summary>
        /// Check equivalence of CHUD001Beamforming_MicVERSION to another CHUD001Beamforming_MicVERSION.
        /// </summary>
        /// <param name = "other">The CHUD001Beamforming_MicVERSION to check equality with.</param>
        /// <returns>Equality result.</returns>
        public override bool Equals(Object other)
        {
            // Every field is compared by value. GetHashCode, however, still uses the reference
            // hash, so two equal instances may hash differently in dictionaries or sets.
            return other is CHUD001Beamforming_MicVERSION &&
                _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO == ((CHUD001Beamforming_MicVERSION)other)._HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO
                && _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP == ((CHUD001Beamforming_MicVERSION)other)._HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP
                && _HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA == ((CHUD001Beamforming_MicVERSION)other)._HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA
                && _HUD001Beamforming_MicVERSION.ID == ((CHUD001Beamforming_MicVERSION)other)._HUD001Beamforming_MicVERSION.ID
                && _HUD001Beamforming_MicVERSION.RmrLabel == ((CHUD001Beamforming_MicVERSION)other)._HUD001Beamforming_MicVERSION.RmrLabel
                && _HUD001Beamforming_MicVERSION.RmrType == ((CHUD001Beamforming_MicVERSION)other)._HUD001Beamforming_MicVERSION.RmrType
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Check values of CHUD001Beamforming_MicVERSION instance are in limit.
        /// </summary>
        /// <returns>Result of check.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one field
            // passes, not only when all of them do.
            return IsValidHUD001Beamforming_MicVERSION_VERSION_MDO(_HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_MDO)
                || IsValidHUD001Beamforming_MicVERSION_VERSION_APP(_HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_APP)
                || IsValidHUD001Beamforming_MicVERSION_VERSION_FPGA(_HUD001Beamforming_MicVERSION.HUD001Beamforming_MicVERSION_VERSION_FPGA)
                || IsValidID(this.ID)
                || IsValidRmrLabel(this.RmrLabel)
                || IsValidRmrType(this.RmrType);
        }

        /// <summary>
        /// Builds the EPA ConfigString messages for HUD_001 HUD_001.Beamforming Mic Version
        /// </summary>
        /// <param name="configString">output full config strings</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
           // The block number 0x11 is written in decimal. For example, ID 3 gives the prefix
           // "17,3,".
           string ConfigStringBeginning = string.Format("{0},{1},", 0x11, ID);
           // The overload that takes a prefix has an empty body, so configString is left unchanged
           // by this call.
           GetEPAConfigString(ConfigStringBeginning, ref configString);
        }

        /// <summary>
        /// Builds the EPA ConfigString messages for HUD_001 HUD_001.Beamforming Mic Version
        /// </summary>
        /// <param name="configBeginning">in string, prefix for Configstring</param>
        /// <param name="configString">output full config strings</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// EPA_GROUPCONFIGSTRING
        /// </summary>
        /// <param name="configString">output full config strings</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it. For example, ID 3 gives
            // "17,3".
            configString = string.Format("{0},{1}", 0x11, ID);
        }

        /// <summary>
        /// EPA_MACRO
        /// </summary>
        /// <param name="prefix">in string, prefix for configMacro</param>
        /// <param name="subBlockNumber">input fo HUD_001.Beamforming Mic Version</param>
        /// <param name="parameterNumber">input for Version</param>
        /// <param name="macrostring">output full config macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is always left empty. configMacro is built, but every case in the
            // switch does nothing with it.
            macrostring = string.Empty;

            string configMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
             {
                case 0x11:
                    switch(parameterNumber)
                     {
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            break;
                    }
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This gives 128 + 128 + 128 + 0 = 384. It is the fixed slot size, not the length of
            // the current strings.
            uint payloadLenth = HUD001Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize
                + HUD001Beamforming_MicVERSION_VERSION_APP_MaxParameterSize
                + HUD001Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLenth);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each string is padded with NUL characters to its 128-character slot, so the result
            // is 384 characters long.
            payload = payload + HUD001Beamforming_MicVERSION_VERSION_MDO.PadRight((int)HUD001Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize, '\0');
            payload = payload + HUD001Beamforming_MicVERSION_VERSION_APP.PadRight((int)HUD001Beamforming_MicVERSION_VERSION_APP_MaxParameterSize, '\0');
            payload = payload + HUD001Beamforming_MicVERSION_VERSION_FPGA.PadRight((int)HUD001Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize, '\0');
        }

        /// <summary>
        /// The payload must hold at least 384 characters, otherwise Substring throws. Each slot is
        /// read from its fixed offset (0, 128, 256), and NUL padding is trimmed from both ends.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            HUD001Beamforming_MicVERSION_VERSION_MDO = payload.Substring(index, (int)HUD001Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
            index += (int)HUD001Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize;
            HUD001Beamforming_MicVERSION_VERSION_APP = payload.Substring(index, (int)HUD001Beamforming_MicVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
            index += (int)HUD001Beamforming_MicVERSION_VERSION_APP_MaxParameterSize;
            HUD001Beamforming_MicVERSION_VERSION_FPGA = payload.Substring(index, (int)HUD001Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
            // index is advanced after the last field even though nothing more is read, so trailing
            // fields could follow the same pattern.
            index += (int)HUD001Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize;
        }

        /// <summary>
        /// Only the flag is set. No pending or missed notifications are replayed when it is turned
        /// back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidHUD001Beamforming_MicVERSION_VERSION_MDO(string hud001beamforming_micversion_version_mdo)
        {
            bool isValid = true;
			// Length is never negative, so in practice only null or more than 128 characters fail.
			if(hud001beamforming_micversion_version_mdo == null || hud001beamforming_micversion_version_mdo.Length < 0 ||
                hud001beamforming_micversion_version_mdo.Length > 128)
			{
                isValid = false;
			}
            return isValid;
        }

        protected bool IsValidHUD001Beamforming_MicVERSION_VERSION_APP(string hud001beamforming_micversion_version_app)
        {
            bool isValid = true;
			if(hud001beamforming_micversion_version_app == null || hud001beamforming_micversion_version_app.Length < 0 ||
                hud001beamforming_micversion_version_app.Length > 128)
			{
                isValid = false;
			}
            return isValid;
        }

        protected bool IsValidHUD001Beamforming_MicVERSION_VERSION_FPGA(string hud001beamforming_micversion_version_fpga)
        {
            bool isValid = true;
			if(hud001beamforming_micversion_version_fpga == null || hud001beamforming_micversion_version_fpga.Length < 0 ||
                hud001beamforming_micversion_version_fpga.Length > 128)
			{
                isValid = false;
			}
            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // After the setter's clamp, only values up to 4294967040 reach here. id % 1 is always
            // 0 for an integer, so the else branch never rejects anything.
            if (id < 0 ||
                id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

			// The limit is 255 characters, which is looser than the 128 used by the version
			// fields. Null is rejected.
			if(rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
			{
                isValid = false;
			}

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

			if(rmrtype == null || rmrtype.Length < 0 ||
                rmrtype.Length > 255)
			{
                isValid = false;
			}

            return isValid;
        }

#region Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // PropertyChanged is read twice, so a handler removed between the test and the call on
            // another thread could still be invoked.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
    }
}
