namespace CommonUI.ViewModels
{
  using System.Windows.Input;

  /// <summary>
  /// The values and collections for feedback suppression live in FeedbackEliminationModel. This
  /// class exposes them for binding, relays the model's change notifications and offers the sync,
  /// setup and reset commands.
  /// </summary>
  public class FeedbackEliminationVM : ExtendedChannelVM
  {
    private ViewModelSupport.RelayCommand _SyncFeedbackEnableCommand;
    private ViewModelSupport.RelayCommand _SyncFeedbackGainCommand;
    private ViewModelSupport.RelayCommand _RunSetupCommand;
    private ViewModelSupport.RelayCommand _ResetFeedbackEliminatorCommand;
    private ViewModelSupport.RelayCommand _ResetDynamicNodesCommand;

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="FeedbackEliminationVM"/> class.
    /// </summary>
    public FeedbackEliminationVM()
    {
      Model = new CommonUI.Models.FeedbackEliminationModel();

      // Every model PropertyChanged is re-raised under the same name. Properties here must keep
      // the model's property names, or bound controls will not refresh.
      Model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);
    }

    #endregion Constructor

    #region Private Methods

    protected override void Dispose(bool disposing)
    {
      // Detach before the model is disposed, so notifications the model raises while shutting down
      // are not forwarded. The model is disposed whatever the value of disposing, and the base
      // class is disposed last.
      Model.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);

      (this.Model as CommonUI.Models.FeedbackEliminationModel).Dispose();

