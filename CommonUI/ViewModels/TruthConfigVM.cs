/*
 * Wraps a TruthConfigModel for binding and pairs it with a camera preset view model as its header
 * and a camera controller as its input side. Model property changes are re-raised under the same
 * names. A change to TruthConfigState also raises TruthConfigValue. The group flags and
 * IsIntersecting combine the controller's and the header's answers for IContent. Dispose detaches
 * the model handler.
 */
using System.ComponentModel;
using System.Linq;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using ViewModelSupport;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
  /// <summary>
  /// VM class for a camera truth config entry.
  /// </summary>
  public class TruthConfigVM : ViewModelBase, IContent
  {
    #region Constructor
    private bool isSelected;

    public TruthConfigVM(
      TruthConfigModel model,
      CameraPresetVM cameraPresetVM,
      ICameraController controller)
    {
      this.Model = model;
      this.CameraPresetVM = cameraPresetVM;
      this.Controller = controller;

      Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);

      // Ties the derived text to its source, so a TruthConfigState notification also refreshes
      // bindings on TruthConfigValue.
      this.Register(nameof(TruthConfigState), () => this.RaisePropertyChanged(nameof(TruthConfigValue)));
    }

    public TruthConfigModel Model { get; }
    #endregion Constructor

    #region Properties

    public ETruthConfigState TruthConfigState => (ETruthConfigState)Model.TruthConfigState;

    /// <summary>
    /// UNDEF is shown as "*"; any other state is shown as the model's raw TruthConfigState value
    /// converted to text.
    /// </summary>
    public string TruthConfigValue => this.TruthConfigState == ETruthConfigState.UNDEF ? "*" : Model.TruthConfigState.ToString();

    public bool IsSelected
    {
      get { return isSelected; }
      set { isSelected = value; RaisePropertyChanged("IsSelected"); }
    }

    private CameraPresetVM CameraPresetVM { get; }

    public IHeader Header
    {
      get
      {
        return this.CameraPresetVM;
      }
    }

    public ICameraController Controller { get; }

    public bool IsInputAGroup
    {
      get
      {
        return this.Controller.IsAGroup;
      }
    }
    #endregion Properties

    #region IContent
    public object Content { get => this; }

    public bool IsOutputAGroup
    {
      get
      {
        return this.Header.IsAGroup;
      }
    }

    public bool IsTrueGroup
    {
      get
      {
        return IsInputAGroup && IsOutputAGroup;
      }
    }

    public bool IsPartialGroup
    {
      get
      {
        // True when either side is a group, so any true group is also a partial group.
        return IsInputAGroup || IsOutputAGroup;
      }
    }

    public bool IsIntersecting(IContent content)
    {
      // Both conditions must hold; the header check runs only when a specific controller shares
      // the other content's controller RoomLocationID.
      return this.Controller.SpecificControllers.Any(x => x.RoomLocationID == content.Controller.RoomLocationID) &&
        this.Header.IsIntersecting(content.Header.LocationID);
    }
    #endregion IContent

    private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(e.PropertyName);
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
      // Removing the handler stops the model from raising changes on this view model after
      // disposal.
      Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);

      base.Dispose(disposing);
    }

    #endregion
  }
}
