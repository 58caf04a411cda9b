using Common;

namespace DmsProtocol_V1
{
    /// <summary>
    /// What a template applies to: the data type of its object and the device families it is for.
    /// Two identifiers are equal when both parts are equal.
    /// </summary>
    public class TemplateIdentifier
    {
        public TemplateIdentifier(Constants.EDataType dataType, EDeviceTypes deviceTypes)
        {
            DataType = dataType;
            DeviceTypes = deviceTypes;
        }

        public Constants.EDataType DataType { get; }

        public EDeviceTypes DeviceTypes { get; }

        public override bool Equals(object obj)
        {
            return obj is TemplateIdentifier other && other.DataType == DataType && other.DeviceTypes == DeviceTypes;
        }

        public override int GetHashCode()
        {
            return DataType.GetHashCode() ^ DeviceTypes.GetHashCode();
        }

        /// <summary>
        /// Used as a sort key (SelectableTemplateItemWrapper.SortIdentifier), so it starts with the
        /// data type.
        /// </summary>
        public override string ToString()
        {
            return DataType + "_" + (ulong)DeviceTypes;
        }
    }
}
