using DmsProtocol_V1;

namespace BusinessModels.Interfaces
{
    /// <summary>
    /// A command that may be addressed to a group by name: BusinessManager sends a copy to each
    /// member of the active group, addressed by merging the member's location with the command's.
    /// </summary>
    public interface IGroupCmd : ICmd
    {
        string GroupName { get; }

        CLocationID LocationID { get; set; }

        CLocationID RoomLocationID { get; set; }

        /// <summary>
        /// Takes over the values of the command the copy was made from.
        /// </summary>
        void SetValues(IGroupCmd source);
    }
}
