namespace DmsProtocol_V1
{
    /// <summary>
    /// Runs the feedback-elimination command FeedbackCommand on the feedback block at RoomLocationID
    /// (or the group GroupName); Query asks for its state.
    /// </summary>
    public class CFeedbackControlCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public string GroupName { get; set; } = "";
        public bool Query { get; set; }
        public byte FeedbackCommand { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.FeedbackControl; }
        }
    }
}
