/*
 * Keeps the list of CrosspointModel objects for one configuration, filled from the config's
 * crosspoints when it is constructed. After that, the list is kept in step with add, update,
 * remove and reset events from the kernel manager. Crosspoint edits reach the device as
 * UpdateCrosspoint matrix commands sent through the business manager. The results come back
 * through the kernel event, not by writing into the models directly. When analog IO channels
 * change type, their crosspoints, mixer block memberships and output references are released.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonUI.Interfaces;
using BusinessModels;
using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;
using CrosspointChangedEventHandler = Common.CrosspointChangedEventHandler;
using CrosspointChangedEventArgs = Common.CrosspointChangedEventArgs;
using Common.Collections;
using ViewModelSupport;
using System.Collections.Concurrent;
using static CommonUI.Enumerations;

namespace CommonUI.Models{
  public class CrosspointsManagerModel : ViewModelBase
      ,IAnalogTypeChangeHandler
  {
    #region variables
    /// <summary>
    /// Items are read through .Key. A lookup that finds nothing returns a default entry whose Key
    /// is null.
    /// </summary>
    private ConcurrentHybridList<CrosspointModel> crossPoints;
    public event CrosspointChangedEventHandler CrosspointChangedEventHandler;
    public event AssetChangedEventHandler AnalogIOTypeChangedEvent;
    #endregion

    /// <summary>
    /// With a null configModel nothing is set up: the list stays null and no events are hooked.
    /// </summary>
    public CrosspointsManagerModel(ConfigModel configModel){
      if (configModel != null){
        this.ConfigModel = configModel;
        this.Config.PropertyChanged += this.Config_PropertyChanged;
        KernelManager.CrosspointChangedEvent += KernelManager_CrosspointChangedEvent;
        this.crossPoints = new ConcurrentHybridList<CrosspointModel>();
        this.InitCrosspoints();
      }
    }

    public ConcurrentHybridList<CrosspointModel> CrossPoints =>
      this.crossPoints;

    private static KernelManager KernelManager =>BusinessManager.Manager.KrnlManager;
    private ICommandConsumer CommandConsumer =>BusinessManager.Manager;

    
    public CConfig Config => this.ConfigModel.Config; 
    public ConfigModel ConfigModel{ get; }

    #region delegate methods
    /// <summary>
    /// Every event ends by raising PropertyChanged for CrossPoints, whatever its change type.
    /// </summary>
    private void KernelManager_CrosspointChangedEvent(object sender, CrosspointChangedEventArgs e){
      switch (e.ChangeType){
        case ECrosspointChangeType.Add:
        case ECrosspointChangeType.Update:
          var crosspoint = this.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
          if (crosspoint.Key != null){
            // An existing model is not given the new data here. Only the Update notification is
            // forwarded.
            this.CrosspointChangedEventHandler?.Invoke(this, new CrosspointChangedEventArgs(e.Crosspoint, ECrosspointChangeType.Update, false));
          }
          else{
            var crosspointModel = new CrosspointModel(this);
            crosspointModel.SetDataModelObject(e.Crosspoint);
            this.CrossPoints.Add(crosspointModel);
            this.CrosspointChangedEventHandler?.Invoke(this, new CrosspointChangedEventArgs(e.Crosspoint, ECrosspointChangeType.Add, false));
          }

          break;
        case ECrosspointChangeType.Remove:
          var crosspointModelToRemove = this.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
          if (crosspointModelToRemove.Key != null){
            this.CrossPoints.Remove(crosspointModelToRemove.Key);
            this.CrosspointChangedEventHandler?.Invoke(this, new CrosspointChangedEventArgs(e.Crosspoint, ECrosspointChangeType.Remove, e.IsAssetRemoved));
          }

          break;
        case ECrosspointChangeType.Reset:
          // Listeners are notified before the models are disposed in parallel and the list is
          // emptied.
          this.CrosspointChangedEventHandler?.Invoke(this, new CrosspointChangedEventArgs(e.Crosspoint, ECrosspointChangeType.Update, false));
          this.CrossPoints.AsParallel().ForAll(item => item.Key.Dispose());

          this.CrossPoints.Clear();
          break;
      }

      this.RaisePropertyChanged(nameof(this.CrossPoints));
    }

    private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e){
      this.RaisePropertyChanged(e.PropertyName);
    }
    #endregion
    #region methods
    /// <summary>
    /// Creates one model per crosspoint in the config. SetDataModelObject throws if a crosspoint's
    /// channels cannot be found.
    /// </summary>
    private void InitCrosspoints(){
      foreach (var crosspoint in this.Config.Crosspoints){
        var newCrosspoint = new CrosspointModel(this);
        newCrosspoint.SetDataModelObject(crosspoint);
        this.crossPoints.Add(newCrosspoint);
      }
    }

    /// <summary>
    /// Sends an UpdateCrosspoint matrix command that carries a copy of the model's values. It
    /// returns false without sending anything when there is no matching crosspoint and the
    /// requested type is 0, because there is nothing to clear.
    /// </summary>
    internal bool AddUpdateCrosspoint(CrosspointModel crosspointModel){
      var crosspoint = this.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(crosspointModel.Crosspoint)).Key;
      if (crosspoint == null && crosspointModel.CrosspointType == 0){
        return false;
      }

      var newCrossPoint = new CCrosspoint(crosspointModel.Crosspoint){
        Attenuation = crosspointModel.Attenuation,
        Mute = crosspointModel.Mute,
        CrosspointType = (short)crosspointModel.CrosspointType,
      };
      var cmd = new CMatrixCmd{
        Crosspoint = newCrossPoint,
        MatrixCmdType = (byte)Common.EMatrixCmdType.UpdateCrosspoint,
        RoomLocationID = this.Config.RoomLocationID,
      };

      this.CommandConsumer.SendCommand(cmd);
      return true;
    }

    /// <summary>
    /// True when at least one crosspoint has a type other than Clear or 0. An empty list gives
    /// false.
    /// </summary>
    internal bool CheckInvariantCrosspointType(){
      if (this.CrossPoints.Any()){
        return this.CrossPoints.Any(x => x.Key.CrosspointType != ECrosspointType.Clear && x.Key.CrosspointType != 0);
      }

      return false;
    }

    internal void NotifyAnalogIOTypeChanged(CLocationID roomLocationID)
    {
      this.AnalogIOTypeChangedEvent?.Invoke(this, new AssetChangedEventArgs(roomLocationID, EAssetChangeType.Add));
    }

    /// <summary>
    /// For each analog IO, sends type -1 updates for crosspoints that use it as input or output. It
    /// then removes the IO from any mixer block side that contains it. For an output, it also marks
    /// its reference as unused and deallocates virtual references that point to it.
    /// </summary>
    public EErrorCode HandleAnalogIOType(IEnumerable<CAnalogIO> analogIOChannels)
    {
      var result = EErrorCode.INVALID_OBJECT_TYPE;
      foreach (var analogIO in analogIOChannels)
      {
        // Matching compares channel object references. The results are copied to a list before any
        // commands are sent.
        foreach (var cp in this.CrossPoints.Where(cr => cr.Key.InputChannel == analogIO || cr.Key.OutputChannel == analogIO).Select(x=>x.Key).ToList())
        {
          var cmd = new CMatrixCmd
          {
            Crosspoint = new CCrosspoint(cp.Crosspoint) { CrosspointType = -1 },
            MatrixCmdType = (byte)Common.EMatrixCmdType.UpdateCrosspoint,
            RoomLocationID = this.Config.RoomLocationID,
          };
          this.CommandConsumer.SendCommand(cmd);
        }
        // Only the first side that contains the IO is updated; left is checked before right. The
        // commands and distortion produced by UpdateMixerBlockMembers are not used afterwards.
        foreach (var mixerBlock in KernelManager.GetAllocatedMixerBlocks())
        {
          var distortion = 0.0;
          var mb = new CMixerBlock(mixerBlock);
          if (mixerBlock.LeftRoomLocationIDs.Any(x => x.Equals(analogIO.RoomLocationID)))
          {
            ConfigModel.UpdateMixerBlockMembers(mixerBlock.LeftRoomLocationIDs.Where(x => !x.Equals(analogIO.RoomLocationID)), true, true, CommandConsumer as BusinessManager, out var cmds, ref distortion, ref mb);
          }
          else if (mixerBlock.RightRoomLocationIDs.Any(x => x.Equals(analogIO.RoomLocationID)))
          {
            ConfigModel.UpdateMixerBlockMembers(mixerBlock.RightRoomLocationIDs.Where(x => !x.Equals(analogIO.RoomLocationID)), false, true, CommandConsumer as BusinessManager, out var cmds, ref distortion, ref mb);
          }
        }
        if (!analogIO.IsInput)
        {
          ConfigModel.UpdateOutputReferenceUsed(analogIO.RoomLocationID, false, CommandConsumer as BusinessManager);
          if (Config.VirturalReferences.Any(c=>c.OutputLocationID.Equals(analogIO.RoomLocationID))){
            foreach (var virtualReference in Config.VirturalReferences.Where(c=>c.OutputLocationID.Equals(analogIO.RoomLocationID)).ToList()){
              var deAllocateVirtualReferenceCmd  = new CDeallocateVirtualReferenceCmd{
                RoomLocationID = this.ConfigModel.RoomLocationID,
                VirtualReference = virtualReference,
              };
              this.CommandConsumer.SendCommand(deAllocateVirtualReferenceCmd);
            }
          } 
        }
        // The result stays INVALID_OBJECT_TYPE only when analogIOChannels is empty.
        result = EErrorCode.NoError;
      }
      return result;
    }

    #endregion

    /// <summary>
    /// Unhooks the kernel crosspoint event so the manager stops handling events after disposal. The
    /// Config PropertyChanged handler is left in place.
    /// </summary>
    protected override void Dispose(bool disposing){
      if (KernelManager != null){
        KernelManager.CrosspointChangedEvent -= KernelManager_CrosspointChangedEvent;
      }

      base.Dispose(disposing);
    }
  }
}
