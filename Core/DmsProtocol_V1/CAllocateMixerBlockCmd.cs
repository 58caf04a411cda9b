namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the mixer block MixerBlock to the configuration its RoomLocationID names.
    /// </summary>
    public class CAllocateMixerBlockCmd : CCmdBase
    {
        public CMixerBlock MixerBlock { get; set; } = new CMixerBlock();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateMixerBlockCmd; }
        }
    }
}
