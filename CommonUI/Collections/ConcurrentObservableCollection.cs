/*
 * Events are raised after the lock is released, on the thread that made the change, so a handler
 * may read the collection again without deadlocking. The index an event carries is the position
 * when the lock was released; another thread may already have changed the list by the time the
 * handler runs.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Collections
{
    /// <summary>
    /// List that several threads may change (device discovery adds and removes from its own
    /// threads): every change is made under a lock and then announced through CollectionChanged;
    /// Snapshot and enumeration work on a copy, so readers never see a list being changed.
    /// </summary>
    public class ConcurrentObservableCollection<T> : IList<T>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Guards _items: every read and write of the list takes this lock.
        /// </summary>
        private readonly object _lock = new object();
        private readonly List<T> _items = new List<T>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copy of the items as they are now.
        /// </summary>
        public IList<T> Snapshot
        {
            get
            {
                lock (_lock)
                {
                    // ToList copies the list, so the caller can walk the result while other
                    // threads keep changing the collection.
                    return _items.ToList();
                }
            }
        }

        public int Count
        {
            get
            {
                lock (_lock)
                {
                    return _items.Count;
                }
            }
        }

        public bool IsReadOnly => false;

        public T this[int index]
        {
            get
            {
                lock (_lock)
                {
                    return _items[index];
                }
            }
            set
            {
                T old;
                lock (_lock)
                {
                    old = _items[index];
                    _items[index] = value;
                }
                // The Replace event carries both the new and the old item, and the old one is read
                // under the same lock as the write.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index));
            }
        }

        public void Add(T item)
        {
            int index;
            lock (_lock)
            {
                // The index is taken inside the lock as the count before the add, so the event
                // gives the slot the item actually landed in. For example, with 3 items the new
                // one is at index 3.
                index = _items.Count;
                _items.Add(item);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        public void Insert(int index, T item)
        {
            lock (_lock)
            {
                _items.Insert(index, item);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        public bool Remove(T item)
        {
            int index;
            lock (_lock)
            {
                index = _items.IndexOf(item);
                // An item that is not present returns false and raises no event.
                if (index < 0)
                {
                    return false;
                }
                _items.RemoveAt(index);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
            return true;
        }

        public void RemoveAt(int index)
        {
            T item;
            lock (_lock)
            {
                // The item is read before it is removed so the Remove event can carry it.
                item = _items[index];
                _items.RemoveAt(index);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        }

        public void Clear()
        {
            lock (_lock)
            {
                _items.Clear();
            }
            // Reset carries no items; listeners must re-read the whole collection.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public bool Contains(T item)
        {
            lock (_lock)
            {
                return _items.Contains(item);
            }
        }

        public int IndexOf(T item)
        {
            lock (_lock)
            {
                return _items.IndexOf(item);
            }
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            lock (_lock)
            {
                _items.CopyTo(array, arrayIndex);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates a copy, so changes made during a foreach neither show up nor throw.
            return Snapshot.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // "Item[]" is the property name WPF bindings use for the indexer, so indexer bindings
            // refresh together with Count.
            CollectionChanged?.Invoke(this, e);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Count)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
        }
    }
}
