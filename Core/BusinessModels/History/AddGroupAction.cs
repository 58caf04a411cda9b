/*
 * Records the creation of a group for the undo history. Execute sends the add request. Undo sends
 * a delete command for the group location passed to the constructor, within the room location of
 * the request. Equality with another AddGroupAction and merging with a RemoveGroupAction both key
 * on that group location, and IsOnInitialState reuses the merge test. The label names the group,
 * or reads "Item(s)" inside a transaction.
 */
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class AddGroupAction : AbstractAction
    {
        public AddGroupAction(ICommandConsumer commandConsumer, CAddGroupCmd addGroupCmd, CLocationID groupRoomLocationId)
        {
            CommandConsumer = commandConsumer;
            AddGroupCmd = addGroupCmd;
            GroupRoomLocationId = groupRoomLocationId;
            // GroupRoomLocationId identifies the group itself, while RoomLocationID is copied from
            // the add request.
            DeleteGroupCmd = new CDeleteGroupCmd { RoomLocationID = addGroupCmd.RoomLocationID, GroupRoomLocationID = GroupRoomLocationId };

            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }


        public ICommandConsumer CommandConsumer { get;  }

        public  CAddGroupCmd AddGroupCmd { get; }

        public CLocationID GroupRoomLocationId { get; }

        public CDeleteGroupCmd DeleteGroupCmd { get; }

        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddGroupCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeleteGroupCmd);
        }

        public override bool Equals(IAction action)
        {
            // Two adds count as equal when they create the group at the same location, whatever
            // their names.
            if (action is AddGroupAction addAction && addAction.GroupRoomLocationId.Equals(GroupRoomLocationId))
            {
                return true;
            }
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // Matching compares the group location in the removal's delete command with this
            // action's group location. Other followers go to the base merge rule.
            if (followingAction is RemoveGroupAction actionRemove && actionRemove.DeleteGroupCmd.GroupRoomLocationID.Equals(GroupRoomLocationId))
            {
                return true;
            }

            return base.TryToMerge(followingAction);
        }
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return TryToMerge(followingAction);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // A positive ExecuteCount gives "Remove", otherwise "Add". With isTransaction set, the
            // group name is replaced by the literal "Item(s)", sent as a plain string rather than
            // a key-table entry.
            if (ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.EString, "Remove");
                yield return isTransaction ? new KindPair(EValueType.EString, "Item(s)") : new KindPair(EValueType.EStringKeyTable, AddGroupCmd.Name);
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Add");
                yield return isTransaction ? new KindPair(EValueType.EString, "Item(s)") : new KindPair(EValueType.EStringKeyTable, AddGroupCmd.Name);
            }
        }


    }
}
