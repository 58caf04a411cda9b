namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the virtual reference VirtualReference to the configuration its RoomLocationID names.
    /// </summary>
    public class CAllocateVirtualReferenceCmd : CCmdBase
    {
        public CVirtualReference VirtualReference { get; set; } = new CVirtualReference();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateVirtualReferenceCmd; }
        }
    }
}
