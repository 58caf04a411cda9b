namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel as callers address it: by its LocationID or RoomLocationID, with its data type.
    /// Every IRChannel is one.
    /// </summary>
    public interface IChannel : System.ComponentModel.INotifyPropertyChanged
    {
        CLocationID LocationID { get; }
        CLocationID RoomLocationID { get; }
        Constants.EDataType DataType { get; }
        string Name { get; }

        /// <summary>
        /// The channel's index among the channels of its kind: a channel class that keeps none
        /// answers with the object ID of the last node of its location.
        /// </summary>
        uint ObjectIndex
        {
            get { return LocationID?.IDNode?.LastOrDefault()?.ObjectID ?? 0; }
        }

        /// <summary>
        /// Where the channel stands on the flow view. A channel class that does not keep its own
        /// keeps them here, by channel.
        /// </summary>
        CFVDimension[] FVDimensions
        {
            get { return ChannelFlowView.Get(this); }
            set { ChannelFlowView.Set(this, value); }
        }

        /// <summary>Writes the channel as XML (IRRoomRObj.ToXml, which every channel class has).</summary>
        bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            return (this as IRRoomRObj)?.ToXml(ref rootNode, name, index) ?? false;
        }

        /// <summary>Copies every value of another object of the same kind (CBaseObject.SetValues).</summary>
        void SetValues(CBaseObject other)
        {
            (this as CBaseObject)?.SetValues(other);
        }
    }

    /// <summary>The flow-view dimensions of the channels whose class keeps none itself.</summary>
    internal static class ChannelFlowView
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IChannel, CFVDimension[]> _Dimensions =
            new System.Runtime.CompilerServices.ConditionalWeakTable<IChannel, CFVDimension[]>();

        public static CFVDimension[] Get(IChannel channel)
        {
            return _Dimensions.TryGetValue(channel, out CFVDimension[] dimensions) ? dimensions : new CFVDimension[0];
        }

        public static void Set(IChannel channel, CFVDimension[] dimensions)
        {
            _Dimensions.AddOrUpdate(channel, dimensions ?? new CFVDimension[0]);
        }
    }
}
