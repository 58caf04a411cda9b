namespace CommonUI
{
    // 用來表示設計工具中的物件類型
    public enum EFVObjectType
    {
        /// <summary>
        /// Zero, so an unset object type reads as None.
        /// </summary>
        None = 0,

        Microphone,
        BasicMicrophone,
        BMA2Microphone,
        LineInput,
        Output,
        TelcoReceive,
        TelcoTransmit,
        ProcBlock,
        Fader,
        RoomInputChannel,
        RoomOutputChannel,
        DanteInput,
        DanteOutput,
        OutputGR,
        VoipReceive,
        VoipTransmit,
        UsbReceive,
        UsbTransmit,
        SpeakerOutput,
        StandardMicrophone,
        GatingGroup,
        D20Microphone,
        /// <summary>
        /// Pinned to 25, so 23 and 24 have no member. Two members added above would take those
        /// numbers, and a third would silently share 25.
        /// </summary>
        UsbReceiveExp = 25,
        UsbTransmitExp,
        HuddleMicrophone,
        HuddleOutput,
        HuddleSpeakerOutput,
        AuxReceive,
        AuxTransmit,
        HuddleLineInput,
        BluetoothReceive,
        BluetoothTransmit,
        HuddleProcBlock,
        BMACTMicrophone,
        /// <summary>
        /// Pinned to 38, so 37 has no member. A second member inserted after BMACTMicrophone would
        /// share 38 with this one.
        /// </summary>
        BMACTSpeakerOutput = 38,
        MixerBlock,
        BMACTHMicrophone,
        BMACTHSpeakerOutput,
        BMA360Microphone,
        BMA360SpeakerOutput,
        VoiceLift,
        Group,
        HDMIInput,
        HDMIOutput,
        AnalogIO, 
        AnalogInput,
        AnalogOutput,
        FVLine,
        MixerBlockConnector,
        ComponentBox,
        VirtualReference,
        Tag,
        KBluetoothReceive,
        KBluetoothTransmit,
        KUsbReceive,
        KUsbTransmit,
        CTKBeamFormingMicrophone,
        CTKSpeakerOutput,
        Usb,
        xUSB,
        Bluetooth,
        VoIP,
        Telco,               
        FlowAssociationLineChannelChannel,
        FlowAssociationLineGroupGroup,
        FlowAssociationLineGroupChannel,
        FlowRouteChannelChannel,
        FlowRouteGroupGroup,
        FlowRouteGroupChannel,
        MixerBlockMemberLine,
        MixerBlockGroupMemberLine,
        EmptyGroup,
        Camera,
        AECBlock,
        OutputProcBlock,
        ZalviroProcBlock,
        SignalGenerator,
        /// <summary>
        /// Not canvas objects: the codes the highlight of BMA360 association lines compares by
        /// integer with a channel's EDataType, so each holds the EDataType code of its channel:
        /// the VoiceLift channel that leads up to its BMA360 microphone, and the BMA360
        /// microphone that leads down to its associated channels.
        /// </summary>
        ROUTE_EQUALIZER_RADIO_GROUP = (int)DmsProtocol_V1.Constants.EDataType.VoiceLift,
        ROUTE_BMA360_AMBIENT_NOISE_GROUP = (int)DmsProtocol_V1.Constants.EDataType.EBMA360Mic,
    }
}
