using System.Linq;
using CommonUI.Helpers;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// A small tag drawn on a channel or group node (mic reference, gating group, standard or
    /// custom output reference). Owner is the node it belongs to; a custom output reference tag
    /// refers to its CVirtualReference, the other tags to an empty one. It cannot be routed.
    /// </summary>
    public class FVTagModel : FVNodeBase
    {
        private string _tagText = string.Empty;
        private bool _isAssigned;

        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.Tag;

        public FVTagModel(ConfigModel configModel, FVNodeBaseVM owner, CVirtualReference virtualReference) : base(configModel, virtualReference)
        {
            Owner = owner;
            Skeleton = BoundFactory.Build(EFVObjectType.Tag);
        }

        public FVNodeBaseVM Owner { get; }

        public override string Name => RefNode.Name;

        public override CLocationID RoomLocationID => RefNode.RoomLocationID;

        public override bool CanRoute => false;

        public string TagText
        {
            get { return _tagText; }
            set
            {
                _tagText = value;
                RaisePropertyChanged(nameof(TagText));
            }
        }

        public bool IsAssigned
        {
            get { return _isAssigned; }
            set
            {
                _isAssigned = value;
                RaisePropertyChanged(nameof(IsAssigned));
            }
        }

        /// <summary>
        /// On a group, true when its members use different references, so no single one is shown.
        /// </summary>
        public bool IsIndeterminateReference
            => Owner is FVLazyGroupVM group && group.Members.Select(m => m.Model.ReferenceLocationID).Distinct().Count() > 1;
    }
}
