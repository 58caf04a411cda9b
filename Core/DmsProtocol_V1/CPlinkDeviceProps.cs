namespace DmsProtocol_V1
{
    /// <summary>
    /// Device props of a unit that hangs on a device's P-Link bus (the Kanab's Bluetooth and CTK
    /// beamforming parts, the HDMI and analog expanders): what IPlinkDeviceProps asks of them, as the
    /// other P-Link device props give it (the type and ID of the owning device are the first node
    /// of the address).
    /// </summary>
    public abstract class CPlinkDeviceProps : CBaseDeviceProps, IPlinkDeviceProps
    {
        private byte _PLinkOrder;
        private byte _FWPLinkOrder;

        public static uint PLinkOrderPropertyID { get { return 238; } }
        public static uint FWPLinkOrderPropertyID { get { return 66142; } }

        /// <summary>The P-Link product this unit is (none where the list has no entry for it).</summary>
        public virtual PlinkDeviceInfo.PlinkProductID PLinkProductID { get { return PlinkDeviceInfo.PlinkProductID.none; } }

        public string DeviceTypeName { get { return PlinkDeviceInfo.GetDeviceTypeName(PLinkProductID); } }

        public uint CP2DeviceType { get { return LocationID.IDNode[0].Type; } }

        public uint CP2DeviceID { get { return LocationID.IDNode[0].ObjectID; } }

        public byte PLinkOrder
        {
            get { return _PLinkOrder; }
            set { SetProperty(ref _PLinkOrder, value); }
        }

        public byte FWPLinkOrder
        {
            get { return _FWPLinkOrder; }
            set { SetProperty(ref _FWPLinkOrder, value); }
        }

        int IPlinkDeviceProps.FWPLinkOrder
        {
            get { return FWPLinkOrder; }
            set { FWPLinkOrder = (byte)value; }
        }

        uint IPlinkDeviceProps.LocateTimeout
        {
            get { return (uint)LocateTimeout; }
        }

        public virtual void ExtInitializer()
        {
        }
    }
}
