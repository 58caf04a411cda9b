namespace DmsProtocol_V1
{
    /// <summary>
    /// Makes a device show itself (Enable), or asks it who it is (Query).
    /// </summary>
    public class CIdentifyCmd : CCmdBase
    {
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID { get; set; } = new CLocationID();
        public string Name { get; set; } = "";
        public byte Enable { get; set; }
        public bool Query { get; set; }
        public string SerialNumber { get; set; } = "";
        public string IPAddress { get; set; } = "";
        public uint LocateTimeout { get; set; }
        public uint Type { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.Identify; }
        }
    }
}
