namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the boundary box ComponentBox from the configuration at RoomLocationID.
    /// </summary>
    public class CDeallocateBoundaryBoxCmd : CCmdBase
    {
        public CComponentBox ComponentBox { get; set; } = new CComponentBox();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeallocateBoundaryBoxCmd; }
        }
    }
}
