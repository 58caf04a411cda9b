namespace DmsProtocol_V1
{
    public class CKanab
    {
        public CKanabDeviceProps KanabDeviceProps { get; set; } = new CKanabDeviceProps();
    }
}
