namespace DmsProtocol_V1
{
    /// <summary>
    /// Sets one property (PropertyID, or PropertyIndex within an array) of the object at LocationID to ObjectData.
    /// </summary>
    public class CSetValueCmd : CCmdBase
    {
        public uint PropertyID { get; set; }
        public object ObjectData { get; set; }
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CLocationID StackLocationID { get; set; } = new CLocationID();
        public ushort PropertyIndex { get; set; }
        public string GroupName { get; set; } = "";
        public uint GroupID { get; set; }
        public int ObjectIndex { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetValueCmd; }
        }
    }
}
