using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Specialized;

namespace Common.Collections
{
    /// <summary>
    /// Set of items that several threads may add to, remove from and enumerate at once, kept as
    /// the keys of a concurrent dictionary: enumeration yields each item as the Key of a pair, as
    /// its callers read it. Each change is reported through CollectionChanged.
    /// </summary>
    public class ConcurrentHybridList<T> : IEnumerable<KeyValuePair<T, byte>>, INotifyCollectionChanged
    {
        private readonly ConcurrentDictionary<T, byte> _items = new ConcurrentDictionary<T, byte>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>Adds the item; an item already present is not added twice.</summary>
        public void Add(T item)
        {
            if (_items.TryAdd(item, 0))
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
            }
        }

        public bool Remove(T item)
        {
            bool removed = item != null && _items.TryRemove(item, out _);
            if (removed)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            }
            return removed;
        }

        public void Clear()
        {
            _items.Clear();
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public IEnumerator<KeyValuePair<T, byte>> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
