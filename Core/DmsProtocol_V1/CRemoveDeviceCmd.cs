namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the device at LocationID from the device properties of the project.
    /// </summary>
    public class CRemoveDeviceCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.RemoveDeviceCmd; }
        }
    }
}
