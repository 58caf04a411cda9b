namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the crosspoint Crosspoint (input, output, type, attenuation, mute) to the matrix of the
    /// room at RoomLocationID.
    /// </summary>
    public class CAddCrosspointCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CCrosspoint Crosspoint { get; set; } = new CCrosspoint();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddCrosspointCmd; }
        }
    }
}
