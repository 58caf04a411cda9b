namespace DmsProtocol_V1
{
    /// <summary>
    /// Sets the X and Y coordinates of the custom beam zone at LocationID (RoomLocationID in a
    /// configuration).
    /// </summary>
    public class CCustomBeamCoordCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public int ObjectIndex { get; set; }
        public decimal X { get; set; }
        public decimal Y { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.CustomBeamCoordCmd; }
        }
    }
}
