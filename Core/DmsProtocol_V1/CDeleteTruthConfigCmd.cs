namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the truth configuration at TruthConfigLocationID from the camera at
    /// CameraRoomLocationID.
    /// </summary>
    public class CDeleteTruthConfigCmd : CCmdBase
    {
        public CLocationID CameraRoomLocationID { get; set; } = new CLocationID();
        public CLocationID TruthConfigLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeleteTruthConfigCmd; }
        }
    }
}
