namespace DmsProtocol_V1
{
    /// <summary>
    /// What the data type of a channel says about it: the kind of resource that a device
    /// allocates for it (the routing tables of the crosspoints are kept by resource kind).
    /// </summary>
    public static class EDataTypeExtensions
    {
        /// <summary>
        /// The resource kind of a channel's data type; -1 (no kind) for a type that is no
        /// routable channel.
        /// </summary>
        public static EAllocateResource DataTypeToAllocateType(this Constants.EDataType dataType)
        {
            switch (dataType)
            {
                // Sources
                case Constants.EDataType.Microphone: return EAllocateResource.eAllocateResourceMICROPHONE;
                case Constants.EDataType.StandardMicrophone: return EAllocateResource.eAllocateResourceSTANDARDMICROPHONE;
                case Constants.EDataType.BeamFormingMicrophone: return EAllocateResource.eAllocateResourceBMA2MIC;
                case Constants.EDataType.TelcoReceive: return EAllocateResource.eAllocateResourceTELCORECEIVE;
                case Constants.EDataType.ProcBlock: return EAllocateResource.eAllocateResourcePROCBLOCK;
                case Constants.EDataType.HuddleProcBlock: return EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK;
                case Constants.EDataType.Fader: return EAllocateResource.eAllocateResourceFADER;
                case Constants.EDataType.DanteInput: return EAllocateResource.eAllocateResourceDANTEINPUT;
                case Constants.EDataType.HuddleAuxReceive: return EAllocateResource.eAllocateResourceAUXRECEIVE;
                case Constants.EDataType.VoipReceive: return EAllocateResource.eAllocateResourceVOIPRECEIVE;
                case Constants.EDataType.UsbReceive: return EAllocateResource.eAllocateResourceUSBRECEIVE;
                case Constants.EDataType.DialogMicrophone: return EAllocateResource.eAllocateResourceD20MIC;
                case Constants.EDataType.UsbReceiveExp: return EAllocateResource.eAllocateResourceUSBRECEIVEEXP;
                case Constants.EDataType.HuddleMicrophone: return EAllocateResource.eAllocateResourceHUDDLEMIC;
                case Constants.EDataType.HuddleLineInput: return EAllocateResource.eAllocateResourceHUDDLELINEINPUT;
                case Constants.EDataType.BluetoothReceive: return EAllocateResource.eAllocateResourceBLUETOOTHRECEIVE;
                case Constants.EDataType.CTBeamFormingMicrophone: return EAllocateResource.eAllocateResourceBMACTMIC;
                case Constants.EDataType.MixerBlock: return EAllocateResource.eAllocateResourceMIXERBLOCK;
                case Constants.EDataType.CTHBeamFormingMicrophone: return EAllocateResource.eAllocateResourceBMACTHMIC;
                case Constants.EDataType.CT2BeamFormingMicrophone: return EAllocateResource.eAllocateResourceBMA360MIC;
                case Constants.EDataType.VoiceLift: return EAllocateResource.eAllocateResourceVOICELIFT;
                case Constants.EDataType.HDMIInput: return EAllocateResource.eAllocateResourceHDMIINPUT;
                case Constants.EDataType.AnalogIO: return EAllocateResource.eAllocateResourceANALOGIO;
                case Constants.EDataType.AEC_BLOCK: return EAllocateResource.eAllocateResourceAECBLOCK;
                case Constants.EDataType.EOutputProcBlock: return EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK;
                case Constants.EDataType.EZalviroProcBlock: return EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK;
                case Constants.EDataType.SignalGenerator: return EAllocateResource.eAllocateResourceSIGGEN;
                // Destinations
                case Constants.EDataType.HuddleAuxTransmit: return EAllocateResource.eAllocateResourceAUXSEND;
                case Constants.EDataType.SpeakerOutput: return EAllocateResource.eAllocateResourceSPEAKER;
                case Constants.EDataType.Output: return EAllocateResource.eAllocateResourceLOUDSPEAKER;
                case Constants.EDataType.VoipTransmit: return EAllocateResource.eAllocateResourceVOIPSEND;
                case Constants.EDataType.UsbTransmit: return EAllocateResource.eAllocateResourceUSBSEND;
                case Constants.EDataType.UsbTransmitExp: return EAllocateResource.eAllocateResourceUSBSENDEXP;
                case Constants.EDataType.HuddleOutput: return EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT;
                case Constants.EDataType.BluetoothTransmit: return EAllocateResource.eAllocateResourceBLUETOOTHSEND;
                case Constants.EDataType.CTSpeakerOutput: return EAllocateResource.eAllocateResourceBMACTMICREF;
                case Constants.EDataType.CTHSpeakerOutput: return EAllocateResource.eAllocateResourceBMACTHMICREF;
                case Constants.EDataType.CT2SpeakerOutput: return EAllocateResource.eAllocateResourceBMA360MICREF;
                // the Huddle speaker (EEchoCancellationSpeaker): the routing tables' one destination kind no
                // other channel gives, beside the Huddle line output's (EEchoCancellationOutput)
                case Constants.EDataType.HuddleSpeakerOutput: return EAllocateResource.eAllocateResourceAEC;
                // the kinds CanRouteTo keeps a Telco receive and a Dante input from on their own device
                case Constants.EDataType.TelcoTransmit: return EAllocateResource.eAllocateResourceRECORD;
                case Constants.EDataType.DanteOutput: return EAllocateResource.eAllocateResourcePAGEPORT;
                default: return (EAllocateResource)(-1);
            }
        }

