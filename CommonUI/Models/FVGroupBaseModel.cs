using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Base of the nodes that hold channels (group, gating group): MemberIDs are the room
    /// location IDs of the members, Members the channel nodes shown for them (FVGroupBaseVM keeps
    /// both in step).
    /// </summary>
    public abstract class FVGroupBaseModel : FVNodeBase
    {
        protected FVGroupBaseModel(ConfigModel configModel, object refNode) : base(configModel, refNode)
        {
        }

        public ObservableCollection<FVLazyChannelVM> Members { get; } = new ObservableCollection<FVLazyChannelVM>();

        public List<CLocationID> MemberIDs { get; } = new List<CLocationID>();

        public int MemberCount => Members.Count;

        public override CLocationID RoomLocationID => RefNode.RoomLocationID;

        public override string Name => RefNode.Name;
    }
}
