using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommonUI.Helpers;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Mixer block node. Its members are the channels wired to its left (inputs) and right
    /// (outputs) sides: the IDs as the data model holds them and the "virtual" copies the canvas
    /// edits while the user drags, plus the connector nodes shown on each side (Left/RightConnectors
    /// the visible ones, AllLeft/AllRightConnectors every one). It is wired through its
    /// connectors, not routed itself.
    /// </summary>
    public class FVMixerBlockModel : FVNodeBase
    {
        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.MixerBlock;

        public FVMixerBlockModel(ConfigModel configModel, CMixerBlock mixerBlock) : base(configModel, mixerBlock)
        {
            UpdateObjectSkeleton();
        }

        public override string Name => RefNode.Name;

        public override CLocationID RoomLocationID => RefNode.RoomLocationID;

        public override Constants.EDataType DataType => Constants.EDataType.MixerBlock;

        public override bool CanRoute => false;

        public List<CLocationID> LeftMemberIDs { get; set; } = new List<CLocationID>();

        public List<CLocationID> RightMemberIDs { get; set; } = new List<CLocationID>();

        public List<CLocationID> VirtualLeftMemberIDs { get; set; } = new List<CLocationID>();

        public List<CLocationID> VirtualRightMemberIDs { get; set; } = new List<CLocationID>();

        public ObservableCollection<FVMixerBlockConnectorVM> LeftConnectors { get; } = new ObservableCollection<FVMixerBlockConnectorVM>();

        public ObservableCollection<FVMixerBlockConnectorVM> RightConnectors { get; } = new ObservableCollection<FVMixerBlockConnectorVM>();

        public List<FVMixerBlockConnectorVM> AllLeftConnectors { get; } = new List<FVMixerBlockConnectorVM>();

        public List<FVMixerBlockConnectorVM> AllRightConnectors { get; } = new List<FVMixerBlockConnectorVM>();

        internal void UpdateObjectSkeleton()
        {
            Skeleton = BoundFactory.Build(EFVObjectType.MixerBlock, this);
        }
    }
}
