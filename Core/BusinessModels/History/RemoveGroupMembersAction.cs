/*
 * Records removal of members from a group as an undoable step. The constructor keeps the delete
 * command and builds an add command with the same member IDs and group location. Undo therefore
 * puts back exactly the members that were removed. The group name is used only in the history
 * label, and Equals matches on the group location.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveGroupMembersAction : AbstractAction
    {
        public RemoveGroupMembersAction(ICommandConsumer commandConsumer, CDeleteGroupMembersCmd deleteGroupMembersCmd, string groupName)
        {
            this.CommandConsumer = commandConsumer;
            this.DeleteGroupMembersCmd = deleteGroupMembersCmd;
            this.GroupName = groupName; //add old name to create proper history action if transaction is not complete

            // Member IDs and group location are taken from the delete command, so the add restores
            // the same set on the same group.
            this.AddGroupMembersCmd = new CAddGroupMembersCmd
            {
                MemberRoomLocationIDs = this.DeleteGroupMembersCmd.MemberRoomLocationIDs,
                GroupRoomLocationID = this.DeleteGroupMembersCmd.GroupRoomLocationID
            };

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        public ICommandConsumer CommandConsumer { get; }
        public CDeleteGroupMembersCmd DeleteGroupMembersCmd { get; private set; }
        public CAddGroupMembersCmd AddGroupMembersCmd { get; private set; }
        public string GroupName { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.DeleteGroupMembersCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.AddGroupMembersCmd);
        }

        public override bool Equals(IAction action)
        {
            RemoveGroupMembersAction objectAction = action as RemoveGroupMembersAction;

            // Equal to another RemoveGroupMembersAction on the same group location, whichever
            // members it lists; otherwise the base comparison decides.
            if (objectAction != null && objectAction.DeleteGroupMembersCmd.GroupRoomLocationID.Equals(this.DeleteGroupMembersCmd.GroupRoomLocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        /// <summary>
        /// The label is three fixed words, plus the group name only outside a transaction.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            yield return new KindPair(EValueType.OperationType, "Change");
            yield return new KindPair(EValueType.OperationType, "Group");
            yield return new KindPair(EValueType.OperationType, "Member(s)");
            if (!isTransaction)
                yield return new KindPair(EValueType.Name, this.GroupName);
        }
    }
}
