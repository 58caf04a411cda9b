namespace BusinessModels
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using BusinessModels.Interfaces;
  using C1Logger;
  using Common;
  using DmsProtocol_V1;
  using static DmsProtocol_V1.Constants;

  public abstract partial class KernelManager : IDisposable
  {
    #region Constants

    /// <summary>Limitation: [Max BMAs per PLink Daisy Chain] * [Max PLink Devices Per Daisy Chain].</summary>
    private const int _MaxBmasPerDaisyChain = 6;

    /// <summary>maximum number of BMAs can be daisy chain on One Box stack is 3 per MB team.</summary>
    private const int _MaxBmasPerDaisyChainOnOneBoxStack = 3;

    /// <summary>maximum number of PLink Devices (Boat Bakers or MBAs) which can be daisy chained together per Project (input to C++ clock master for validation).</summary>
    private const int _MaxPLinkDevsPerDaisyChain = 3;

    /// <summary>Maximum number of CLink channels.</summary>
    private const int _MaxCLinkChannels = 150;

    /// <summary>Maximum number of PLink up channels.</summary>
    private const int _MaxPLinkUpChannels = 16;

    /// <summary>Maximum number of PLink down channels.</summary>
    private const int _MaxPLinkDownChannels = 16;

    /// <summary>Maximum number of PLink long distance up channels.</summary>
    private const int _MaxPLinkLongDistanceUpChannels = 3;

    /// <summary>Maximum number of PLink long distance down channels.</summary>
    private const int _MaxPLinkLongDistanceDownChannels = 3;
    #endregion

    #region Properties (and backing fields)

    /// <summary>Gets the current device type.</summary>
    public EDeviceTypes CurrentDeviceType { get; protected set; }

    public string CurrentProjectName
    {
      // Returns an empty string rather than null when no project is open.
      get { return _CurrentProject != null ? this._CurrentProject.Kernel.Name : String.Empty; }
    }

    public ICommandConsumer CommandConsumer { get; }

    public bool IsProjectOpen { get { return _CurrentProject != null; } }

    internal HistoryManager HistoryManager { get; }

    private MacroRecorderKernelManager MacroRecorderKernelManager { get; set; }

    /// <summary>Gets or sets the project edit mode.</summary>
    public virtual EEditMode EditMode { get; set; }

    internal CFileContainerCmd _CurrentProject;
    
    internal CFileContainerCmd _StoredProject;
    
    /// <summary>
    /// Logging engine reference
    /// </summary>
    internal readonly Logger _Logger = Logger.Log;
    #endregion

    #region Constructors and Destructors

    /// <param name="commandConsumer">an ICommandConsumer instance.</param>
    /// <param name="historyManager">the history manager.</param>
    protected KernelManager(ICommandConsumer commandConsumer = null, HistoryManager historyManager = null)
    {
      CommandConsumer = commandConsumer;
      HistoryManager = historyManager;
    }
    #endregion

    #region IDisposable Pattern

    private bool disposedValue; // To detect redundant calls

    /// <param name="disposing">param.</param>
    protected virtual void Dispose(bool disposing)
    {
      // The flag makes a second Dispose call do nothing, so CloseProject runs at most once.
      if (!disposedValue)
      {
        if (disposing)
        {
          // Closing the project only happens on an explicit Dispose, not during finalisation.
          CloseProject();
        }
        disposedValue = true;
      }
    }

    /// <summary>
    /// This code added to correctly implement the disposable pattern.
    /// </summary>
    public void Dispose()
    {
      // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion

    #region Events to notify the UI of changes

    /// <summary>
    /// Reports when the crosspoint has been changed.
    /// </summary>
    public event CrosspointChangedEventHandler CrosspointChangedEvent;

    /// <summary>
    /// Reports when the device list has changed.
    /// </summary>
    public event DevicesChangedEventHandler DevicesChangedEvent;

    /// <summary>
    /// Will notify the gui of an asset change.
    /// </summary>
    public event AssetChangedEventHandler AssetChangedEvent;
    
    public event NoLocIDAssetChangedEventHandler GroupChangedEvent;
    
    /// <summary>
    /// Will fire when a boundary box is changed.
    /// </summary>
    public event NoLocIDAssetChangedEventHandler BoundaryBoxChangedEvent;
    
    /// <summary>
    /// Will fire when a FVLine has changed.
    /// </summary>
    public event NoLocIDAssetChangedEventHandler FVLineChangedEvent;

    /// <summary>
    /// Will fire when a mixer block has changed.
    /// </summary>
    public event NoLocIDAssetChangedEventHandler MixerBlockChangedEvent;

    /// <summary>
    /// This event will fire when an item on the checklist has changed.
    /// </summary>
    public event EventHandler CheckListChangedEvent;

    /// <summary>
    /// This event will fire when a macro changes.
    /// </summary>
    public event MacroChangedEventHandler MacroChangedEvent;

    /// <summary>
    /// This event is fired when a test message is received from the device.
    /// </summary>
    public event CommandReceivedEventHandler CommunicationTestEvent;

    /// <summary>
    /// This event fires when a group's members are changed.
    /// </summary>
    public event NoLocIDAssetChangedEventHandler GroupMembersChangedEvent;

    /// <summary>
    /// This event is fired when a command response has been received.
    /// </summary>
    public event EventHandler RFCommandReceivedEvent;

    /// <summary>
    /// This event is fired when Send on OK is received.
    /// </summary>
    public event BulkOperationEventHandler BulkOpEvent;

    /// <summary>
    /// Will fire when truth file has been changed.
    /// </summary>
    public event TruthConfigChangedEventHandler TruthConfigChangedEvent;

    /// <summary>
    /// This event will fire when a the camera is changed.
    /// </summary>
    public event CameraChangedEventHandler CameraChangedEvent;

    /// <summary>
    /// This event will fire when a state change has been executed.
    /// </summary>
    public event SetValueEventHandler SetValueEvent;

    /// <summary>
    /// This event will fire when a state change to a CObject is executed.
    /// </summary>
    public event SetValueObjectEventHandler SetValueObjectEvent;

    /// <summary>
    /// This event will fire when a state change to a CObject.Prop is executed.
    /// </summary>
    public event SetValueObjectPropertyEventHandler SetValueObjectPropertyEvent;

    public event StackDateTimeEventHandler StackDateTimeEvent;

    public event TimerChangedEventHandler SetTimedEvent;

    /// <summary>
    /// This event will fire when a room asset is changed
    /// </summary>
    public event RoomAssetChangedEventHandler RoomAssetChangedEvent;

    /// <summary>
    /// This event will fire when the active room asset is changed
    /// </summary>
    public event ActiveRoomAssetChangedEventHandler ActiveRoomAssetChangedEvent;

    public event GetValueEventHandler GetValueEvent;

    #endregion

    #region Public Methods

    /// <summary>
    /// This method will set up the kernel to run in Macro Recording mode.
    /// </summary>
    public virtual void InitMacroRecording(CMacro macro)
    {
      // EditMode is set before the recorder is built, so anything reacting to the mode already
      // sees MacroRecord during setup.
      EditMode = EEditMode.MacroRecord;

      // The recorder has its own history manager with IsStopped set to false, so its undo history
      // is kept apart from the main project's. The cast gives null if the consumer is not a
      // BusinessManager.
      MacroRecorderKernelManager = new MacroRecorderKernelManager(macro, CommandConsumer, new HistoryManager(CommandConsumer as BusinessManager, true) { IsStopped = false });

      // Set up the recorder
      MacroRecorderKernelManager.CreateNewProject(this.CurrentDeviceType, this._CurrentProject.Version, "");
      // A project must be open; otherwise reading _CurrentProject throws after EditMode has
      // already been switched.
      MacroRecorderKernelManager.StageKernel(this._CurrentProject.Kernel);
    }

    /// <summary>
    /// This method will terminate the Macro Recording mode.
    /// </summary>
    public virtual void EndMacroRecording()
    {
      // Stop the recorder and save the kernel
      this.MacroRecorderKernelManager.EndMacroRecording();

      // Clean up the recorder
      this.MacroRecorderKernelManager.Dispose();
      this.MacroRecorderKernelManager = null;

      // The mode returns to Normal only after the recorder has been ended and released. If ending
      // the recording throws, the mode stays MacroRecord.
      EditMode = EEditMode.Normal;
    }

    public MacroRecorderKernelManager GetMacroRecorderKernelManager()
    {
      return MacroRecorderKernelManager;
    }

    public CGroup GetActiveGroupByName(string groupName)
    {
      CGroup retval = null;
      bool found = false;

      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            if (subroom.IsActive)
            {
              foreach (var config in subroom.Configurations)
              {
                if (config.IsActive)
                {
                  // Only the first group with that name in each active config is taken. The search
                  // stops at the first active config, in an active subroom, that contains it.
                  retval = config.Groups.Where(g => g.Name == groupName).FirstOrDefault();
                  if (retval != null)
                  {
                    found = true;
                    break;
                  }
                }
              }
            }

            // The break statements are chained so the search leaves all three loops at the first
            // match.
            if (found)
            {
              break;
            }
          }

          if (found)
          {
            break;
          }
        }
      }

      return retval;
    }

    /// <summary>
    /// Returns the enumerable collection of allocated channels in the active Config object.
    /// </summary>
    /// <returns>Returns the enumerable collection of allocated channels in the active Config object.</returns>
    public IEnumerable<IChannel> GetAllAllocatedChannelInActiveConfig()
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            if (subroom.IsActive)
            {
              foreach (var config in subroom.Configurations)
              {
                if (config.IsActive)
                {
                  // Yields channels only from configurations that are active and whose subroom is
                  // also active.
                  foreach (var cfg in GetAllChannelsFromConfig(config))
                  {
                    yield return cfg;
                  }
                }
              }
            }
          }
        }
      }
    }

    public IEnumerable<string> GetAllAllocatedChannelNames()
    {
      // AsParallel gives no ordering guarantee, so the names may come back in a different order
      // from the channels.
      return this.GetAllAllocatedChannels().AsParallel().Select(x => x.Name);
    }

    public IEnumerable<IChannel> GetAllAllocatedChannels()
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            // Every subroom of every physical room is searched, with all of its configurations,
            // active or not. A room with no subrooms adds nothing. The channels are read each
            // time the result is enumerated, so a kept result sees later allocations.
            foreach (var channel in subroom.Configurations.SelectMany(x => GetAllChannelsFromConfig(x)))
            {
              yield return channel;
            }
          }
        }
      }

      // With no project open, or no room holding a subroom, the caller gets an empty sequence
      // rather than null.
    }

    public IEnumerable<CConfig> GetAllConfig()
    {
      if (this._CurrentProject != null)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              yield return config;
            }
          }
        }
      }
      else
      {
        // With no project open this yields a single null element, not an empty sequence. Callers
        // that touch each config (GetObjectConfig, and GetChannelConfig through
        // GetAllChannelsFromConfig) get that null passed in.
        yield return null;
      }

    }

    /// <summary>
    /// This method will return the config with the specified locationID
    /// </summary>
    /// <param name="roomLocID">Room Location ID</param>
    /// <returns>Config object</returns>
    public CConfig GetConfig(CLocationID roomLocID)
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              if (config.RoomLocationID.Equals(roomLocID))
              {
                return config;
              }
            }
          }
        }
      }

      return null;
    }

    /// <summary>
    /// This method will return the first config object with the matching name.
    /// </summary>
    /// <param name="name">Config name.</param>
    /// <returns>CConfig object</returns>
    public CConfig GetConfig(string name)
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              if (config.Name.Equals(name))
              {
                return config;
              }
            }
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Returns the first active configuration in room and subroom order, or null if none is active.
    /// </summary>
    public CConfig GetActiveConfig()
    {
      // Unlike the other lookups, this does not check IsProjectOpen and throws if no project is
      // loaded. It returns the first active config found, even if that config's subroom is not
      // active.
      foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
      {
        foreach (var subroom in room.Subrooms)
        {
          foreach (var config in subroom.Configurations)
          {
            if (config.IsActive)
            {
              return config;
            }
          }
        }
      }
      return null;
    }

    /// <summary>
    /// This method will return the active subroom object.
    /// </summary>
    public CSubroom GetActiveSubroom()
    {
      // This also throws when no project is open. It returns the first active subroom in room
      // order.
      foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
      {
        foreach (var subroom in room.Subrooms)
        {
          if (subroom.IsActive)
          {
            return subroom;
          }
        }
      }
      return null;
    }

    public IChannel GetAllocatedChannel(CLocationID locationID)
    {
      // The data type pre-filter narrows the candidates before the full Equals comparison. It
      // draws on the same subrooms that GetAllAllocatedChannels searches. A macro line that names
      // no channel (a wait, or a Kanab default name the line splits at its space) has no address:
      // no channel, as the callers' ?. expects.
      return this.GetAllAllocatedChannels().Where(x => x.LocationID.GetParentDataType() == locationID?.GetParentDataType()).FirstOrDefault(x => x.LocationID.Equals(locationID));
    }

    public IChannel GetAllocatedChannelByRoomLocationID(CLocationID roomLocationID)
    {
      // Matched by room address alone: an address's node type need not be the channel's data type
      // (a BMA 360 mic, 1161, stands at 1176). Throws when no config contains the id.
      return GetAllChannelsFromConfig(this.GetConfigFromRoomLocationID(roomLocationID)).FirstOrDefault(x => x.RoomLocationID.Equals(roomLocationID));
    }

    public IEnumerable<IChannel> GetAllocatedChannelByRoomLocationID(IEnumerable<CLocationID> roomLocationIDs)
    {
      foreach (var roomLocationID in roomLocationIDs)
      {
        var channel = this.GetAllocatedChannelByRoomLocationID(roomLocationID);
        // Ids with no matching channel are skipped, so the result can be shorter than the input.
        if (channel != null)
        {
          yield return channel;
        }
      }
    }

    public CSubroom GetSubroomFromRoomLocationID(CLocationID roomLocationID)
    {
      foreach (var subroom in this.GetAllSubrooms())
      {
        if (subroom.RoomLocationID.IsParentOf(roomLocationID))
        {
          return subroom;
        }
      }
      return null;
    }

    public CConfig GetConfigFromRoomLocationID(CLocationID roomLocationID)
    {
      // This throws if no subroom's RoomLocationID is a parent of the given id, because
      // GetSubroomFromRoomLocationID then returns null.
      foreach (var config in this.GetSubroomFromRoomLocationID(roomLocationID).Configurations)
      {
        if (config.RoomLocationID.IsParentOf(roomLocationID))
        {
          return config;
        }
      }
      return null;
    }
    
    public IEnumerable<IChannel> GetAllocatedChannels(EDataType type)
    {
      return this.GetAllAllocatedChannels().Where(x => x.DataType == type);
    }

    /// <summary>
    /// This method will return the channels of the configuration object by channel type
    /// </summary>
    /// <param name="config">Config Object</param>
    /// <param name="type">Channel type</param>
    /// <returns>Channels of that type</returns>
    public static IEnumerable<IChannel> GetConfigChannelsByType(CConfig config, EDataType type)
    {
      if (config == null)
      {
        throw new ArgumentNullException("config");
      }

      // Throws when config is null, instead of returning an empty sequence.
      return GetAllChannelsFromConfig(config).Where(x => x.DataType == type);
    }

    /// <summary>
    /// This method will return the audio source channel list.  For SCC this method will apply the optional
    /// filter of returning only the unassigned channel list.
    /// </summary>
    public IEnumerable<IChannel> GetAudioSourceChannels(CConfig config, CLocationID micLocId, bool unassignedOnly)
    {
      if (config == null) {
        throw new ArgumentNullException("config");
      }

      if (micLocId == null) {
        throw new ArgumentNullException("micLocId");
      }

      // The mic's parent at level 1 is compared with each gain block's parent at level 2. Both
      // must lead to the same ancestor for a block to be offered.
      CLocationID parentLocationID = this.GetParentLocationID(micLocId, 1);
      List<IChannel> gainBlocks = null;

      // When the mic has no parent at that level, the method returns null rather than an empty
      // list.
      if (parentLocationID != null)
      {
        //  A total list of all available gain blocks.
        gainBlocks = GetAllChannelsFromConfig(config).Where(x => x.DataType == EDataType.InputGainBlock && this.GetParentLocationID(x.LocationID, 2).Equals(parentLocationID)).ToList();

        if (unassignedOnly)
        {
          IChannel micChannel = this.GetAllocatedChannel(micLocId);
          if (micChannel == null)
          {
            // In unassigned-only mode, the mic must be found among the allocated channels;
            // otherwise this throws instead of returning the full list.
            throw new NullReferenceException("micChannel");
          }

          //  A list of all allocated mic preamps and bgm's in the autoresponder except the current selected mic to preserve
          //  any existing gain block assignment.
          var allocatedGainSources = GetAllChannelsFromConfig(config).Where(x => ((x.DataType == EDataType.MicPreamp) || (x.DataType == EDataType.BGM)) &&
                                                                           !x.LocationID.Equals(micChannel.LocationID) &&
                                                                           this.GetParentLocationID(x.LocationID, 1).Equals(parentLocationID));
          List<CLocationID> usedIds = new List<CLocationID>();

          var gainSources = allocatedGainSources;
          foreach (var gainSource in gainSources)
          {
            // This is a hard cast: every MicPreamp or BGM channel must implement
            // IHaveAudioSourceLocationID, or an InvalidCastException is thrown.
            var source = (IHaveAudioSourceLocationID)gainSource;
            usedIds.Add(source.AudioSourceLocationID);
          }

          //  Remove all pre-assigned gain blocks.
          gainBlocks.RemoveAll(x => usedIds.Contains(x.LocationID));
        }
      }

      return gainBlocks;
    }

    /// <summary>
    /// This method will return the audio destination channel list.  For SCC this method will apply the optional
    /// filter of returning only the unassigned channel list.
    /// </summary>
    public IEnumerable<IChannel> GetAudioDestinationChannels(CConfig config, CLocationID outputLocId, bool unassignedOnly)
    {
      if (config == null) {
        throw new ArgumentNullException("config");
      }

      if (outputLocId == null) {
        throw new ArgumentNullException("outputLocId");
      }

      CLocationID parentLocationID = this.GetParentLocationID(outputLocId, 1);
      List<IChannel> gainBlocks = null;

      // When the output has no parent at that level, the method returns null rather than an empty
      // list.
      if (parentLocationID != null)
      {
        //  A total list of all available gain blocks.
        gainBlocks = GetAllChannelsFromConfig(config).Where(x => x.DataType == EDataType.OutputGainBlock && this.GetParentLocationID(x.LocationID, 2).Equals(parentLocationID)).ToList();

        if (unassignedOnly)
        {
          IChannel outputChannel = this.GetAllocatedChannel(outputLocId);

          if (outputChannel == null)
          {
            // In unassigned-only mode, the output must be found among the allocated channels;
            // otherwise this throws.
            throw new NullReferenceException("outputChannel");
          }

          //  A list of all allocated outputs except the current selected output to preserve
          //  any existing gain block assignment.
          var allocatedGainSources = GetAllChannelsFromConfig(config).Where(x => (x.DataType == EDataType.Output) && !x.LocationID.Equals(outputChannel.LocationID) && GetParentLocationID(x.LocationID, 1).Equals(parentLocationID));
          List<CLocationID> usedIds = new List<CLocationID>();

          var gainSources = allocatedGainSources;
          foreach (var gainSource in gainSources)
          {
            // This is a hard cast: every Output channel must implement
            // IHaveAudioDestinationLocationID.
            var source = (IHaveAudioDestinationLocationID)gainSource;
            usedIds.Add(source.AudioDestinationLocationID);
          }

          //  Remove all pre-assigned gain blocks.
          gainBlocks.RemoveAll(x => usedIds.Contains(x.LocationID));
        }
      }

      return gainBlocks;
    }

    /// <summary>
    /// This method will return a channel object by location id given a config.
    /// </summary>
    public static IChannel GetChannelFromConfig(CConfig config, CLocationID locationID)
    {
      if (config == null)
      {
        throw new ArgumentNullException("config");
      }

        return GetAllChannelsFromConfig(config).Where(x => x.LocationID.Equals(locationID)).FirstOrDefault();
    }

    /// <summary>
    /// This method will look at all the configs and find the config which contains the target channel.
    /// </summary>
    /// <param name="locationID">locationID of the channel in the config.</param>
    /// <returns>CConfig object.</returns>
    public CConfig GetChannelConfig(CLocationID locationID)
    {
      // Returns the first config in room order that holds a channel with this id, even if that
      // config is not active.
      return GetAllConfig().FirstOrDefault(c => GetAllChannelsFromConfig(c).Any(channel => channel.LocationID.Equals(locationID)));
    }

    /// <summary>
    /// This method will return a collection of the config's gating groups.
    /// </summary>
    /// <param name="config">Config object.</param>
    /// <returns>CGatingGroup objects.</returns>
    public static IEnumerable<CGatingGroup> GetConfigGatingGroups(CConfig config)
    {
      if (config == null) {
        throw new ArgumentNullException("config");
      }

      // Deferred: the null check only runs when the first element is requested, not when the
      // method is called.
      foreach (var item in config.GatingGroups)
      {
        yield return item;
      }
    }

    /// <summary>
    /// This method will return the config for the objectRoomLocationId object.  This will be null for active gating groups, head unit settings, etc. since they 
    /// are only auto-assigned.
    /// </summary>
    /// <param name="objectRoomLocationId">The locationId of the object to find the config for.</param>
    /// <returns>CConfig object.</returns>
    public CConfig GetObjectConfig(CLocationID objectRoomLocationId)
    {
      foreach (var config in this.GetAllConfig())
      {
        // A config matches if the id is found as a plain object, a room object or a stack object,
        // checked in that order.
        if (config.GetObject(objectRoomLocationId) != null ||
            config.GetRoomObject(objectRoomLocationId) != null ||
            config.GetStackObject(objectRoomLocationId) != null)
        {
          return config;
        }
      }
      return null;
    }

    #endregion

    #region Utility

    public IEnumerable<CGroup> GetAllocatedGroups()
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              if (config.IsActive)
              {
                foreach (var group in config.Groups)
                {
                  yield return group;
                }
              }
            }
          }
        }
      }
    }

    public IEnumerable<CMixerBlock> GetAllocatedMixerBlocks()
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              if (config.IsActive)
              {
                foreach (var block in config.MixerBlocks)
                {
                  yield return block;
                }
              }
            }
          }
        }
      }
    }

    public IEnumerable<CGatingGroup> GetAllocatedGatingGroups()
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              if (config.IsActive)
              {
                foreach (var group in config.GatingGroups)
                {
                  yield return group;
                }
              }
            }
          }
        }
      }
    }

    public CGatingGroup GetGatingGroup(CLocationID ggStackLocationID)
    {
      // The == here compares references unless CLocationID overloads the operator, whereas the
      // other lookups use Equals.
      return this.GetAllocatedGatingGroups().FirstOrDefault(x => x.StackLocationID == ggStackLocationID);
    }

    public static CLocationID GetReferenceLocationID(IChannel channel)
    {
      // Checked in this order: the first matching type returns its ReferenceLocationID. Any other
      // channel type, or a null channel, gives null.
      var mic = channel as CMicrophone;
      if (mic != null)
      {
        return mic.ReferenceLocationID;
      }

      var sMic = channel as CStandardMicrophone;
      if (sMic != null)
      {
        return sMic.ReferenceLocationID;
      }

      var hMic = channel as CHuddleMicrophone;
      if (hMic != null)
      {
        return hMic.ReferenceLocationID;
      }

      var aec = channel as CAECBlock;
      if (aec != null)
      {
        return aec.ReferenceLocationID;
      }

      var bA2Mic = channel as CBMA2Microphone;
      if (bA2Mic != null)
      {
        return bA2Mic.ReferenceLocationID;
      }

      var bA360Mic = channel as CBMA360Microphone;
      if (bA360Mic != null)
      {
        return bA360Mic.ReferenceLocationID;
      }

      var bACTHMic = channel as CBMACTHMicrophone;
      if (bACTHMic != null)
      {
        return bACTHMic.ReferenceLocationID;
      }

      var bACTMic = channel as CBMACTMicrophone;
      if (bACTMic != null)
      {
        return bACTMic.ReferenceLocationID;
      }

      var analogIO = channel as CAnalogIO;
      if (analogIO != null)
      {
        return analogIO.ReferenceLocationID;
      }
      return null;
    }

    public IEnumerable<CVirtualReference> GetAllocatedVirtualReferences()
    {
      if (IsProjectOpen)
      {
        foreach (var room in this._CurrentProject.Kernel.PhysicalRooms)
        {
          foreach (var subroom in room.Subrooms)
          {
            foreach (var config in subroom.Configurations)
            {
              if (config.IsActive)
              {
                foreach (var ref1 in config.VirturalReferences)
                {
                  yield return ref1;
                }
              }
            }
          }
        }
      }
    }

    public IEnumerable<CGroup> GetAllocatedGroups(EDataType type)
    {
      // The group Type is stored as uint, so the enum is cast before it is compared.
      return this.GetAllocatedGroups().Where(x => x.Type == (uint)type);
    }
    #endregion
  }
}
