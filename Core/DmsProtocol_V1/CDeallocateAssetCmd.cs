namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the asset at AssetRoomLocationID from the configuration at RoomLocationID.
    /// </summary>
    public class CDeallocateAssetCmd : CCmdBase
    {
        public CLocationID AssetRoomLocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeallocateAssetCmd; }
        }
    }
}
