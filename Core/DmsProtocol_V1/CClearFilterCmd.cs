/*
 * Clear-filter command that carries a location plus a group number and name, and is sent under the
 * ClearFilter payload type.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Clears a filter of the channel at LocationID.
    /// </summary>
    public class CClearFilterCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        /// <summary>
        /// A second name for LocationID; because it is settable, the base class also writes it as
        /// its own element next to LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public uint GroupID { get; set; }
        public string GroupName { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.ClearFilter; }
        }
    }
}
