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

        /// <summary>The same for the objects held inside another (CCompressor ...).</summary>
        public static string[] GetIdentifiers(this IROblaLixObj obj)
        {
            return new[] { "ID", "LocationID", "RoomLocationID" }.Where(name => obj.GetType().GetProperty(name) != null).ToArray();
        }

        /// <summary>
        /// Reads the object's values from XML; with syncObject the object keeps its own ID and
        /// addresses (FromXml's isCopy), so a copy of another object's values can be laid over it.
        /// </summary>
        public static bool FromXml(this IRRoomRObj obj, System.Xml.Linq.XElement rootNode, bool syncObject)
        {
            return obj.FromXml(rootNode, "", syncObject, true);
        }

        /// <summary>
        /// True while the channel (or group) still has the flow-view place a new one gets: exactly
        /// one dimension at X = 1, Y = 1. An empty array gives false.
        /// </summary>
        public static bool IsDefaultFVDimension(this IChannel channel)
        {
            CFVDimension[] dimensions = channel.FVDimensions;
            return dimensions.Length == 1 && dimensions[0].X == 1 && dimensions[0].Y == 1;
        }
    }
}
