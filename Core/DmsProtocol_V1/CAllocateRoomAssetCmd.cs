namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds a room object of Type (subroom, configuration, divider ...) named Name under the room
    /// object at RoomLocationID.
    /// </summary>
    public class CAllocateRoomAssetCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public uint Type { get; set; }
        public string Name { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateRoomAssetCmd; }
        }
    }
}
