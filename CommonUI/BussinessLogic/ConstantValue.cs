using DmsProtocol_V1;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Values the flow-view managers reset their state to.
    /// </summary>
    internal static class ConstantValue
    {
        /// <summary>No drag target: the data type of nothing.</summary>
        public const Constants.EDataType EMPTY_DATATYPE = Constants.EDataType.Unknown;
    }
}
