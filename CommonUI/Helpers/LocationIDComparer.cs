using DmsProtocol_V1;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Compares location IDs by content. CLocationID.GetHashCode is per instance, so sets and
    /// Except/Contains need this comparer (CLocationID's own comparer members) to match equal IDs.
    /// </summary>
    public class LocationIDComparer : IEqualityComparer<CLocationID>
    {
        private static readonly CLocationID Comparer = new CLocationID();

        public bool Equals(CLocationID x, CLocationID y)
        {
            return Comparer.Equals(x, y);
        }

        public int GetHashCode(CLocationID obj)
        {
            return Comparer.GetHashCode(obj);
        }
    }
}
