/*
 * View model that offers four fixed setting entries for editing a connection. When
 * SelectedSettingCommand runs with one of those entries, it raises SelectedSettingOptionEvt with
 * the entry's ID and an empty payload array. It also holds the connection being edited:
 * SetEditingConnection stores it, GetEditingConnection returns it and FreeUpResources clears it to
 * null.
 */
#nullable disable
using Common;
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Dialer.Models;
using Dialer.Helpers;

namespace CommonUI.ViewModels
{
    public class EditConnectionPageVM : ViewModelBase
    {
        #region Events

        /// <summary>
        /// index carries the selected entry's ID (7 to 10, from the constants below), not its
        /// position in the list; the only raise in this class passes an empty payloads array.
        /// </summary>
        public delegate void SelectedSettingOptionHandler(int index, object[] payloads);
        public event SelectedSettingOptionHandler SelectedSettingOptionEvt;

        #endregion

        #region Private Members

        private List<SettingsListItem> _settingCollection;

        private ConnectionModel _editingConnection;
        
        /// <summary>
        /// IDs given to the four entries built in the constructor; subscribers to
        /// SelectedSettingOptionEvt receive exactly these values, so renumbering them changes which
        /// option a handler sees.
        /// </summary>
        private const int ConnectionInfoPriorityID = 7;
        private const int VolumeUpDownPriorityID = 8;
        private const int MutePriorityID = 9;
        private const int CustomPriorityID = 10;

        #endregion

        #region Constructor

        public EditConnectionPageVM()
        {
            _settingCollection = new List<SettingsListItem>()
            {
                new()
                {
                    SettingsName = Resources.ConnectionInfo,
                    ID = ConnectionInfoPriorityID
                },
                new()
                {
                    SettingsName = Resources.VolumeUpDown,
                    ID = VolumeUpDownPriorityID
                },
                new()
                {
                    SettingsName = Resources.Mute,
                    ID = MutePriorityID
                },
                new()
                {
                    SettingsName = Resources.Custom,
                    ID = CustomPriorityID
                }
            };
        }

        #endregion

        #region Command Interactions

        private ICommand _selectedSettingCommand;
        /// <summary>
        /// Created on first read and cached in the field; the CanExecute predicate always returns
        /// true, so the command is never disabled.
        /// </summary>
        public ICommand SelectedSettingCommand =>
            _selectedSettingCommand ??
            (_selectedSettingCommand = new RelayCommand(param => ExecuteSelectedSettingCommand(param), param => true));

        /// <summary>
        /// The setter raises change notification so bindings pick up a replaced list; changes made
        /// inside the existing list raise nothing.
        /// </summary>
        public List<SettingsListItem> SettingCollection
        {
            get => _settingCollection;
            set
            {
                _settingCollection = value;
                RaisePropertyChanged("SettingCollection");
            }
        }

        #endregion

        #region Command Actions

        private void ExecuteSelectedSettingCommand(object param)
        {
            // The cast sits outside the try, so a parameter of any other type throws
            // InvalidCastException out of the command.
            SettingsListItem settingItem = (SettingsListItem)param;
            // An exception thrown by any event handler is caught and discarded here, so it never
            // propagates out of the command.
            try
            {
                SelectedSettingOptionEvt?.Invoke(settingItem.ID, new object[0]);
            }
            catch (Exception)
            {
            }
        }

        #endregion
        
        #region Public Methods

        public void SetEditingConnection(ConnectionModel connection)
        {
            _editingConnection = connection;
        }

        public ConnectionModel GetEditingConnection()
        {
            return _editingConnection;
        }

        public void FreeUpResources()
        {
            if (_editingConnection is not null)
            {
                _editingConnection = null;
            }
        }

        #endregion
    }
}
