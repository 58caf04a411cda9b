using System.Collections;
using Common;

namespace CommonUI.Collections
{
    /// <summary>
    /// The entries of one product in a ProductGroupCollection; enumerating it gives its children.
    /// </summary>
    public class ProductGroup<T> : IEnumerable<T>
    {
        public ProductGroup(EProduct product)
        {
            Product = product;
            Children = new ConcurrentObservableCollection<T>();
        }

        public EProduct Product { get; }

        public ConcurrentObservableCollection<T> Children { get; }

        public IEnumerator<T> GetEnumerator()
        {
            return Children.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
