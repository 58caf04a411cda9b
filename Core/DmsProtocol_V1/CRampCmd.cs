namespace DmsProtocol_V1
{
    /// <summary>
    /// Ramps the gain of the group or channel at RoomLocationID to TargetGain (dB) at RampRate (dB per
    /// second).
    /// </summary>
    public class CRampCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public decimal TargetGain { get; set; }
        public decimal RampRate { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.RAMP; }
        }
    }
}
