namespace DmsProtocol_V1
{
    /// <summary>
    /// Allocates the asset at AssetLocationID (a device channel) or AssetStackLocationID (a stack
    /// object such as a gating group) into the configuration at RoomLocationID, with its Name and
    /// flow-view FVDimensions. An orphan (IsOrphan) is created new from Type instead of looked up.
    /// </summary>
    public class CAllocateAssetCmd : CCmdBase
    {
        public CLocationID AssetLocationID { get; set; } = new CLocationID();
        public CLocationID AssetStackLocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public uint Type { get; set; }
        public string Name { get; set; } = "";
        public CFVDimension[] FVDimensions { get; set; } = new CFVDimension[0];
        public bool IsAnalogInput { get; set; }
        public bool IsOrphan { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateAssetCmd; }
        }
    }
}
