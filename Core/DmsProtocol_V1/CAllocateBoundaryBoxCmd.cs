namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the flow-view boundary box ComponentBox to the configuration its RoomLocationID names.
    /// </summary>
    public class CAllocateBoundaryBoxCmd : CCmdBase
    {
        public CComponentBox ComponentBox { get; set; } = new CComponentBox();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateBoundaryBoxCmd; }
        }
    }
}
