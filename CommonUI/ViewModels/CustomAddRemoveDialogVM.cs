/*
 * Backs a dialog that shows a titled list of checkable items. When OK runs, it passes the checked
 * items to AddItemsEvt subscribers and then closes the window given as the command parameter.
 * Title and list are set only by the constructor, while ShowMessage can change later. Each setter
 * raises a change notice so bound views refresh.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class CustomAddRemoveDialogVM : SimpleViewModelBase
    {
        private bool _showMessage;
        private string _title = string.Empty;
        private ObservableCollection<CustomDialogItemModel> _ChannelList;
        private ICommand _OKButtonCommand;
        public delegate void AddItemDelegate(List<CustomDialogItemModel> selectedItem);
        public event AddItemDelegate AddItemsEvt;
        public CustomAddRemoveDialogVM(string title, ObservableCollection<CustomDialogItemModel> channels, bool showMessage)
        {
            Title = title;
            // Stores the caller's collection reference, so check marks set in the view are seen
            // here when OK runs.
            ChannelList = channels;
            ShowMessage = showMessage;
        }
        public ObservableCollection<CustomDialogItemModel> ChannelList
        {
            get => _ChannelList;
            private set
            {
                _ChannelList = value;
                RaisePropertyChanged("ChannelList");
            }
        }

        public string Title
        {
            get => _title;
            private set
            {
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        public bool ShowMessage
        {
            get => _showMessage;
            set
            {
                _showMessage = value;
                RaisePropertyChanged("ShowMessage");
            }
        }

        public ICommand OKButtonCommand
        {
            get
            {
                if (_OKButtonCommand == null)
                {
                    // Built on first access and cached; the can-execute check always returns true,
                    // so OK is never disabled.
                    _OKButtonCommand = new RelayCommand(param => ExecuteOKCommand(param),
                        param => true);
                }
                return _OKButtonCommand;
            }
        }

        private void ExecuteOKCommand(object param)
        {
            // Keeps list order; if nothing is checked, subscribers still get an empty list.
            var filteredChannelList = new List<CustomDialogItemModel>();
            foreach (CustomDialogItemModel channel in ChannelList)
            {
                if (channel.IsChecked)
                {
                    filteredChannelList.Add(channel);
                }
            }
            // Raised before closing, so handlers run while the window is still open.
            AddItemsEvt?.Invoke(filteredChannelList);
            // Any parameter that is not a Window leaves the dialog open.
            if (param is Window window)
            {
                window.Close();
            }

        }
    }
}
