/*
 * Shows the feedback eliminator of the selected channel, and of every channel in Channels, to the
 * UI. DataModelObjectsChanged rebuilds FeedbackEliminators, hooks each item's PropertyChanged and
 * resets the setup state. When connected, it also reads values and notch filters and starts a
 * one-minute re-read timer. A change on any eliminator is raised again as the matching model
 * property and its Indeterminate flag, which is true when the eliminators disagree. Setters and
 * feedback commands target the selected channel, or every eliminator on Adhoc channels. RunSetup
 * forces included mics on and opens included gating groups. When setup ends, their stored values
 * are sent back.
 */
using static CommonUI.Models.ChannelBaseModel;
using BusinessModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Timers;
using Timer = System.Timers.Timer;

namespace CommonUI.Models
{
  public class FeedbackEliminationModel : ExtendedChannelModel
  {
    /// <summary>
    /// Records that an in-progress setup state has been seen. The restore then runs once per setup,
    /// and a NotRunning or Completed report with no run before it does nothing.
    /// </summary>
    private bool setupWasRunning = false;

    // holds a collection of all feedback eliminator objects
    public ObservableCollection<CFeedbackElimination> FeedbackEliminators { get; private set; } = new ObservableCollection<CFeedbackElimination>();

    /// <summary>
    /// Created only in DataModelObjectsChanged while connected; otherwise it stays null.
    /// </summary>
    private Timer? commandTimer = null;

    #region Constructor
    public FeedbackEliminationModel() 
    {
      // Hooked before any item is added, so every eliminator added later gets a PropertyChanged
      // handler.
      FeedbackEliminators.CollectionChanged += FeedbackEliminators_CollectionChanged;

      FeedbackIncludedMicrophones = new ObservableCollection<FeedbackIncludedMicrophone>();

      FeedbackIncludedGatingGroups = new ObservableCollection<FeedbackIncludedGatingGroup>();
    }
    #endregion // Constructor

    #region Dispose
    /// <summary>
    /// Stops and disposes the timer first, so no refresh fires during teardown. It then sends a
    /// setup cancel, which SendFeedbackCommand sends only while connected. Last, it unhooks the
    /// collection and each eliminator.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (commandTimer is not null)
      {
        commandTimer.Elapsed -= CommandTimer_Elapsed;
        commandTimer.Enabled = false;
        commandTimer.Dispose();
        commandTimer = null;
      }

      // cancel setup
      SendFeedbackCommand(EFeedbackCommand.FEEDBACK_SETUP_CANCEL, false);

      FeedbackEliminators.CollectionChanged -= FeedbackEliminators_CollectionChanged;

      foreach (CFeedbackElimination election in FeedbackEliminators)
      {
        election.PropertyChanged -= FeedbackElimination_PropertyChanged;
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps one handler per eliminator in the list. ObservableCollection.Clear raises Reset with
    /// no OldItems, so items removed by Clear are not unhooked here. That is why
    /// DataModelObjectsChanged unhooks them before calling Clear.
    /// </summary>
    private void FeedbackEliminators_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems is not null)
      {
        foreach (CFeedbackElimination election in e.NewItems)
        {
          election.PropertyChanged += FeedbackElimination_PropertyChanged;
        }
      }

      if (e.OldItems is not null)
      {
        foreach (CFeedbackElimination election in e.OldItems)
        {
          election.PropertyChanged -= FeedbackElimination_PropertyChanged;
        }
      }
    }

