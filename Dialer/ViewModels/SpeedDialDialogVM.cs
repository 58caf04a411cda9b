using Dialer.Helpers;
using System.Collections.ObjectModel;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// Feeds the speed-dial pop-up (SpeedDialDialog): the nine speed-dial slots, and the choice
    /// made, as the picked contact's Id and the slot's digit.
    /// </summary>
    public class SpeedDialDialogVM : ViewModelBase
    {
        private ObservableCollection<SortEntry> _speedDialNumbers = new ObservableCollection<SortEntry>();

        public ObservableCollection<SortEntry> SpeedDialNumbers
        {
            get { return _speedDialNumbers; }
            set { _speedDialNumbers = value; RaisePropertyChanged("SpeedDialNumbers"); }
        }

        /// <summary>
        /// The contact of the chosen slot; -1 until a slot is picked, and for an empty slot.
        /// </summary>
        public int ContactId { get; set; } = -1;

        public int SpdDialDigit { get; set; }

        public bool IsClickedDone { get; set; }

        public bool IsClickedCancel { get; set; }
    }
}
