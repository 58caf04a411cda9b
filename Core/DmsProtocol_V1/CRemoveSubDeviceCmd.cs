/*
 * Carries only the LocationID of the sub-device to remove, and reports RemoveSubDeviceCmd as its
 * payload type.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the sub-device at LocationID.
    /// </summary>
    public class CRemoveSubDeviceCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.RemoveSubDeviceCmd; }
        }
    }
}
