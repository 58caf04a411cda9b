namespace DmsProtocol_V1
{
    /// <summary>
    /// Reports that the partition preset of the room changed; it carries no data of its own.
    /// </summary>
    public class CPartitionPresetChangeCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.PartitionPresetChangedCmd; }
        }
    }
}
