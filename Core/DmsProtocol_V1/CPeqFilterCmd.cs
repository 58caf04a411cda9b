/*
 * Carries one parametric EQ filter setting (frequency, gain, bandwidth and enable) for the channel
 * at LocationID, with a group ID and name. The class only holds these values and reports
 * PeqFilterCmd as its payload type.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Sets a parametric EQ filter of the channel at LocationID.
    /// </summary>
    public class CPeqFilterCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public uint GroupID { get; set; }
        public string GroupName { get; set; } = "";
        public decimal Frequency { get; set; }
        public decimal FilterGain { get; set; }
        public decimal Bandwidth { get; set; }
        public byte Enable { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.PeqFilterCmd; }
        }
    }
}
