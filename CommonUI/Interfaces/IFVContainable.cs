/*
 * Static class that groups two nested container interfaces. The model reports a member count, and
 * the view model adds, removes, tests and clears members by location ID or by lazy channel view
 * model.
 */
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public static class IFVContainable
    {
        public interface IModel
        {
            int MemberCount { get; }
        }
        public interface IViewModel
        {
            bool HasChild();
            void AddMember(CLocationID id);
            void AddMember(ViewModels.FVLazyChannelVM member);
            void RemoveMember(CLocationID id);
            void RemoveMember(ViewModels.FVLazyChannelVM member);
            bool Contains(CLocationID member);
            void RemoveAllMembers();
        }
    }
}
