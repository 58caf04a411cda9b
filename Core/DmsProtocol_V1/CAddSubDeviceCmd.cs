namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds a sub-device (P-link device) of data type Type, named Name, under the device at
    /// ParentLocationID. AllocationId is the index it takes, or -1 for the next free one.
    /// </summary>
    public class CAddSubDeviceCmd : CCmdBase
    {
        public CLocationID ParentLocationID { get; set; } = new CLocationID();
        public uint Type { get; set; }
        public string Name { get; set; } = "";
        public int AllocationId { get; set; } = -1;

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddSubDeviceCmd; }
        }
    }
}
