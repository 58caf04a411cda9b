/*
 * Shows a titled list of channel items in a dialog and reports which of them are checked. The OK
 * command goes through the list in order, collects every item whose IsChecked is true, passes that
 * list to AddItemsEvt subscribers, and then closes the window given as the command parameter. The
 * collection passed to the constructor is stored by reference, so items checked in the UI are the
 * caller's own objects. Callers must subscribe to AddItemsEvt before OK runs, or the selection is
 * dropped while the window still closes.
 */
using ViewModelSupport;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
    public class AddChannelToReferenceDialogVM : SimpleViewModelBase
    {
        #region private variables

        string _title = string.Empty;

        ObservableCollection<CustomDialogItemModel> _ChannelList;

        #endregion //private variables



        #region Commands

        ICommand _OKButtonCommand;

        #endregion //Commands

        #region ctor

        public AddChannelToReferenceDialogVM(string title, ObservableCollection<CustomDialogItemModel> channels)
        {
            Title = title;
            ChannelList = channels;
        }   // ctor

        #endregion // ctor

        #region public properties

        public ObservableCollection<CustomDialogItemModel> ChannelList
        {
            get
            {
                return _ChannelList;
            }

            private set
            {
                _ChannelList = value;
                RaisePropertyChanged("ChannelList");
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }

            private set
            {
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        #endregion //public properties


        #region commands

        public ICommand OKButtonCommand
        {
            get
            {
                if (_OKButtonCommand == null)
                {
                    // The command is created on first access and then cached, and its can-execute
                    // always returns true, so OK stays enabled even when nothing is checked.
                    _OKButtonCommand = new RelayCommand(param => this.ExecuteOKCommand(param), param => true);
                }
                return _OKButtonCommand;
            }
        }

        private void ExecuteOKCommand(object param)
        {
            // A new list is built on each execution; if no item is checked, subscribers still
            // receive an empty list.
            List<CustomDialogItemModel> SelectedItem = new List<CustomDialogItemModel>();

            foreach (CustomDialogItemModel model in ChannelList)
            {
                if (model.IsChecked)
                {
                    SelectedItem.Add(model);
                }
            }

            // Subscribers are raised before the close, so they run while the dialog is still open;
            // a parameter that is null or not a Window closes nothing.
            AddItemsEvt?.Invoke(SelectedItem);
            (param as System.Windows.Window)?.Close();
        }


        #endregion

        /// <summary>
        /// Signature of AddItemsEvt: receives only the checked items, in the same order as
        /// ChannelList.
        /// </summary>
        public delegate void AddItemDelegate(List<CustomDialogItemModel> selectedItem);

        public event AddItemDelegate AddItemsEvt;
    }
}
