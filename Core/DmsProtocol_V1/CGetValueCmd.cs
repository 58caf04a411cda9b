namespace DmsProtocol_V1
{
    /// <summary>
    /// Asks for one property of the object at LocationID; the reply carries it in ObjectData.
    /// </summary>
    public class CGetValueCmd : CCmdBase
    {
        public uint PropertyID { get; set; }
        public object ObjectData { get; set; }
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CLocationID StackLocationID { get; set; } = new CLocationID();
        public ushort PropertyIndex { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.GetValueCmd; }
        }
    }
}
