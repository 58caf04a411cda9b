namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;


    /// <summary>
    /// 
    /// 
    /// **********************************************************
    /// ***** NOTE: AUTO-GENERATED FILE -- DO NOT EDIT **********
    /// **********************************************************
    /// ** The original file is EpaTimpProtocol_HUD001CTH_Beamforming_MicVERSION.cs **
    /// 
    /// Contains information about the various versions of the system.
    /// 
    /// The class InformationRequest can be used to specify which Node's version information is being queried for.
    /// If it is set to 0 (the default value) then the information for all Nodes will be returned.
    /// 
    /// </summary>	
    public class CHUD001CTH_Beamforming_MicVERSION : INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>		
        /// Constructor		
        /// Sets the default values for the item		
        /// </summary>		
        public CHUD001CTH_Beamforming_MicVERSION()
        {
            _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO = string.Empty;
            _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP = string.Empty;
            _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA = string.Empty;
            _HUD001CTH_Beamforming_MicVERSION.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicVERSION.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>		
        /// Copy Constructor		
        /// Sets the values to those in the specified instance		
        /// </summary>		
        public CHUD001CTH_Beamforming_MicVERSION ( CHUD001CTH_Beamforming_MicVERSION hud001cth_beamforming_micversion )
            : this()
        {		
            SetValues( hud001cth_beamforming_micversion );		
        }

        /// <summary>		
        /// Destructor		
        /// </summary>		
        ~CHUD001CTH_Beamforming_MicVERSION()
        {      
        }

        #endregion Constructors
        
        #region Private Structures

        /// <summary>
        /// Structure encapsulating all member variables of the class instance.
        /// </summary>
        [StructLayout ( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]	
        private struct SHUD001CTH_Beamforming_MicVERSION
        {
            public string  HUD001CTH_Beamforming_MicVERSION_VERSION_MDO;// The MD-1 Audio Management and Routing software version. ;
            public string  HUD001CTH_Beamforming_MicVERSION_VERSION_APP;// The MCP-1 Application Specific version. ;
            public string  HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA;// The FPGA, MLAN, and other hardware-specific version number. ;
            public uint  ID;// Identifies the object's unique number in the configuration. Must be unique within all objects of the same type.  Set to 0xFFFFFF00 to enable automatic update of the ID (available in TIMP version 10 or higher);
            public string  RmrLabel;// Used to identify the system in instances where multiple systems share a Remote Monitoring and Data-logging Server on the same network;
            public string  RmrType;// Is set to indicate the system's equipment type identifier, as reported on the Remote Monitoring and Data-logging Server's display;

        }

        #endregion Private Structures

        #region Property accessors/modifiers

        /// <summary>
        /// HUD001CTH_Beamforming_MicVERSION_VERSION_MDO
        /// 
        /// The MD-1 Audio Management and Routing software version. 
        /// 
        /// </summary>
        public string HUD001CTH_Beamforming_MicVERSION_VERSION_MDO
        {
            get { return _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO; }
            set
            {
                if ( value != _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO )
                {
                    string hud001cth_beamforming_micversion_version_mdo = value;
                    if ( IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_MDO( hud001cth_beamforming_micversion_version_mdo ) )
                    {
                        _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO = hud001cth_beamforming_micversion_version_mdo;

                    }
                }
                // Fire event even if it hasn't changed, in case GUI wants to redisplay value.
                if ( _SendNotification ) OnPropertyChanged ( "HUD001CTH_Beamforming_MicVERSION_VERSION_MDO" );
            }
        }

        /// <summary>
        /// HUD001CTH_Beamforming_MicVERSION_VERSION_APP
        /// 
        /// The MCP-1 Application Specific version. 
        /// 
        /// </summary>
        public string HUD001CTH_Beamforming_MicVERSION_VERSION_APP
        {
            get { return _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP; }
            set
            {
                if ( value != _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP )
                {
                    string hud001cth_beamforming_micversion_version_app = value;
                    if ( IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_APP( hud001cth_beamforming_micversion_version_app ) )
                    {
                        _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP = hud001cth_beamforming_micversion_version_app;

                    }
                }
                // Fire event even if it hasn't changed, in case GUI wants to redisplay value.
                if ( _SendNotification ) OnPropertyChanged ( "HUD001CTH_Beamforming_MicVERSION_VERSION_APP" );
            }
        }

        /// <summary>
        /// HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA
        /// 
        /// The FPGA, MLAN, and other hardware-specific version number. 
        /// 
        /// </summary>
        public string HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA
        {
            get { return _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA; }
            set
            {
                if ( value != _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA )
                {
                    string hud001cth_beamforming_micversion_version_fpga = value;
                    if ( IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_FPGA( hud001cth_beamforming_micversion_version_fpga ) )
                    {
                        _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA = hud001cth_beamforming_micversion_version_fpga;

                    }
                }
                // Fire event even if it hasn't changed, in case GUI wants to redisplay value.
                if ( _SendNotification ) OnPropertyChanged ( "HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA" );
            }
        }

        /// <summary>
        /// ID
        /// 
        /// Identifies the object's unique number in the configuration. Must be unique within all objects of the same type.  Set to 0xFFFFFF00 to enable automatic update of the ID (available in TIMP version 10 or higher)
        /// 
        /// </summary>
        public uint ID
        {
            get { return _HUD001CTH_Beamforming_MicVERSION.ID; }
            set
            {
                if ( value != _HUD001CTH_Beamforming_MicVERSION.ID )
                {
                    uint id = value;
                    if (id > 4294967040) 
                        id = 4294967040; 
                    if (id < 0) 
                        id = 0; 
                    if ( IsValidID( id ) )
                    {
                        _HUD001CTH_Beamforming_MicVERSION.ID = id;

                    }
                }
                // Fire event even if it hasn't changed, in case GUI wants to redisplay value.
                if ( _SendNotification ) OnPropertyChanged ( "ID" );
            }
        }

        /// <summary>
        /// RmrLabel
        /// 
        /// Used to identify the system in instances where multiple systems share a Remote Monitoring and Data-logging Server on the same network
        /// 
        /// </summary>
        public string RmrLabel
        {
            get { return _HUD001CTH_Beamforming_MicVERSION.RmrLabel; }
            set
            {
                if ( value != _HUD001CTH_Beamforming_MicVERSION.RmrLabel )
                {
                    string rmrlabel = value;
                    if ( IsValidRmrLabel( rmrlabel ) )
                    {
                        _HUD001CTH_Beamforming_MicVERSION.RmrLabel = rmrlabel;

                    }
                }
                // Fire event even if it hasn't changed, in case GUI wants to redisplay value.
                if ( _SendNotification ) OnPropertyChanged ( "RmrLabel" );
            }
        }

        /// <summary>
        /// RmrType
        /// 
        /// Is set to indicate the system's equipment type identifier, as reported on the Remote Monitoring and Data-logging Server's display
        /// 
        /// </summary>
        public string RmrType
        {
            get { return _HUD001CTH_Beamforming_MicVERSION.RmrType; }
            set
            {
                if ( value != _HUD001CTH_Beamforming_MicVERSION.RmrType )
                {
                    string rmrtype = value;
                    if ( IsValidRmrType( rmrtype ) )
                    {
                        _HUD001CTH_Beamforming_MicVERSION.RmrType = rmrtype;

                    }
                }
                // Fire event even if it hasn't changed, in case GUI wants to redisplay value.
                if ( _SendNotification ) OnPropertyChanged ( "RmrType" );
            }
        }

        #endregion Property accessors/modifiers

        #region Constant accessors

        /// <summary>
        /// Gets the EPA parameter number for HUD001CTH_Beamforming_MicVERSION_VERSION_MDO.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_MDO_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Gets the maximum number of ASCII characters allowed for HUD001CTH_Beamforming_MicVERSION_VERSION_MDO.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize { get { return 128; } }

        /// <summary>
        /// Gets the EPA property ID for HUD001CTH_Beamforming_MicVERSION_VERSION_MDO.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_MDO_PropertyID { get { return 4137; } }

        /// <summary>
        /// Gets the EPA parameter number for HUD001CTH_Beamforming_MicVERSION_VERSION_APP.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_APP_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Gets the maximum number of ASCII characters allowed for HUD001CTH_Beamforming_MicVERSION_VERSION_APP.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize { get { return 128; } }

        /// <summary>
        /// Gets the EPA property ID for HUD001CTH_Beamforming_MicVERSION_VERSION_APP.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_APP_PropertyID { get { return 4138; } }

        /// <summary>
        /// Gets the EPA parameter number for HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Gets the maximum number of ASCII characters allowed for HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize { get { return 128; } }

        /// <summary>
        /// Gets the EPA property ID for HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA_PropertyID { get { return 4139; } }

        /// <summary>
        /// Gets the EPA parameter number for ID.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the maximum number of ASCII characters allowed for ID.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the EPA property ID for ID.
        /// </summary>
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// Gets the EPA parameter number for RmrLabel.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the maximum number of ASCII characters allowed for RmrLabel.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the EPA property ID for RmrLabel.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Gets the EPA parameter number for RmrType.
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the maximum number of ASCII characters allowed for RmrType.
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the EPA property ID for RmrType.
        /// </summary>
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion Constant accessors

        #region Public Methods

        /// <summary>
        /// SetDefaultValues
        /// 
        /// Sets all Variables to their default settings.
        /// 
        /// This function is implicitly called by the constructor when the object is created.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001CTH_Beamforming_MicVERSION_VERSION_MDO = "";
            HUD001CTH_Beamforming_MicVERSION_VERSION_APP = "";
            HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// SetValues
        /// 
        /// Sets all Variables to the specific values, provided in the input.
        /// 
        /// The input is another instance of the same type.		
        /// </summary>
        public void SetValues ( CHUD001CTH_Beamforming_MicVERSION hud001cth_beamforming_micversion )
        {
            HUD001CTH_Beamforming_MicVERSION_VERSION_MDO = hud001cth_beamforming_micversion.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO;
            HUD001CTH_Beamforming_MicVERSION_VERSION_APP = hud001cth_beamforming_micversion.HUD001CTH_Beamforming_MicVERSION_VERSION_APP;
            HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA = hud001cth_beamforming_micversion.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA;
            ID = hud001cth_beamforming_micversion.ID;
            RmrLabel = hud001cth_beamforming_micversion.RmrLabel;
            RmrType = hud001cth_beamforming_micversion.RmrType;
        }

        /// <summary>
        /// Returns true if other is of the same type and the members have the same values.
        /// 
        /// The input is of type object so that this function can override
        /// the base class's Equals method.
        ///   
        /// The input is another instance of the same type.
        /// </summary>
        public override bool Equals ( object other )
        {
            return ( other is CHUD001CTH_Beamforming_MicVERSION && _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO == ( ( CHUD001CTH_Beamforming_MicVERSION ) other )._HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO && _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP == ( ( CHUD001CTH_Beamforming_MicVERSION ) other )._HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP && _HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA == ( ( CHUD001CTH_Beamforming_MicVERSION ) other )._HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA && _HUD001CTH_Beamforming_MicVERSION.ID == ( ( CHUD001CTH_Beamforming_MicVERSION ) other )._HUD001CTH_Beamforming_MicVERSION.ID && _HUD001CTH_Beamforming_MicVERSION.RmrLabel == ( ( CHUD001CTH_Beamforming_MicVERSION ) other )._HUD001CTH_Beamforming_MicVERSION.RmrLabel && _HUD001CTH_Beamforming_MicVERSION.RmrType == ( ( CHUD001CTH_Beamforming_MicVERSION ) other )._HUD001CTH_Beamforming_MicVERSION.RmrType );
        }

        /// <summary>
        /// Returns the object's hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if any of the object's values is valid.
        /// </summary>
        public virtual bool IsValid() {
            return ( 
                IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_MDO(_HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_MDO) ||
                IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_APP(_HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_APP) ||
                IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_FPGA(_HUD001CTH_Beamforming_MicVERSION.HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA) ||
                IsValidID(_HUD001CTH_Beamforming_MicVERSION.ID) ||
                IsValidRmrLabel(_HUD001CTH_Beamforming_MicVERSION.RmrLabel) ||
                IsValidRmrType(_HUD001CTH_Beamforming_MicVERSION.RmrType)
            );
        }

        /// <summary>
        /// Returns the EPA string for this object and its children.
        /// </summary>
        /// <param name="configString">The EPA command to return. Data,SubBlockNumber,Instance,Property:Value</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                (ushort)18,
                ID
            );
            GetEPAConfigString(configBeginning, ref configString);
        } // EndFunction GetEPAConfigString

        /// <summary>
        /// Returns the EPA string for this object and its children.
        /// </summary>
        /// <param name="configBeginning">The beginning of the EPA configuration string.</param>
        /// <param name="configString">The EPA configuration string to return. Data,SubBlockNumber,Instance,Property:Value</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        } // EndFunction GetEPAConfigString

        /// <summary>
        /// Returns the EPA group configuration string for some children.
        /// </summary>
        /// <param name="configString">The EPA group configuration string to return. SubBlockNumber,Instance</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (ushort)18,
                ID
            );
        } // EndFunction GetEPAGroupConfigString

        // GetEPAMacroString
        // 
        // Returns the EPA macro string for this item.
        // 
        // Inputs:
        //       - prefix: the string at the beginning of the macro string.
        //       - subBlockNumber: the SubBlock number
        //       - parameterNumber: the EPA command's parameter number
        // Outputs:
        //       - macrostring: the string to be returned pertaining to the specified object
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string macroBeginning = string.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber
            );

            switch (subBlockNumber)
            {
                case 18:
                    switch (parameterNumber)
                    {
                        case 0: break;
                        case 1: break;
                        case 2: break;
                        case 3: break;
                    } // EndSwitch parameterNumber
                    break;
            } // EndSwitch subBlockNumber
        } // EndFunction GetEPAMacroString


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = HUD001CTH_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize + HUD001CTH_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize + HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format( "{0}", payloadSize );
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += HUD001CTH_Beamforming_MicVERSION_VERSION_MDO;
            payload += HUD001CTH_Beamforming_MicVERSION_VERSION_APP;
            payload += HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA;
            
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            int currentIndex = 0;
            HUD001CTH_Beamforming_MicVERSION_VERSION_MDO = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
            currentIndex += (int)HUD001CTH_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize;
            HUD001CTH_Beamforming_MicVERSION_VERSION_APP = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
            currentIndex += (int)HUD001CTH_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize;
            HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA = payload.Substring(currentIndex, (int)HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
            currentIndex += (int)HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion Public Methods

        #region Protected methods

        /// <summary>
        /// Tests the validity of hud001cth_beamforming_micversion_version_mdo against the range for HUD001CTH_Beamforming_MicVERSION_VERSION_MDO.
        /// 
        /// Returns true unless hud001cth_beamforming_micversion_version_mdo is null OR its length is greater than 128.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_MDO ( string hud001cth_beamforming_micversion_version_mdo )
        {
            bool isValid = true;
            if ( hud001cth_beamforming_micversion_version_mdo == null || hud001cth_beamforming_micversion_version_mdo.Length < 0 || hud001cth_beamforming_micversion_version_mdo.Length > 128 )
                isValid = false;
            return isValid;                        
        }

        /// <summary>
        /// Tests the validity of hud001cth_beamforming_micversion_version_app against the range for HUD001CTH_Beamforming_MicVERSION_VERSION_APP.
        /// 
        /// Returns true unless hud001cth_beamforming_micversion_version_app is null OR its length is greater than 128.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_APP ( string hud001cth_beamforming_micversion_version_app )
        {
            bool isValid = true;
            if ( hud001cth_beamforming_micversion_version_app == null || hud001cth_beamforming_micversion_version_app.Length < 0 || hud001cth_beamforming_micversion_version_app.Length > 128 )
                isValid = false;
            return isValid;                        
        }

        /// <summary>
        /// Tests the validity of hud001cth_beamforming_micversion_version_fpga against the range for HUD001CTH_Beamforming_MicVERSION_VERSION_FPGA.
        /// 
        /// Returns true unless hud001cth_beamforming_micversion_version_fpga is null OR its length is greater than 128.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicVERSION_VERSION_FPGA ( string hud001cth_beamforming_micversion_version_fpga )
        {
            bool isValid = true;
            if ( hud001cth_beamforming_micversion_version_fpga == null || hud001cth_beamforming_micversion_version_fpga.Length < 0 || hud001cth_beamforming_micversion_version_fpga.Length > 128 )
                isValid = false;
            return isValid;                        
        }

        /// <summary>
        /// Tests the validity of id against the valid values and range for ID.
        /// 
        /// The function returns true if id falls within the specified range.
        /// </summary>
        protected bool IsValidID ( uint id )
        {
            bool isValid = true;
            if ( ( id < 0 || id > 4294967040 ) )
                isValid = false;
            else if ( id % 1 != 0  && id != 4294967040)
                isValid = false;
            return isValid;            
        }

        /// <summary>
        /// Tests the validity of rmrlabel against the range for RmrLabel.
        /// 
        /// Returns true unless rmrlabel is null OR its length is greater than 255.
        /// </summary>
        protected bool IsValidRmrLabel ( string rmrlabel )
        {
            bool isValid = true;
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
                isValid = false;
            return isValid;                        
        }

        /// <summary>
        /// Tests the validity of rmrtype against the range for RmrType.
        /// 
        /// Returns true unless rmrtype is null OR its length is greater than 255.
        /// </summary>
        protected bool IsValidRmrType ( string rmrtype )
        {
            bool isValid = true;
            if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
                isValid = false;
            return isValid;                        
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a value is changed.
        /// </summary>
        /// <param name="name">Name of the changed value.</param>
        protected virtual void OnPropertyChanged ( string name )
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged ( this, new PropertyChangedEventArgs ( name ));
            }
        }

        #endregion Protected methods

        #region Protected variables

        /// <summary>
        /// A structure containing all of the member variables for the class.
        /// </summary>		
        private SHUD001CTH_Beamforming_MicVERSION _HUD001CTH_Beamforming_MicVERSION;
		
        #endregion Protected variables
        
        #region Protected variables

        /// <summary>
        /// Protected list of all of the unknown elements within the object.
        /// Any elements that are found that are not relevant to the current
        /// version of the application are storeed in this list.
        /// </summary>		
        protected List< XElement > _UnknownNodes = new List< XElement>();

        /// <summary>
        /// Protected list of all of the unknown attributes within the object.
        /// Any attributes that are found that are not relevant to the current
        /// version of the application are storeed in this list.
        /// </summary>	
        protected List< XAttribute > _UnknownAttributes = new List< XAttribute >();

        /// <summary>
        /// Turns on and off sending of notification events when data changes.
        /// </summary>	
        protected bool _SendNotification = true;
		
        #endregion Protected variables
        
    } // End CHUD001CTH_Beamforming_MicVERSION class

} // End EPATimpProtocol_V8 namespace
