namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds the macro Macro to the room object at RoomLocationID.
    /// </summary>
    public class CAddMacroCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CMacro Macro { get; set; } = new CMacro();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddMacroCmd; }
        }
    }
}
