/*
 * Backs the home view. It turns per-product activation switches into saved settings, device
 * discovery starts and stops, and open-file dialog filters. It also routes the new, open and
 * connect commands to MainVM. Each activation setter first asks AnyProdActive whether the change
 * would leave no product active, then saves the setting, notifies FileManagementVM and
 * ConnectionVM, and starts or stops discovery through BLManager. Device lists are read live from
 * MainVM.ConnectionVM, and the connect command either connects to the single available device or
 * opens a selection dialog whose data context is this object. EnterView resumes discovery and
 * schedules a delayed list refresh, which ExitView cancels before pausing discovery.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.ViewModels;
using ViewModelSupport;
using Common;
using Aurora.Models;
using Aurora.ViewModels;
using Aurora.Views;
using CommonUI;
using System.Threading;
using DmsProtocol_V1;
using BusinessModels;
using static Aurora.BusinessLogicManager;
using Constants = Common.Constants;

namespace Aurora.ViewModels
{
    /// <summary>
    ///  View Model for the Home View
    /// </summary>
    public class HomeVM : ViewModelBase, IViewProvider
    {
        #region Constructor

        /// <summary>
        ///  Constructor
        /// </summary>
        public HomeVM(MainVM mainVM)
        {
            // Every command, FoundDevices and the activation setters reach project, file and
            // connection state through this reference.
            MainVM = mainVM;

            // Each of the five activation flags gets a callback that re-raises OnlyKanabActive.
            // That property is computed from all five flags and has no setter of its own.
            this.Register(nameof(ActivateTimp), () =>
            {
                RaisePropertyChanged(nameof(OnlyKanabActive));
            });

            this.Register(nameof(ActivateHuddle), () =>
            {
                RaisePropertyChanged(nameof(OnlyKanabActive));
            });

            this.Register(nameof(ActivateZalviro), () =>
            {
                RaisePropertyChanged(nameof(OnlyKanabActive));
            });

            this.Register(nameof(ActivateKanab), () =>
            {
                RaisePropertyChanged(nameof(OnlyKanabActive));
            });

            this.Register(nameof(ActivateBMA360Dante), () =>
            {
                RaisePropertyChanged(nameof(OnlyKanabActive));
            });

            // IsUnGroupedMode is the negation of IsGroupedMode, so its binding is refreshed
            // whenever IsGroupedMode changes.
            this.Register(nameof(IsGroupedMode), () =>
            {
                RaisePropertyChanged(nameof(IsUnGroupedMode));
            });

        }

        #endregion

        #region Command Properties
        /// <summary>
        /// Command enabled for New File
        /// </summary>
        public ICommand NewFileCommand
        {
            // The command is created on first read and cached, so bindings always get the same
            // instance. It is enabled under the same rule as opening a file, that is only while
            // MainVM is not connected.
            get { return newFileCommand ?? (newFileCommand = new RelayCommand((param) => ExecuteNewFile(param), (param) => CanExecuteNewFileCommand())); }
        }
        private void ExecuteNewFile(object param)
        {
            // Nothing happens unless MainVM.CloseProject(true, true) returns true; the same gate
            // comes before every new and open command here.
            if (MainVM.CloseProject(true, true))
            {
                //call the dialog to get the name and path of the project
                NewDocFileVM fileNameVM = new NewDocFileVM(this);
                NewDocFileNameDlg dlg = new NewDocFileNameDlg() { DataContext = fileNameVM, Owner = param as Window };
                // This assignment replaces the owner taken from param on the line above, so the
                // name dialog is always owned by the application's main window.
                dlg.Owner = System.Windows.Application.Current.MainWindow; // Where MainWindow is the WPF app root window
                // This call is modal: control returns only after the dialog closes, and this
                // method does nothing further with its result.
                dlg.ShowDialog();
            }
        }
        private bool CanExecuteNewFileCommand()
        {
            return CanExecuteOpenFileCommand();
        }

        /// <summary>
        /// Command enabled for New C2P File
        /// </summary>
        public ICommand NewCP2FileCommand
        {
            // No CanExecute predicate is given, so unlike NewFileCommand this command stays
            // enabled while connected; the same holds for the Huddle and Zalviro new commands.
            get { return newCP2FileCommand ?? (newCP2FileCommand = new RelayCommand((param) => ExecuteNewCP2File())); }
        }
        private void ExecuteNewCP2File()
        {
            if (MainVM.CloseProject(true, true))
            {
                // No name dialog is shown here. The file name comes straight from a freshly built
                // NewDocFileVM and is passed with the product to MainVM.CreateNewProject.
                NewDocFileVM fileNameVM = new NewDocFileVM(this);
                MainVM.CreateNewProject(EProduct.CP2, fileNameVM.FileName);
            }
        }

        /// <summary>
        /// Command enabled for New Huddle File
        /// </summary>
        public ICommand NewHuddleFileCommand
        {
            get { return newHuddleFileCommand ?? (newHuddleFileCommand = new RelayCommand((param) => ExecuteNewHuddleFile())); }
        }
        private void ExecuteNewHuddleFile()
        {
            if (MainVM.CloseProject(true, true))
            {
                NewDocFileVM fileNameVM = new NewDocFileVM(this);
                MainVM.CreateNewProject(EProduct.Huddle, fileNameVM.FileName);
            }
        }

        /// <summary>
        /// Command enabled for New Zalviro File
        /// </summary>
        public ICommand NewZalviroFileCommand
        {
            get { return newZalviroFileCommand ?? (newZalviroFileCommand = new RelayCommand((param) => ExecuteNewZalviroFile())); }
        }
        private void ExecuteNewZalviroFile()
        {
            if (MainVM.CloseProject(true, true))
            {
                NewDocFileVM fileNameVM = new NewDocFileVM(this);
                MainVM.CreateNewProject(EProduct.Zalviro, fileNameVM.FileName);
            }
        }

        /// <summary>
        /// Shares the not-connected rule with NewFileCommand through CanExecuteOpenFileCommand.
        /// </summary>
        public ICommand OpenFileCommand
        {
            get { return openFileCommand ?? (openFileCommand = new RelayCommand((param) => ExecuteOpenFileCommand(), (param) => CanExecuteOpenFileCommand())); }
        }
        private void ExecuteOpenFileCommand()
        {
            if (MainVM.CloseProject(true, true))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
                // This filter lists only the extensions of currently active products; see GetItems
                // for how it is built.
                openFileDialog.Filter = GetFileFilterBasedOnActiveProducts();
                if (openFileDialog.ShowDialog() == true)
                {
                    // OpenFile also records the folder and a recent-file entry, which is why every
                    // open command here goes through it.
                    OpenFile(openFileDialog.FileName);
                }
            }
        }
        private bool CanExecuteOpenFileCommand()
        {
            return !MainVM.IsConnected;
        }

        public ICommand OpenCP2FileCommand
        {
            get { return openCP2FileCommand ?? (openCP2FileCommand = new RelayCommand((param) => ExecuteOpenCP2FileCommand())); }
        }
        private void ExecuteOpenCP2FileCommand()
        {
            // call the dialog to get the name and path of the project if it exists
            if (MainVM.CloseProject(true, true))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
                // This is a fixed filter constant, not the active-product filter that the general
                // open command builds.
                openFileDialog.Filter = Constants.CP2FileFilters;
                if (openFileDialog.ShowDialog() == true)
                {
                    OpenFile(openFileDialog.FileName);
                }
            }
        }

        public ICommand OpenHuddleFileCommand
        {
            get { return openHuddleFileCommand ?? (openHuddleFileCommand = new RelayCommand((param) => ExecuteOpenHuddleFileCommand())); }
        }
        private void ExecuteOpenHuddleFileCommand()
        {
            // call the dialog to get the name and path of the project if it exists
            if (MainVM.CloseProject(true, true))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
                openFileDialog.Filter = Constants.HuddleFileFilters;
                if (openFileDialog.ShowDialog() == true)
                {
                    OpenFile(openFileDialog.FileName);
                }
            }
        }

        public ICommand OpenZalviroFileCommand
        {
            get { return openZalviroFileCommand ?? (openZalviroFileCommand = new RelayCommand((param) => ExecuteOpenZalviroFileCommand())); }
        }

        private void ExecuteOpenZalviroFileCommand()
        {
            // call the dialog to get the name and path of the project if it exists
            if (MainVM.CloseProject(true, true))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
                openFileDialog.Filter = Constants.ZalviroFileFilters;
                if (openFileDialog.ShowDialog() == true)
                {
                    OpenFile(openFileDialog.FileName);
                }
            }
        }

        public ICommand ConnectCommand
        {
            get { return connectCommand ?? (connectCommand = new RelayCommand((param) => ExecuteConnectCommand(param), (param) => CanExecuteConnectCommand())); }
        }
        private bool CanExecuteConnectCommand()
        {
            // The command is disabled while no discovered device is available, so
            // ExecuteConnectCommand normally starts with at least one.
            return FoundDevices.AllDevices.Count(d => d.IsAvailable) > 0;
        }
        private void ExecuteConnectCommand(object param)
        {
            // if one device, connect; if more than one ask
            if (FoundDevices.AllDevices.Count(d => d.IsAvailable) == 1)
            {
                // This branch runs only with exactly one available device. For example, three
                // available devices open the selection dialog instead, and zero does nothing. The
                // count is taken again for each branch over the live list.
                MainVM.ConnectToDevice(FoundDevices.AllDevices.First(d => d.IsAvailable), false);
            }
            else if (FoundDevices.AllDevices.Count(d => d.IsAvailable) > 1)
            {
                // The dialog's data context is this view model, which gives its bindings
                // FoundDevices and ConnectToDeviceCommand. Its owner comes from the command
                // parameter if that is a Window.
                SelectDeviceDiag diag = new SelectDeviceDiag() { Owner = param as Window, DataContext = this };
                diag.ShowDialog();
            }
        }
        public ICommand ConnectToDeviceCommand
        {
            // Unlike the other commands this one is not cached. Each read returns a new
            // RelayCommand with no CanExecute check.
            get { return new RelayCommand((param) => ExecuteConnectToDevice(param)); }
        }
        private void ExecuteConnectToDevice(object param)
        {
            // get the device
            Tuple<object, object> tup = param as Tuple<object, object>;
            // The parameter must be a Tuple of the chosen device and the dialog window; any other
            // shape is silently ignored.
            if (tup != null)
            {
                VTableDeviceVM device = tup.Item1 as VTableDeviceVM;
                Window diagWindow = tup.Item2 as Window;
                if (device != null)
                {
                    // The dialog closes only on EErrorCode.NoError, so after a failed connection
                    // it stays open for another choice.
                    if (MainVM.ConnectToDevice(device, false) == EErrorCode.NoError)
                    {
                        // close the device selection dialog
                        if (diagWindow != null)
                        {
                            diagWindow.Close();
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised with null event args after IsGroupedMode has been changed and saved.
        /// </summary>
        public event EventHandler GroupingModeChanged;

        static public bool IsGroupedModeOff;

        public static bool IsGroupedModeOn = true;

        #region Properties

        
        public DeviceProductFamilyCollectionVM FoundDevices
        {
            // Read through MainVM on every access rather than stored, so it always reflects the
            // current ConnectionVM list.
            get { return MainVM.ConnectionVM.FoundDeviceList; }
        }

        public MainVM MainVM { get; }

        /// <summary>
        /// The getter returns false whatever Settings.Default.ActivateTimp holds. OnlyKanabActive,
        /// AnyProdActive, StartInitialDeviceDiscovery and GetItems therefore all treat this product
        /// as inactive.
        /// </summary>
        public bool ActivateTimp
        {
            get
            {
                return false;
            }
            set
            {
                // A request to switch off is dropped, with no setting change and no notification,
                // when no other product would remain active. Otherwise the order is: save the
                // setting, refresh file visibility and the connection view, raise this property's
                // change, then start or stop discovery for this device type.
                if (AnyProdActive(value, EProduct.Timp))
                {

                    Settings.Default.ActivateTimp = value;
                    Settings.Default.Save();

                    MainVM.FileManagementVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.FileManagementVM.AreTimpFilesVisible));

                    MainVM.ConnectionVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.ConnectionVM.ActivateTimp));

                    RaisePropertyChanged(nameof(ActivateTimp));

                    StartStopDiscovery(EDeviceTypes.Timp, value);
                }

            }
        }

        /// <summary>
        /// Like ActivateTimp, the getter returns false regardless of the saved ActivateHuddle
        /// setting.
        /// </summary>
        public bool ActivateHuddle
        {
            get
            {
                return false;
            }
            set
            {
                if (AnyProdActive(value, EProduct.Huddle))
                {
                    Settings.Default.ActivateHuddle = value;
                    Settings.Default.Save();

                    MainVM.FileManagementVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.FileManagementVM.AreHuddleFilesVisible));

                    MainVM.ConnectionVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.ConnectionVM.ActivateHuddle));

                    RaisePropertyChanged(nameof(ActivateHuddle));

                    StartStopDiscovery(EDeviceTypes.Huddle, value);
                }

            }
        }

        public bool ActivateKanab
        {
            get
            {
                return Settings.Default.ActivateKanab;
            }
            set
            {
                // Example: with only Kanab and BMA360Dante active, setting false here passes
                // because AnyProdActive sees BMA360Dante. Once BMA360Dante is off, a further false
                // on Kanab is refused.
                if (AnyProdActive(value, EProduct.Kanab))
                {
                    Settings.Default.ActivateKanab = value;
                    Settings.Default.Save();

                    MainVM.FileManagementVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.FileManagementVM.AreKanabFilesVisible));

                    MainVM.ConnectionVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.ConnectionVM.ActivateKanab));

                    RaisePropertyChanged(nameof(ActivateKanab));

                    StartStopDiscovery(EDeviceTypes.Kanab, value);
                }
            }
        }

        /// <summary>
        /// Like ActivateTimp, the getter returns false regardless of the saved ActivateZalviro
        /// setting.
        /// </summary>
        public bool ActivateZalviro
        {
            get
            {
                return false;
            }
            set
            {
                if (AnyProdActive(value, EProduct.Zalviro))
                {
                    Settings.Default.ActivateZalviro = value;
                    Settings.Default.Save();

                    MainVM.FileManagementVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.FileManagementVM.AreZalviroFilesVisible));

                    MainVM.ConnectionVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.ConnectionVM.ActivateZalviro));

                    RaisePropertyChanged(nameof(ActivateZalviro));

                    StartStopDiscovery(EDeviceTypes.Zalviro, value);
                }

            }
        }

        /// <summary>
        /// Backed by the saved setting, as ActivateKanab is.
        /// </summary>
        public bool ActivateBMA360Dante
        {
            get
            {
                return Settings.Default.ActivateBMA360Dante;
            }
            set
            {
                if (AnyProdActive(value, EProduct.BMA360Dante))
                {

                    Settings.Default.ActivateBMA360Dante = value;
                    Settings.Default.Save();

                    MainVM.FileManagementVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.FileManagementVM.AreBMA360DanteFilesVisible));

                    MainVM.ConnectionVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.ConnectionVM.ActivateBMA360Dante));

                    RaisePropertyChanged(nameof(ActivateBMA360Dante));

                    StartStopDiscovery(EDeviceTypes.BMA360Dante, value);
                }

            }
        }

        public bool OnlyKanabActive
        {
            // The Timp, Zalviro and Huddle getters return false, so this evaluates to Kanab active
            // and BMA360Dante inactive. The constructor's registrations keep its binding current.
            get { return ActivateKanab && !ActivateTimp && !ActivateZalviro && !ActivateHuddle && !ActivateBMA360Dante; }
        }

        public bool IsGroupedMode
        {
            get
            {

                return Settings.Default.IsHomeViewGrouped;
            }
            set
            {
                // The device list's IsGrouped is set before saving and before GroupingModeChanged
                // fires, so handlers see the list already switched.
                MainVM.ConnectionVM.FoundDeviceList.IsGrouped = value;
                Settings.Default.IsHomeViewGrouped = value;
                Settings.Default.Save();

                RaisePropertyChanged(nameof(IsGroupedMode));

                GroupingModeChanged?.Invoke(this, null);
            }
        }
        public bool IsUnGroupedMode
        {
            get
            {
                return !IsGroupedMode;
            }
        }

        /// <summary>
        /// Constant false, independent of the activation settings; the Huddle and Zalviro variants
        /// below behave the same.
        /// </summary>
        public bool IsTimpProductIncluded
        {
            get
            {
                return false;
            }
        }
        public bool IsHuddleProductIncluded
        {
            get
            {
                return false;
            }
        }
        public bool IsZalviroProductIncluded
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Methods

        internal void StartInitialDeviceDiscovery()
        {

            // Builds one flag set from all active products and starts discovery once for the
            // combination. Example: Kanab and BMA360Dante active give Kanab | BMA360Dante. The
            // first plain assignment matches |= because types starts at None. With nothing active,
            // None is passed.
            EDeviceTypes types = EDeviceTypes.None;
            if (ActivateTimp)
                types = EDeviceTypes.Timp;
            if (ActivateZalviro)
                types |= EDeviceTypes.Zalviro;
            if (ActivateHuddle)
                types |= EDeviceTypes.Huddle;
            if (ActivateKanab)
                types |= EDeviceTypes.Kanab;
            if (ActivateBMA360Dante)
                types |= EDeviceTypes.BMA360Dante;

            StartStopDiscovery(types, true);
        }

        internal void OpenFile(string fileName)
        {
            // After the project opens, only the folder part of the path is saved, and every open
            // dialog uses it as InitialDirectory next time.
            MainVM.OpenProject(fileName);

            // store the path of the file in the user settings
            Settings.Default.LastProjectPath = Path.GetDirectoryName(fileName);

            // keep track of the XML documents recently open
            MainVM.FileManagementVM.PersistFileEntry(fileName);

        }

        // recv command to exit the device mgr page
        public void ExitView()
        {
            // stop the tk to invalidate command
            cancellationTokenSource?.Cancel();

            // stop device discovery
            BLManager.PauseDeviceDiscovery();
        }

        // recv command to enter the device mgr page
        public void EnterView()
        {
            // restart device discovery
            BLManager.ResumeDeviceDiscovery();

            // issue invalidate command, if necessary, remain there for 2 seconds
            // this in necessary because the BL may be issuing callbacks (2f updates) at the time the view gets the command to enter
            CommandManager.InvalidateRequerySuggested();

            // create a new token source
            cancellationTokenSource = new CancellationTokenSource();

            // Get the token from the source
            CancellationToken token = cancellationTokenSource.Token;

            // create the task waiting for two seconds respecting the token and scheduling on main thread somewhere in the WPF application
            Task.Delay(2000, token).ContinueWith(t =>
            {
                // Check if the token has been canceled
                if (!token.IsCancellationRequested)
                {
                    // force invalidating the connect command if necessary again
                    Application.Current?.Dispatcher?.BeginInvoke(() =>
                    {
                        // simply raise the info changed event on list view, this will cause the binding to refresh
                        MainVM.ConnectionVM.RaisePropertyChangedInvokeMethod(nameof(MainVM.ConnectionVM.FoundDeviceList)); // otherwise the BMA tile does not appear in viewport and cannot be connected with connect button

                    });
                }

                // Reset the cancellation token source for future use
                cancellationTokenSource = new CancellationTokenSource();

            }, TaskScheduler.FromCurrentSynchronizationContext()); // Schedule it on the main thread
        }
        
        /// <summary>
        /// This helper checks if at least one product is set to active. A value is the new incoming vlaue. If
        /// set to false, it checks if other exist. Returns true if OK 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool AnyProdActive(bool value, EProduct incomingProduct)
        {
            // cant turn the incoming value OFF if it is the only one active
            if (!value)
            {
                // Only a switch-off is checked: the result is whether any of the other four
                // products is active, read through their getters. Turning a product on, or a
                // product outside this switch, always passes. Example: switching Kanab off while
                // BMA360Dante is on returns true; with nothing else on it returns false and the
                // setter makes no change.
                switch (incomingProduct)
                {
                    case EProduct.Kanab: return ActivateTimp || ActivateZalviro || ActivateHuddle || ActivateBMA360Dante;
                    case EProduct.Timp: return ActivateKanab || ActivateZalviro || ActivateHuddle || ActivateBMA360Dante;
                    case EProduct.Huddle: return ActivateTimp || ActivateZalviro || ActivateKanab || ActivateBMA360Dante;
                    case EProduct.Zalviro: return ActivateTimp || ActivateKanab || ActivateHuddle || ActivateBMA360Dante;
                    case EProduct.BMA360Dante: return ActivateTimp || ActivateZalviro || ActivateKanab || ActivateHuddle;
                    default: break;
                }
            }

            return true;
        }
        private string GetFileFilterBasedOnActiveProducts()
        {
            // write an enumerator to create the filter
            return string.Join("", GetItems());
        }
        private IEnumerable<string> GetItems()
        {
            // The description part separates extensions with commas, and the pattern part after
            // the bar separates them with semicolons. Example with only Kanab and BMA360Dante
            // active: "Project Files (*.CVUE,*.B360D)|*.CVUE;*.B360D".
            yield return "Project Files (";
            if (ActivateKanab)
            {
                yield return "*.CVUE";
            }
            if (ActivateZalviro)
            {
                yield return ",*.360VDX";
            }
            if (ActivateTimp)
            {
                yield return ",*.CP2";
                yield return ",*.PCCP2X";
            }
            if (ActivateHuddle)
            {
                yield return ",*.HDL";
                yield return ",*.PCHDLX";
            }
            if (ActivateBMA360Dante)
            {
                yield return ",*.B360D";
            }
            // This closes the description. The same active-product checks then run again to
            // produce the pattern list, so both halves list extensions in the same order.
            yield return ")|";
            if (ActivateKanab)
            {
                yield return "*.CVUE";
            }
            if (ActivateZalviro)
            {
                yield return ";*.360VDX";
            }
            if (ActivateTimp)
            {
                yield return ";*.CP2";
                yield return ";*.PCCP2X";
            }
            if (ActivateHuddle)
            {
                yield return ";*.HDL";
                yield return ";*.PCHDLX";
            }
            if (ActivateBMA360Dante)
            {
                yield return ";*.B360D";
            }

        }
        private void StartStopDiscovery(EDeviceTypes types, bool isStart)
        {
            // isStart chooses between BLManager start and stop for the given device-type flags.
            // The activation setters pass their new value here.
            if (isStart)
                BLManager.StartDeviceDiscovery(types);
            else
                BLManager.StopDeviceDiscovery(types);
        }
        #endregion

        #region Members
        // command fields
        private ICommand newFileCommand;
        /// <summary>
        /// Each field is filled by its getter's null-coalescing assignment on first read.
        /// ConnectToDeviceCommand has no field because it is rebuilt on each read.
        /// </summary>
        private ICommand newCP2FileCommand;
        private ICommand newHuddleFileCommand;
        private ICommand newZalviroFileCommand;
        private ICommand openFileCommand;
        private ICommand openCP2FileCommand;
        private ICommand openHuddleFileCommand;
        private ICommand openZalviroFileCommand;
        private ICommand connectCommand;

        // task for invalidating connect command
        private CancellationTokenSource cancellationTokenSource;

        #endregion
    }
}
