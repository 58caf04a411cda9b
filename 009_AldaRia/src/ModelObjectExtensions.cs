using System.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// What every model object answers the way CBaseObject does, for the model classes that keep
    /// their own fields (CFilter, CGate, CCompressor ...).
    /// </summary>
    public static class ModelObjectExtensions
    {
        /// <summary>
        /// The names of the properties that identify the object (its index and addresses), which
        /// a copy of another object's values keeps: those of ID, LocationID and RoomLocationID
        /// that the object has.
        /// </summary>
        public static string[] GetIdentifiers(this IRRoomRObj obj)
        {
            return new[] { "ID", "LocationID", "RoomLocationID" }.Where(name => obj.GetType().GetProperty(name) != null).ToArray();
        }
    }
}
