namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the timed event TimedEvent to the stack settings.
    /// </summary>
    public class CAddTimedEventCmd : CCmdBase
    {
        public CLocationID StackLocationID { get; set; } = new CLocationID();
        public CTimedEvent TimedEvent { get; set; } = new CTimedEvent();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddTimedEventCmd; }
        }
    }
}
