namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the mixer block MixerBlock from the configuration at RoomLocationID.
    /// </summary>
    public class CDeallocateMixerBlockCmd : CCmdBase
    {
        public CMixerBlock MixerBlock { get; set; } = new CMixerBlock();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeallocateMixerBlockCmd; }
        }
    }
}
