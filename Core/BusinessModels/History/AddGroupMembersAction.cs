/*
 * Records adding members to a group for the undo history. Execute sends the add-members request,
 * and undo sends a delete-members command naming the same members and group. It overrides equality
 * and the label but none of the merge or initial-state rules.
 */
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class AddGroupMembersAction : AbstractAction
    {
        public AddGroupMembersAction(ICommandConsumer commandConsumer, CAddGroupMembersCmd addGroupMembersCmd, string groupName)
        {
            CommandConsumer = commandConsumer;
            AddGroupMembersCmd = addGroupMembersCmd;
            GroupName = groupName;
            // The delete command takes the member list and the group location straight from the
            // add command, so undo removes exactly the members this request named.
            DeleteGroupMembersCmd = new CDeleteGroupMembersCmd { MemberRoomLocationIDs = AddGroupMembersCmd.MemberRoomLocationIDs, GroupRoomLocationID = AddGroupMembersCmd.GroupRoomLocationID };
            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }


        public ICommandConsumer CommandConsumer { get; }

        public  CAddGroupMembersCmd AddGroupMembersCmd { get; private set; }

        /// <summary>
        /// Used only for the history label.
        /// </summary>
        public string GroupName { get; }

        public CDeleteGroupMembersCmd DeleteGroupMembersCmd { get; private set; }


        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddGroupMembersCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeleteGroupMembersCmd);
        }

        public override bool Equals(IAction action)
        {
            if (action is AddGroupMembersAction addAction && AddGroupMembersCmd.GroupRoomLocationID.Equals(addAction.AddGroupMembersCmd.MemberRoomLocationIDs))
            {
                return true;
            }
            return base.Equals(action);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // The wording is the same before and after execution. Only isTransaction changes it:
            // it drops the group name, so a grouped entry shows "Change Group Member(s)" alone.
            yield return new KindPair(EValueType.EString, "Change");
            yield return new KindPair(EValueType.EString, "Group");
            yield return new KindPair(EValueType.EString, "Member(s)");
            if(!isTransaction)
            {
                yield return new KindPair(EValueType.EStringKeyTable, GroupName);
            }

        }
    }
}
