namespace DmsProtocol_V1
{
    /// <summary>Device properties of a Kanab device.</summary>
    public class CKanabDeviceProps : CBaseDeviceProps
    {
        public CKanabDeviceProps()
        {
        }

        /// <summary>A copy of another unit's properties.</summary>
        public CKanabDeviceProps(CKanabDeviceProps other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.KANAB_DEVICE_PROPS; } }
    }
}
