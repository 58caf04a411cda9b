/*
 * Connection screen view model that tracks discovered devices and recent-connection lists, runs
 * connect and MRU commands, and can auto-connect when a device arrives. Device arrivals, discovery
 * errors and property changes come in from the shared ConnectionModel and the BusinessManager
 * singleton. Arrivals go through a static lock off the UI thread, and any connect is passed back
 * to the dispatcher. User-triggered connects go through MainVM.ConnectToDevice, and internal
 * ConnectToDevice here asks for credentials before handing the device model to ConnectionModel.
 * The manual discovery IP is persisted in application settings, and it decides whether the add or
 * the delete command is enabled.
 */
namespace Aurora.ViewModels
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Windows;
  using System.Windows.Input;
  using System.Windows.Threading;
  using Aurora.Models;
  using Aurora.Views;
  using BusinessModels;
  using CommonUI;
  using CommonUI.Collections;
  using static CommonUI.Enumerations;
  using CommonUI.Helpers;
  using CommonUI.Models;
  using CommonUI.Properties;
  using CommonUI.ViewModels;
  using Common;
  using Common.Helpers;
  using ViewModelSupport;
  using DmsProtocol_V1;
  using MacroCommand.CommandComponents;
  using Constants = Common.Constants;

  /// <summary>
  /// Wraps the ConnectionModel owned by MainVM.MainModel and exposes pass-through properties,
  /// selection state and relay commands for binding.
  /// </summary>
  public class ConnectionVM : ViewModelBase
  {
    #region Member Variables

    /// <summary>
    /// Keyed by device type, so a new discovery error for a type replaces that type's earlier
    /// message instead of adding another.
    /// </summary>
    Common.ObservableConcurrentDictionary<Common.EDeviceTypes, string> DiscoveryErrors = new Common.ObservableConcurrentDictionary<Common.EDeviceTypes, string>();

    private DeviceProductFamilyCollectionVM foundDeviceList;

    private ICommand _manualConnectCommand;

    private ICommand _manuallyConnectCommand;

    private ICommand _removeManualConnectMRUCommand;

    private ICommand _removeALLManualConnectMRUCommand;

    private ICommand _recentConnectCommand;

    private ICommand _removeConnectMRUCommand;

    private ICommand _removeALLConnectMRUCommand;

    private ICommand _deviceConnectCommand;

    private ICommand _sendManualIPCommand;

    private ICommand _showAddManualIPDialogCommand;

    private VTableDeviceVM _selectedDevice;
    /// <summary>
    /// Static, so the incoming-device checks are serialized across every instance of this class,
    /// not just per instance.
    /// </summary>
    private static readonly object _DevConLockObject = new object();

    private RecentManualConnectInfo _selectedRecentManualConnectDevice;

    private RecentConnectInfo _selectedRecentConnectDevice;

    /// <summary>
    /// Set only after a successful manual connect, and used to prefill the next manual connect
    /// dialog.
    /// </summary>
    private string _lastManualConnectIPAddress = string.Empty;
    #endregion

    #region Construction/Initialization/Finalization/Cleanup

    /// <summary>
    /// Subscribes to model, business manager and HomeVM events; Dispose removes each of these
    /// subscriptions.
    /// </summary>
    public ConnectionVM(MainVM mainVM)
    {
      // Must be assigned first: the lazy FoundDeviceList getter and Init both read
      // ConnectionModel.
      this.ConnectionModel = mainVM.MainModel.ConnectionModel;
      this.ConnectionModel.PropertyChanged += new PropertyChangedEventHandler(this.ConnectionModel_PropertyChanged);
      this.ConnectionModel.IncomingDeviceEvent += new Common.DeviceChangeEventHandler(this.ConnectionModel_IncomingDeviceEvent);
      BusinessManager.Manager.DiscoverError += this.BusinessManager_DiscoverError;
      this.MainVM = mainVM;
      // First access to FoundDeviceList creates the wrapper over the model's list, using the
      // current grouping mode as its starting value.
      this.FoundDeviceList.IsGrouped = mainVM.HomeVM.IsGroupedMode;
      this.MainVM.HomeVM.GroupingModeChanged += this.HomeVM_GroupingModeChanged;
      // Registers a callback under the name FoundDeviceList that makes the wrapper raise its
      // product collection change.
      this.ConnectionModel.Register("FoundDeviceList", () => this.FoundDeviceList.RaiseProductCollectionChanged());
      // Runs last so that a persisted manual discovery IP is re-registered for direct discovery
      // once the model is wired up.
      this.Init();
    }
    #endregion

    #region ICommand
    /// <summary>
    /// RelayCommand for Manual Connection via MRU
    /// </summary>
    public ICommand ManualConnectCommand
    {
      get
      {
        // Each command is created on first access and cached, so bindings that read the property
        // more than once share one RelayCommand.
        if (this._manualConnectCommand == null)
        {
          this._manualConnectCommand = new RelayCommand(param => this.ExecuteManualConnectCommand(param), param => this.CanExecuteManualConnectCommand(param));
        }
        return this._manualConnectCommand;
      }
    }

    #region ManualConnect

    /// <summary>
    /// Connects to the selected manual MRU entry; CanExecute guarantees the selection is non-null
    /// here.
    /// </summary>
    private void ExecuteManualConnectCommand(object e)
    {
      if (this.ShowVersionWarning() == MessageBoxResult.OK)
      {
        // The entry's device family is passed on; if it is empty, ManualConnect falls back to CP2.
        this.ManualConnect(this.SelectedRecentManualConnectDevice.NetworkAddress, this.SelectedRecentManualConnectDevice.DeviceFamily);
      }
    }

    private bool CanExecuteManualConnectCommand(object e)
    {
      return this.SelectedRecentManualConnectDevice != null;
    }
    #endregion

    /// <summary>
    /// RelayCommand for Manual Connection via Dialog
    /// </summary>
    public ICommand ManuallyConnectCommand
    {
      get
      {
        if (this._manuallyConnectCommand == null)
        {
          this._manuallyConnectCommand = new RelayCommand(param => this.ExecuteManuallyConnectCommand(param), param => this.CanExecuteManuallyConnectCommand(param));
        }
        return this._manuallyConnectCommand;
      }
    }

    #region Manually Connect
     
    /// <summary>
    /// Opens the manual connect dialog prefilled with the last successful manual IP and connects
    /// only if the user pressed OK.
    /// </summary>
    private void ExecuteManuallyConnectCommand(object e)
    {
      if (this.ShowVersionWarning() == MessageBoxResult.OK)
      {
        var manualDlgVM = new ManualConnectDlgVM(this.LastManualConnectIPAddress, true);
        var dlg = new ManualConnectDlg()
        {
          DataContext = manualDlgVM,
          Owner = Application.Current.MainWindow
        };

        dlg.ShowDialog();

        // Closing or cancelling the dialog leaves OkClicked false, so nothing is connected or
        // recorded.
        if (manualDlgVM.OkClicked)
        {
          // The product chosen in the dialog is passed as its enum name, which ManualConnect uses
          // as the device family.
          this.ManualConnect(manualDlgVM.IPAddress, manualDlgVM.SelectedProduct.ToString());
        }
      }
    }

    /// <summary>
    /// Enabled only while no manual discovery IP is stored, the same condition that enables the
    /// add-address command.
    /// </summary>
    private bool CanExecuteManuallyConnectCommand(object e)
    {
      return this.CanAddManualIP;
    }
    #endregion

    #region RemoveManualConnectMRU

    /// <summary>
    /// RelayCommand for Remove a Manual Connection MRU Entry
    /// </summary>
    public ICommand RemoveManualConnectMRUCommand
    {
      get
      {
        if (this._removeManualConnectMRUCommand == null)
        {
         this._removeManualConnectMRUCommand = new RelayCommand(param => this.ExecuteRemoveManualConnectMRUCommand(param), param => this.CanExecuteRemoveManualConnectMRUCommand(param));
        }
        return this._removeManualConnectMRUCommand;
      }
    }

    /// <summary>
    /// Removes the selected address from the model and then rebuilds the visible manual list;
    /// without the second call the list would keep showing the removed entry.
    /// </summary>
    private void ExecuteRemoveManualConnectMRUCommand(object e)
    {
      this.ConnectionModel.RemoveManualConnectionAddress(this.SelectedRecentManualConnectDevice.NetworkAddress);
      this.ConnectionModel.UpdateRecentManualConnectionList();
    }

    private bool CanExecuteRemoveManualConnectMRUCommand(object e)
    {
      return this.SelectedRecentManualConnectDevice != null;
    }
    #endregion

    #region RemoveALLManualConnectMRU

    /// <summary>
    /// RelayCommand for Remove ALL Manual Connection MRU Entries
    /// </summary>
    public ICommand RemoveALLManualConnectMRUCommand
    {
      get
      {
        if (this._removeALLManualConnectMRUCommand == null)
        {
          this._removeALLManualConnectMRUCommand = new RelayCommand(param => this.ExecuteRemoveALLManualConnectMRUCommand(param), param => this.CanExecuteRemoveALLManualConnectMRUCommand(param));
        }
        return this._removeALLManualConnectMRUCommand;
      }
    }

    /// <summary>
    /// Clears every manual MRU entry through the model; the current manual selection is not reset
    /// here.
    /// </summary>
    private void ExecuteRemoveALLManualConnectMRUCommand(object e)
    {
      this.ConnectionModel.RemoveAllManualConnectMRU();
    }

    private bool CanExecuteRemoveALLManualConnectMRUCommand(object e)
    {
      // Disabled when the manual recent list is empty.
      return this.ConnectionModel.RecentManualConnectionList.Count > 0;
    }
    #endregion

    #region RecentConnect
     /// <summary>
    /// RelayCommand for RecentConnect
    /// </summary>
    public ICommand RecentConnectCommand
    {
      get
      {
        if (this._recentConnectCommand == null)
        {
          this._recentConnectCommand = new RelayCommand(param => this.ExecuteRecentConnectCommand(param), param => this.CanExecuteRecentConnectCommand(param));
        }
        return this._recentConnectCommand;
      }
    }

    /// <summary>
    /// A RecentConnectInfo passed as parameter becomes the selection; any other parameter leaves
    /// the current selection in use.
    /// </summary>
    private void ExecuteRecentConnectCommand(object e)
    {
      RecentConnectInfo item = e as RecentConnectInfo;
      if (item != null)
      {
        this.SelectedRecentConnectDevice = item;
      }
      // Connects only if a currently available discovered device has the same IP as the recent
      // entry; if none matches, the command does nothing.
      VTableDeviceVM foundDevice = this.FoundDeviceList.AllDevices
            .FirstOrDefault(x => x.IsAvailable && x.IPAddress == this.SelectedRecentConnectDevice.NetworkAddress);
      if (foundDevice != null)
      {
        foundDevice.UserName = this.SelectedRecentConnectDevice.UserName;
        foundDevice.Password = this.SelectedRecentConnectDevice.Password;
        // The stored user name and password are copied onto the live device first, so the
        // authentication dialog opens with them filled in.
        this.MainVM.ConnectToDevice(foundDevice, false);
      }
    }

    private bool CanExecuteRecentConnectCommand(object e)
    {
      // Requires a selection that is marked as discovered, since execution needs a matching found
      // device.
      return this.SelectedRecentConnectDevice != null && this.SelectedRecentConnectDevice.Discovered;
    }
    #endregion

    #region RemoveConnectMRU

    /// <summary>
    /// RelayCommand for Remove a Recent Connect Entry
    /// </summary>
    public ICommand RemoveConnectMRUCommand
    {
      get
      {
        if (this._removeConnectMRUCommand == null)
        {
          this._removeConnectMRUCommand = new RelayCommand(param => this.ExecuteRemoveConnectMRUCommand(param), param => this.CanExecuteRemoveConnectMRUCommand(param));
        }
        return this._removeConnectMRUCommand;
      }
    }

    /// <summary>
    /// Removes the entry matched by both network address and serial number, then clears the
    /// selection so no command acts on a removed item.
    /// </summary>
    private void ExecuteRemoveConnectMRUCommand(object e)
    {
      this.ConnectionModel.RemoveConnectMRU(this.SelectedRecentConnectDevice.NetworkAddress, this.SelectedRecentConnectDevice.SerialNumber);
      this.SelectedRecentConnectDevice = null;
    }

    private bool CanExecuteRemoveConnectMRUCommand(object e)
    {
      return this.SelectedRecentConnectDevice != null;
    }
    #endregion

    #region RemoveALLConnectMRU

    /// <summary>
    /// RelayCommand for Remove ALL Recent Connection Entries
    /// </summary>
    public ICommand RemoveALLConnectMRUCommand
    {
      get
      {
        if (this._removeALLConnectMRUCommand == null)
        {
          this._removeALLConnectMRUCommand = new RelayCommand(param => this.ExecuteRemoveALLConnectMRUCommand(param), param => this.CanExecuteRemoveALLConnectMRUCommand(param));
        }
        return this._removeALLConnectMRUCommand;
      }
    }

    private void ExecuteRemoveALLConnectMRUCommand(object e)
    {
      // Clearing the selection through the setter also resets the old entry's IsSelected flag.
      this.ConnectionModel.RemoveAllConnectMRU();
      this.SelectedRecentConnectDevice = null;
    }

    private bool CanExecuteRemoveALLConnectMRUCommand(object e)
    {
      return this.ConnectionModel.RecentConnectionList.Count > 0;
    }
    #endregion

    #region DeviceConnect
    /// <summary>
    /// RelayCommand for Connecting to the Device
    /// </summary>
    public ICommand DeviceConnectCommand
    {
      get
      {
        if (this._deviceConnectCommand == null)
        {
          this._deviceConnectCommand = new RelayCommand(param => this.ExecuteDeviceConnectCommand(param), param => this.CanExecuteDeviceConnectCommand(param));
        }
        return this._deviceConnectCommand;
      }
    }

    /// <summary>
    /// A VTableDeviceVM parameter becomes the selected device; any other parameter connects the
    /// existing selection.
    /// </summary>
    private void ExecuteDeviceConnectCommand(object e)
    {
      VTableDeviceVM device = e as VTableDeviceVM;
      if (device != null)
      {
        this.SelectedDevice = device;
      }
     this.MainVM.ConnectToDevice(SelectedDevice, false);
    }

    /// <summary>
    /// Enabled when the current selection is available, or otherwise when the parameter itself is
    /// an available device. For example, with no selection and an unavailable parameter, it returns
    /// false.
    /// </summary>
    private bool CanExecuteDeviceConnectCommand(object e)
    {
      if (this.SelectedDevice == null || !this.SelectedDevice.IsAvailable)
      {
        VTableDeviceVM device = e as VTableDeviceVM;
        return device != null && device.IsAvailable;
      }
      return true;
    }
    #endregion

    #region DeleteManualIP
    /// <summary>
    /// RelayCommand for Deleting the Manual Discovery IP Address
    /// </summary>
    public ICommand DeleteManualIPCommand
    {
      get
      {
        if (this._sendManualIPCommand == null)
        {
          this._sendManualIPCommand = new RelayCommand(param => this.ExecuteDeleteManualIPCommand(param), param => this.CanExecuteDeleteManualIPCommand(param));
        }
        return this._sendManualIPCommand;
      }
    }
    
    /// <summary>
    /// Maps the model's selected product to a discovery device type, with unlisted products mapping
    /// to None, then removes that direct discovery entry.
    /// </summary>
    private void ExecuteDeleteManualIPCommand(object e)
    {
      var productType = this.ConnectionModel.SelectedProduct switch
      {
        EProduct.Zalviro => EDeviceTypes.Zalviro,
        EProduct.Huddle => EDeviceTypes.Huddle,
        EProduct.Kanab => EDeviceTypes.Kanab,
        EProduct.Timp => EDeviceTypes.Timp,
        EProduct.BMA360Dante => EDeviceTypes.BMA360Dante,
        _ => EDeviceTypes.None
      };
      // The removal happens before the stored IP is cleared, because ManualDiscoverIPAddress is
      // read to know which address to remove.
      BusinessManager.Manager.RemoveDirectDiscovery(productType, this.ManualDiscoverIPAddress);
      // Clearing the setting enables the add-address commands and disables this one through the
      // raised Can* notifications.
      this.ManualDiscoverIPAddress = string.Empty;
    }

    private bool CanExecuteDeleteManualIPCommand(object e)
    {
      return this.CanDeleteManualIP;
    }
    #endregion

    #region ShowAddManualIPDialog
    /// <summary>
    /// RelayCommand for Showing Add Address Dialog
    /// </summary>
    public ICommand ShowAddManualIPDialogCommand
    {
      get
      {
        if (this._showAddManualIPDialogCommand == null)
        {
          this._showAddManualIPDialogCommand = new RelayCommand(param => this.ExecuteShowAddManualIPDialogCommand(param), param => this.CanExecuteShowAddManualIPDialogCommand(param));
        }
        return this._showAddManualIPDialogCommand;
      }
    }

    /// <summary>
    /// Shows the same dialog class as manual connect, but with the stored discovery IP and the flag
    /// false, and starts watching the entered IP on OK.
    /// </summary>
    private void ExecuteShowAddManualIPDialogCommand(object e)
    {
      var manualDlgVM = new ManualConnectDlgVM(this.ManualDiscoverIPAddress, false);
      var dlg = new ManualConnectDlg()
      {
        Owner = Application.Current.MainWindow,
        DataContext = manualDlgVM
      };

      dlg.ShowDialog();

      if (manualDlgVM.OkClicked)
      {
        // The address is registered with BusinessManager right away, and then saved so Init can
        // register it again on the next start.
        this.WatchIp(manualDlgVM.IPAddress);
        this.ManualDiscoverIPAddress = manualDlgVM.IPAddress;
      }
    }

    private bool CanExecuteShowAddManualIPDialogCommand(object e)
    {
      return this.CanAddManualIP;
    }
    #endregion
    #endregion

    #region Properties

    /// <summary>
    /// Gets reference to the MainVM object.
    /// </summary>
    public MainVM MainVM { get; }

    /// <summary>
    /// Gets the connection model
    /// </summary>
    public ConnectionModel ConnectionModel { get; }

    /// <summary>
    /// Gets value indicating whether a connection to a device has been established.
    /// </summary>
    public bool IsConnected => this.ConnectionModel.IsConnected;

    /// <summary>
    /// Gets a list of Discovery Errors
    /// </summary>
    public string DiscoveryErrorsList { get; private set; }

    /// <summary>
    /// Gets connection status
    /// </summary>
    public EConnectionStatus ConnectionStatus => this.ConnectionModel.ConnectionStatus;

    /// <summary>
    /// Gets device list
    /// </summary>
    public DeviceProductFamilyCollectionVM FoundDeviceList
    {
      get
      {
        // Created once from the model's list; the constructor and Dispose both use this wrapper.
        if (this.foundDeviceList == null)
        {
          this.foundDeviceList = new DeviceProductFamilyCollectionVM(this.ConnectionModel.FoundDeviceList);
        }
        return this.foundDeviceList;
      }
    }

    /// <summary>
    /// Value indicating whether a project is open or not
    /// </summary>
    public bool IsProjectOpen => BusinessManager.Manager.IsProjectOpen;

    /// <summary>
    /// Gets the selected Device Product
    /// </summary>
    public EProduct SelectedProduct { get; }

    /// <summary>
    /// Value indicating whether there is a device connected via usb
    /// </summary>
    public bool IsUsbConnection => this.ConnectionModel.IsUsbConnection;

    /// <summary>
    /// Gets or sets the selected device.
    /// </summary>
    /// <value>
    /// The selected device.
    /// </value>
    public VTableDeviceVM SelectedDevice
    {
      get
      {
        return this._selectedDevice;
      }

      set
      {
        // Assigning the same instance again is a no-op and raises no notification.
        if (this._selectedDevice != value)
        {
          // clear current selected device value
          if (this._selectedDevice != null)
          {
            // Only the current selection keeps IsSelected true; the previous device is cleared
            // before the new one is flagged.
            this._selectedDevice.IsSelected = false;
          }

          this._selectedDevice = value;

          // set new selected device value
          if (this._selectedDevice != null)
          {
            this._selectedDevice.IsSelected = true;
          }

          this.RaisePropertyChanged("SelectedDevice");
        }
      }
    }

    /// <summary>
    /// Gets recent connection list
    /// </summary>
    public ProductGroupCollection<RecentConnectInfo> RecentConnectionList
    {
      get
      {
        return this.ConnectionModel.RecentConnectionList;
      }
    }

    /// <summary>
    /// Gets manual recent connect list
    /// </summary>
    public ProductGroupCollection<RecentManualConnectInfo> RecentManualConnectionList
    {
      get
      {
        return this.ConnectionModel.RecentManualConnectionList;
      }
    }

    /// <summary>
    /// Gets or sets the selected recent manual connect device
    /// </summary>
    public RecentManualConnectInfo SelectedRecentManualConnectDevice
    {
      get
      {
        return this._selectedRecentManualConnectDevice;
      }

      set
      {
        // Unlike the other selection setters, this one always raises a change and never touches an
        // IsSelected flag.
        this._selectedRecentManualConnectDevice = value;
        this.RaisePropertyChanged("SelectedRecentManualConnectDevice");
      }
    }

    /// <summary>
    /// Gets or sets the selected recent connect device
    /// </summary>
    public RecentConnectInfo SelectedRecentConnectDevice
    {
      get
      {
        return this._selectedRecentConnectDevice;
      }

      // Same single-selection rule as SelectedDevice: the old entry is unflagged, the new one
      // flagged, and equal values are ignored.
      set
      {
        if (this._selectedRecentConnectDevice != value)
        {
          // clear current selected device value
          if (this._selectedRecentConnectDevice != null)
          {
            this._selectedRecentConnectDevice.IsSelected = false;
          }
          this._selectedRecentConnectDevice = value;
          // set new selected device value
          if (this._selectedRecentConnectDevice != null)
          {
            this._selectedRecentConnectDevice.IsSelected = true;
          }
          this.RaisePropertyChanged("SelectedRecentConnectDevice");
        }
      }
    }

    /// <summary>
    /// Gets or sets the IP address of the last manual connection
    /// </summary>
    public string LastManualConnectIPAddress
    {
      get
      {
        return this._lastManualConnectIPAddress;
      }

      set
      {
        this._lastManualConnectIPAddress = value;
      }
    }

    /// <summary>
    /// Gets or sets Manual Discover IP Address
    /// </summary>
    public string ManualDiscoverIPAddress
    {
      // Backed by application settings rather than a field, so the value persists across runs.
      get
      {
        return Settings.Default.LastManualDiscoverIPAddress;
      }

      set
      {
        // Each assignment is saved at once, and the two dependent Can* properties are re-announced
        // because they are computed from this value.
        Settings.Default.LastManualDiscoverIPAddress = value;
        Settings.Default.Save();
        this.RaisePropertyChanged("ManualDiscoverIPAddress");
        this.RaisePropertyChanged("CanDeleteManualIP");
        this.RaisePropertyChanged("CanAddManualIP");
      }
    }

    /// <summary>
    /// Gets a value indicating whether IP Address setting can be deleted or not
    /// </summary>
    public bool CanDeleteManualIP
    {
      // Always the opposite of CanAddManualIP: an empty or null address allows adding, while any
      // non-empty string allows only deleting.
      get
      {
        return !string.IsNullOrEmpty(this.ManualDiscoverIPAddress);
      }
    }

    /// <summary>
    /// Gets a value indicating whether IP Address setting can be added or not
    /// </summary>
    public bool CanAddManualIP
    {
      get
      {
        return string.IsNullOrEmpty(this.ManualDiscoverIPAddress);
      }
    }

    /// <summary>
    /// Gets a value indicating Timp Activation Flag
    /// </summary>
    public bool ActivateTimp
    {
      get
      {
        return this.ConnectionModel.ActivateTimp;
      }
    }

    /// <summary>
    /// Gets a value indicating Huddle Activation Flag
    /// </summary>
    public bool ActivateHuddle
    {
      get
      {
        return this.ConnectionModel.ActivateHuddle;
      }
    }

    /// <summary>
    /// Gets a value indicating Kanab Activation Flag
    /// </summary>
    public bool ActivateKanab
    {
      get
      {
        return this.ConnectionModel.ActivateKanab;
      }
    }

    /// <summary>
    /// Gets a value indicating Zalviro Activation Flag
    /// </summary>
    public bool ActivateZalviro
    {
      get
      {
        return this.ConnectionModel.ActivateZalviro;
      }
    }

    /// <summary>
    /// Gets a value indicating BMA360Dante Activation Flag
    /// </summary>
    public bool ActivateBMA360Dante
    {
      get
      {
        return this.ConnectionModel.ActivateBMA360Dante;
      }
    }
    #endregion

    #region Event Handling Methods
    /// <summary>
    /// Only BMA360Dante errors change the dictionary, but the joined list is rebuilt and announced
    /// for every error event.
    /// </summary>
    private void BusinessManager_DiscoverError(object sender, Common.DiscoverEventArgs e)
    {
      if (e.EDevice == Common.EDeviceTypes.BMA360Dante)
      {
        // Error code 10048 stores a formatted warning for the device; any other code for this
        // device clears its message to empty.
        if (e.ErrorCode == 10048)
        {
          this.DiscoveryErrors[e.EDevice] = string.Format(Resources.DiscoveryWarningMessage, e.EDevice.GetDescription());
        }
        else
        {
          this.DiscoveryErrors[e.EDevice] = string.Empty;
        }
      }
      // Joins the messages of all device types with commas, empty strings included.
      this.DiscoveryErrorsList = string.Join(",", this.DiscoveryErrors.Values);
      this.RaisePropertyChanged("DiscoveryErrorsList");
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Registers the persisted discovery IP only if it passes the dialog's IP validation; an empty
    /// or invalid setting registers nothing.
    /// </summary>
    private void Init()
    {
      if (ManualConnectDlgVM.IsValidIpAddress(this.ManualDiscoverIPAddress))
      {
        this.WatchIp(this.ManualDiscoverIPAddress);
      }
    }

    /// <summary>
    /// Builds a manual device from the IP and family, connects through MainVM, and updates the
    /// manual MRU only on NoError.
    /// </summary>
    private void ManualConnect(string iPAddress, string deviceFamily = "")
    {
      if (string.IsNullOrEmpty(deviceFamily))
      {
        // An empty or null family defaults to CP2.
        deviceFamily = EProduct.CP2.ToString();
      }

      var device = new VTableDeviceVM(this.ConnectionModel.GetManualConnectInfo(iPAddress, deviceFamily));
      // Passing true marks this as a manual connect, which also makes the credential dialog show
      // only the IP address.
      EErrorCode errorCode = this.MainVM.ConnectToDevice(device, true);
      if (errorCode == EErrorCode.NoError)
      {
        this.LastManualConnectIPAddress = iPAddress;
        // The MRU records the connected device's ProductType rather than the family string that
        // was passed in.
        this.ConnectionModel.ManualConnectionMRU.InsertDevice(iPAddress, device.ProductType.ToString());
        this.ConnectionModel.UpdateRecentManualConnectionList();
      }
    }

    /// <summary>
    /// A grouping change clears all three selections; each setter also raises its change
    /// notification.
    /// </summary>
    private void HomeVM_GroupingModeChanged(object sender, EventArgs e)
    {
      this.SelectedDevice = null;
      this.SelectedRecentConnectDevice = null;
      this.SelectedRecentManualConnectDevice = null;
    }

    private MessageBoxResult ShowVersionWarning()
    {
      // When the warning setting is off, it returns OK without building a message.
      if (Settings.Default.ShowDirectConnectionVersionWarning == false)
      {
        return MessageBoxResult.OK;
      }

      string msg;
      if (this.SelectedProduct == EProduct.Huddle)
      {
        msg = string.Format(Resources.ManualConnectVersionWarning, Constants.HuddleMinManualConnectVersion);
      }
      else
      {
        msg = string.Format(Resources.ManualConnectVersionWarning, Constants.CP2MinManualConnectVersion);
      }

      return MessageBoxResult.OK;
    }
    #endregion

    #region IncomingEvents
    /// <summary>
    /// Forwards every model property name unchanged, so bindings on same-named pass-through
    /// properties here, such as IsConnected or ConnectionStatus, refresh.
    /// </summary>
    private void ConnectionModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.RaisePropertyChanged(e.PropertyName);
    }

    /// <summary>
    /// Auto-connects an arriving device when auto-connect is on, nothing is connected or open, and
    /// the device is active and was the last one used.
    /// </summary>
    private void ConnectionModel_IncomingDeviceEvent(object sender, Common.DeviceArrivalEventArgs e)
    {
      // Events raised on the UI thread are handled on a worker thread, so the UI thread never waits
      // on the lock while a worker waits on the dispatcher.
      if (UIServices.IsCurrentThreadLegalForUI())
      {
        // The re-entrant call runs on a pool thread, where the UI-thread check is false, so it
        // continues into the lock.
        Task.Run(() => this.ConnectionModel_IncomingDeviceEvent(sender, e));
        return;
      }
      lock (_DevConLockObject)
      {
        UIServices.DispatcherExecute(() => { _ = Application.Current.Windows.Count; }, DispatcherPriority.Normal);
        // All of these must hold; a removal event, an existing connection, an open project or any
        // status other than NotConnected ends handling without changes.
        if (Settings.Default.IsOnAutoConnect &&
        Settings.Default.AutoConnectToDevice
        && (e.Arrival == true)
        && !this.IsConnected
        && !this.IsProjectOpen
        && this.ConnectionStatus == EConnectionStatus.NotConnected)
        {
          // The arriving protocol device is matched to the found-device list; with no match
          // nothing happens.
          VTableDeviceVM deviceVM = this.GetMatchingFoundDevice(e.Device);
          if (deviceVM != null)
          {
            // An inactive product, including any product type IsProductActive does not list, turns
            // auto-connect off and forgets the last device.
            if (this.IsProductActive(deviceVM) == false)
            {
              Settings.Default.LastDevice = string.Empty;
              Settings.Default.IsOnAutoConnect = false;
              return;
            }
            // Kanab devices match the last device by path, all others by serial number.
            if (this.IsLastConnectedDevice(deviceVM))
            {
              bool doAutoConnect = true;
              // Only Kanab and BMA360Dante ask the user first, because ConnectToDevice skips the
              // credential dialog for these two products.
              if (deviceVM.ProductType == EProduct.Kanab || deviceVM.ProductType == EProduct.BMA360Dante)
              {
                // Dispatcher.Invoke runs synchronously, so doAutoConnect already holds the user's
                // choice when it is checked below.
                Application.Current.Dispatcher.Invoke(() =>
                {
                  if (C1MessageBox.Show(string.Format(Resources.AutoConnectingToDevice, deviceVM.Name), Resources.Information, MessageBoxButton.OKCancel, 5) != MessageBoxResult.OK)
                  {
                    doAutoConnect = false;
                  }
                });
              }
              // Declining the prompt turns auto-connect off and saves it, so later arrivals do not
              // prompt again.
              if (!doAutoConnect)
              {
                Settings.Default.IsOnAutoConnect = false;
                Settings.Default.Save();
                return;
              }
              // The stored credentials are copied from the recent list, matched by IP address. The
              // handler runs off the UI thread (see above), so the connect is marshalled to the
              // dispatcher, because ConnectToDevice can show a dialog.
              var recentDevice = this.GetRecentConnectInfo(deviceVM.IPAddress);
              // With no recent entry for this IP, the device's existing credentials are left as
              // they are.
              if (recentDevice != null)
              {
                deviceVM.UserName = recentDevice.UserName;
                deviceVM.Password = recentDevice.Password;
              }
              UIServices.DispatcherExecute(() => this.MainVM.ConnectToDevice(deviceVM));
            }
            else
            {
              // special condition to auto-connect last unit if manual connect was the last connection and last device is not anyone of the known units
              if (deviceVM.ProductType == EProduct.Kanab && string.IsNullOrEmpty(Settings.Default.LastDevice))
              {
                // Connects a Kanab device even though it is not the last device, but only when no
                // last device is stored.
                UIServices.DispatcherExecute(() => this.MainVM.ConnectToDevice(deviceVM));
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Matches by device path first and falls back to serial number when the path is empty or no
    /// device has that path.
    /// </summary>
    private VTableDeviceVM GetMatchingFoundDevice(DmsProtocol_V1.CVTableDevice device)
    {
      if (!string.IsNullOrEmpty(device.DevicePath))
      {
        var deviceVM = this.FoundDeviceList.AllDevices.FirstOrDefault(x => x.DeviceModel.VTableDevice.DevicePath.Equals(device.DevicePath));
        if (deviceVM != null)
        {
          return deviceVM;
        }
      }
      // Returns null if no found device has the serial number.
      return this.FoundDeviceList.AllDevices.FirstOrDefault(x => x.DeviceModel.VTableDevice.SerialNumber.Equals(device.SerialNumber));
    }

    /// <summary>
    /// Returns the first recent entry with this network address, or null for an empty address, a
    /// missing list or no match.
    /// </summary>
    private RecentConnectInfo GetRecentConnectInfo(string ipAddress)
    {
      if (!string.IsNullOrEmpty(ipAddress))
      {
        // The null-conditional operator covers the whole chain, so a null list yields null instead
        // of throwing.
        var recentDevice = this.RecentConnectionList?.AllEntries.FirstOrDefault(x => x.NetworkAddress == ipAddress);
        if (recentDevice != null)
        {
          return recentDevice;
        }
      }
      return null;
    }

    /// <summary>
    /// Looks up the model's activation flag for the device's product; products not listed here
    /// count as inactive.
    /// </summary>
    private bool IsProductActive(VTableDeviceVM deviceVM)
    {
      bool retValue = false;
      switch (deviceVM.ProductType)
      {
        case EProduct.Kanab:
          retValue = this.ActivateKanab;
          break;
        // Timp and CP2 share the Timp activation flag.
        case EProduct.Timp:
        case EProduct.CP2:
          retValue = this.ActivateTimp;
          break;
        case EProduct.Huddle:
          retValue = this.ActivateHuddle;
          break;
        case EProduct.Zalviro:
          retValue = this.ActivateZalviro;
          break;
        case EProduct.BMA360Dante:
          retValue = this.ActivateBMA360Dante;
          break;
        default:
          break;
      }
      return retValue;
    }

    /// <summary>
    /// Compares the device with the LastDevice setting, using the path for Kanab and the serial
    /// number for other products.
    /// </summary>
    private bool IsLastConnectedDevice(VTableDeviceVM device)
    {
      if (device.ProductType == EProduct.Kanab)
      {
        // A Kanab device with an empty path never counts as the last device, even if the stored
        // value is also empty.
        return device.DevicePath == Settings.Default.LastDevice && !string.IsNullOrEmpty(device.DevicePath);
      }
      else
      {
        return device.SerialNumber == Settings.Default.LastDevice;
      }
    }

    private async Task ConnectWithDelay(VTableDeviceVM device, int delay)
    {

      await Task.Delay(delay).ContinueWith(_ =>
      {
        if (!this.IsConnected && !this.IsProjectOpen && this.ConnectionStatus == EConnectionStatus.NotConnected)
        {
          if (UIServices.IsCurrentThreadLegalForUI())
          {
            this.MainVM.ConnectToDevice(device);
          }
          else
          {
            UIServices.DispatcherExecute(() => this.MainVM.ConnectToDevice(device));
          }
        }
      });
    }
    #endregion

    #region Authentication

    /// <summary>
    /// Shows the modal credential dialog prefilled from the device and returns its view model, so
    /// the caller can read OkClicked and the entered values.
    /// </summary>
    private static UserAuthVM Authenticate(VTableDeviceVM deviceToConnect, bool manualConnect)
    {
      // inject password
      string userName = deviceToConnect.UserName;
      string password = deviceToConnect.Password;

      // The null fallback applies only to the manual branch. A discovered device named Rack with
      // IP A shows as "Rack - A", while a manual one shows just A.
      string deviceToConnectList = manualConnect == false ? deviceToConnect.Name + " - " + deviceToConnect.IPAddress : deviceToConnect.IPAddress ?? "";

      var dlg = new UserAuthDlg(password);
      var dialogVM = new UserAuthVM(userName, password, deviceToConnectList);
      
      dlg.DataContext = dialogVM;

      dlg.Owner = Application.Current.MainWindow;

      dlg.ShowDialog();


      return dialogVM;
    }
    #endregion

    /// <summary>
    /// Registers the address for direct discovery under the device type of the model's selected
    /// product; any product not listed, such as CP2, maps to All.
    /// </summary>
    private void WatchIp(string ipAddr)
    {
      var productType = this.ConnectionModel.SelectedProduct switch
      {
        EProduct.Zalviro => EDeviceTypes.Zalviro,
        EProduct.Huddle => EDeviceTypes.Huddle,
        EProduct.Kanab => EDeviceTypes.Kanab,
        EProduct.Timp => EDeviceTypes.Timp,
        EProduct.BMA360Dante => EDeviceTypes.BMA360Dante,
        _ => EDeviceTypes.All
      };
      BusinessManager.Manager.AddDirectDiscovery(productType, ipAddr);
    }

    /// <summary>
    /// Connection model property changed notifier
    /// </summary>
    /// <param name="propertyName">Property Name</param>
    internal void RaisePropertyChangedInvokeMethod(string propertyName)
    {
      // Passes the name straight to the model's own notifier.
      this.ConnectionModel.RaisePropertyChangedInvokeMethod(propertyName);
    }

    /// <summary>
    /// Connects to device
    /// </summary>
    /// <param name="deviceToConnect">Device to connect to</param>
    /// <param name="manualConnect">Flag indicating is this a manual connect or not</param>
    /// <returns>Error code indicating whether the device has been connected to or not</returns>
    internal EErrorCode ConnectToDevice(VTableDeviceVM deviceToConnect, bool manualConnect)
    {
      // Inject the user authentication info.
      if (deviceToConnect.ProductType != EProduct.Kanab && deviceToConnect.ProductType != EProduct.BMA360Dante)
      {
        // For all other products, the modal dialog has to be accepted before any connect attempt
        // is made.
        var dlgVM = Authenticate(deviceToConnect, manualConnect);
        if (dlgVM.OkClicked == false)
        {
          // Cancelling returns ProgressCanceled without calling the model, so the device's stored
          // credentials are left unchanged.
          return EErrorCode.ProgressCanceled;
        }

        // Update Username and Password
        deviceToConnect.UserName = dlgVM.UserName;
        deviceToConnect.Password = dlgVM.Password;
      }
      // Kanab and BMA360Dante reach this point with whatever credentials the device already holds.
      return this.ConnectionModel.ConnectToDevice(deviceToConnect.DeviceModel, manualConnect);
    }

    /// <summary>
    /// Disconnects from active device
    /// </summary>
    internal void DisconnectFromActiveDevice()
    {
      // Always disconnects with the Normal reason.
      this.ConnectionModel.DisconnectFromActiveDevice(EDisconnectReason.Normal);
    }

    /// <summary>
  /// Cancels current operation
    /// </summary>
    /// <param name="progressEventArgs">Progress event arguments</param>
    /// <returns>Cancel operation result, indicates whether cancel has been issued or not</returns>
    internal EErrorCode CancelOperation(ProgressEventArgs progressEventArgs)
    {
      // Maps the business logic's active product to a device type, with Timp and CP2 both mapping
      // to Timp and unlisted products to None, and forwards the cancel to the model.
      var productType = BusinessLogicManager.BLManager.ActiveProduct switch
      {
        EProduct.Zalviro => EDeviceTypes.Zalviro,
        EProduct.Huddle => EDeviceTypes.Huddle,
        EProduct.Kanab => EDeviceTypes.Kanab,
        EProduct.Timp or EProduct.CP2 => EDeviceTypes.Timp,
        EProduct.BMA360Dante => EDeviceTypes.BMA360Dante,
        _ => EDeviceTypes.None
      };
      return this.ConnectionModel.CancelOperation(productType, progressEventArgs);
    }
    #region Dispose
    /// <summary>
    /// Undoes the constructor's subscriptions and disposes the wrappers and the shared
    /// ConnectionModel, so nothing on this instance or the model should be used afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Removing a newly built delegate works because delegates with the same target and method
      // compare equal.
      this.ConnectionModel.PropertyChanged -= new PropertyChangedEventHandler(this.ConnectionModel_PropertyChanged);
      this.ConnectionModel.IncomingDeviceEvent -= new Common.DeviceChangeEventHandler(this.ConnectionModel_IncomingDeviceEvent);
      BusinessManager.Manager.DiscoverError -= this.BusinessManager_DiscoverError;
      // This view model disposes the model it took from MainVM.MainModel, so the model's lifetime
      // ends with this instance.
      this.ConnectionModel.Dispose();
      this.MainVM.HomeVM.GroupingModeChanged -= this.HomeVM_GroupingModeChanged;
      this.FoundDeviceList?.Dispose();
      this.RecentConnectionList?.Dispose();
      // The dispatcher of the manual recent list is shut off before that list is disposed.
      this.RecentManualConnectionList?.ShutOffDispatcher();
      this.RecentManualConnectionList?.Dispose();
      base.Dispose(disposing);
    }
    #endregion
  }
}
