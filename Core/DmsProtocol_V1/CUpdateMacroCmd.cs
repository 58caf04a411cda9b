namespace DmsProtocol_V1
{
    /// <summary>
    /// Replaces the command list of the macro at MacroRoomLocationID with Commands.
    /// </summary>
    public class CUpdateMacroCmd : CCmdBase
    {
        public CLocationID MacroRoomLocationID { get; set; } = new CLocationID();
        public CCommand[] Commands { get; set; } = new CCommand[0];

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.UpdateMacroCmd; }
        }
    }
}
