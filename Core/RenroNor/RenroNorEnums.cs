namespace RenroNor
{
    /// <summary>
    /// Object (endpoint) types of the room as the device numbers them: each value is the k_IPID
    /// that the V8 block class of that object writes at the head of its config line, so the same
    /// numbers key the allocation table, the PLink/GLink maps and the endpoint counts.
    /// </summary>
    public enum ERoomR_Obj_Type : ushort
    {
        Internal_Microphone = 1,    // CTIMP013Microphone
        Huddle_Input_Line = 2,      // CHUD001Input_Line
        Telco_Rx = 3,               // CTIMP013Telco_Rx
        Telco_Tx = 4,               // CTIMP013Telco_Tx
        VoIP_Rx = 5,                // CTIMP014VoIP_Rx
        VoIP_Tx = 6,                // CTIMP014VoIP_Tx
        Line_Out = 7,               // CTIMP013Output_Line
        Internal_Amplifier = 8,     // CTIMP017Speaker
        STN_Lock = 9,               // CTIMP013Processing
        MUX = 10,                   // CTIMP013Fader
        Bma2Microphone = 13,        // CTIMP013Beamforming_Mic
        USB_Rx = 14,                // CTIMP013USB_Rx
        USB_Tx = 15,                // CTIMP013USB_Tx
        VirtualRef = 16,            // CTIMP013Virtual_Reference
        PLink_In = 18,              // CTIMP013PLink_In
        PLink_Out = 19,             // CTIMP013PLink_Out
        UA = 20,                    // CTIMP014User_Agent
        GPIO = 21,                  // CTIMP013GPIO
        SRMicrophone = 24,          // CTIMP018SRMicrophone
        Dante_Rx = 25,              // CTIMP013Dante_Rx
        Dante_Tx = 26,              // CTIMP013Dante_Tx
        DialogMicrophone = 28,      // CTIMP013D20Microphone
        USB_Exp_Rx = 29,            // CTIMP013USB_Exp_Rx
        USB_Exp_Tx = 30,            // CTIMP013USB_Exp_Tx
        GPIO_Exp_In = 31,           // CTIMP013GPIO_Exp_Input
        GPIO_Exp_Out = 32,          // CTIMP013GPIO_Exp_Output
        USB_DEV = 33,               // CTIMP013D20Microphone_Exp
        USB_Exp_DEV = 34,           // CTIMP013USB_Exp
        GPIO_Exp_DEV = 35,          // CTIMP013GPIO_Exp
        Mobile_Rx = 36,             // CHUD001Mobile_Rx
        Mobile_Tx = 37,             // CHUD001Mobile_Tx
        Huddle_Microphone = 38,     // CHUD001HMicrophone
        Huddle_Processing = 39,     // CHUD001HProcessing
        Huddle_Out_Line = 40,       // CHUD001HOutput_Line
        Huddle_Speaker = 41,        // CHUD001HSpeaker
        Bluetooth_Rx = 42,          // CHUD001Bluetooth_Exp_Rx
        Bluetooth_Tx = 43,          // CHUD001Bluetooth_Exp_Tx
        Bluetooth_DEV = 44,         // CHUD001Bluetooth_Exp
        Bma3CTMicrophone = 45,      // CTIMP013CT_Beamforming_Mic
        Bma3CTSpeaker = 47,         // CTIMP013CT_Beamforming_Speaker
        Bma360Microphone = 48,      // CTIMP013Bma360_Mic
        Bma360Speaker = 49,         // CTIMP013Bma360_Speaker
        Bma4CTHMicrophone = 50,     // CHUD001CTH_Beamforming_Mic
        Bma4CTHSpeaker = 51,        // CHUD001CTH_Beamforming_Speaker
        Bma360VoiceLift = 52        // CTIMP013Bma360_Voice_Lift
    }

    /// <summary>
    /// Packet type of an EPA frame that sets up or starts a transfer: Prepare is the write
    /// direction (to the device: FILERX, CLOCK to device) and Execute the read direction (FILETX,
    /// CLOCK from device), as PelreTix numbers PtWrite and PtRead.
    /// </summary>
    public enum EPAPacketDirections : uint
    {
        Prepare = 1,
        Execute = 2
    }

    /// <summary>Status field of a frame the program sends before the device has answered.</summary>
    public enum EPacketStatus : uint
    {
        STATUS_NOT_DONE = 0
    }

    /// <summary>
    /// Model device-type codes of the three boxes whose device props RenroNor exports without a
    /// literal code: the node types their device classes stamp (Constants Tim128SR, Tim128T, Tim128TD).
    /// </summary>
    public enum EEPABoxModel : uint
    {
        TIMP128SR = 60012,
        TIMP128T = 60003,
        TIMP128TD = 60007
    }

    /// <summary>
    /// Model property IDs that the box-command translation treats specially. Gating-group
    /// membership is CGatingGroupProps.GatingGroupID_PropertyID; gated-with-next has no model
    /// property of its own and takes the next number.
    /// </summary>
    public enum EPropertyID : uint
    {
        ePID_GATING_GROUPS = 65691,
        ePID_GATED_WITH_NEXT = 65692
    }

    /// <summary>
    /// Parameter numbers (BOX_PN) of box replies read by the box-command translation; gating-group
    /// membership carries the model's payload code for that command.
    /// </summary>
    public enum EBoxCommandTypes : uint
    {
        GatingGroupMembership = 32
    }
}
