namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the crosspoint that routes the input channel at InputChannelRoomLocationID to the
    /// output channel at OutputChannelRoomLocationID.
    /// </summary>
    public class CDeleteRouteCrossPointCmd : CCmdBase
    {
        public CLocationID InputChannelRoomLocationID { get; set; } = new CLocationID();
        public CLocationID OutputChannelRoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.eDeleteRouteCrossPointCmd; }
        }
    }
}
