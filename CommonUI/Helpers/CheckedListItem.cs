using System.ComponentModel;

namespace CommonUI.Helpers
{
    /// <summary>
    /// An item of a list of check boxes (the log viewer's column chooser): the item and whether
    /// it is ticked.
    /// </summary>
    public class CheckedListItem<T> : INotifyPropertyChanged
    {
        private T item;
        private bool isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public T Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Item)));
            }
        }

        public bool IsChecked
        {
            get => isChecked;
            set
            {
                isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }
    }
}
