namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the channels at MemberRoomLocationIDs to the group at GroupRoomLocationID.
    /// </summary>
    public class CAddGroupMembersCmd : CCmdBase
    {
        public CLocationID GroupRoomLocationID { get; set; } = new CLocationID();
        public CLocationID[] MemberRoomLocationIDs { get; set; } = new CLocationID[0];

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddGroupMembersCmd; }
        }
    }
}
