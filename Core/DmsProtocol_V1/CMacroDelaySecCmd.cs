namespace DmsProtocol_V1
{
    /// <summary>
    /// A macro step that waits Delay seconds.
    /// </summary>
    public class CMacroDelaySecCmd : CCmdBase
    {
        public ushort Delay { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MACRO_DELAY_SEC; }
        }
    }
}
