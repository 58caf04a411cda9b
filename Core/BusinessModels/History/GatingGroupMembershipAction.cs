/*
 * Records a change to a gating group's membership as an undoable step. The constructor keeps the
 * command as sent and builds its inverse, which addresses the same member and group but flips
 * AddToList. ExecuteCore sends the forward command and UnExecuteCore sends the inverse, both
 * through the shared ICommandConsumer. Equals treats two such actions on the same group as equal,
 * and ToStringSequence gives the history label.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class GatingGroupMembershipAction : AbstractAction
    {
        public GatingGroupMembershipAction(ICommandConsumer commandConsumer, CGatingGroupMembershipCmd gatingGroupMembershipCommand, string ggName)
        {
            this.CommandConsumer = commandConsumer;
            this.GatingGroupMembersCmd = gatingGroupMembershipCommand;
            this.GroupName = ggName;

            // The inverse reuses both location IDs and negates AddToList. For example, a command
            // that adds a member (AddToList true) is undone by one that removes it (AddToList
            // false), and the other way round.
            this.GatingGroupMembersOldCmd = new CGatingGroupMembershipCmd
            {
                MemberRoomLocationID = this.GatingGroupMembersCmd.MemberRoomLocationID
                ,
                GroupRoomLocationID = this.GatingGroupMembersCmd.GroupRoomLocationID
                ,
                AddToList = !this.GatingGroupMembersCmd.AddToList
            };

            // The step starts counted as executed once. It may merge with the previous step and
            // has the generic action type.
            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;


        }



        public ICommandConsumer CommandConsumer { get; }
        public CGatingGroupMembershipCmd GatingGroupMembersCmd { get; private set; }
        public CGatingGroupMembershipCmd GatingGroupMembersOldCmd { get; private set; }
        public string GroupName { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.GatingGroupMembersCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.GatingGroupMembersOldCmd);
        }

        /// <summary>
        /// Any other GatingGroupMembershipAction on the same group room location counts as equal,
        /// whatever its member or direction; otherwise the base comparison decides.
        /// </summary>
        public override bool Equals(IAction action)
        {
            GatingGroupMembershipAction objectAction = action as GatingGroupMembershipAction;

            if (objectAction != null && this.GatingGroupMembersCmd.GroupRoomLocationID.Equals(objectAction.GatingGroupMembersCmd.GroupRoomLocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        /// <summary>
        /// The label has three parts: two fixed operation words and the group name given at
        /// construction. It is the same whether or not isTransaction is set.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            yield return new KindPair(EValueType.OperationType, "Change");
            yield return new KindPair(EValueType.OperationType, "Members");
            yield return new KindPair(EValueType.Name, this.GroupName);
        }
    }
}
