namespace DmsProtocol_V1
{
    /// <summary>
    /// The properties the USB (Kanab) translator reads and sets on a unit's parts, by the property
    /// ID the data model gives each (gain and mute of a channel, the unit's name, serial number and
    /// version, the microphone's settings as the BMA 360's microphone numbers them); the three the
    /// model holds no property for take IDs of their own.
    /// </summary>
    public enum EDeviceProperty : uint
    {
        ProductId = 0,
        Gain = 2,
        Gnl = 17,
        Ncd = 18,
        SpeakerPolarity = 95,
        Serial = 108,
        FirmwareRev = 166,
        NcdEnable = 178,
        BtMacId = 208,
        GpiPosition = 268,
        FusionLedBrightness = 270,
        FactoryLedBrightness = 271,
        Mute = 197,
        BeamFormMode = 323,
        Aec = 66325,
        Alc = 66358,
        RefSelect = 66400,
        FpgaLoadStatus = 66401,
        BluetoothLock = 66402
    }
}
