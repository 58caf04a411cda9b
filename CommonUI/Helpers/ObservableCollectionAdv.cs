using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Helpers
{
    public class ObservableCollectionAdv<T> : ObservableCollection<T>
    {
        public ObservableCollectionAdv()
        {
        }

        public ObservableCollectionAdv(IEnumerable<T> collection) : base(collection)
        {
        }

        /// <summary>
        /// Empties the list, then adds the given items (read after emptying, so passing the list
        /// itself leaves it empty), and notifies one reset.
        /// </summary>
        public void Reset(IEnumerable<T> collection)
        {
            this.CheckReentrancy();
            this.Items.Clear();
            foreach (T item in collection)
            {
                this.Items.Add(item);
            }

            OnReset();
        }

        /// <summary>
        /// Removes a range from the list, and will notify for a
        /// reset change instead of a individual item change.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="count"></param>
        public void RemoveRange(int index, int count)
        {
            // This throws if a CollectionChanged handler tries to modify the collection while it
            // is being notified.
            this.CheckReentrancy();

            // ObservableCollection keeps its items in a List<T>, which supplies the bulk range
            // operations.
            var list = this.Items as List<T>;
            list.RemoveRange(index, count);

            OnReset();
        }

        /// <summary>
        /// Adds a range to the list, and will notify for a
        /// reset change instead of a individual item change.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="collection"></param>
        public void InsertRange(int index, IEnumerable<T> collection)
        {
            this.CheckReentrancy();
            var list = this.Items as List<T>;

            list.InsertRange(index, collection);

            OnReset();
        }

        private void OnReset()
        {
            // One Reset replaces the per-item events, so listeners must re-read the whole list,
            // together with Count and the indexer.
            this.OnPropertyChanged("Count");
            this.OnPropertyChanged("Item[]");
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }
}
