namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the timed event at StackLocationID from the stack settings.
    /// </summary>
    public class CDeleteTimedEventCmd : CCmdBase
    {
        public CLocationID StackLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeleteTimedEventCmd2; }
        }
    }
}