      base.Dispose(disposing);
    }

    private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(e.PropertyName);
    }

    #endregion Private Methods

    #region Public Properties

    /// <summary>
    /// Gets the feedback eliminators.
    /// </summary>
    /// <value>
    /// The feedback eliminators.
    /// </value>
    public System.Collections.ObjectModel.ObservableCollection<DmsProtocol_V1.CFeedbackElimination> FeedbackEliminators
    {
      get
      {
        // Returns the model's own collection instance, and there is no setter. Items are added and
        // removed on the model side, and the view sees them through the collection's change
        // notifications.
        return (this.Model as CommonUI.Models.FeedbackEliminationModel).FeedbackEliminators;
      }
      // no setter
    }

    /// <summary>
    /// Gets the feedback included microphones.
    /// </summary>
    /// <value>
    /// The feedback included microphones.
    /// </value>
    public System.Collections.ObjectModel.ObservableCollection<CommonUI.Models.FeedbackIncludedMicrophone> FeedbackIncludedMicrophones
    {
      get
      {
        return (this.Model as CommonUI.Models.FeedbackEliminationModel).FeedbackIncludedMicrophones;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback included gating groups.
    /// </summary>
    /// <value>
    /// The feedback included gating groups.
    /// </value>
    public System.Collections.ObjectModel.ObservableCollection<CommonUI.Models.FeedbackIncludedGatingGroup> FeedbackIncludedGatingGroups
    {
      get
      {
        return (this.Model as CommonUI.Models.FeedbackEliminationModel).FeedbackIncludedGatingGroups;
      }
      //no setter
    }

    /// <summary>
    /// Gets the eastimated feedback notch filters.
    /// </summary>
    /// <value>
    /// The eastimated feedback notch filters.
    /// </value>
    public System.Collections.ObjectModel.ObservableCollection<CommonUI.Models.FeedbackNotchFilterModel> FeedbackNotchFilters
    {
      get
      {
        return (this.Model as CommonUI.Models.FeedbackEliminationModel).FeedbackNotchFilters;
      }
      //no setter
    }

    /// <summary>
    /// Gets or sets a value indicating whether [feedback enable].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback enable]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackEnable
    {
      get
      {
        // This hard cast, and the ones below it, throw InvalidCastException if Model is not a
        // FeedbackEliminationModel. The as-casts on the collections give a NullReferenceException
        // instead.
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackEnable;
      }
      // The setter writes through to the model and raises nothing itself. The view is notified
      // only when the model raises FeedbackEnable and that event is forwarded.
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackEnable = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [feedback enable is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback enable is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackEnableIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackEnableIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets or sets the feedback gain.
    /// </summary>
    /// <value>
    /// The feedback gain.
    /// </value>
    public decimal FeedbackGain
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackGain;
      }
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackGain = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [feedback gain is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback gain is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackGainIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackGainIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback eliminator gain level.
    /// </summary>
    /// <value>
    /// The feedback eliminator gain level.
    /// </value>
    public decimal FeedbackElimGainLevel
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackElimGainLevel;
      }
      //no setter
    }

    /// <summary>
    /// Gets a value indicating whether [feedback eliminator gain level is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback eliminator gain level is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackElimGainLevelIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackElimGainLevelIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback eliminator number of nodes.
    /// </summary>
    /// <value>
    /// The feedback eliminator nodes.
    /// </value>
    public short FeedbackElimNodes
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackElimNodes;
      }
      //no setter
    }

    /// <summary>
    /// Gets a value indicating whether [feedback eliminator nodes is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [nodes is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackElimNodesIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackElimNodesIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the number of fixed nodes the feedback eliminator should use.
    /// </summary>
    /// <value>
    /// The fixed node count.
    /// </value>
    public short FixedNodeCount
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FixedNodeCount;
      }
      //no setter
    }

    /// <summary>
    /// Gets a value indicating whether [fixed node count is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [fixed node count is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FixedNodeCountIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FixedNodeCountIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the number of nodes the feedback eliminator is currently using.
    /// </summary>
    /// <value>
    /// The dynamic node count.
    /// </value>
    public short DynamicNodeCount
    {
      get
      {
        // Unlike its neighbours, this reads the selected channel rather than the model.
        // SelectedChannel must be non-null and implement IHaveFeedbackElimination, or the cast
        // throws. Bound controls refresh only when a change named DynamicNodeCount is raised.
        return ((DmsProtocol_V1.IHaveFeedbackElimination)this.SelectedChannel).FeedbackElimination.DynamicNodeCount;
      }
      //no setter
    }

    /// <summary>
    /// Gets a value indicating whether [dynamic node count is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [dynamic node count is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool DynamicNodeCountIndeterminate
    {
      get
      {
        // The indeterminate flag still comes from the model, not from the selected channel.
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).DynamicNodeCountIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets or sets the number of fixed feedback nodes.
    /// </summary>
    /// <value>
    /// The number of fixed feedback nodes.
    /// </value>
    public byte NumberFixedFeedbackNodes
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).NumberFixedFeedbackNodes;
      }
      // Writes the byte straight to the model. FixedNodeCount and FeedbackElimNodes are separate
      // read-only values that the model supplies.
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).NumberFixedFeedbackNodes = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [number fixed feedback nodes is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [number fixed feedback nodes is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool NumberFixedFeedbackNodesIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).NumberFixedFeedbackNodesIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets or sets the feedback bandwidth.
    /// </summary>
    /// <value>
    /// The feedback bandwidth.
    /// </value>
    public byte FeedbackBandwidth
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackBandwidth;
      }
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackBandwidth = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [feedback bandwidth is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback bandwidth is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackBandwidthIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackBandwidthIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback bandwidth items.
    /// </summary>
    /// <value>
    /// The feedback bandwidth items.
    /// </value>
    public System.Collections.Generic.Dictionary<byte, string> FeedbackBandwidthItems
    {
      get
      {
        // A new dictionary is built on every read. The keys are the values stored in
        // FeedbackBandwidth, so choosing "Q = 10" writes 10. A bound selector should use the key
        // as its value and the text for display.
        return new System.Collections.Generic.Dictionary<byte, string>{ {5, "Q = 5"}, {10, "Q = 10"} };
      }
    }

    /// <summary>
    /// Gets or sets the depth of the feedback.
    /// </summary>
    /// <value>
    /// The depth of the feedback.
    /// </value>
    public byte FeedbackDepth
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackDepth;
      }
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackDepth = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [feedback depth is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback depth is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackDepthIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackDepthIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback depth items.
    /// </summary>
    /// <value>
    /// The feedback depth items.
    /// </value>
    public System.Collections.Generic.Dictionary<byte, string> FeedbackDepthItems
    {
      get
      {
        // Choosing "Unlocked" stores 0 in FeedbackDepth and "Locked" stores 1. A depth outside
        // these keys has no entry to show.
        return new System.Collections.Generic.Dictionary<byte, string>{ {0, "Unlocked"}, {1, "Locked"} };
      }
    }

    /// <summary>
    /// Gets or sets the feedback mode.
    /// </summary>
    /// <value>
    /// The feedback mode.
    /// </value>
    public byte FeedbackMode
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackMode;
      }
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackMode = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [feedback mode is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback mode is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackModeIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackModeIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback mode items.
    /// </summary>
    /// <value>
    /// The feedback mode items.
    /// </value>
    public System.Collections.Generic.Dictionary<byte, string> FeedbackModeItems
    {
      get
      {
        // Choosing "Voice" stores 0 in FeedbackMode and "Music" stores 1. A new dictionary is
        // built on every read.
        return new System.Collections.Generic.Dictionary<byte, string>{ {0, "Voice"}, {1, "Music"} };
      }
    }



    /// <summary>
    /// Gets or sets a value indicating whether [feedback ring enable].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback ring enable]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackRingEnable
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackRingEnable;
      }
      set
      {
        ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackRingEnable = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether [feedback ring enable is indeterminate].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [feedback ring enable is indeterminate]; otherwise, <c>false</c>.
    /// </value>
    public bool FeedbackRingEnableIndeterminate
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackRingEnableIndeterminate;
      }
      //no setter
    }

    /// <summary>
    /// Gets the feedback setup state.
    /// </summary>
    /// <value>
    /// The feedback setup state.
    /// </value>
    public DmsProtocol_V1.EFeedbackSetupState FeedbackSetupState
    {
      get
      {
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).FeedbackSetupState;
      }
      //no setter
    }

    /// <summary>
    /// Gets a value indicating whether [feedback setup is not running].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [is setup not running]; otherwise, <c>false</c>.
    /// </value>
    public bool IsSetupNotRunning
    {
      get
      {
        // Read from the model. None of the commands below consult it.
        return ((CommonUI.Models.FeedbackEliminationModel)this.Model).IsSetupNotRunning;
      }
      //no setter
    }

    #region Commands

    /// <summary>
    /// Gets the synchronize feedback enable command.
    /// </summary>
    /// <value>
    /// The synchronize feedback enable command.
    /// </value>
    public ICommand SyncFeedbackEnableCommand
    {
      get
      {
        // Created on first read and cached, so every binding gets the same command instance.
        if (_SyncFeedbackEnableCommand == null)
        {
          // The canExecute delegate always returns true, so the command never disables its
          // control. The model method runs on every invocation.
          _SyncFeedbackEnableCommand = new ViewModelSupport.RelayCommand(param => ((CommonUI.Models.FeedbackEliminationModel)this.Model).SyncFeedbackEnable(),
                                                                         param => true);
        }
        return _SyncFeedbackEnableCommand;
      }
    }

    /// <summary>
    /// Gets the synchronize feedback gain command.
    /// </summary>
    /// <value>
    /// The synchronize feedback gain command.
    /// </value>
    public ICommand SyncFeedbackGainCommand
    {
      get
      {
        if (_SyncFeedbackGainCommand == null)
        {
          // Same pattern as the enable sync: created once, always executable, and the work is done
          // in the model.
          _SyncFeedbackGainCommand = new ViewModelSupport.RelayCommand(param => ((CommonUI.Models.FeedbackEliminationModel)this.Model).SyncFeedbackGain(),
                                                                       param => true);
        }
        return _SyncFeedbackGainCommand;
      }
    }

    /// <summary>
    /// Gets the run setup command.
    /// </summary>
    /// <value>
    /// The run setup command.
    /// </value>
    public ICommand RunSetupCommand
    {
      get
      {
        if (_RunSetupCommand == null)
        {
          // Runs whatever FeedbackSetupState or IsSetupNotRunning report, because canExecute
          // always returns true.
          _RunSetupCommand = new ViewModelSupport.RelayCommand(param => ((CommonUI.Models.FeedbackEliminationModel)this.Model).RunSetup(),
                                                               param => true);
        }
        return _RunSetupCommand;
      }
    }

    /// <summary>
    /// Gets the reset synchronize feedback command button click command.
    /// </summary>
    /// <value>
    /// The feedback eliminator reset command.
    /// </value>
    public ICommand ResetFeedbackEliminatorCommand
    {
      get
      {
        if (_ResetFeedbackEliminatorCommand == null)
        {
          // Resets through the model. Values shown here change only as the model raises
          // notifications for them.
          _ResetFeedbackEliminatorCommand = new ViewModelSupport.RelayCommand(param => ((CommonUI.Models.FeedbackEliminationModel)this.Model).ResetFeedbackEliminator(),
                                                                              param => true);
        }
        return _ResetFeedbackEliminatorCommand;
      }
    }

    /// <summary>
    /// Gets the reset dynamic nodes command.
    /// </summary>
    /// <value>
    /// The reset dynamic nodes command.
    /// </value>
    public ICommand ResetDynamicNodesCommand
    {
      get
      {
        if (_ResetDynamicNodesCommand == null)
        {
          // DynamicNodeCount is read from the selected channel. The view shows the reset only if a
          // change named DynamicNodeCount is raised.
          _ResetDynamicNodesCommand = new ViewModelSupport.RelayCommand(param => ((CommonUI.Models.FeedbackEliminationModel)this.Model).ResetDynamicNodes(),
                                                                        param => true);
        }
        return _ResetDynamicNodesCommand;
      }
    }

    #endregion Commands
    #endregion Public Properties
  }
}
