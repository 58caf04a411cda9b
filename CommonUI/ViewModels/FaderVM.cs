namespace CommonUI.ViewModels
{
  /// <summary>
  /// Wraps a FaderModel and relays its change notifications to the view.
  /// </summary>
  public class FaderVM : ChannelVM
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="FaderVM"/> class.
    /// </summary>
    public FaderVM()
    {
      Model = new CommonUI.Models.FaderModel();
      // Events are re-raised under the model's property name, so each property here must be named
      // like the model property it wraps.
      Model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);
    }

    #endregion Constructor

    #region Private Methods

    protected override void Dispose(bool disposing)
    {
      // A new delegate with the same target and method compares equal to the one added in the
      // constructor, so this detaches that handler.
      Model.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);

      base.Dispose(disposing);
    }

    private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Forward the event from the model to the observers (such as the view)
      RaisePropertyChanged(e.PropertyName);
    }

    #endregion Private Methods

    #region Public Properties

    /// <summary>
    /// Gets the fader level meter level.
    /// </summary>
    /// <value>
    /// The fader level meter level.
    /// </value>
    public decimal FaderLevelMeterLevel
    {
      get
      {
        return ((CommonUI.Models.FaderModel)this.Model).FaderLevelMeterLevel;
      }
    }

    /// <summary>
    /// Gets a value indicating whether device properties are available.
    /// </summary>
    /// <value>
    ///   <c>true</c> if device properties are available; otherwise, <c>false</c>.
    /// </value>
    public bool AreDevicePropsAvailable
    {
      get
      {
        // True only for stand-alone channels; every other channel type yields false.
        return (((CommonUI.Models.FaderModel)this.Model).ChannelType == Models.ChannelBaseModel.EChannelType.StandAlone);
      }
    }

    #endregion Public Properties
  }
}
