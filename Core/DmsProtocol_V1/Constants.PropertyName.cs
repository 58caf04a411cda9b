namespace DmsProtocol_V1
{
    public partial class Constants
    {
        /// <summary>
        /// Property IDs the BMA 360 Dante translator names that stand for no property of the model:
        /// Unknown is the ID of a map entry with no property (uint.MaxValue, as the project push
        /// reads it); SmartPilotSlot3 keys the translator's own entries, outside the model's IDs.
        /// </summary>
        public enum PropertyName : uint
        {
            Unknown = uint.MaxValue,
            SmartPilotSlot3 = uint.MaxValue - 1
        }
    }
}
