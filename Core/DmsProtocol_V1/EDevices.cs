namespace DmsProtocol_V1
{
    /// <summary>
    /// Device kinds the pLink allocation check (KernelManager.CanAllocatePLink) switches on. The
    /// check casts the pLink's EDataType to this enum, so each pLink kind carries the number of its
    /// EDataType member (the Kanab's Bluetooth PK that of the Bluetooth the compose dialog offers a
    /// Kanab), and the Huddle box (K2BMA_KH) and Kanab (K) the node types of their devices. Kinds with
    /// no EDataType member (the parent boxes the check refuses or requires, and the pLinks no data
    /// type names) take numbers above the data types.
    /// </summary>
    public enum EDevices : uint
    {
        Pbl = Constants.EDataType.PPLINKBLUETOOTH,
        PBMA2 = Constants.EDataType.PPLINKBMA2,
        PBMA360 = Constants.EDataType.PPLINKBMA360,
        PBMACT = Constants.EDataType.PPLINKBMACT,
        PD20 = Constants.EDataType.PPLINKD20,
        PGPIOExpander = Constants.EDataType.PPLINKGPIOEXP,
        PUSBExpander = Constants.EDataType.PPLINKUSBEXP,
        PKBMA2 = Constants.EDataType.PKBMA2,
        PKUSBExpander = Constants.EDataType.PKUSBEXT,
        PBMACT_H = Constants.EDataType.PKBMACTD,
        PK = Constants.EDataType.BluetoothHid,
        PSimpleInputExpander = 0x7F000003,
        PNVBMA_HMI_110,
        PNone,
        GDF,
        KF,
        BMA2Box,
        K = Constants.EDataType.KANAB_DEVICE_PROPS,
        K2BMA_KH = Constants.EDataType.HUDDLE_DEVICE_PROPS,
        SimpleBox = 0x7F00000B
    }
}
