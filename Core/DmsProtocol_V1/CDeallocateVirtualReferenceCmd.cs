namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the virtual reference VirtualReference from the configuration at RoomLocationID.
    /// </summary>
    public class CDeallocateVirtualReferenceCmd : CCmdBase
    {
        public CVirtualReference VirtualReference { get; set; } = new CVirtualReference();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeallocateVirtualReferenceCmd; }
        }
    }
}
