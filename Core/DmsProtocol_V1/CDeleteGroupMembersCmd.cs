namespace DmsProtocol_V1
{
    /// <summary>
    /// Takes the channels at MemberRoomLocationIDs out of the group at GroupRoomLocationID.
    /// </summary>
    public class CDeleteGroupMembersCmd : CCmdBase
    {
        public CLocationID GroupRoomLocationID { get; set; } = new CLocationID();
        public CLocationID[] MemberRoomLocationIDs { get; set; } = new CLocationID[0];

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeleteGroupMembersCmd; }
        }
    }
}
