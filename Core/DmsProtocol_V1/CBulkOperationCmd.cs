namespace DmsProtocol_V1
{
    /// <summary>
    /// Carries a set of changes (ObjectData) made as one operation.
    /// </summary>
    public class CBulkOperationCmd : CCmdBase
    {
        /// <summary>
        /// Modes carried in BulkOpMode. Callers send 0 with the transaction they close (the model
        /// disposes a transaction sent in Forward mode), so Forward is 0.
        /// </summary>
        public enum EBulkOpMode : ushort
        {
            Forward,
            Event,
            /// <summary>A partition change the partition manager makes by itself (it skips its own).</summary>
            AutoProcess,
            /// <summary>Names given to many objects at once (bulk naming).</summary>
            BULK_OPERATION_MODE_RENAME,
            /// <summary>A group added together with the locations of its members.</summary>
            Add
        }

        public object ObjectData { get; set; }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID { get; set; } = new CLocationID();
        public ushort BulkOpMode { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.BulkOperationCmd; }
        }
    }
}
