namespace DmsProtocol_V1
{
    /// <summary>
    /// Sets the standard beam pattern size BeamPattern of the microphone at LocationID (RoomLocationID
    /// in a configuration).
    /// </summary>
    public class CStandardBeamPatternSizeCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public int ObjectIndex { get; set; }
        public ushort BeamPattern { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.StandardBeamPatternSizeCmd; }
        }
    }
}
