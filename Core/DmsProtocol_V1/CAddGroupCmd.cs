namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds a group of Type named Name, holding the channels at MemberRoomLocationIDs, to the
    /// configuration at RoomLocationID. AllocationId is the index it takes, or -1 for the next free
    /// one.
    /// </summary>
    public class CAddGroupCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public uint Type { get; set; }
        public string Name { get; set; } = "";
        public CLocationID[] MemberRoomLocationIDs { get; set; } = new CLocationID[0];
        public CFVDimension[] FVDimensions { get; set; } = new CFVDimension[0];
        public int AllocationId { get; set; } = -1;

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddGroupCmd; }
        }
    }
}
