using System.Collections.Concurrent;

namespace Common.Collections
{
    /// <summary>Thread-safe dictionary whose Add reports, instead of throwing, when the key is already there.</summary>
    public class ConcurrentHybridDictionary<TKey, TValue> : ConcurrentDictionary<TKey, TValue>
    {
        public ConcurrentHybridDictionary()
        {
        }

        public ConcurrentHybridDictionary(IEqualityComparer<TKey> comparer) : base(comparer)
        {
        }

        /// <summary>Adds the pair; false if the key was already present.</summary>
        public bool Add(TKey key, TValue value)
        {
            return TryAdd(key, value);
        }
    }
}
