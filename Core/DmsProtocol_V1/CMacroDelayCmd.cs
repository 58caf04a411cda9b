namespace DmsProtocol_V1
{
    /// <summary>
    /// A macro step that waits DelayTime milliseconds.
    /// </summary>
    public class CMacroDelayCmd : CCmdBase
    {
        public decimal DelayTime { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MACRO_DELAY; }
        }
    }
}
