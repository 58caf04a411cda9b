/*
 * Holds the addressing fields and untyped value for a whole-object set command, tagged with its
 * own payload type.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Replaces the whole object at LocationID with ObjectData.
    /// </summary>
    public class CSetValueObjectCmd : CCmdBase
    {
        public uint PropertyID { get; set; }
        public object ObjectData { get; set; }
        /// <summary>
        /// Each location starts as its own new CLocationID, so none is null unless a caller assigns
        /// null.
        /// </summary>
        public CLocationID LocationID { get; set; } = new CLocationID();
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CLocationID StackLocationID { get; set; } = new CLocationID();
        public int ObjectIndex { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetValueObjectCmd; }
        }
    }
}
