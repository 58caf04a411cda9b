namespace DmsProtocol_V1
{
    /// <summary>
    /// Takes the camera off the device at DeviceLocationID.
    /// </summary>
    public class CDeAllocateCameraCmd : CCmdBase
    {
        public CLocationID DeviceLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeAllocateCameraCmd; }
        }
    }
}
