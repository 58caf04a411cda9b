namespace DmsProtocol_V1
{
    /// <summary>
    /// Sets the property named PropertyName of the object at LocationID to ObjectData.
    /// </summary>
    public class CSetValueObjectPropertyCmd : CCmdBase
    {
        public string PropertyName { get; set; } = "";
        public object ObjectData { get; set; }
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CLocationID StackLocationID { get; set; } = new CLocationID();
        public int ObjectIndex { get; set; }
        /// <summary>The element count when ObjectData is an array.</summary>
        public uint ObjectDataLength { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetValueObjectPropertyCmd; }
        }
    }
}