        /// <summary>
        /// The default name of a P-Link sub-device of this data type: the type name of its P-Link
        /// product; empty for a type that is no P-Link product.
        /// </summary>
        public static string DataTypeToPLinkDefaultName(this Constants.EDataType dataType)
        {
            switch (dataType)
            {
                case Constants.EDataType.PPLINKBMA2:
                case Constants.EDataType.PKBMA2: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.BeamformingMic2);
                case Constants.EDataType.PPLINKD20: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.Dialog20);
                case Constants.EDataType.PPLINKGPIOEXP: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander);
                case Constants.EDataType.PPLINKUSBEXP:
                case Constants.EDataType.PKUSBEXT: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander);
                case Constants.EDataType.PPLINKBMACT: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CTBeamformingMic);
                case Constants.EDataType.PPLINKBLUETOOTH:
                case Constants.EDataType.PKBLUETOOTH: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.Bluetooth_Expander);
                case Constants.EDataType.PPLINKBMA360: return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CT2BeamformingMic);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The device model whose properties have this data type: the model whose location-node
        /// type it is (EDevice takes the node types as its values); Unknown for a type that is no
        /// device's properties.
        /// </summary>
        public static Constants.EDevice DataTypeToDeviceType(this Constants.EDataType dataType)
        {
            Constants.EDevice device = (Constants.EDevice)(int)dataType;
            return System.Enum.IsDefined(device) ? device : Constants.EDevice.Unknown;
        }

        /// <summary>
        /// The type a connected stack reports for a unit whose props have this data type: its device
        /// model, but for a Zalviro, which reports its node type (eZalviroGen3).
        /// </summary>
        public static Constants.EDataType DataTypeToUnitType(this Constants.EDataType dataType)
        {
            return dataType == Constants.EDataType.eZalviroDevice ? Constants.EDataType.eZalviroGen3 : (Constants.EDataType)dataType.DataTypeToDeviceType();
        }

        /// <summary>
        /// The model name of a device model (Common.Constants' model names: "128T", "Huddle"...);
        /// the model's own name for one that has none.
        /// </summary>
        public static string DeviceTypeToDeviceModelName(this Constants.EDevice device)
        {
            switch (device)
            {
                case Constants.EDevice.TIMP_128_T: return Common.Constants.TIMP_128T_MODEL_NAME;
                case Constants.EDevice.TIMP_128: return Common.Constants.TIMP_128_MODEL_NAME;
                case Constants.EDevice.TIMP_128_D: return Common.Constants.TIMP_128D_MODEL_NAME;
                case Constants.EDevice.TIMP_128_TD: return Common.Constants.TIMP_128TD_MODEL_NAME;
                case Constants.EDevice.TIMP_128_V: return Common.Constants.TIMP_128V_MODEL_NAME;
                case Constants.EDevice.TIMP_128_V_D: return Common.Constants.TIMP_128VD_MODEL_NAME;
                case Constants.EDevice.TIMP_120: return Common.Constants.TIMP_120_MODEL_NAME;
                case Constants.EDevice.TIMP_48_T: return Common.Constants.TIMP_48T_MODEL_NAME;
                case Constants.EDevice.TIMP_128_SRD: return Common.Constants.TIMP_128SR_MODEL_NAME;
                case Constants.EDevice.TIMP_128_SRD_D: return Common.Constants.TIMP_128SRD_MODEL_NAME;
                case Constants.EDevice.TIMP_48_V: return Common.Constants.TIMP_48V_MODEL_NAME;
                case Constants.EDevice.TIMP_012: return Common.Constants.TIMP_012_MODEL_NAME;
                case Constants.EDevice.TIMP_128_V_T: return Common.Constants.TIMP_128VT_MODEL_NAME;
                case Constants.EDevice.TIMP_128_V_TD: return Common.Constants.TIMP_128VTD_MODEL_NAME;
                case Constants.EDevice.TIMP_48_V_T: return Common.Constants.TIMP_48VT_MODEL_NAME;
                case Constants.EDevice.TIMP_48_V_TD: return Common.Constants.TIMP_48VTD_MODEL_NAME;
                case Constants.EDevice.Huddle: return Common.Constants.HUDDLE_MODEL_NAME;
                case Constants.EDevice.Zalviro: return Common.Constants.ZALVIRO_MODEL_NAME;
                case Constants.EDevice.eDante: return Common.Constants.BMA360Dante_MODEL_NAME;
                default: return device.ToString();
            }
        }

        /// <summary>The model name of the device model that has this (device node) data type.</summary>
        public static string DeviceTypeToDeviceModelName(this Constants.EDataType dataType)
        {
            return dataType.DataTypeToDeviceType().DeviceTypeToDeviceModelName();
        }

        /// <summary>The UsedWith names (comma-separated) of the update files for this device type: its model name.</summary>
        public static string DataTypeToUsedWithName(this Constants.EDataType dataType)
        {
            return dataType.DeviceTypeToDeviceModelName();
        }

        /// <summary>
        /// The model name of a P-Link sub-device of this data type (its props' data type, its
        /// P-Link type or its allocation data type); empty for a type that is no P-Link product.
        /// </summary>
        public static string DataTypeToPLinkModelName(this Constants.EDataType dataType)
        {
            switch (dataType)
            {
                case Constants.EDataType.PPLINKBMA2:
                case Constants.EDataType.PKBMA2: return Common.Constants.BEAMFORMER2_MODEL_NAME;
                case Constants.EDataType.PPLINKD20: return Common.Constants.DIALOG20_MODEL_NAME;
                case Constants.EDataType.PPLINKGPIOEXP: return Common.Constants.CP2_GPIO_EXPANDER_MODEL_NAME;
                case Constants.EDataType.PPLINKUSBEXP:
                case Constants.EDataType.PKUSBEXT: return Common.Constants.CP2_USB_EXPANDER_MODEL_NAME;
                case Constants.EDataType.PPLINKBMACT: return Common.Constants.CTBEAMFORMER_MODEL_NAME;
                case Constants.EDataType.DATATYPE_BMA_CT_H: return Common.Constants.CTHBEAMFORMER_MODEL_NAME;
                case Constants.EDataType.PPLINKBLUETOOTH:
                case Constants.EDataType.PKBLUETOOTH:
                case Constants.EDataType.BluetoothHid: return Common.Constants.BLUETOOTH_MODEL_NAME;
                case Constants.EDataType.PPLINKBMA360:
                case Constants.EDataType.CTKBeamForm2DeviceProps: return Common.Constants.BEAMFORMINGMIC360_MODEL_NAME;
                case Constants.EDataType.HDMIConfig: return Common.Constants.HDMIAUDIOEXPANDER_MODEL_NAME;
                case Constants.EDataType.AnalogIO: return Common.Constants.ANALOGAUDIOEXPANDER_MODEL_NAME;
                default: return string.Empty;
            }
        }
    }
}
