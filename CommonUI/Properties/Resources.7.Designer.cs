namespace CommonUI.Properties
{
    public partial class Resources
    {
        /// <summary>
        ///   Looks up a localized string similar to PEAP Version: .
        /// </summary>
        public static string PEAPVersionColon
        {
            get
            {
                return ResourceManager.GetString("PEAPVersionColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Peek at the current panel
        ///.
        /// </summary>
        public static string PeekHelpText
        {
            get
            {
                return ResourceManager.GetString("PeekHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PencilDisabledImage
        {
            get
            {
                object obj = ResourceManager.GetObject("PencilDisabledImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PencilEnabledImage
        {
            get
            {
                object obj = ResourceManager.GetObject("PencilEnabledImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PEQ.
        /// </summary>
        public static string PEQ
        {
            get
            {
                return ResourceManager.GetString("PEQ", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Performing Communication Testing....
        /// </summary>
        public static string PerformCommunicationTestingEllipsis
        {
            get
            {
                return ResourceManager.GetString("PerformCommunicationTestingEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Perform manual system checks.
        /// </summary>
        public static string PerformManualSystemChecks
        {
            get
            {
                return ResourceManager.GetString("PerformManualSystemChecks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test component communication and video processing.
        /// </summary>
        public static string PerformSystemTestingDescription
        {
            get
            {
                return ResourceManager.GetString("PerformSystemTestingDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        public static string Phase
        {
            get
            {
                return ResourceManager.GetString("Phase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Phone_book_grey_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Phone_book_grey_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Phone_book_orange_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Phone_book_orange_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone 1:.
        /// </summary>
        public static string Phone1
        {
            get
            {
                return ResourceManager.GetString("Phone1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone 2:.
        /// </summary>
        public static string Phone2
        {
            get
            {
                return ResourceManager.GetString("Phone2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone 3:.
        /// </summary>
        public static string Phone3
        {
            get
            {
                return ResourceManager.GetString("Phone3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone 4:.
        /// </summary>
        public static string Phone4
        {
            get
            {
                return ResourceManager.GetString("Phone4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone 5:.
        /// </summary>
        public static string Phone5
        {
            get
            {
                return ResourceManager.GetString("Phone5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone Book.
        /// </summary>
        public static string PhoneBook
        {
            get
            {
                return ResourceManager.GetString("PhoneBook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone Number.
        /// </summary>
        public static string PhoneNumber
        {
            get
            {
                return ResourceManager.GetString("PhoneNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone Number (SIP URI).
        /// </summary>
        public static string PhoneNumberSIPURI
        {
            get
            {
                return ResourceManager.GetString("PhoneNumberSIPURI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone Properties.
        /// </summary>
        public static string PhoneProperties
        {
            get
            {
                return ResourceManager.GetString("PhoneProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone Type.
        /// </summary>
        public static string PhoneType
        {
            get
            {
                return ResourceManager.GetString("PhoneType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PinAllDisabledImage
        {
            get
            {
                object obj = ResourceManager.GetObject("PinAllDisabledImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PinAllOffImage
        {
            get
            {
                object obj = ResourceManager.GetObject("PinAllOffImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PinAllOnImage
        {
            get
            {
                object obj = ResourceManager.GetObject("PinAllOnImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ping Test.
        /// </summary>
        public static string PingTest
        {
            get
            {
                return ResourceManager.GetString("PingTest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Pink.
        /// </summary>
        public static string Pink
        {
            get
            {
                return ResourceManager.GetString("Pink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pin Name:.
        /// </summary>
        public static string PinNameColon
        {
            get
            {
                return ResourceManager.GetString("PinNameColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pins to Program.
        /// </summary>
        public static string PinsToProgram
        {
            get
            {
                return ResourceManager.GetString("PinsToProgram", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pin Type:.
        /// </summary>
        public static string PinTypeColon
        {
            get
            {
                return ResourceManager.GetString("PinTypeColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PlacedCalls.
        /// </summary>
        public static string PlacedCalls
        {
            get
            {
                return ResourceManager.GetString("PlacedCalls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please check the connection.
        /// </summary>
        public static string PleaseCheckConnection
        {
            get
            {
                return ResourceManager.GetString("PleaseCheckConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Wait...
        ///Processing.
        /// </summary>
        public static string PleaseWaitProcessMessage
        {
            get
            {
                return ResourceManager.GetString("PleaseWaitProcessMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink.
        /// </summary>
        public static string Plink
        {
            get
            {
                return ResourceManager.GetString("Plink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink Devices.
        /// </summary>
        public static string PLinkDevices
        {
            get
            {
                return ResourceManager.GetString("PLinkDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink Down.
        /// </summary>
        public static string PLinkDown
        {
            get
            {
                return ResourceManager.GetString("PLinkDown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink firmware upgrade possible.
        /// </summary>
        public static string PlinkFirmwareUpgradePossible
        {
            get
            {
                return ResourceManager.GetString("PlinkFirmwareUpgradePossible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink firmware upgrade required.
        /// </summary>
        public static string PlinkFirmwareUpgradeRequired
        {
            get
            {
                return ResourceManager.GetString("PlinkFirmwareUpgradeRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink Up.
        /// </summary>
        public static string PLinkUp
        {
            get
            {
                return ResourceManager.GetString("PLinkUp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Podium  Button Mode.
        /// </summary>
        public static string PodiumButtonMode
        {
            get
            {
                return ResourceManager.GetString("PodiumButtonMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PoE.
        /// </summary>
        public static string Poe
        {
            get
            {
                return ResourceManager.GetString("Poe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PoE from Plink Port.
        /// </summary>
        public static string PoeFromPLinkPort
        {
            get
            {
                return ResourceManager.GetString("PoeFromPLinkPort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poe from PoE Port.
        /// </summary>
        public static string PoeFromPoePort
        {
            get
            {
                return ResourceManager.GetString("PoeFromPoePort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PoE+ Port 1.
        /// </summary>
        public static string PoePlus1
        {
            get
            {
                return ResourceManager.GetString("PoePlus1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PoE+ Port 2.
        /// </summary>
        public static string PoePlus2
        {
            get
            {
                return ResourceManager.GetString("PoePlus2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to POE Status:.
        /// </summary>
        public static string PoeStatusColon
        {
            get
            {
                return ResourceManager.GetString("PoeStatusColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PoeSwitchImage
        {
            get
            {
                object obj = ResourceManager.GetObject("PoeSwitchImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polarity.
        /// </summary>
        public static string Polarity
        {
            get
            {
                return ResourceManager.GetString("Polarity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port to use for traceroute:.
        /// </summary>
        public static string PortToUseForTraceroute
        {
            get
            {
                return ResourceManager.GetString("PortToUseForTraceroute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post AEC.
        /// </summary>
        public static string PostAEC
        {
            get
            {
                return ResourceManager.GetString("PostAEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Output Gain (dB).
        /// </summary>
        public static string PostCmprsGainDB
        {
            get
            {
                return ResourceManager.GetString("PostCmprsGainDB", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post Gain.
        /// </summary>
        public static string PostGain
        {
            get
            {
                return ResourceManager.GetString("PostGain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post Gate.
        /// </summary>
        public static string PostGate
        {
            get
            {
                return ResourceManager.GetString("PostGate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post Process.
        /// </summary>
        public static string PostProcess
        {
            get
            {
                return ResourceManager.GetString("PostProcess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Powered Rout Out.
        /// </summary>
        public static string PoweredLogicOutput
        {
            get
            {
                return ResourceManager.GetString("PoweredLogicOutput", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power Select.
        /// </summary>
        public static string PowerSelect
        {
            get
            {
                return ResourceManager.GetString("PowerSelect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power Supply Temperature:.
        /// </summary>
        public static string PowerSupplyTemperatureColon
        {
            get
            {
                return ResourceManager.GetString("PowerSupplyTemperatureColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power Switch Mode:.
        /// </summary>
        public static string PowerSwitchModeColon
        {
            get
            {
                return ResourceManager.GetString("PowerSwitchModeColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PPWR.
        /// </summary>
        public static string PPWR
        {
            get
            {
                return ResourceManager.GetString("PPWR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pre AEC.
        /// </summary>
        public static string PreAEC
        {
            get
            {
                return ResourceManager.GetString("PreAEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preferences.
        /// </summary>
        public static string Preferences
        {
            get
            {
                return ResourceManager.GetString("Preferences", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pre Gain.
        /// </summary>
        public static string PreGain
        {
            get
            {
                return ResourceManager.GetString("PreGain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset.
        /// </summary>
        public static string Preset
        {
            get
            {
                return ResourceManager.GetString("Preset", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset {0} holds no crosspoints, so no audio is routed.
        /// </summary>
        public static string PresetChecks1_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks1_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset {0} has no routes.
        /// </summary>
        public static string PresetChecks1_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks1_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} is routed to or from no channel in preset {1}.
        /// </summary>
        public static string PresetChecks2_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks2_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} has no routes in preset {1}.
        /// </summary>
        public static string PresetChecks2_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks2_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference {0} has no output or no microphone assigned.
        /// </summary>
        public static string PresetChecks3_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks3_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference {0} is not used.
        /// </summary>
        public static string PresetChecks3_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks3_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset {0} holds a routing loop.
        /// </summary>
        public static string PresetChecks4_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks4_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset {0} has circular routing.
        /// </summary>
        public static string PresetChecks4_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks4_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pro OK, Plink need upgrade.
        /// </summary>
        public static string PresetChecks5_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks5_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} feeds {1}, which has no custom reference.
        /// </summary>
        public static string PresetChecks5_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks5_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pro need upgrade, Plink possible upgrade.
        /// </summary>
        public static string PresetChecks6_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks6_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera {0} is in no gating group.
        /// </summary>
        public static string PresetChecks6_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks6_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pro firmware upgrade possible, Plink upgrade required.
        /// </summary>
        public static string PresetChecks7_Full
        {
            get
            {
                return ResourceManager.GetString("PresetChecks7_Full", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plink needs upgrade.
        /// </summary>
        public static string PresetChecks7_Short
        {
            get
            {
                return ResourceManager.GetString("PresetChecks7_Short", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset Rules.
        /// </summary>
        public static string PresetRules
        {
            get
            {
                return ResourceManager.GetString("PresetRules", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preset Switching Rate:.
        /// </summary>
        public static string PresetSwitchingRateColon
        {
            get
            {
                return ResourceManager.GetString("PresetSwitchingRateColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Press.
        /// </summary>
        public static string Press
        {
            get
            {
                return ResourceManager.GetString("Press", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        public static string Previous
        {
            get
            {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        public static string PreviousBtnTag
        {
            get
            {
                return ResourceManager.GetString("PreviousBtnTag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        public static string PreviousTag
        {
            get
            {
                return ResourceManager.GetString("PreviousTag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Print....
        /// </summary>
        public static string PrintEllipsis
        {
            get
            {
                return ResourceManager.GetString("PrintEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Private Key:.
        /// </summary>
        public static string PrivateKeyColon
        {
            get
            {
                return ResourceManager.GetString("PrivateKeyColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Private Key Password:.
        /// </summary>
        public static string PrivateKeyPasswordColon
        {
            get
            {
                return ResourceManager.GetString("PrivateKeyPasswordColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Processing....
        /// </summary>
        public static string Processing
        {
            get
            {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ProcessingBlockImage
        {
            get
            {
                object obj = ResourceManager.GetObject("ProcessingBlockImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product.
        /// </summary>
        public static string Product
        {
            get
            {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product Filter:.
        /// </summary>
        public static string ProductFilterColon
        {
            get
            {
                return ResourceManager.GetString("ProductFilterColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Audit.
        /// </summary>
        public static string ProjectAudit
        {
            get
            {
                return ResourceManager.GetString("ProjectAudit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Name:.
        /// </summary>
        public static string ProjectNameColon
        {
            get
            {
                return ResourceManager.GetString("ProjectNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ProjectPlannedDevices
        {
            get
            {
                return ResourceManager.GetString("ProjectPlannedDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Properties.
        /// </summary>
        public static string ProjectProperties
        {
            get
            {
                return ResourceManager.GetString("ProjectProperties", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project(s).
        /// </summary>
        public static string Projects
        {
            get
            {
                return ResourceManager.GetString("Projects", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Settings.
        /// </summary>
        public static string ProjectSettings
        {
            get
            {
                return ResourceManager.GetString("ProjectSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Property Name:.
        /// </summary>
        public static string PropertyNameColon
        {
            get
            {
                return ResourceManager.GetString("PropertyNameColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proposed Divider State.
        /// </summary>
        public static string ProposedDividerState
        {
            get
            {
                return ResourceManager.GetString("ProposedDividerState", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy 1:.
        /// </summary>
        public static string Proxy1
        {
            get
            {
                return ResourceManager.GetString("Proxy1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy 2:.
        /// </summary>
        public static string Proxy2
        {
            get
            {
                return ResourceManager.GetString("Proxy2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PTT Threshold (dBV).
        /// </summary>
        public static string PttThreshold
        {
            get
            {
                return ResourceManager.GetString("PttThreshold", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Push Continue to confirm that you understand the risk, or push Cancel to return to the selection screen..
        /// </summary>
        public static string PushContinueMessage
        {
            get
            {
                return ResourceManager.GetString("PushContinueMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Push IP Address Changes.
        /// </summary>
        public static string PushIPAddressChanges
        {
            get
            {
                return ResourceManager.GetString("PushIPAddressChanges", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Push to Mute.
        /// </summary>
        public static string PushToMute
        {
            get
            {
                return ResourceManager.GetString("PushToMute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Push to Talk.
        /// </summary>
        public static string PushToTalk
        {
            get
            {
                return ResourceManager.GetString("PushToTalk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q.
        /// </summary>
        public static string Q
        {
            get
            {
                return ResourceManager.GetString("Q", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to QoS.
        /// </summary>
        public static string Qos
        {
            get
            {
                return ResourceManager.GetString("Qos", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Query.
        /// </summary>
        public static string Query
        {
            get
            {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Query Command.
        /// </summary>
        public static string QueryCommand
        {
            get
            {
                return ResourceManager.GetString("QueryCommand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undo or Redo.
        ///.
        /// </summary>
        public static string QuickBarUndoRedoTag
        {
            get
            {
                return ResourceManager.GetString("QuickBarUndoRedoTag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick Tip
        ///Resizing the Assignment Window
        ///Use the grey bar at the bottom of the window to resize.
        ///Or right-click on the grey bar and “Reset view to center” to reset.
        ///.
        /// </summary>
        public static string QuickTipLorneDexUniversity
        {
            get
            {
                return ResourceManager.GetString("QuickTipLorneDexUniversity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick Tips.
        /// </summary>
        public static string QuickTips
        {
            get
            {
                return ResourceManager.GetString("QuickTips", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick Tips...
        /// </summary>
        public static string QuickTipsEllipsis
        {
            get
            {
                return ResourceManager.GetString("QuickTipsEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick Tip
        ///Window stuck off screen
        ///Use the Windows X button at the top right corner to close all the windows on the screen.
        ///Or
        ///Use the &quot;Window&quot; tab in the tool bar to locate the window by name.
        ///.
        /// </summary>
        public static string QuickTipWindowStuckOffScreen
        {
            get
            {
                return ResourceManager.GetString("QuickTipWindowStuckOffScreen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick Tip
        ///YouTube Setup and Operation Guides
        ///In the Help Guides Tab, click on the Professional YouTube Channel link for several videos going in depth on how to use the software for different purposes..
        /// </summary>
        public static string QuickTipYouTubeChannel
        {
            get
            {
                return ResourceManager.GetString("QuickTipYouTubeChannel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ratio.
        /// </summary>
        public static string Ratio
        {
            get
            {
                return ResourceManager.GetString("Ratio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read Community:.
        /// </summary>
        public static string ReadCommunityColon
        {
            get
            {
                return ResourceManager.GetString("ReadCommunityColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recalled.
        /// </summary>
        public static string Recalled
        {
            get
            {
                return ResourceManager.GetString("Recalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recall....
        /// </summary>
        public static string RecallEllipsis
        {
            get
            {
                return ResourceManager.GetString("RecallEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Receive Boost.
        /// </summary>
        public static string ReceiveBoost
        {
            get
            {
                return ResourceManager.GetString("ReceiveBoost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Received Calls.
        /// </summary>
        public static string ReceivedCalls
        {
            get
            {
                return ResourceManager.GetString("ReceivedCalls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Receiver Name:.
        /// </summary>
        public static string ReceiverNameColon
        {
            get
            {
                return ResourceManager.GetString("ReceiverNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ReceiverSettings
        {
            get
            {
                return ResourceManager.GetString("ReceiverSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recent Connections.
        /// </summary>
        public static string RecentConnections
        {
            get
            {
                return ResourceManager.GetString("RecentConnections", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reconnect to System.
        /// </summary>
        public static string ReConnectToSystem
        {
            get
            {
                return ResourceManager.GetString("ReConnectToSystem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attempt to recover the current data.
        /// </summary>
        public static string RecoverLinkText
        {
            get
            {
                return ResourceManager.GetString("RecoverLinkText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rectangle.
        /// </summary>
        public static string Rectangle
        {
            get
            {
                return ResourceManager.GetString("Rectangle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recurrence.
        /// </summary>
        public static string Recurrence
        {
            get
            {
                return ResourceManager.GetString("Recurrence", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Choose a recurrence radio button.
        /// </summary>
        public static string RecurrenceReqMessage
        {
            get
            {
                return ResourceManager.GetString("RecurrenceReqMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Redial.
        /// </summary>
        public static string Redial
        {
            get
            {
                return ResourceManager.GetString("Redial", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Redirect USB MAC to Ethernet MAC.
        /// </summary>
        public static string RedirectUsbMac
        {
            get
            {
                return ResourceManager.GetString("RedirectUsbMac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This feature will redirect any USB Mac to the Ethernet Mac for Network Connected devices..
        /// </summary>
        public static string RedirectUsbMacWarning
        {
            get
            {
                return ResourceManager.GetString("RedirectUsbMacWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Redundancy:.
        /// </summary>
        public static string RedundancyColon
        {
            get
            {
                return ResourceManager.GetString("RedundancyColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Re-Enter Password.
        /// </summary>
        public static string ReEnterPassword
        {
            get
            {
                return ResourceManager.GetString("ReEnterPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference.
        /// </summary>
        public static string Reference
        {
            get
            {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Previous Pinned Reference Assignment is inconsistent in {0}.
        /// </summary>
        public static string ReferenceAssignmentIsInconsistent
        {
            get
            {
                return ResourceManager.GetString("ReferenceAssignmentIsInconsistent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference Gain.
        /// </summary>
        public static string ReferenceGain
        {
            get
            {
                return ResourceManager.GetString("ReferenceGain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference(s).
        /// </summary>
        public static string References
        {
            get
            {
                return ResourceManager.GetString("References", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Refresh By Update.
        /// </summary>
        public static string RefreshByUpdate
        {
            get
            {
                return ResourceManager.GetString("RefreshByUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Refs....
        /// </summary>
        public static string RefsEllipsis
        {
            get
            {
                return ResourceManager.GetString("RefsEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registrar Address:.
        /// </summary>
        public static string RegistrarAddress
        {
            get
            {
                return ResourceManager.GetString("RegistrarAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registrar Port:.
        /// </summary>
        public static string RegistrarPort
        {
            get
            {
                return ResourceManager.GetString("RegistrarPort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registration Expires (seconds):.
        /// </summary>
        public static string RegistrationExpiresSEC
        {
            get
            {
                return ResourceManager.GetString("RegistrationExpiresSEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reject.
        /// </summary>
        public static string Reject
        {
            get
            {
                return ResourceManager.GetString("Reject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reject Calls.
        /// </summary>
        public static string RejectCalls
        {
            get
            {
                return ResourceManager.GetString("RejectCalls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Release.
        /// </summary>
        public static string Release
        {
            get
            {
                return ResourceManager.GetString("Release", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Release Date.
        /// </summary>
        public static string ReleaseDate
        {
            get
            {
                return ResourceManager.GetString("ReleaseDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Release (ms):.
        /// </summary>
        public static string ReleaseMS
        {
            get
            {
                return ResourceManager.GetString("ReleaseMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to reload the project..
        /// </summary>
        public static string ReloadProjectInstruction
        {
            get
            {
                return ResourceManager.GetString("ReloadProjectInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remains:.
        /// </summary>
        public static string RemainsColon
        {
            get
            {
                return ResourceManager.GetString("RemainsColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string Remove
        {
            get
            {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove all Reference assignment from all the other Reference non fixed channels.
        /// </summary>
        public static string RemoveAllReferencesAssignment
        {
            get
            {
                return ResourceManager.GetString("RemoveAllReferencesAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This Contact or Group Favorite no longer exists..Attempt to remove it here?.
        /// </summary>
        public static string RemoveContactFavorConfirm
        {
            get
            {
                return ResourceManager.GetString("RemoveContactFavorConfirm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to -- you can copy and paste a selected channel using Ctrl+C and Ctrl+V to clone, or use the (second) &apos;Channel&apos; Drop-down above the Faders to Clone the channel.
        /// </summary>
        public static string RemoveCopiedChannelMessage
        {
            get
            {
                return ResourceManager.GetString("RemoveCopiedChannelMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove Custom Reference / Referencename assignment from Reference groupname.
        /// </summary>
        public static string RemoveCusRefAndReferencesAssignment
        {
            get
            {
                return ResourceManager.GetString("RemoveCusRefAndReferencesAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove file.
        /// </summary>
        public static string RemoveFile
        {
            get
            {
                return ResourceManager.GetString("RemoveFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove Filter.
        /// </summary>
        public static string RemoveFilter
        {
            get
            {
                return ResourceManager.GetString("RemoveFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove From All Groups.
        /// </summary>
        public static string RemoveFromAllGroup
        {
            get
            {
                return ResourceManager.GetString("RemoveFromAllGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove From Current Group.
        /// </summary>
        public static string RemoveFromCurrentGroup
        {
            get
            {
                return ResourceManager.GetString("RemoveFromCurrentGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove from Group.
        /// </summary>
        public static string RemoveFromGroup
        {
            get
            {
                return ResourceManager.GetString("RemoveFromGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You can also edit groups via the context menu item &apos;Remove or Ungroup&apos;, currently selected is {0}, however do not use this option to add to existing groups, this will lead to grid stacking.
        /// </summary>
        public static string RemoveOrUngroup
        {
            get
            {
                return ResourceManager.GetString("RemoveOrUngroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove Custom Reference / Standard Reference assignment from standard reference.
        /// </summary>
        public static string RemoveStdRefAndReferencesAssignment
        {
            get
            {
                return ResourceManager.GetString("RemoveStdRefAndReferencesAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rename
        {
            get
            {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to reName error reporting message.
        /// </summary>
        public static string ReNamingError
        {
            get
            {
                return ResourceManager.GetString("ReNamingError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Replace.
        /// </summary>
        public static string Replace
        {
            get
            {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Replace....
        /// </summary>
        public static string ReplaceEllipsis
        {
            get
            {
                return ResourceManager.GetString("ReplaceEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Required Fields.
        /// </summary>
        public static string RequiredFields
        {
            get
            {
                return ResourceManager.GetString("RequiredFields", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Required First.
        /// </summary>
        public static string RequiredFirst
        {
            get
            {
                return ResourceManager.GetString("RequiredFirst", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Required Last.
        /// </summary>
        public static string RequiredLast
        {
            get
            {
                return ResourceManager.GetString("RequiredLast", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string Reset
        {
            get
            {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset Beams.
        /// </summary>
        public static string ResetBeams
        {
            get
            {
                return ResourceManager.GetString("ResetBeams", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset Beams to factory default.
        /// </summary>
        public static string ResetBeamsToDefault
        {
            get
            {
                return ResourceManager.GetString("ResetBeamsToDefault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset the Dynamic Nodes.
        /// </summary>
        public static string ResetDynamicNodes
        {
            get
            {
                return ResourceManager.GetString("ResetDynamicNodes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset Feedback Eliminator.
        /// </summary>
        public static string ResetFeedbackEliminator
        {
            get
            {
                return ResourceManager.GetString("ResetFeedbackEliminator", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset Layout.
        /// </summary>
        public static string ResetLayout
        {
            get
            {
                return ResourceManager.GetString("ResetLayout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset View.
        /// </summary>
        public static string ResetView
        {
            get
            {
                return ResourceManager.GetString("ResetView", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reset View to Center.
        /// </summary>
        public static string ResetViewToCenter
        {
            get
            {
                return ResourceManager.GetString("ResetViewToCenter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource.
        /// </summary>
        public static string Resource
        {
            get
            {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operational Just Like Using CTRL, However Will Create A New Group If An Existing Group Does Not Exist.
        /// </summary>
        public static string ResourcesDescription
        {
            get
            {
                return ResourceManager.GetString("ResourcesDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource(S).
        /// </summary>
        public static string ResourcesS
        {
            get
            {
                return ResourceManager.GetString("ResourcesS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Response Time ms:.
        /// </summary>
        public static string ResponseTimeMS
        {
            get
            {
                return ResourceManager.GetString("ResponseTimeMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restart.
        /// </summary>
        public static string Restart
        {
            get
            {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restart....
        /// </summary>
        public static string RestartEllipsis
        {
            get
            {
                return ResourceManager.GetString("RestartEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap RestartImage
        {
            get
            {
                object obj = ResourceManager.GetObject("RestartImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restart VOIP.
        /// </summary>
        public static string RestartVoip
        {
            get
            {
                return ResourceManager.GetString("RestartVoip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore Defaults.
        /// </summary>
        public static string RestoreDefaults
        {
            get
            {
                return ResourceManager.GetString("RestoreDefaults", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to restore default values?.
        /// </summary>
        public static string RestoreDefaultsMessage
        {
            get
            {
                return ResourceManager.GetString("RestoreDefaultsMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore Factory....
        /// </summary>
        public static string RestoreFactoryEllipsis
        {
            get
            {
                return ResourceManager.GetString("RestoreFactoryEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resume.
        /// </summary>
        public static string Resume
        {
            get
            {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve....
        /// </summary>
        public static string RetrieveEllipsis
        {
            get
            {
                return ResourceManager.GetString("RetrieveEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve Project....
        /// </summary>
        public static string RetrieveProjectEllipsis
        {
            get
            {
                return ResourceManager.GetString("RetrieveProjectEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving Device logs.
        /// </summary>
        public static string RetrievingDeviceLogs
        {
            get
            {
                return ResourceManager.GetString("RetrievingDeviceLogs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retry.
        /// </summary>
        public static string Retry
        {
            get
            {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Revert to Preset.
        /// </summary>
        public static string RevertToPreset
        {
            get
            {
                return ResourceManager.GetString("RevertToPreset", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RF Bandwidth:.
        /// </summary>
        public static string RfBandwidthColon
        {
            get
            {
                return ResourceManager.GetString("RfBandwidthColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RFC2833.
        /// </summary>
        public static string RFC2833
        {
            get
            {
                return ResourceManager.GetString("RFC2833", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RF Scan....
        /// </summary>
        public static string RFScanEllipsis
        {
            get
            {
                return ResourceManager.GetString("RFScanEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RF Standby Mode:.
        /// </summary>
        public static string RfStandbyModeColon
        {
            get
            {
                return ResourceManager.GetString("RfStandbyModeColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Right-click beam to change beam attenuation.
        /// </summary>
        public static string RightClickOnASquareToChangeBeamAttenuation
        {
            get
            {
                return ResourceManager.GetString("RightClickOnASquareToChangeBeamAttenuation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ringer Cadence.
        /// </summary>
        public static string RingerCadence
        {
            get
            {
                return ResourceManager.GetString("RingerCadence", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 2 Rings.
        /// </summary>
        public static string Rings2
        {
            get
            {
                return ResourceManager.GetString("Rings2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3 Rings.
        /// </summary>
        public static string Rings3
        {
            get
            {
                return ResourceManager.GetString("Rings3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 4 Rings.
        /// </summary>
        public static string Rings4
        {
            get
            {
                return ResourceManager.GetString("Rings4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ring Type.
        /// </summary>
        public static string RingType
        {
            get
            {
                return ResourceManager.GetString("RingType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Roll Mode.
        /// </summary>
        public static string RollMode
        {
            get
            {
                return ResourceManager.GetString("RollMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Room.
        /// </summary>
        public static string Room
        {
            get
            {
                return ResourceManager.GetString("Room", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Room Dimensions:.
        /// </summary>
        public static string RoomDimensionsColon
        {
            get
            {
                return ResourceManager.GetString("RoomDimensionsColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This room is too large for 1 BMA 360. Please add one more BMA 360 unit..
        /// </summary>
        public static string RoomIsTooLargeForOneBMA360Message
        {
            get
            {
                return ResourceManager.GetString("RoomIsTooLargeForOneBMA360Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This room is too long for 1 BMA 360. Please split or add one more BMA 360 unit..
        /// </summary>
        public static string RoomIsTooLongForOneBMA360Message
        {
            get
            {
                return ResourceManager.GetString("RoomIsTooLongForOneBMA360Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Room Name:.
        /// </summary>
        public static string RoomNameColon
        {
            get
            {
                return ResourceManager.GetString("RoomNameColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Root is a reserved Variable.
        /// </summary>
        public static string RootIsReserved
        {
            get
            {
                return ResourceManager.GetString("RootIsReserved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rotation
        {
            get
            {
                return ResourceManager.GetString("Rotation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Routes.
        /// </summary>
        public static string Routes
        {
            get
            {
                return ResourceManager.GetString("Routes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to   
        ///Audio production often depends on routing and sends and returns. For example, the output of a microphone channel often goes to a preamp on the mix amplifier, to an equalizer, to a compressor, and to the mixer. A locally mixed signal could be sent back to an open microphone, where the speaker can hear it in a headset.  
        ///The Matrix View allows you to manually assign routes for series of inputs and outputs. The names for Faders and VCAs are displayed on the left, and the names for the buses are shown at the top of the grid. To create a send..
        /// </summary>
        public static string RoutingDescription
        {
            get
            {
                return ResourceManager.GetString("RoutingDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        public static string RS232
        {
            get
            {
                return ResourceManager.GetString("RS232", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RTP DSCP Packet Tagging:.
        /// </summary>
        public static string RtpDscpPacketTagging
        {
            get
            {
                return ResourceManager.GetString("RtpDscpPacketTagging", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RTP Range:.
        /// </summary>
        public static string RtpRange
        {
            get
            {
                return ResourceManager.GetString("RtpRange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RTP Starting Port:.
        /// </summary>
        public static string RtpStartingPort
        {
            get
            {
                return ResourceManager.GetString("RtpStartingPort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run.
        /// </summary>
        public static string Run
        {
            get
            {
                return ResourceManager.GetString("Run", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run (High).
        /// </summary>
        public static string RunHigh
        {
            get
            {
                return ResourceManager.GetString("RunHigh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run (Low).
        /// </summary>
        public static string RunLow
        {
            get
            {
                return ResourceManager.GetString("RunLow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Running.
        /// </summary>
        public static string Running
        {
            get
            {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Project Audit.
        /// </summary>
        public static string RunProjectAudit
        {
            get
            {
                return ResourceManager.GetString("RunProjectAudit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Setup.
        /// </summary>
        public static string RunSetup
        {
            get
            {
                return ResourceManager.GetString("RunSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Test.
        /// </summary>
        public static string RunTest
        {
            get
            {
                return ResourceManager.GetString("RunTest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Test....
        /// </summary>
        public static string RunTestEllipsis
        {
            get
            {
                return ResourceManager.GetString("RunTestEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Russian Localization.
        /// </summary>
        public static string RussianLocalization
        {
            get
            {
                return ResourceManager.GetString("RussianLocalization", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to S4B Marriage Failure. Please try again..
        /// </summary>
        public static string S4BMarriageFailure
        {
            get
            {
                return ResourceManager.GetString("S4BMarriageFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to S4B&apos;s/OCE&apos;s Marriage Failed. You can re-try from ProConsole..
        /// </summary>
        public static string S4BUseProConsole
        {
            get
            {
                return ResourceManager.GetString("S4BUseProConsole", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Safety Mute.
        /// </summary>
        public static string SafetyMute
        {
            get
            {
                return ResourceManager.GetString("SafetyMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap SafetyMuteImage
        {
            get
            {
                object obj = ResourceManager.GetObject("SafetyMuteImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Safety Mute.
        /// </summary>
        public static string SafetyMuteTag
        {
            get
            {
                return ResourceManager.GetString("SafetyMuteTag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Safety Mute Warning.
        /// </summary>
        public static string SafetyMuteWarning
        {
            get
            {
                return ResourceManager.GetString("SafetyMuteWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        public static string Saturday
        {
            get
            {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save
        {
            get
            {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The project must be committed before an audit can be performed.  Save and commit the project before attempting an audit..
        /// </summary>
        public static string SaveAndAuditProject
        {
            get
            {
                return ResourceManager.GetString("SaveAndAuditProject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The project must be saved and then committed to the system before these changes will take effect..
        /// </summary>
        public static string SaveAndCommitInstruction
        {
            get
            {
                return ResourceManager.GetString("SaveAndCommitInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap SaveAs
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveAs", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save As....
        /// </summary>
        public static string SaveAsEllipsis
        {
            get
            {
                return ResourceManager.GetString("SaveAsEllipsis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save As Template.
        /// </summary>
        public static string SaveAsTemplate
        {
            get
            {
                return ResourceManager.GetString("SaveAsTemplate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save As Template....
        /// </summary>
        public static string SaveAsTemplateEllipsis
        {
            get
            {
                return ResourceManager.GetString("SaveAsTemplateEllipsis", resourceCulture);
            }
        }
    }
}
