namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the group at GroupRoomLocationID from the configuration at RoomLocationID.
    /// </summary>
    public class CDeleteGroupCmd : CCmdBase
    {
        public CLocationID GroupRoomLocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeleteGroupCmd; }
        }
    }
}
