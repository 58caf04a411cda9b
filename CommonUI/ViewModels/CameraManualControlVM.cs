using CommonUI.Helpers;
using System;
using System.Linq;
using System.Windows.Input;
using ViewModelSupport;
using BusinessModels;
using DmsProtocol_V1;
using CommonUI.Properties;
using System.ComponentModel;
using CommonUI.Models;
using BusinessModels.Interfaces;
using System.Collections.Generic;

namespace CommonUI.ViewModels
{
  /// <summary>
  /// Provides VM methods for Manual control dialog for camera
  /// </summary>
  public class CameraManualControlVM : ViewModelBase
  {
    #region Private fields

    /// <summary>
    /// Null when the camera has no presets; Save and Recall need a selection.
    /// </summary>
    private CameraPresetModel selectedCameraPreset;
    private ICommand panRightCommand;
    private ICommand panLeftCommand;
    private ICommand panUpCommand;
    private ICommand panDownCommand;
    private ICommand panHomeCommand;
    private ICommand focusNearCommand;
    private ICommand autoFocusCommand;
    private ICommand focusFarCommand;
    private ICommand zoomInCommand;
    private ICommand zoomOutCommand;
    private ICommand savePresetCommand;
    private ICommand recallPresetCommand;
    private ICommand panStopCommand;
    private ICommand zoomStopCommand;
    private ICommand focusStopCommand;
    /// <summary>
    /// Starts true, so the first manual focus step after the dialog opens also sends AUTO_FOCUS
    /// with 0x01.
    /// </summary>
    bool _SendDisableAutoFocus = true;

    #endregion
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="CameraManualControlVM"/> class.
    /// </summary>
    /// <param name="cameraModel">The camera model.</param>
    public CameraManualControlVM(CameraModel cameraModel)
    {
      Model = cameraModel;

      // Forwards every model change under the same property name, so bindings to IsEnabled and
      // similar properties refresh. Dispose removes it again.
      Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
      this.Consumer = BusinessManager.Manager;

      // With an empty preset list nothing is selected and the selection stays null.
      if (CameraPresets.Any())
      {
        selectedCameraPreset = CameraPresets.First();
      }
    }

    #endregion
    #region DisposableObject

    /// <summary>
    /// releases the unmanaged resources. Calls Dispose.
    /// </summary>
    /// <param name="disposing">
    /// if set to <c>true</c> [disposing].
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // A new delegate over the same method and instance compares equal, so this removes the
      // handler added in the constructor.
      Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);

