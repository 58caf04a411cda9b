using Dialer.Helpers;
using System.Collections.ObjectModel;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// Feeds the sort/filter pop-up (SortUC): its title, the options to choose from and which one
    /// is active. IsOnFilterLog shows the options in the call-log list rather than the contact list.
    /// </summary>
    public class SortVM : ViewModelBase
    {
        private string _titlePopup;
        private ObservableCollection<SortEntry> _sortCollections = new ObservableCollection<SortEntry>();
        private bool _isOnFilterLog;
        private int _activeIndex = -1;

        public string TitlePopup
        {
            get { return _titlePopup; }
            set { _titlePopup = value; RaisePropertyChanged("TitlePopup"); }
        }

        public ObservableCollection<SortEntry> SortCollections
        {
            get { return _sortCollections; }
            set { _sortCollections = value; RaisePropertyChanged("SortCollections"); }
        }

        public bool IsOnFilterLog
        {
            get { return _isOnFilterLog; }
            set { _isOnFilterLog = value; RaisePropertyChanged("IsOnFilterLog"); }
        }

        /// <summary>
        /// Index in SortCollections of the option now in force, -1 for none.
        /// </summary>
        public int ActiveIndex
        {
            get { return _activeIndex; }
            set { _activeIndex = value; RaisePropertyChanged("ActiveIndex"); }
        }
    }
}
