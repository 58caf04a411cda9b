namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the room object at AssetLocationID from the room object at RoomLocationID.
    /// </summary>
    public class CDeallocateRoomAssetCmd : CCmdBase
    {
        public CLocationID AssetLocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeallocateRoomAssetCmd; }
        }
    }
}
