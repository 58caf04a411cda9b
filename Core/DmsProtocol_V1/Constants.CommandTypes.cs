namespace DmsProtocol_V1
{
    public partial class Constants
    {
        /// <summary>
        /// The step of an update a unit reports in CUpdateStatusCmd.CommandType: the firmware of
        /// one device, or the update of a whole Zalviro stack.
        /// </summary>
        public enum ECommandTypes : byte
        {
            FirmwareUpdate = 1,
            ZalviroFirmwareUpdate = 2
        }
    }
}
