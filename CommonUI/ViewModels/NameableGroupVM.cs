using System.Collections.Generic;
using System.Linq;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// This class will manage the nameable-object groups for just one object type.
    /// So, all the objects in the group will be of the same type.
    /// 
    /// NOTE: This class is NOT a ViewModelBase derived class. 
    /// </summary>
    public class NameableGroupVM
    {
        public NameableGroupVM(NameableObjectVM group)
        {
            Group = group;
            NameableObjects = new List<NameableObjectVM>();
            // Member IDs are copied once here. Later changes in the model do not reach this list.
            MembersLocationIDs = group.Model.GetMemberRoomLocationIDs().ToList();
        }

        public NameableObjectVM Group { get; }

        public IList<CLocationID> MembersLocationIDs { get; }

        /// <summary>
        /// NameableSetVM.Init fills this with the ungrouped objects whose room location ID is in
        /// MembersLocationIDs.
        /// </summary>
        public IList<NameableObjectVM> NameableObjects { get; }

        public bool IsGroup
        {
            get => Group.IsGroup;
        }
    }
}
