using Common;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CommonUI.Properties;
using System.Windows.Input;
using CommonUI.Views;
using ViewModelSupport;
using UndoFramework;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
  /// <summary>
  /// VM class for Camera.
  /// </summary>
  public class CameraVM : ViewModelBase, IHeader, INavigator
  {
    #region Private fileds
    IList<CameraPresetVM> cameraConfig;
    private bool isLastItem;
    private bool isExpanded;
    bool _IsNameInEditMode = false;
    private ICommand showCameraSettingsCommand;
    private ICommand showManualControlDlgCommand;
    private ICommand cameraAssignmentCommand;
    RelayCommand _GatingGroupsCommand;
    private ICommand _NameEditCommand;
    private ICommand _ExitNameEditCommand;
    #endregion Private fields

    /// <summary>
    /// Initializes a new instance of the <see cref="CameraVM"/> class.
    /// </summary>
    /// <param name="model">The camera model.</param>
    public CameraVM(CameraModel model)
    {
      Model = model;

      Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);

      // When LastRanPresetRoomLocationID is raised, LastRanConfigName is raised too, so bindings
      // re-read it.
      this.Register(nameof(this.LastRanPresetRoomLocationID), () => RaisePropertyChanged(nameof(this.LastRanConfigName)));
      // Fixed at construction: false only when the current device type is K20.
      this.IsViscaApplicable = model.KernelManager.CurrentDeviceType != EDeviceTypes.K20;
      this.DeviceLocationID = model.KernelManager.GetCameraDeviceLocation(model.LocationID);
      // Captured once: true only when not connected at construction. Later connection changes do
      // not update it.
      this.ArePresetChangesAllowed = !BusinessManager.Manager.IsConnected();
    }

    /// <summary>
    /// Without a parent navigator, NavigateTo returns false, so gating group navigation rolls back.
    /// </summary>
    public CameraVM(CameraModel model, INavigator parentNavigator) : this(model)
    {
      this.ParentNavigator = parentNavigator;
    }

    #region Events
    public event EventHandler ExpansionToggleEvent;

    #endregion Events

    #region Properties
    private INavigator ParentNavigator { get; }

    public CameraModel Model { get; }
    /// <summary>
    /// Gets a value indicating whether this VM is enabled.
    /// </summary>
    /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
    public bool IsEnabled
    {
      get
      {
        return Model.IsEnabled;
      }
      set
      {
        Model.IsEnabled = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is the manufacturer's own camera.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is the manufacturer's own camera; otherwise, <c>false</c>.
    /// </value>
    public bool IsLornedexCamera
    {
      get
      {
        return Model.IsLornedexCamera;
      }

      set
      {
        Model.IsLornedexCamera = value;
      }
    }

    /// <summary>
    /// Gets the IP address.
    /// </summary>
    /// <value>The IP address.</value>
    public string IPAddress
    {
      get
      {
        return Model.IPAddress;
      }
      set
      {
        Model.IPAddress = value;
      }
    }

    public bool IsVisca
    {
      get
      {
        // Only ViscaMode 1 reads as true; any other value reads as false.
        return this.Model.ViscaMode == 1;
      }

      set
      {
        // Writes only on a real change. Setting false while ViscaMode holds, for example, 2 leaves
        // 2 in place, because it already reads as false.
        if (this.IsVisca != value)
        {
          this.Model.ViscaMode = (byte)(value ? 1 : 0);
        }
      }
    }

    /// <summary>
    /// Gets or sets the delay.
    /// </summary>
    /// <value>The delay.</value>
    public ushort Delay
    {
      get
      {
        return Model.Delay;
      }
      set
      {
        Model.Delay = value;
      }
    }

    /// <summary>
    /// Gets the gating group stack loc id.
    /// </summary>
    /// <value>The gating group stack loc id.</value>
    public CLocationID GatingGroupStackLocationID
    {
      get
      {
        return Model.GatingGroupStackLocationID;
      }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
      get
      {
        return Model.Name;
      }
      set
      {
        Model.Name = value;
      }
    }

    public CLocationID LastRanPresetRoomLocationID
    {
      get
      {
        return this.Model.LastRanPresetRoomLocationID;
      }
    }

    public string LastRanConfigName => string.Empty;

    /// <summary>
    /// Gets a value indicating whether visca is applicable.
    /// </summary>
    /// <value>
    ///   <c>true</c> if visca is applicable; otherwise, <c>false</c>.
    /// </value>
    public bool IsViscaApplicable { get; }

    public CLocationID DeviceLocationID { get; }

    /// <summary>
    /// Gets the camera configs.
    /// </summary>
    /// <value>The camera configs.</value>
    public IList<CameraPresetVM> CameraConfigs
    {
      get
      {
        // Built once from the model's presets. Presets added to or removed from the model later
        // are not reflected in this list.
        if (cameraConfig == null)
          cameraConfig = Model.CameraPresetManagerModel.CameraPresetCollection.Select(x => new CameraPresetVM(x)).ToList();

        return cameraConfig;
      }
    }

    /// <summary>
    /// Gets the delay min.
    /// </summary>
    /// <value>The delay min.</value>
    public double DelayMin
    {
      // Editing range for Delay is 0 to 10 in steps of 1. The Delay setter itself does not check
      // it.
      get { return 0; }
    }

    /// <summary>
    /// Gets the delay max.
    /// </summary>
    /// <value>The delay max.</value>
    public double DelayMax
    {
      get { return 10; }
    }

    /// <summary>
    /// Gets the delay increment.
    /// </summary>
    /// <value>The delay increment.</value>
    public double DelayIncrement
    {
      get { return 1; }
    }

    public bool ArePresetChangesAllowed { get; }

    /// <summary>
    /// Camera settings header. Name of the camera concatenated with "Camera Setting"
    /// </summary>
    /// <value>The header.</value>
    public string Header
    {
      get
      {
        return CommonUI.Properties.Resources.CameraSettings + " - " + Name;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is the last item.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is last item; otherwise, <c>false</c>.
    /// </value>
    public bool IsLastItem
    {
      get
      {
        // Derived from IsExpanded: a collapsed camera reads as the last item, whatever value was
        // last set.
        return !this.IsExpanded;
      }
      set
      {
        isLastItem = value;
        RaisePropertyChanged("IsLastItem");
      }
    }

    string IHeader.Name
    {
      get
      {
        return this.Name;
      }

      // Ignored; renaming through IHeader has no effect, so use Name.
      set
      {
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is expanded.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is expanded; otherwise, <c>false</c>.
    /// </value>
    public bool IsExpanded
    {
      get
      {
        return isExpanded;
      }
      set
      {
        isExpanded = value;
        RaisePropertyChanged("IsExpanded");

        // Raised on every set, including an unchanged value, with null event arguments.
        if (ExpansionToggleEvent != null)
          ExpansionToggleEvent(this, null);
      }
    }

    public CLocationID LocationID
    {
      get
      {
        return this.Model.LocationID;
      }
    }

    /// <summary>
    /// Constant value of false is returned
    /// </summary>
    public bool IsInput => false;

    /// <summary>
    /// Constant value of true is returned
    /// </summary>
    public bool IsAGroup => true;

    public bool IsNameInEditMode
    {
      get { return _IsNameInEditMode; }
      set
      {
        _IsNameInEditMode = value;
        RaisePropertyChanged("IsNameInEditMode");
      }
    }

    public CConfig ConfigDataModel => this.Model.ActiveConfigModel.Config;
    #endregion properties

    #region Commands

    /// <summary>
    /// Gets the ShowCameraSettingsCommand.
    /// </summary>
    /// <value>The ShowCameraSettingsCommand.</value>
    public ICommand ShowCameraSettingsCommand
    {
      get
      {
        if (showCameraSettingsCommand == null)
          showCameraSettingsCommand = new RelayCommand(param => Model.RecordDialogChange(() => GetCamSettingsWindow(param), true));

        return showCameraSettingsCommand;
      }
    }

    private Window GetCamSettingsWindow(object param)
    {
      Window ownerWindow = null;
      // A Window passed as the command parameter becomes the owner; otherwise the main window owns
      // the dialog.
      var window = (param as Window);

      if (window != null)
        ownerWindow = window;
      else
        ownerWindow = Application.Current.MainWindow;

      var dlgWindow = new CameraSettingsDlg()
      {
        Owner = ownerWindow,
        ShowInTaskbar = false,
        DataContext = this
      };

      return dlgWindow;
    }

    /// <summary>
    /// Gets the ShowManualControlDlgCommand.
    /// </summary>
    /// <value>The ShowManualControlDlgCommand.</value>
    public ICommand ShowManualControlDlgCommand
    {
      get
      {
        if (showManualControlDlgCommand == null)
          showManualControlDlgCommand = new RelayCommand(
            param => this.ShowManualControlDlg(), param => this.CanExecuteManualControlDlg());

        return showManualControlDlgCommand;
      }
    }

    /// <summary>
    /// To check whether manual control dialog can be executed
    /// </summary>
    /// <returns>true if can be excuted else false</returns>
    private bool CanExecuteManualControlDlg()
    {
      return true;
    }

    private void ShowManualControlDlg()
    {
      var vm = new CameraManualControlVM(Model);
      var webWindow = new CameraManualControlDlg()
      {
        Owner = Application.Current.MainWindow,
        ShowInTaskbar = false,
        DataContext = vm,
      };

      // ShowDialog blocks until the dialog closes. Only then is the VM disposed, which detaches it
      // from the model.
      webWindow.ShowDialog();
      vm.Dispose();
    }

    /// <summary>
    /// Gets the CameraAssignmentCommand.
    /// </summary>
    /// <value>The CameraAssignmentCommand.</value>
    public ICommand CameraAssignmentCommand
    {
      get
      {
        if (cameraAssignmentCommand == null)
          cameraAssignmentCommand = new RelayCommand(
            param => this.ShowCameraAssignmentDlg(), param => this.CanExecuteCameraAssignment());

        return cameraAssignmentCommand;
      }
    }

    private bool CanExecuteCameraAssignment()
    {
      return true;
    }

    public Action<Window, CLocationID> ShowCameraAssignmentDialogAction;
    private void ShowCameraAssignmentDlg()
    {
      // Does nothing when no action is assigned. The owner is the window UIServices finds for
      // CameraSettingsDlg.
      this.ShowCameraAssignmentDialogAction?.Invoke(UIServices.GetWindow(typeof(CameraSettingsDlg)), this.GatingGroupStackLocationID);
    }

    public System.Windows.Input.ICommand GatingGroupsCommand => _GatingGroupsCommand ??
                                                                (_GatingGroupsCommand = new RelayCommand(
                                                                param => ShowGatingGroups(param),
                                                                param => true));

    /// <summary>
    /// Gets the NameEditCommand.
    /// </summary>
    /// <value>The NameEditCommand.</value>
    public ICommand NameEditCommand
    {
      get
      {
        if (_NameEditCommand == null)
          _NameEditCommand = new RelayCommand(
            param => this.ExecuteNameEditCommand(param),
            param => this.CanNameEditCommand(param));

        return _NameEditCommand;
      }
    }

    public void ExecuteNameEditCommand(object e)
    {
      IsNameInEditMode = true;
    }

    private bool CanNameEditCommand(object e)
    {
      return true;
    }

    public ICommand ExitNameEditCommand
    {
      get
      {
        if (_ExitNameEditCommand == null)
          _ExitNameEditCommand = new RelayCommand(
                                                  param => this.ExecuteExitNameEditCommand(param),
                                                  param => true);

        return _ExitNameEditCommand;
      }
    }

    public void ExecuteExitNameEditCommand(object e)
    {
      // Validations run while the editor is still in edit mode, before leaving edit mode.
      if (e is ISupportLostFocus textBox)
      {
        textBox.PerformLostFocusValidations();
      }

      IsNameInEditMode = false;
    }
    #endregion Commands

    #region Private methods

    private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(e.PropertyName);
    }

    private void ShowGatingGroups(object param)
    {
      // The transaction is opened before navigating so a failed navigation can be rolled back. In
      // that case the calling window stays open.
      var transaction = Model.KernelManager.GetNewTransaction();

      bool isExecuted = NavigateTo(Enumerations.EViewType.GatingGroup, this.Model.KernelManager.GetGatingGroup(this.Model.GatingGroupStackLocationID));

      if (!isExecuted)
      {
        transaction.Rollback();
        return;
      };

      var wnd = param as Window;
      // Closes the window passed in, then stops the bulk operation with the same transaction.
      if (wnd != null)
        wnd.Close();

      Model.ActiveConfigModel.SendBulkOpTransactionStopCommand(transaction);
    }
    #endregion Private methods

    public bool IsIntersecting(CLocationID memberLocation)
    {
      // Matches the camera's own location or the location of any of its presets.
      return LocationID.Equals(memberLocation) || CameraConfigs.Any(x => x.LocationID.Equals(memberLocation));
    }

    public IEnumerable<CLocationID> GetLocationIDs()
    {
      // The camera comes first, then each preset in list order. Enumerating builds CameraConfigs
      // if needed.
      yield return this.LocationID;

      foreach (var item in CameraConfigs)
      {
        yield return item.LocationID;
      }
    }

    public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
    {
      // Always asks the parent for the GatingGroup view of this camera's stack, whatever viewType
      // and payload are passed. Returns false without a parent.
      return ParentNavigator?.NavigateTo(Enumerations.EViewType.GatingGroup, this.Model.GatingGroupStackLocationID) == true;
    }

    #region DisposableObject

    /// <summary>
    /// releases the unmanaged resources. Calls Dispose.
    /// </summary>
    /// <param name="disposing">
    /// if set to <c>true</c> [disposing].
    /// </param>
    protected override void Dispose(bool disposing)
    {
      Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);

      base.Dispose(disposing);
    }

    #endregion

    public static bool ViscaOverIP = true;
    public static bool ViscaOverSerial = false;
  }
}