    /// <summary>
    /// Cases match on the name string, so each one fires only when an eliminator raises a name
    /// equal to this model's wrapper property. A value change raises the Indeterminate flag too,
    /// because any eliminator's change can make the group agree or disagree.
    /// </summary>
    private void FeedbackElimination_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(FeedbackEnable):
          RaisePropertyChanged(nameof(FeedbackEnable));
          RaisePropertyChanged(nameof(FeedbackEnableIndeterminate));
          break;
        case nameof(FeedbackGain):
          RaisePropertyChanged(nameof(FeedbackGain));
          RaisePropertyChanged(nameof(FeedbackGainIndeterminate));
          break;
        case nameof(FeedbackElimGainLevel):
          RaisePropertyChanged(nameof(FeedbackElimGainLevel));
          RaisePropertyChanged(nameof(FeedbackElimGainLevelIndeterminate));
          break;
        case nameof(FeedbackElimNodes):
          RaisePropertyChanged(nameof(FeedbackElimNodes));
          RaisePropertyChanged(nameof(FeedbackElimNodesIndeterminate));
          break;
        case nameof(FixedNodeCount):
          RaisePropertyChanged(nameof(FixedNodeCount));
          RaisePropertyChanged(nameof(FixedNodeCountIndeterminate));
          break;
        case nameof(DynamicNodeCount):
          RaisePropertyChanged(nameof(DynamicNodeCount));
          RaisePropertyChanged(nameof(DynamicNodeCountIndeterminate));
          break;
        case nameof(NumberFixedFeedbackNodes):
          RaisePropertyChanged(nameof(NumberFixedFeedbackNodes));
          RaisePropertyChanged(nameof(NumberFixedFeedbackNodesIndeterminate));
          break;
        case nameof(FeedbackBandwidth):
          RaisePropertyChanged(nameof(FeedbackBandwidth));
          RaisePropertyChanged(nameof(FeedbackBandwidthIndeterminate));
          break;
        case nameof(FeedbackDepth):
          RaisePropertyChanged(nameof(FeedbackDepth));
          RaisePropertyChanged(nameof(FeedbackDepthIndeterminate));
          break;
        case nameof(FeedbackMode):
          RaisePropertyChanged(nameof(FeedbackMode));
          RaisePropertyChanged(nameof(FeedbackModeIndeterminate));
          break;
        case nameof(FeedbackRingEnable):
          RaisePropertyChanged(nameof(FeedbackRingEnable));
          RaisePropertyChanged(nameof(FeedbackRingEnableIndeterminate));
          break;
        case nameof(CFeedbackElimination.FeedbackSetupComplete):
          // The setup state is updated before IsSetupNotRunning is raised, so bindings read the
          // new state.
          UpdateFeedbackSetupState();
          RaisePropertyChanged(nameof(IsSetupNotRunning));
          break;
        case nameof(CFeedbackElimination.FeedbackNotch):
          // Raising this makes bindings read the getter again, which rebuilds the filter list.
          RaisePropertyChanged(nameof(FeedbackNotchFilters));
          break;
        default:
          break;
      }
    }

    #endregion // Dispose

    #region Format Handling
    /// <summary>
    /// Runs when the set of channels changes. The old refresh timer is stopped and the setup
    /// cancelled first. Then the list is rebuilt from Channels; every channel must implement
    /// IHaveFeedbackElimination or the cast throws. The reads and the new timer start only while
    /// connected. Both inclusion lists are rebuilt whether or not the model is connected.
    /// </summary>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
      // handle commands
      if (commandTimer is not null)
      {
        commandTimer.Elapsed -= CommandTimer_Elapsed;
        commandTimer.Enabled = false;
        commandTimer = null;

        // cancel setup
        SendFeedbackCommand(EFeedbackCommand.FEEDBACK_SETUP_CANCEL, false);
      }

      // remove all items
      foreach (CFeedbackElimination election in FeedbackEliminators)
      {
        election.PropertyChanged -= FeedbackElimination_PropertyChanged;
      }

      FeedbackEliminators.Clear();

      foreach (IChannel channel in Channels)
      {
        IHaveFeedbackElimination feedbackChannel = (IHaveFeedbackElimination)channel;
        FeedbackEliminators.Add(feedbackChannel.FeedbackElimination);
      }

      ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackSetupComplete = (byte)EFeedbackSetupState.NotRunning;

      if (IsConnected)
      {
        SendFeedbackCommand(EFeedbackCommand.FEEDBACK_READ, false);
        // Notch filters are read only here and not on the timer.
        SendFeedbackCommand(EFeedbackCommand.FEEDBACK_READ_NOTCH, false);

        // 60000 ms, so FEEDBACK_READ is sent again every minute while connected.
        commandTimer = new Timer(60000); // 1 minute
        commandTimer.Elapsed += CommandTimer_Elapsed;
        commandTimer.Enabled = true;
      }

      UpdateMicInclusionList();
      UpdateGatingGroupInclusionList();
    }

    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject is
    /// set, and none is set here. Connection is checked again on each tick.
    /// </summary>
    private void CommandTimer_Elapsed(object? sender, ElapsedEventArgs e)
    {
      // refresh
      if (IsConnected)
      {
        SendFeedbackCommand(EFeedbackCommand.FEEDBACK_READ, false);
      }
    }

    #endregion // Format Handling

    #region Properties
    public ObservableCollection<FeedbackIncludedMicrophone> FeedbackIncludedMicrophones { get; }

    public ObservableCollection<FeedbackIncludedGatingGroup> FeedbackIncludedGatingGroups { get; }

    private ObservableCollection<FeedbackNotchFilterModel> ?_FeedbackNotchFilters;
    /// <summary>
    /// Every read clears and refills the same collection instance from the selected eliminator's
    /// notches. Null entries and disabled filters are skipped. While connected, every enabled notch
    /// is listed; offline, only enabled fixed-node notches are. For example, when offline, an
    /// enabled dynamic notch is left out.
    /// </summary>
    public ObservableCollection<FeedbackNotchFilterModel> FeedbackNotchFilters
    {
      get
      {
        if (_FeedbackNotchFilters is null)
        {
          _FeedbackNotchFilters = new ObservableCollection<FeedbackNotchFilterModel>();
        }
        else
        {
          _FeedbackNotchFilters.Clear();
        }

        foreach (CFeedbackNotch feedbackNotch in ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackNotch)
        {
          if (feedbackNotch is not null)
          {
            if (IsConnected)
            {
              if (feedbackNotch.Filter.FilterType != (byte)EFilterType.Disabled)
              {
                _FeedbackNotchFilters.Add(new FeedbackNotchFilterModel(feedbackNotch));
              }
            }
            else if (feedbackNotch.FixedNode && feedbackNotch.Filter.FilterType != (byte)EFilterType.Disabled)
            {
              _FeedbackNotchFilters.Add(new FeedbackNotchFilterModel(feedbackNotch));
            }
          }
				}

        return _FeedbackNotchFilters;
      }
    }

    /// <summary>
    /// The getter reads the selected eliminator. The setter sends a command through SetValue and
    /// does not store the value, so the shown value changes only when the eliminator raises
    /// FeedbackEnable.
    /// </summary>
    public bool FeedbackEnable
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackEnable != 0;
      }
      set
      {
        SetValue(CFeedbackElimination.FeedbackEnablePropertyID, (byte)(value ? 1 : 0));
      }
    }

    /// <summary>
    /// True when the eliminators hold at least two distinct values. For example, values true, true,
    /// false form two groups, so this is true. An empty list forms zero groups, so this is false.
    /// </summary>
    public bool FeedbackEnableIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackEnable).Count() > 1;
      }
    }

    public decimal FeedbackGain
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackGain;
      }
      set
      {
        SetValue(CFeedbackElimination.FeedbackGainPropertyID, value);
      }
    }

    public bool FeedbackGainIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackGain).Count() > 1;
      }
    }

    /// <summary>
    /// Read-only, as are the node counts below. These only report the eliminator's values and have
    /// no setter or command.
    /// </summary>
    public decimal FeedbackElimGainLevel
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackElimGainLevel;
      }
    }

    public bool FeedbackElimGainLevelIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackElimGainLevel).Count() > 1;
      }
    }

    public short FeedbackElimNodes
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackElimNodes;
      }
    }

    public bool FeedbackElimNodesIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackElimNodes).Count() > 1;
      }
    }

    public short FixedNodeCount
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FixedNodeCount;
      }
    }

    public bool FixedNodeCountIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FixedNodeCount).Count() > 1;
      }
    }

    public short DynamicNodeCount
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.DynamicNodeCount;
      }
    }

    public bool DynamicNodeCountIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.DynamicNodeCount).Count() > 1;
      }
    }

    public byte NumberFixedFeedbackNodes
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.NumberFixedFeedbackNodes;
      }
      set
      {
        SetValue(CFeedbackElimination.NumberFixedFeedbackNodesPropertyID, value);
      }
    }

    public bool NumberFixedFeedbackNodesIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.NumberFixedFeedbackNodes).Count() > 1;
      }
    }

    public byte FeedbackBandwidth
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackBandwidth;
      }
      set
      {
        SetValue(CFeedbackElimination.FeedbackBandwidthPropertyID, value);
      }
    }

    public bool FeedbackBandwidthIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackBandwidth).Count() > 1;
      }
    }

    public byte FeedbackDepth
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackDepth;
      }
      set
      {
        SetValue(CFeedbackElimination.FeedbackDepthPropertyID, value);
      }
    }

    public bool FeedbackDepthIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackDepth).Count() > 1;
      }
    }

    public byte FeedbackMode
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackMode;
      }
      set
      {
        SetValue(CFeedbackElimination.FeedbackModePropertyID, value);
      }
    }

    public bool FeedbackModeIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackMode).Count() > 1;
      }
    }

    public bool FeedbackRingEnable
    {
      get
      {
        return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackRingEnable != 0;
      }
      set
      {
        SetValue(CFeedbackElimination.FeedbackRingEnablePropertyID, (byte)(value ? 1 : 0));
      }
    }

    public bool FeedbackRingEnableIndeterminate
    {
      get
      {
        return FeedbackEliminators.GroupBy(r => r.FeedbackRingEnable).Count() > 1;
      }
    }

    /// <summary>
    /// Set only by UpdateFeedbackSetupState, and every assignment raises a change, even when the
    /// value is the same.
    /// </summary>
    private EFeedbackSetupState _FeedbackSetupState = EFeedbackSetupState.NotRunning;
    public EFeedbackSetupState FeedbackSetupState
    {
      get
      {
        return _FeedbackSetupState;
      }
      set
      {
        _FeedbackSetupState = value;
        RaisePropertyChanged(nameof(FeedbackSetupState));
      }
    }

    /// <summary>
    /// False only while setup is in progress. NotRunning and Completed both count as not running.
    /// </summary>
    public bool IsSetupNotRunning
    {
      get
      {
        return FeedbackSetupState != EFeedbackSetupState.StatusInProgress;
      }
    }

    #endregion // Properties

    #region Commands
    /// <summary>
    /// StandAlone, Group and Template channels always send one command for the selected eliminator.
    /// So does any channel when neither auto-sync nor an explicit sync applies. Otherwise an Adhoc
    /// channel sends one command per eliminator. For example, Adhoc with auto-sync on and three
    /// eliminators sends three commands. Other channel types with auto-sync or sync send nothing.
    /// </summary>
    private void SetValue(uint propertyID, object value, bool isSync = false)
    {
      if (ChannelType == EChannelType.StandAlone ||
                ChannelType == EChannelType.Group ||
                ChannelType == EChannelType.Template ||
                (!IsAutoSync && !isSync))
      {
        ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.LocationID, ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.RoomLocationID, propertyID, value);
        CommandConsumer.SendCommand(cmd);
      }
      else if (ChannelType == EChannelType.Adhoc)
      {
        foreach (CFeedbackElimination feedback in FeedbackEliminators)
        {
          ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, feedback.LocationID, feedback.RoomLocationID, propertyID, value);
          CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// Traces the selected eliminator's setup flag. The first StatusInProgress sets the run marker
    /// and shows in progress; repeated StatusInProgress reports change nothing. NotRunning or
    /// Completed after a run clears the marker, shows Completed and sends the saved mic and gating
    /// group values back. Any other state is ignored.
    /// </summary>
    private void UpdateFeedbackSetupState()
    {
      EFeedbackSetupState incomingState = (EFeedbackSetupState)((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackSetupComplete;

      if (incomingState == EFeedbackSetupState.StatusInProgress && setupWasRunning == false)
      {
        setupWasRunning = true;

        FeedbackSetupState = EFeedbackSetupState.StatusInProgress;
      }
      else if (incomingState is EFeedbackSetupState.NotRunning or EFeedbackSetupState.Completed)
      {
        if (setupWasRunning)
        {
          setupWasRunning = false;

          FeedbackSetupState = EFeedbackSetupState.Completed;

          // restore included mic states
          RestoreIncludedMics();
          RestoreIncludedGatingGroups();
        }
      }
    }

    #region Included Mics
    /// <summary>
    /// Forces each included mic's gate to ManualOn for the setup run, using GroupName. Excluded
    /// mics are left untouched.
    /// </summary>
    private void SendIncludedMics()
    {
      // handle mics
      foreach (FeedbackIncludedMicrophone mic in FeedbackIncludedMicrophones)
      {
        if (mic.Included)
        {
          ICmd cmd = CommandHelpers.PropertyToRoomSetValueCommand(GroupName, mic.GateRoomLocationID, CGate.GateModePropertyID, (byte)EGateMode.ManualOn);
          CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// Writes each included mic's GateMode value back after setup, using an empty group name.
    /// </summary>
    private void RestoreIncludedMics()
    {
      // restore mic states
      foreach (FeedbackIncludedMicrophone mic in FeedbackIncludedMicrophones)
      {
        if (mic.Included)
        {
          ICmd cmd = CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, mic.GateRoomLocationID, CGate.GateModePropertyID, mic.GateMode);
          CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// Writes back the MaxMics and NOM values held by each included entry, with NOM sent as 1 or 0.
    /// </summary>
    private void RestoreIncludedGatingGroups()
    {
      // restore gating group states
      foreach (FeedbackIncludedGatingGroup gateGroup in FeedbackIncludedGatingGroups)
      {
        if (gateGroup.Included)
        {
          ICmd cmd = CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, gateGroup.RoomLocationID, CGatingGroup.MaxMicsPropertyID, gateGroup.MaxMics);
          CommandConsumer.SendCommand(cmd);

          cmd = CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, gateGroup.RoomLocationID, CGatingGroup.NOMPropertyID, gateGroup.NOM ? (byte)1 : (byte)0);
          CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// Microphones are listed first, then standard microphones. Each rebuild creates new entries,
    /// so earlier Included choices are not carried over.
    /// </summary>
    private void UpdateMicInclusionList()
    {
      // populate mic list
      FeedbackIncludedMicrophones.Clear();

      foreach (CMicrophone mic in KernelManager.GetConfigChannelsByType(Config.Config, EDataType.Microphone))
      {
        FeedbackIncludedMicrophones.Add(new FeedbackIncludedMicrophone(mic));
      }

      foreach (CStandardMicrophone mic in KernelManager.GetConfigChannelsByType(Config.Config, EDataType.StandardMicrophone))
      {
        FeedbackIncludedMicrophones.Add(new FeedbackIncludedMicrophone(mic));
      }
    }

    #endregion // Included Mics

    #region Gating Groups
    /// <summary>
    /// During setup, each included group gets MaxMics 0xff and NOM 0. RestoreIncludedGatingGroups
    /// later sends the stored values back.
    /// </summary>
    private void SendIncludedGatingGroups()
    {
      // update included gating groups
      foreach (FeedbackIncludedGatingGroup gateGroup in FeedbackIncludedGatingGroups)
      {
        if (gateGroup.Included)
        {
          ICmd cmd = CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, gateGroup.RoomLocationID, CGatingGroup.MaxMicsPropertyID, (byte)0xff);
          CommandConsumer.SendCommand(cmd);

          cmd = CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, gateGroup.RoomLocationID, CGatingGroup.NOMPropertyID, (byte)0x00);
          CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// The entries are rebuilt from the config each time, so Included starts at its default of
    /// false.
    /// </summary>
    private void UpdateGatingGroupInclusionList()
    {
      FeedbackIncludedGatingGroups.Clear();

      foreach (CGatingGroup gateGroup in KernelManager.GetConfigGatingGroups(Config.Config))
      {
        FeedbackIncludedGatingGroups.Add(new FeedbackIncludedGatingGroup(gateGroup));
      }
    }

    #endregion // Gating Groups

    // command to control any of the feedback commands
    private void SendFeedbackCommand(EFeedbackCommand command, bool isSync = false)
    {
      // Sends nothing while disconnected. Channel types are routed the same way as in SetValue:
      // one command for the selected room, or one per eliminator on Adhoc.
      if (IsConnected)
      {
        if (ChannelType == EChannelType.StandAlone ||
            ChannelType == EChannelType.Group ||
            ChannelType == EChannelType.Template ||
            (!IsAutoSync && !isSync))
        {
          CFeedbackControl cmd = new()
          {
            RoomLocationID = new CLocationID(((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.RoomLocationID),
            GroupName = GroupName,
            Query = true,
            FeedbackCommand = (byte)command,
            SuccessStatus = true
          };

          CommandConsumer.SendCommand(cmd);
        }
        else if (ChannelType == EChannelType.Adhoc)
        {
          foreach (CFeedbackElimination feedback in FeedbackEliminators)
          {
            CFeedbackControl cmd = new()
            {
              RoomLocationID = new CLocationID(feedback.RoomLocationID),
              GroupName = GroupName,
              Query = true,
              FeedbackCommand = (byte)command,
              SuccessStatus = true
            };

            CommandConsumer.SendCommand(cmd);
          }
        }
      }
    }
    #endregion // Commands

    #region Control Sync Functions
    /// <summary>
    /// Sends the selected eliminator's current value with isSync true. On an Adhoc channel with
    /// auto-sync off, this takes the per-eliminator branch, so every eliminator gets the value.
    /// </summary>
    public void SyncFeedbackEnable()
    {
      SetValue(CFeedbackElimination.FeedbackEnablePropertyID, (byte)(FeedbackEnable ? 1 : 0), true);
    }

    public void SyncFeedbackGain()
    {
      SetValue(CFeedbackElimination.FeedbackGainPropertyID, FeedbackGain, true);
    }
    #endregion // Control Sync Functions

    #region Control Functions
    // setup commands
    public void RunSetup()
    {
      // The setup command goes first, then the mics are forced on and the gating groups opened.
      // Only the setup command checks IsConnected; the other two send without that check.
      SendFeedbackCommand(EFeedbackCommand.FEEDBACK_SETUP, false);

      // confirm what mics are included
      SendIncludedMics();

      // update gating groups
      SendIncludedGatingGroups();
    }

    public void ResetFeedbackEliminator()
    {
      SendFeedbackCommand(EFeedbackCommand.FEEDBACK_REC_DEFAULT, false);
    }

    public void ResetDynamicNodes()
    {
      SendFeedbackCommand(EFeedbackCommand.ResetAllDynamicNodesQuery, false);
    }
		#endregion // Control Functions
	}
}
