using CommonUI.Helpers;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Gating group node. It cannot be routed; its members are the microphones gated together.
    /// The index shown (1-based) is the last node of its stack location plus one, as in
    /// GatingGroupPropModel.
    /// </summary>
    public class FVGatingGroupModel : FVGroupBaseModel
    {
        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.GatingGroup;

        public FVGatingGroupModel(ConfigModel configModel, CGatingGroup gatingGroup) : base(configModel, gatingGroup)
        {
            UpdateObjectSkeleton();
        }

        public override bool CanRoute => false;

        public override Constants.EDataType DataType => Constants.EDataType.GatingGroup;

        public CLocationID StackLocationID => RefNode.StackLocationID;

        public uint GatingGroupIndex
        {
            get
            {
                CLocationID id = ((CGatingGroup)RefNode).StackLocationID;
                return id.IDNode[id.IDNode.Length - 1].ObjectID + 1;
            }
        }

        /// <summary>AssignedGatingGroup1 for the first group, and so on (group n is n + 2).</summary>
        public EGatingGroupAssignmentState AssignmentState => (EGatingGroupAssignmentState)(GatingGroupIndex + 2);

        internal void UpdateObjectSkeleton()
        {
            Skeleton = BoundFactory.Build(EFVObjectType.GatingGroup, this);
        }
    }
}
