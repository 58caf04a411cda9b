namespace DmsProtocol_V1
{
    /// <summary>
    /// Gives the device at DeviceLocationID a camera named Name, tied to the gating group at
    /// GatingGroupStackLocationID, with its flow-view FVDimensions and CameraPreset list.
    /// </summary>
    public class CAllocateCameraCmd : CCmdBase
    {
        public CLocationID DeviceLocationID { get; set; } = new CLocationID();
        public CLocationID GatingGroupStackLocationID { get; set; } = new CLocationID();
        public string Name { get; set; } = "";
        public CFVDimension[] FVDimensions { get; set; } = new CFVDimension[0];
        public CCameraPreset[] CameraPreset { get; set; } = new CCameraPreset[0];
        public bool IsLornedexCamera { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AllocateCameraCmd; }
        }
    }
}
