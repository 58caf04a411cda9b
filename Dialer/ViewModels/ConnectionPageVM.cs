/*
 * Keeps the list of dialer connections for the connection page and lets the user add, remove,
 * import and export them, writing the whole list to the default directory's XML after each add,
 * remove or import it performs. The commands are built on first use and can always execute.
 * Connect and edit requests are not carried out here: they are raised through ConnectEvt and
 * EditConnectionRequestEvt, with a DelegateCommandList code and the chosen ConnectionModel as
 * payload. The shared GeneralDialerSettings supplies the active connection and the
 * NextConnectionID counter that new and imported IDs advance. After an edit made elsewhere,
 * UpdateEditedConnection puts the edited model back into the list by ID.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Properties;
using Dialer.Helpers;
using Dialer.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    public class ConnectionPageVM : ViewModelBase
    {
        /// <summary>
        /// Backing list, created on the first read of ConnectionCollection, so readers of the
        /// property never get null.
        /// </summary>
        private ObservableCollection<ConnectionModel> _connectionCollection;
        private bool _isOnEditMode;
        /// <summary>
        /// Settings object shared with the caller. This class reads ActiveConnection and reads and
        /// advances NextConnectionID, so the caller sees those changes.
        /// </summary>
        private GeneralDialerSettings _generalDialerSettings;
        /// <summary>
        /// Each command is created on the first read of its property and then reused, so bindings
        /// always get the same instance.
        /// </summary>
        private ICommand _connectCommand, _connectionItemDoubleClickCommand, _addNewConnectionCommand, _editNewConnectionCommand, _editConnectionCommand, _removeConnectionCommand, _importConnectionCommand, _exportConnectionCommand;
        private bool _shortcutNavigation = false;
        public ConnectionPageVM(GeneralDialerSettings generalDialerSettings)
        {
            _generalDialerSettings = generalDialerSettings;
        }

        #region ICommand
        /// <summary>
        /// Both this command and the double-click command run ExecuteConnectCommand, so a button
        /// click and a double-click on a list item behave the same way; the parameter must be the
        /// ConnectionModel.
        /// </summary>
        public ICommand ConnectCommand
        {
            get
            {
                if (_connectCommand == null)
                    _connectCommand = new RelayCommand(param => ExecuteConnectCommand(param), param => true);
                return _connectCommand;
            }
        }
        public ICommand ConnectionItemDoubleClickCommand
        {
            get
            {
                if (_connectionItemDoubleClickCommand == null)
                    _connectionItemDoubleClickCommand = new RelayCommand(param => ExecuteConnectCommand(param), param => true);
                return _connectionItemDoubleClickCommand;
            }
        }

        public ICommand AddNewConnectionCommand
        {
            get
            {
                if (_addNewConnectionCommand == null)
                    _addNewConnectionCommand = new RelayCommand(param => ExecuteAddNewConnectionCommand(), param => true);
                return _addNewConnectionCommand;
            }
        }

        /// <summary>
        /// Unlike AddNewConnectionCommand, this command creates and saves a new connection and then
        /// asks for it to be edited.
        /// </summary>
        public ICommand EditNewConnectionCommand
        {
            get
            {
                if (_editNewConnectionCommand == null)
                    _editNewConnectionCommand = new RelayCommand(param => ExecuteEditNewConnectionCommand(), param => true);
                return _editNewConnectionCommand;
            }
        }

        public ICommand EditConnectionCommand
        {
            get
            {
                if (_editConnectionCommand == null)
                    _editConnectionCommand = new RelayCommand(param => ExecuteEditConnectionCommand(param), param => true);
                return _editConnectionCommand;
            }
        }
        public ICommand RemoveConnectionCommand
        {
            get
            {
                if (_removeConnectionCommand == null)
                    _removeConnectionCommand = new RelayCommand(param => ExecuteRemoveConnectionCommand(param), param => true);
                return _removeConnectionCommand;
            }
        }
        public ICommand ImportConnectionCommand
        {
            get
            {
                if (_importConnectionCommand == null)
                    _importConnectionCommand = new RelayCommand(param => ExecuteImportConnectionCommand(), param => true);
                return _importConnectionCommand;
            }
        }
        public ICommand ExportConnectionCommand
        {
            get
            {
                if (_exportConnectionCommand == null)
                    _exportConnectionCommand = new RelayCommand(param => ExecuteExportConnectionCommand(), param => true);
                return _exportConnectionCommand;
            }
        }
       
        #endregion
        /// <summary>
        /// Setting the property replaces the whole list and notifies bindings. If null is set, the
        /// next read quietly creates an empty list and raises no notification.
        /// </summary>
        public ObservableCollection<ConnectionModel> ConnectionCollection
        {
            get
            {
                if (_connectionCollection == null)
                    _connectionCollection = new ObservableCollection<ConnectionModel>();

                return _connectionCollection;
            }
            set
            {
                _connectionCollection = value;
                this.RaisePropertyChanged("ConnectionCollection");
            }

        }
        public bool ShortcutNavigation
        {
            get => _shortcutNavigation;
            set
            {
                _shortcutNavigation = value;
                this.RaisePropertyChanged("ShortcutNavigation");
                this.RaisePropertyChanged("CanShowImportExportButton");
            }
        }
        /// <summary>
        /// Computed, with no setter, so the setters of ShortcutNavigation and IsOnEditMode raise
        /// its change notice. It is true only when both flags are false; for example, edit mode
        /// alone hides the buttons.
        /// </summary>
        public bool CanShowImportExportButton => !ShortcutNavigation && !IsOnEditMode;
        public bool IsOnEditMode
        {
            get => _isOnEditMode;
            set
            {
                _isOnEditMode = value;
                this.RaisePropertyChanged("IsOnEditMode");
                this.RaisePropertyChanged("CanShowImportExportButton");
            }
        }
        /// <summary>
        /// A parameter that is not a ConnectionModel throws InvalidCastException, which is caught
        /// and only written to the console. A null parameter casts without error and is sent on as
        /// a null payload. Exceptions thrown by ConnectEvt handlers are caught in the same way.
        /// </summary>
        private void ExecuteConnectCommand(object param)
        {
            try
            {
                ConnectionModel connectionItem = (ConnectionModel)param;
                ConnectEvt?.Invoke((int)DelegateCommandList.E_CONNECT_TO_WCS, new object[] { connectionItem });
            }
            catch (Exception notFoundInSelectionListException)
            {
                Console.WriteLine(notFoundInSelectionListException.Message);
            }
        }
       
        /// <summary>
        /// Builds a default connection with an Up and a Down volume command and five custom
        /// commands with Ids 0 to 4, all with empty strings. CustomButtonPageVM reads slots 0 to 4,
        /// so it needs all five. The connection is added and saved at once, so it stays in the list
        /// even if the later edit is abandoned.
        /// </summary>
        private ConnectionModel CreateNewConnectionObject()
        {
            VolumeControlCommand dialerUpVolumeControlCommand = new VolumeControlCommand
            {
                CmdType = EVolumeCommandType.Up,
                VolumeCommandPress = "",
                VolumeCommandRelease = "",
                VolumeSliderChangedNotification = "",
            };

            VolumeControlCommand dialerDownVolumeControlCommand = new VolumeControlCommand
            {
                CmdType = EVolumeCommandType.Down,
                VolumeCommandPress = "",
                VolumeCommandRelease = "",
                VolumeSliderChangedNotification = "",
            };
            List<VolumeControlCommand> lstVolumeControlCommand = new List<VolumeControlCommand>();
            lstVolumeControlCommand.Add(dialerUpVolumeControlCommand);
            lstVolumeControlCommand.Add(dialerDownVolumeControlCommand);

            CustomDialerCommand customCommand0 = new CustomDialerCommand()
            {
                Id = 0,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = "",
            };
            CustomDialerCommand customCommand1 = new CustomDialerCommand()
            {
                Id = 1,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = "",
            };
            CustomDialerCommand customCommand2 = new CustomDialerCommand()
            {
                Id = 2,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = "",
            };
            CustomDialerCommand customCommand3 = new CustomDialerCommand()
            {
                Id = 3,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = "",
            };
            CustomDialerCommand customCommand4 = new CustomDialerCommand()
            {
                Id = 4,
                CustomLabel = "",
                CustomPressCommand = "",
                CustomReleaseCommand = "",
            };
            List<CustomDialerCommand> lstCustomDialerCommand = new List<CustomDialerCommand>();
            lstCustomDialerCommand.Add(customCommand0);
            lstCustomDialerCommand.Add(customCommand1);
            lstCustomDialerCommand.Add(customCommand2);
            lstCustomDialerCommand.Add(customCommand3);
            lstCustomDialerCommand.Add(customCommand4);
            // Post-increment: if NextConnectionID is 7, the new connection gets Id 7 and the
            // counter becomes 8.
            ConnectionModel newDialerConfig = new ConnectionModel
            {
                Id = _generalDialerSettings.NextConnectionID++,
                ConnectionName = Resources.NewConnection,
                LstVolumeControlCommands = lstVolumeControlCommand,
                LstCustomCommands = lstCustomDialerCommand
            };
            ConnectionCollection.Add(newDialerConfig);
            GeneralUtils.SaveConnectionsXML(GeneralUtils.GetDefaultDirectory(), ConnectionCollection.ToList());

            return newDialerConfig;
        }
        /// <summary>
        /// The active connection is matched by Id and cannot be removed. When ActiveConnection is
        /// null, the comparison is against null and is always unequal, so any connection may be
        /// removed. The list is saved only when the user confirms and the item is actually found in
        /// it.
        /// </summary>
        private void RemoveConnection(ConnectionModel needToRemoveConn)
        {
            int removeId = needToRemoveConn.Id;
            if (removeId != _generalDialerSettings.ActiveConnection?.Id)
            {
                if (C1MessageBox.ShowDialer(string.Format(Resources.DeleteConnectionConfirm, needToRemoveConn.ConnectionName),
                    Resources.AppCaption, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (ConnectionCollection.Contains(needToRemoveConn))
                    {
                        ConnectionCollection.Remove(needToRemoveConn);
                        GeneralUtils.SaveConnectionsXML(GeneralUtils.GetDefaultDirectory(), ConnectionCollection.ToList());
                    }
                }
            }
            else//Active connection can't be removed
            {
                C1MessageBox.Show(Resources.DeleteConnectionError, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }
        private void ExecuteAddNewConnectionCommand()
        {
            CreateNewConnectionObject();
        }
        private void ExecuteEditNewConnectionCommand()
        {
            ConnectionModel newConnectionItem = CreateNewConnectionObject();
            EditConnectionRequestEvt?.Invoke((int)DelegateCommandList.E_EDIT_CONNECTION, new object[] { newConnectionItem });
        }
        private void ExecuteEditConnectionCommand(object param)
        {
            ConnectionModel selectedConnectionItem = (ConnectionModel)param;
            EditConnectionRequestEvt?.Invoke((int)DelegateCommandList.E_EDIT_CONNECTION, new object[] { selectedConnectionItem });
        }
        private void ExecuteRemoveConnectionCommand(object param)
        {
            ConnectionModel needToRemoveConn = (ConnectionModel)param;
            RemoveConnection(needToRemoveConn);
        }
        private void ExecuteImportConnectionCommand()
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();
            ofd.Filter = "CSV files (*.txt;*.csv)|*.txt;*.csv";

            bool? result = ofd.ShowDialog();
            if (result == true)
            {
                string fileName = ofd.FileName;
                try
                {
                    List<ConnectionModel> lstNewConnection;
                    // Passes the last ID handed out; for example, with NextConnectionID at 10 it
                    // passes 9. The counter is then raised to the higher of its current value and
                    // the largest imported Id plus 1, so imported Ids 10 to 12 leave it at 13. The
                    // Count check keeps Max from running on an empty list. If ImportConnections
                    // throws, nothing is added and the message is shown as a warning.
                    CSVHandler.ImportConnections(fileName, _generalDialerSettings.NextConnectionID - 1, out lstNewConnection);
                    foreach (ConnectionModel connection in lstNewConnection)
                        ConnectionCollection.Add(connection);
                    if (lstNewConnection.Count > 0)
                        _generalDialerSettings.NextConnectionID = Math.Max(_generalDialerSettings.NextConnectionID, lstNewConnection.Max(c => c.Id) + 1);
                    C1MessageBox.Show(Resources.ImportConnectionsSucceededMessage, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch (Exception ex)
                {
                    C1MessageBox.Show(ex.Message, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                // Runs whether the import succeeded or failed, so the current list is written back
                // either way.
                GeneralUtils.SaveConnectionsXML(GeneralUtils.GetDefaultDirectory(), ConnectionCollection.ToList());
            }
        }

        private void ExecuteExportConnectionCommand()
        {
            Microsoft.Win32.SaveFileDialog ofd = new Microsoft.Win32.SaveFileDialog();
            ofd.Filter = "CSV files (*.txt;*.csv)|*.txt;*.csv";
            ofd.AddExtension = true;
            ofd.DefaultExt = "csv";

            // Show save file dialog box
            bool? result = ofd.ShowDialog();

            // Process save file dialog box results
            if (result == true)
            {
                // Save document
                string fileName = ofd.FileName;
                try
                {
                    // Exports a copy of the current list along with the literal "3.0". Any
                    // exception is shown as a warning. The collection does not change, so no XML
                    // save follows.
                    CSVHandler.ExportConnections(fileName, "3.0", ConnectionCollection.ToList());
                    C1MessageBox.Show(Resources.ExportConnectionsSucceededMessage, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch (Exception ex)
                {
                    C1MessageBox.Show(ex.Message, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        /// <summary>
        /// Finds the connection by Id through a copied list and replaces that slot, which raises a
        /// Replace change for bindings. An unknown Id is ignored. The XML file is not saved here.
        /// </summary>
        public void UpdateEditedConnection(ConnectionModel editedConnection)
        {
            int index = ConnectionCollection.ToList().FindIndex(con => con.Id == editedConnection.Id);
            if (index > -1)
                ConnectionCollection[index] = editedConnection;
        }
        /// <summary>
        /// The index argument carries a DelegateCommandList value cast to int, and payloads holds
        /// the ConnectionModel at position 0.
        /// </summary>
        public delegate void ConnectionDelegateHandler(
            int index,
            object[] payloads);

        public event ConnectionDelegateHandler ConnectEvt;
        public event ConnectionDelegateHandler EditConnectionRequestEvt;
    }
}
