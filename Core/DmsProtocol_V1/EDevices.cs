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
        Pbl = (uint)Constants.EDataType.PPLINKBLUETOOTH,
        PBMA2 = (uint)Constants.EDataType.PPLINKBMA2,
        PBMA360 = (uint)Constants.EDataType.PPLINKBMA360,
        PBMACT = (uint)Constants.EDataType.PPLINKBMACT,
        PD20 = (uint)Constants.EDataType.PPLINKD20,
        PGPIOExpander = (uint)Constants.EDataType.PPLINKGPIOEXP,
        PUSBExpander = (uint)Constants.EDataType.PPLINKUSBEXP,
        PKBMA2 = (uint)Constants.EDataType.PKBMA2,
        PKUSBExpander = (uint)Constants.EDataType.PKUSBEXT,
        PBMACT_H = (uint)Constants.EDataType.PKBMACTD,
        PK = (uint)Constants.EDataType.BluetoothHid,
        PSimpleInputExpander = 0x7F000003,
        PNVBMA_HMI_110,
        PNone,
        GDF,
        KF,
        BMA2Box,
        K = (uint)Constants.EDataType.KANAB_DEVICE_PROPS,
        K2BMA_KH = (uint)Constants.EDataType.HUDDLE_DEVICE_PROPS,
        SimpleBox = 0x7F00000B
    }
}
