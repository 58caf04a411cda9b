using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// Thread-safe dictionary that tells bindings when an entry is set (ConnectionVM keeps the
    /// discovery warning of each device type in one).
    /// </summary>
    public class ObservableConcurrentDictionary<TKey, TValue> : INotifyCollectionChanged, INotifyPropertyChanged
    {
        private readonly ConcurrentDictionary<TKey, TValue> dictionary = new ConcurrentDictionary<TKey, TValue>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public TValue this[TKey key]
        {
            get => dictionary[key];
            set
            {
                dictionary[key] = value;
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Values)));
            }
        }

        public ICollection<TValue> Values => dictionary.Values;
    }
}
