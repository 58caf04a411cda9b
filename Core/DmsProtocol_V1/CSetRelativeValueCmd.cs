namespace DmsProtocol_V1
{
    /// <summary>
    /// Moves one property of the object at LocationID by ObjectData (a step up or down).
    /// </summary>
    public class CSetRelativeValueCmd : CCmdBase
    {
        public uint PropertyID { get; set; }
        public object ObjectData { get; set; }
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public string GroupName { get; set; } = "";
        public int ObjectIndex { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetRelativeValue; }
        }
    }
}
