namespace DmsProtocol_V1
{
    /// <summary>
    /// Removes the macro at MacroRoomLocationID from the room object at RoomLocationID.
    /// </summary>
    public class CDeleteMacroCmd : CCmdBase
    {
        public CLocationID RoomLocationID { get; set; } = new CLocationID();
        public CLocationID MacroRoomLocationID { get; set; } = new CLocationID();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DeleteMacroCmd; }
        }
    }
}