      base.Dispose(disposing);
    }

    #endregion

    #region Properties
    private CameraModel Model { get; }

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
    /// Gets the header.
    /// </summary>
    /// <value>The header.</value>
    public string Header
    {
      get
      {
        // For example, a camera named "Stage" gives the camera resource text, a space, then
        // "Stage".
        return Resources.Camera + " " + Model.Name;
      }
    }

    /// <summary>
    /// Gets or sets the selected camera preset.
    /// </summary>
    /// <value>The selected camera preset.</value>
    public CameraPresetModel SelectedCameraPreset
    {
      get
      {
        return selectedCameraPreset;
      }
      set
      {
        selectedCameraPreset = value;
        RaisePropertyChanged("SelectedCameraPreset");
      }
    }

    /// <summary>
    /// Command to pan right
    /// </summary>
    public ICommand PanRightCommand
    {
      get
      {
        // Each command is built once and then reused, so bindings always get the same instance.
        if (panRightCommand == null)
        {
          panRightCommand = new RelayCommand(param => ExecutePanRightCommand());
        }

        return panRightCommand;
      }
    }

    /// <summary>
    /// Execute PanRight command
    /// </summary>    
    void ExecutePanRightCommand()
    {
      SendCommand(ECameraCommand.PAN_RIGHT, 0x01);
    }

    /// <summary>
    /// Command to Pan left
    /// </summary>
    public ICommand PanLeftCommand
    {
      get
      {
        if (panLeftCommand == null)
        {
          panLeftCommand = new RelayCommand(param => ExecutePanLeftCommand());
        }

        return panLeftCommand;
      }
    }

    /// <summary>
    /// Execute PanLeft command
    /// </summary>     
    void ExecutePanLeftCommand()
    {
      SendCommand(ECameraCommand.PAN_LEFT, 0x01);
    }

    /// <summary>
    /// Command to Pan up
    /// </summary>
    public ICommand PanUpCommand
    {
      get
      {
        if (panUpCommand == null)
        {
          panUpCommand = new RelayCommand(param => ExecutePanUpCommand());
        }

        return panUpCommand;
      }
    }

    /// <summary>
    /// Execute panup command.
    /// </summary>    
    void ExecutePanUpCommand()
    {
      // Up and down move the tilt axis, not pan.
      SendCommand(ECameraCommand.TILT_UP, 0x01);
    }

    /// <summary>
    /// Command to Pan Down
    /// </summary>
    public ICommand PanDownCommand
    {
      get
      {
        if (panDownCommand == null)
        {
          panDownCommand = new RelayCommand(param => ExecutePanDownCommand());
        }

        return panDownCommand;
      }
    }

    /// <summary>
    /// Execute pan down command.
    /// </summary>    
    void ExecutePanDownCommand()
    {
      SendCommand(ECameraCommand.TILT_DOWN, 0x01);
    }

    /// <summary>
    /// Command to Pan home
    /// </summary>
    public ICommand PanHomeCommand
    {
      get
      {
        if (panHomeCommand == null)
        {
          panHomeCommand = new RelayCommand(param => ExecutePanHomeCommand());
        }

        return panHomeCommand;
      }
    }

    /// <summary>
    /// Execute pan home command.
    /// </summary>    
    void ExecutePanHomeCommand()
    {
      SendCommand(ECameraCommand.HOME, 0x01);
    }

    /// <summary>
    /// Command for focus near
    /// </summary>
    public ICommand FocusNearCommand
    {
      get
      {
        if (focusNearCommand == null)
        {
          focusNearCommand = new RelayCommand(param => ExecuteFocusNearCommand());
        }

        return focusNearCommand;
      }
    }

    /// <summary>
    /// Execute focus near command.
    /// </summary>    
    void ExecuteFocusNearCommand()
    {
      // Only the first near or far step after opening, or after auto focus was turned on, sends
      // this extra command. Each later step sends FOCUS_NEAR alone.
      if (_SendDisableAutoFocus)
      {
        // To stop any existing autofocus or any settings from K6-6
        SendCommand(ECameraCommand.AUTO_FOCUS, 0x01);
        _SendDisableAutoFocus = false;
      }
      SendCommand(ECameraCommand.FOCUS_NEAR, 0x01);
    }

    /// <summary>
    /// Command to auto focus
    /// </summary>
    public ICommand AutoFocusCommand
    {
      get
      {
        if (autoFocusCommand == null)
        {
          autoFocusCommand = new RelayCommand(param => ExecuteAutoFocusCommand());
        }

        return autoFocusCommand;
      }
    }

    /// <summary>
    /// Execute auto focus command.
    /// </summary>    
    void ExecuteAutoFocusCommand()
    {
      // Resets the flag so the next manual focus step sends AUTO_FOCUS with 0x01 again before
      // moving.
      SendCommand(ECameraCommand.AUTO_FOCUS, 0x00);
      _SendDisableAutoFocus = true;
    }

    /// <summary>
    /// Command for focus far
    /// </summary>
    public ICommand FocusFarCommand
    {
      get
      {
        if (focusFarCommand == null)
        {
          focusFarCommand = new RelayCommand(param => ExecuteFocusFarCommand());
        }

        return focusFarCommand;
      }
    }

    /// <summary>
    /// Execute focus far command.
    /// </summary>    
    void ExecuteFocusFarCommand()
    {
      // Same one-time AUTO_FOCUS step as in focus near, sharing the same flag.
      if (_SendDisableAutoFocus)
      {
        //To stop any existing autofocus or any settings from K6-6
        SendCommand(ECameraCommand.AUTO_FOCUS, 0x01);
        _SendDisableAutoFocus = false;
      }
      SendCommand(ECameraCommand.FOCUS_FAR, 0x01);
    }

    /// <summary>
    /// Command to ZoomIn
    /// </summary>
    public ICommand ZoomInCommand
    {
      get
      {
        if (zoomInCommand == null)
        {
          zoomInCommand = new RelayCommand(param => ExecuteZoomInCommand());
        }

        return zoomInCommand;
      }
    }

    /// <summary>
    /// Execute Zoom in command.
    /// </summary>    
    void ExecuteZoomInCommand()
    {
      SendCommand(ECameraCommand.ZOOM_TELE, 0x01);
    }

    /// <summary>
    /// Command to ZoomOut
    /// </summary>
    public ICommand ZoomOutCommand
    {
      get
      {
        if (zoomOutCommand == null)
        {
          zoomOutCommand = new RelayCommand(param => ExecuteZoomOutCommand());
        }

        return zoomOutCommand;
      }
    }

    /// <summary>
    /// Execute zoom out command.
    /// </summary>    
    void ExecuteZoomOutCommand()
    {
      SendCommand(ECameraCommand.ZOOM_WIDE, 0x01);
    }

    /// <summary>
    /// Command to save preset
    /// </summary>
    public ICommand SavePresetCommand
    {
      get
      {
        if (savePresetCommand == null)
        {
          savePresetCommand = new RelayCommand(param => ExecuteSavePresetCommand());
        }

        return savePresetCommand;
      }
    }

    /// <summary>
    /// Execute save preset command.
    /// </summary>
    void ExecuteSavePresetCommand()
    {
      // Nothing is saved while no preset is selected. Saving sends
      // the preset's RoomLocationID with Number 0x00, unlike recall, which sends a position.
      if (this.SelectedCameraPreset == null)
      {
        return;
      }
      SendCommand(ECameraCommand.PRESET_RECORD, this.SelectedCameraPreset.RoomLocationID);
    }

    /// <summary>
    /// Command to recall preset
    /// </summary>
    public ICommand RecallPresetCommand
    {
      get
      {
        if (recallPresetCommand == null)
        {
          recallPresetCommand = new RelayCommand(param => ExecuteRecallPresetCommand());
        }

        return recallPresetCommand;
      }
    }

    /// <summary>
    /// Execute recall preset command.
    /// </summary>
    void ExecuteRecallPresetCommand()
    {
      // Recall sends the 1-based position in CameraPresets: the first preset gives 1 and the third
      // gives 3. A selection not found in the list gives IndexOf -1, so 0 is sent. In an unchecked
      // context, position 256 wraps to 0.
      SendCommand(ECameraCommand.PRESET_PLAY,
        (byte)(CameraPresets.ToList().IndexOf(this.SelectedCameraPreset) + 1));
    }

    /// <summary>
    /// Command for Pan stop command
    /// </summary>
    public ICommand PanStopCommand
    {
      get
      {
        if (panStopCommand == null)
        {
          panStopCommand = new RelayCommand(param => ExecutePanStopCommand());
        }

        return panStopCommand;
      }
    }

    /// <summary>
    /// Execute Pan Stop Command.
    /// </summary>    
    void ExecutePanStopCommand()
    {
      SendCommand(ECameraCommand.PAN_STOP, 0x01);
    }

    /// <summary>
    /// Command for Zoom Stop command
    /// </summary>
    public ICommand ZoomStopCommand
    {
      get
      {
        if (zoomStopCommand == null)
        {
          zoomStopCommand = new RelayCommand(param => ExecuteZoomStopCommand());
        }

        return zoomStopCommand;
      }
    }

    /// <summary>
    /// Execute Zoom Stop Command.
    /// </summary>    
    void ExecuteZoomStopCommand()
    {
      SendCommand(ECameraCommand.ZOOM_STOP, 0x01);
    }

    /// <summary>
    /// Command for Focus Stop command
    /// </summary>
    public ICommand FocusStopCommand
    {
      get
      {
        if (focusStopCommand == null)
        {
          focusStopCommand = new RelayCommand(param => ExecuteFocusStopCommand());
        }

        return focusStopCommand;
      }
    }

    /// <summary>
    /// Execute Focus Stop Command.
    /// </summary>    
    void ExecuteFocusStopCommand()
    {
      SendCommand(ECameraCommand.FOCUS_STOP, 0x01);
    }

    #endregion

    private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(e.PropertyName);
    }

    #region Sending Commands
    /// <summary>
    /// Targets this camera through its LocationID. With no consumer, the command is dropped without
    /// error.
    /// </summary>
    private void SendCommand(ECameraCommand cmdType, byte number)
    {
      var cmd = new CManualCameraCmd()
      {
        CameraControlEnum = (byte)cmdType,
        LocationID = this.Model.LocationID,
        Number = number
      };

      Consumer?.SendCommand(cmd);
    }

    /// <summary>
    /// Preset form: Number is always 0x00 and the preset is identified by its RoomLocationID.
    /// </summary>
    private void SendCommand(ECameraCommand cmdType, CLocationID presetLocID)
    {
      var cmd = new CManualCameraCmd()
      {
        CameraControlEnum = (byte)cmdType,
        LocationID = this.Model.LocationID,
        Number = 0x00,
        RoomLocationID = presetLocID
      };
      Consumer?.SendCommand(cmd);
    }

    private ICommandConsumer Consumer { get; }

    /// <summary>
    /// Read from the model on every access. Recall indexes into whatever this returns at that
    /// moment.
    /// </summary>
    public IEnumerable<CameraPresetModel> CameraPresets => Model.CameraPresetManagerModel.CameraPresetCollection;

    #endregion Sending Commands
  }
}
