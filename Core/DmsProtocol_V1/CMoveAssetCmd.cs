namespace DmsProtocol_V1
{
    /// <summary>
    /// Moves the asset at AssetRoomLocationID from the configuration at OldRoomLocationID to the one at
    /// NewRoomLocationID.
    /// </summary>
    public class CMoveAssetCmd : CCmdBase
    {
        public CLocationID AssetRoomLocationID { get; set; } = new CLocationID();
        public CLocationID OldRoomLocationID { get; set; } = new CLocationID();
        public CLocationID NewRoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MoveAssetCmd; }
        }
    }
}
