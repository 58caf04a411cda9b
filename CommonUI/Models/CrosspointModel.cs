/*
 * Wraps one protocol CCrosspoint between an input and an output channel for the UI, and forwards
 * its property notifications as this model's own. An edit to attenuation, mute or crosspoint type
 * goes through SetValue, and what happens depends on SendCommand. When it is true, a temporary
 * copy is handed to the owning CrosspointsManagerModel, which sends a matrix command, and the
 * local values stay as they were. When it is false, the values are written straight into the
 * wrapped object. SetDataModelObject must run before the channel, group and routable-type
 * properties are read, because it is the only code that sets the two ChannelLabelModel properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using DmsProtocol_V1;
using static CommonUI.Enumerations;

namespace CommonUI.Models{
  public class CrosspointModel : INotifyPropertyChanged, IDisposable{
    #region PropertyChanged
    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string name){
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    #endregion
    
    #region Protected/Private fields
    private CCrosspoint crosspoint;
    private List<ulong> inputMembersHash;
    private List<ulong> outPutMembersHash;

    /// <summary>
    /// When false, SetValue writes values into the local CCrosspoint instead of sending a matrix
    /// command through the manager.
    /// </summary>
    public bool SendCommand{ get; set; } = true;
    #endregion

    public CrosspointModel(CrosspointsManagerModel crosspointManagerModel):this(){
      this.CrosspointManagerModel = crosspointManagerModel;
    }

    /// <summary>
    /// Gives the model an empty CCrosspoint and hooks its notifications, so the value properties
    /// have something to read before SetDataModelObject replaces it.
    /// </summary>
    private CrosspointModel(){
      this.crosspoint = new CCrosspoint();
      this.crosspoint.PropertyChanged += this.Crosspoint_PropertyChanged;
    }

    #region Virtual Properties
    protected bool? LazyEvalRouting{
      get;
      set;
    }

    /// <summary>
    /// CanRouteTo is evaluated on the first read and the result is cached in LazyEvalRouting.
    /// Nothing in this class clears that cache, so later channel changes do not re-evaluate it.
    /// </summary>
    public virtual bool IsRoutingAllowed{
      get{
        if (!this.LazyEvalRouting.HasValue){
          this.LazyEvalRouting = CrosspointExtensions.CanRouteTo(this.InputChannel, this.OutputChannel, KernelManager);
        }

        return this.LazyEvalRouting.Value;
      }
    }

    public virtual CLocationID InputRoomLocationID =>
      this.crosspoint.InputRoomLocationID;

    public virtual CLocationID OutputRoomLocationID =>
      this.crosspoint.OutputRoomLocationID;

    public virtual decimal Attenuation{
      get => this.crosspoint.Attenuation;      
      // PropertyChanged is raised even when SetValue returned early because routing is not
      // allowed, or when only a command was sent and the local value is unchanged.
      set{
        this.SetValue(value, this.Mute, this.CrosspointType);        
        this.OnPropertyChanged(nameof(Attenuation));
      }
    }

    public virtual ECrosspointType CrosspointType{
      get => (ECrosspointType)this.Crosspoint.CrosspointType;      
      set{
        this.SetValue(this.Attenuation, this.Mute, value);        
        this.OnPropertyChanged(nameof(CrosspointType));
      }
    }

    public CrosspointsManagerModel CrosspointManagerModel{ get; }

    public virtual byte Mute{
      get => this.crosspoint.Mute;      
      set{
        this.SetValue(this.Attenuation, value, this.CrosspointType);        
        this.OnPropertyChanged(nameof(Mute));
      }
    }
    #endregion
    
    public CCrosspoint Crosspoint{
      get => this.crosspoint;
      set => this.crosspoint = value;
    }

    public ChannelLabelModel InputChannelLabelModel{ get; private set; }
    public ChannelLabelModel OutputChannelLabelModel{ get; private set; }

    /// <summary>
    /// Reads through InputChannelLabelModel, so it throws a null reference until SetDataModelObject
    /// has assigned the label models.
    /// </summary>
    public IChannel InputChannel =>
      this.InputChannelLabelModel.Channel;

    public IChannel OutputChannel =>
      this.OutputChannelLabelModel.Channel;

    public bool IsInputAGroup =>
      this.InputChannelLabelModel.IsGroup;

    public bool IsOutputAGroup =>
      this.OutputChannelLabelModel.IsGroup;

    public EAllocateResource InputRoutableType =>
      this.InputChannelLabelModel.AllocateResourceType;

    public EAllocateResource OutputRoutableType =>
      this.OutputChannelLabelModel.AllocateResourceType;

    internal static KernelManager KernelManager =>BusinessManager.Manager.KrnlManager;
    
    /// <summary>
    /// Built once, with a single custom hash of the input room location at the time of the first
    /// read. SetDataModelObject does not rebuild it.
    /// </summary>
    internal virtual List<ulong> InputMembersHash{
      get{
        if (this.inputMembersHash == null){
          this.inputMembersHash = new List<ulong>();
          this.inputMembersHash.Add(this.InputRoomLocationID.GetHashCodeCustom());
        }

        return this.inputMembersHash;
      }
    }

    internal virtual List<ulong> OutPutMembersHash{
      get{
        if (this.outPutMembersHash == null){
          this.outPutMembersHash = new List<ulong>();
          this.outPutMembersHash.Add(this.OutputRoomLocationID.GetHashCodeCustom());
        }

        return this.outPutMembersHash;
      }
    }

    private void Crosspoint_PropertyChanged(object sender, PropertyChangedEventArgs e){
      this.OnPropertyChanged(e.PropertyName);
    }

    /// <summary>
    /// Prefers the channel allocated at each room location. If none is found, it treats the
    /// location as a group and searches the groups of the first configuration of the parent
    /// subroom. It throws if either side is still unresolved.
    /// </summary>
    private void FetchChannels(){
      var inputChannel  = KernelManager.GetAllocatedChannelByRoomLocationID(this.InputRoomLocationID);
      var outputChannel = KernelManager.GetAllocatedChannelByRoomLocationID(this.OutputRoomLocationID);
      if (inputChannel == null){
        var groupRowLoc = new CLocationID(this.CrosspointManagerModel.Config.RoomLocationID);
        var idNodes = groupRowLoc.IDNode;
        // Takes the parent subroom by dropping the last ID node of the config's location. For
        // example, the nodes [A, B, C] become [A, B].
        Array.Resize<CIDNode>(ref idNodes, groupRowLoc.IDNode.Length - 1);
        groupRowLoc.IDNode = idNodes;
        inputChannel = KernelManager.GetSubroom(groupRowLoc).Configurations[0].Groups.FirstOrDefault(x => x.RoomLocationID.Equals(this.InputRoomLocationID));
      }

      if (outputChannel == null){
        var groupRowLoc = new CLocationID(this.CrosspointManagerModel.Config.RoomLocationID);
        var idNodes = groupRowLoc.IDNode;
        Array.Resize<CIDNode>(ref idNodes, groupRowLoc.IDNode.Length - 1);
        groupRowLoc.IDNode = idNodes;
        outputChannel = KernelManager.GetSubroom(groupRowLoc).Configurations[0].Groups.FirstOrDefault(x => x.RoomLocationID.Equals(this.OutputRoomLocationID));
      }

      if (inputChannel == null || outputChannel == null){
        throw new InvalidOperationException("Failed to find the channel");
      }

      this.InputChannelLabelModel = new ChannelLabelModel(inputChannel, this.CrosspointManagerModel.ConfigModel);
      this.OutputChannelLabelModel = new ChannelLabelModel(outputChannel, this.CrosspointManagerModel.ConfigModel);
    }

    /// <summary>
    /// Replaces the wrapped crosspoint. It unhooks the old object's notifications and disposes the
    /// old label models, then hooks the new object. The channels come from the arguments when both
    /// are given; otherwise they are looked up with FetchChannels. A null crosspoint throws.
    /// </summary>
    internal void SetDataModelObject(CCrosspoint crosspoint, IChannel inputChannel = null, IChannel outputChannel = null){
      if (this.crosspoint != null){
        this.crosspoint.PropertyChanged -= this.Crosspoint_PropertyChanged;
      }

      this.InputChannelLabelModel?.Dispose();
      this.OutputChannelLabelModel?.Dispose();
      if (crosspoint != null){
        this.crosspoint = crosspoint;
        this.crosspoint.PropertyChanged += this.Crosspoint_PropertyChanged;
        if (inputChannel == null || outputChannel == null){
          this.FetchChannels();
        }
        else{
          this.InputChannelLabelModel  = new ChannelLabelModel(inputChannel, this.CrosspointManagerModel.ConfigModel);
          this.OutputChannelLabelModel = new ChannelLabelModel(outputChannel, this.CrosspointManagerModel.ConfigModel);
        }

        // An empty property name tells listeners that all properties may have changed.
        this.OnPropertyChanged(string.Empty);
      }
      else{
        throw new NotSupportedException("Crosspoint cannot be null");
      }
    }

    /// <summary>
    /// Does nothing when routing is not allowed. Otherwise it either sends the new values through
    /// the manager or writes them locally, depending on SendCommand.
    /// </summary>
    internal virtual void SetValue(decimal attenuation, byte mute, ECrosspointType crosspointType){
      if (!this.IsRoutingAllowed){
        return;
      }
      if (this.SendCommand){
        var newCrossPoint = new CCrosspoint(this.Crosspoint){
          Attenuation = attenuation,
          Mute = mute,
          CrosspointType = (short)crosspointType,
        };

        // The temporary model reuses this model's channels, so FetchChannels is not run, and it is
        // disposed once the manager has handled it.
        var crosspointModel = new CrosspointModel(this.CrosspointManagerModel);
        crosspointModel.SetDataModelObject(newCrossPoint, this.InputChannel, this.OutputChannel);
        // The manager returns false only when no matching crosspoint exists and the requested type
        // is 0. In that case attenuation and mute are stored locally but the type is not.
        if (!CrosspointManagerModel.AddUpdateCrosspoint(crosspointModel)){
          this.Crosspoint.Attenuation = attenuation;
          this.Crosspoint.Mute = mute;
        }

        crosspointModel.Dispose();
      }
      else{
        this.Crosspoint.Mute = mute;
        this.Crosspoint.Attenuation = attenuation;
        this.Crosspoint.CrosspointType = (short)crosspointType;
      }
    }
    
    /// <summary>
    /// Steps the type through a cycle that depends on the input's resource kind. From Clear or 0,
    /// mixer block, remote, WAN, matrix group, tie line, server, BKG source and DSP router inputs
    /// go to Gated, and all other inputs go to Crosspoint. Each assignment goes through the
    /// CrosspointType setter, and so through SetValue.
    /// </summary>
    internal void ToggleCrosspointType(){
      if (this.CrosspointType == ECrosspointType.Clear || this.CrosspointType == 0){
        if (this.InputRoutableType == EAllocateResource.eMixerBlock || this.InputRoutableType == EAllocateResource.eRemoteChannel ||
            this.InputRoutableType == EAllocateResource.eWAN ||
            this.InputRoutableType == EAllocateResource.eMatrixInputGroup || this.InputRoutableType == EAllocateResource.eMatrixOutputGroup ||
            this.InputRoutableType == EAllocateResource.eMatrixTieLine || this.InputRoutableType == EAllocateResource.eServer || this.InputRoutableType == EAllocateResource.eBKGSource || this.InputRoutableType == EAllocateResource.eDSPROUTER){
          this.CrosspointType = ECrosspointType.Gated;
        }
        else{
          this.CrosspointType = ECrosspointType.Crosspoint;
        }
      }
      else{
        if (this.InputRoutableType == EAllocateResource.eMixerBlock || this.InputRoutableType == EAllocateResource.eWAN ||
            this.InputRoutableType == EAllocateResource.eRemoteChannel ||
            this.InputRoutableType == EAllocateResource.eMatrixInputGroup || this.InputRoutableType == EAllocateResource.eMatrixOutputGroup ||
            this.InputRoutableType == EAllocateResource.eMatrixTieLine || this.InputRoutableType == EAllocateResource.eServer || this.InputRoutableType == EAllocateResource.eBKGSource || this.InputRoutableType == EAllocateResource.eDSPROUTER){
          switch (this.CrosspointType){
            case ECrosspointType.Gated: this.CrosspointType                                          = ECrosspointType.NonGated; break;
            case ECrosspointType.NonGated:
              // NonGated goes to None for every listed kind except mixer block and BKG source.
              // Those two go on to PreAEC first, so their cycle is Gated, NonGated, PreAEC, None.
              if (this.InputRoutableType == EAllocateResource.eWAN || this.InputRoutableType == EAllocateResource.eRemoteChannel ||
                  this.InputRoutableType == EAllocateResource.eMatrixInputGroup || this.InputRoutableType == EAllocateResource.eMatrixOutputGroup ||
                  this.InputRoutableType == EAllocateResource.eMatrixTieLine || this.InputRoutableType == EAllocateResource.eServer || this.InputRoutableType == EAllocateResource.eDSPROUTER){
                this.CrosspointType = ECrosspointType.None;
              }
              else{
                this.CrosspointType = ECrosspointType.PreAEC;
              }

              break;
            case ECrosspointType.PreAEC: this.CrosspointType = ECrosspointType.None; break;
            // Any other type, such as Crosspoint on one of these inputs, is left unchanged.
            default:                     return;
          }
        }
        else{
          // Inputs that do not support gating go straight from any non-clear type to None.
          this.CrosspointType = ECrosspointType.None;
        }
      }
    }

    /// <summary>
    /// Two crosspoints match when both their input and output room locations are equal. A null
    /// argument never matches.
    /// </summary>
    public bool IsMatching(CCrosspoint destinationCrossPoint){
      if (destinationCrossPoint != null && destinationCrossPoint.InputRoomLocationID.Equals(this.InputRoomLocationID) && destinationCrossPoint.OutputRoomLocationID.Equals(this.OutputRoomLocationID)){
        return true;
      }

      return false;
    }

    /// <summary>
    /// The copy gets a new CCrosspoint built by the copy constructor, plus new label models over
    /// the same channel objects.
    /// </summary>
    public virtual CrosspointModel ShallowClone(){
      var crosspointModel = new CrosspointModel(this.CrosspointManagerModel);
      crosspointModel.SetDataModelObject(new CCrosspoint(this.Crosspoint), this.InputChannel, this.OutputChannel);
      return crosspointModel;
    }
    #region IDisposable
    public void Dispose(){
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only unhooks the wrapped crosspoint's notifications. The label models are not disposed here.
    /// </summary>
    protected virtual void Dispose(bool isDisposing){
      if (isDisposing){
        this.crosspoint.PropertyChanged -= this.Crosspoint_PropertyChanged;
      }
    }

    #endregion

    /// <summary>
    /// Resets attenuation, mute and type to zero and None, using the same command-or-local path as
    /// any other edit.
    /// </summary>
    public void Clear(){
      this.SetValue(0, 0, ECrosspointType.None);
    }
  }
}
