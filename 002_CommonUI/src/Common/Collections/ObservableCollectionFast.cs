using System.Collections.ObjectModel;

namespace Common.Collections
{
    /// <summary>Observable collection of the channel, device and macro lists bound to the views.</summary>
    public class ObservableCollectionFast<T> : ObservableCollection<T>
    {
        public ObservableCollectionFast()
        {
        }

        public ObservableCollectionFast(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}
