using System.Collections;
using System.Collections.Specialized;

namespace Common.Collections
{
    /// <summary>
    /// List that several threads may add to, remove from and enumerate at once (enumeration walks a
    /// snapshot), and that reports each change through CollectionChanged.
    /// </summary>
    public class ConcurrentHybridList<T> : IEnumerable<T>, INotifyCollectionChanged
    {
        private readonly List<T> _items = new List<T>();
        private readonly object _lock = new object();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public void Add(T item)
        {
            lock (_lock)
            {
                _items.Add(item);
            }
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
        }

        public bool Remove(T item)
        {
            bool removed;
            lock (_lock)
            {
                removed = _items.Remove(item);
            }
            if (removed)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            }
            return removed;
        }

        public void Clear()
        {
            lock (_lock)
            {
                _items.Clear();
            }
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public IEnumerator<T> GetEnumerator()
        {
            List<T> snapshot;
            lock (_lock)
            {
                snapshot = new List<T>(_items);
            }
            return snapshot.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
