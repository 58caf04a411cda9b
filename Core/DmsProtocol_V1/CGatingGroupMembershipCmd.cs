namespace DmsProtocol_V1
{
    /// <summary>
    /// Sets the microphones of the gating group at GroupRoomLocationID: with AddToList the channels at
    /// MemberRoomLocationID join it, else they leave it.
    /// </summary>
    public class CGatingGroupMembershipCmd : CCmdBase
    {
        public CLocationID GroupRoomLocationID { get; set; } = new CLocationID();
        public CLocationID[] MemberRoomLocationID { get; set; } = new CLocationID[0];
        public bool AddToList { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.GatingGroupMembershipCmd; }
        }
    }
}
