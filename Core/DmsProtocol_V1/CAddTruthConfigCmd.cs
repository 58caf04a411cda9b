namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the truth configuration TruthConfig to the camera at CameraRoomLocationID.
    /// </summary>
    public class CAddTruthConfigCmd : CCmdBase
    {
        public CLocationID CameraRoomLocationID { get; set; } = new CLocationID();
        public CTruthConfig TruthConfig { get; set; } = new CTruthConfig();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddTruthConfigCmd; }
        }
    }
}
