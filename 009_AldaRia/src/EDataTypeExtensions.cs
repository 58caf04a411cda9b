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
        /// The device model whose properties have this data type (the model of the same name);
        /// Unknown for a type that is no device's properties.
        /// </summary>
        public static Constants.EDevice DataTypeToDeviceType(this Constants.EDataType dataType)
        {
            switch (dataType)
            {
                case Constants.EDataType.eZalviroDevice: return Constants.EDevice.Zalviro;
                case Constants.EDataType.KANAB_DEVICE_PROPS: return Constants.EDevice.Kanab;
                case Constants.EDataType.HUDDLE_DEVICE_PROPS: return Constants.EDevice.Huddle;
            }
            foreach (string name in System.Enum.GetNames(typeof(Constants.EDataType)))
            {
                if (System.Enum.Parse<Constants.EDataType>(name) == dataType && System.Enum.TryParse(name, out Constants.EDevice device))
                {
                    return device;
                }
            }
            return Constants.EDevice.Unknown;
        }
    }
}
