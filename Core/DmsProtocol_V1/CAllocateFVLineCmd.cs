namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the flow-view line FVLine to the configuration its RoomLocationID names.
    /// </summary>
    public class CAllocateFVLineCmd : CCmdBase
    {
        public CFVLine FVLine { get; set; } = new CFVLine();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateFVLineCmd; }
        }
    }
}
