using Common;
using ViewModelSupport;

namespace CommonUI.Collections
{
    /// <summary>
    /// Entries (devices, families, recent connections or files) grouped by product, groups in the
    /// order their products first arrived. Every change raises ProductCollection, AllEntries and
    /// Count.
    /// </summary>
    public class ProductGroupCollection<T> : ViewModelBase
    {
        public ProductGroupCollection()
        {
            ProductCollection = new ConcurrentObservableCollection<ProductGroup<T>>();
        }

        public ConcurrentObservableCollection<ProductGroup<T>> ProductCollection { get; }

        /// <summary>
        /// Every entry, product group by product group.
        /// </summary>
        public virtual IEnumerable<T> AllEntries
        {
            get
            {
                foreach (var group in ProductCollection.Snapshot)
                {
                    foreach (var child in group.Children.Snapshot)
                    {
                        yield return child;
                    }
                }
            }
        }

        public int Count => ProductCollection.Snapshot.Sum(x => x.Children.Count);

        /// <summary>
        /// Adds the entry under its product, opening the product's group if there is none.
        /// </summary>
        public virtual void AddItem(EProduct key, T value)
        {
            var group = ProductCollection.Snapshot.FirstOrDefault(x => x.Product == key);
            if (group == null)
            {
                group = new ProductGroup<T>(key);
                ProductCollection.Add(group);
            }
            group.Children.Add(value);
            RaiseChanged();
        }

        /// <summary>
        /// Removes the entry; a group left empty is removed too. A null or unknown entry is
        /// ignored.
        /// </summary>
        public virtual void RemoveItem(T value)
        {
            if (value == null)
            {
                return;
            }
            var group = ProductCollection.Snapshot.FirstOrDefault(x => x.Children.Contains(value));
            if (group == null)
            {
                return;
            }
            group.Children.Remove(value);
            if (group.Children.Count == 0)
            {
                ProductCollection.Remove(group);
            }
            RaiseChanged();
        }

        public void Clear()
        {
            ProductCollection.Clear();
            RaiseChanged();
        }

        /// <summary>
        /// Stops announcing changes to the view: the owner calls it while tearing the view down,
        /// so entries that discovery threads still add or remove reach no binding of a closed view.
        /// </summary>
        public void ShutOffDispatcher()
        {
            _isDispatcherShutOff = true;
        }

        private bool _isDispatcherShutOff;

        private void RaiseChanged()
        {
            if (_isDispatcherShutOff)
            {
                return;
            }
            RaisePropertyChanged(nameof(ProductCollection));
            RaisePropertyChanged(nameof(AllEntries));
            RaisePropertyChanged(nameof(Count));
        }
    }
}
