namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the flow-view line FVLine from the configuration at RoomLocationID.
    /// </summary>
    public class CDeallocateFVLineCmd : CCmdBase
    {
        public CFVLine FVLine { get; set; } = new CFVLine();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeallocateFVLineCmd; }
        }
    }
}
