/*
 * Records deletion of a group as an undoable step. The constructor builds an add command from the
 * deleted group's name, type and dimensions at the delete command's room location. It sets
 * AllocationId to the last object ID in the group's location path. Execute sends the delete and
 * undo sends the add.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveGroupAction : AbstractAction
    {
        public RemoveGroupAction(ICommandConsumer commandConsumer, CDeleteGroupCmd deleteGroupCmd, CGroup group)
        {
            this.CommandConsumer = commandConsumer;
            this.DeleteGroupCmd = deleteGroupCmd;
            this.AddGroupCmd = new CAddGroupCmd
            {
                Name = group.Name,
                RoomLocationID = deleteGroupCmd.RoomLocationID,
                Type = group.Type,
                FVDimensions = group.FVDimensions,

                AllocationId = GetObjectId(group.RoomLocationID)
            };

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        public ICommandConsumer CommandConsumer { get; }
        public CDeleteGroupCmd DeleteGroupCmd { get; }
        public CAddGroupCmd AddGroupCmd { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(DeleteGroupCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(AddGroupCmd);
        }

        public override bool Equals(IAction action)
        {
            RemoveGroupAction objectAction = action as RemoveGroupAction;

            if (objectAction != null && objectAction.DeleteGroupCmd.GroupRoomLocationID.Equals(this.DeleteGroupCmd.RoomLocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        /// <summary>
        /// The verb switches on ExecuteCount. Inside a transaction the group name is replaced by a
        /// generic item word.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (this.ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.OperationType, "Add");
                yield return isTransaction ? new KindPair(EValueType.OperationType, "Item(s)") : new KindPair(EValueType.Name, this.AddGroupCmd.Name);
            }
            else
            {
                yield return new KindPair(EValueType.OperationType, "Remove");
                yield return isTransaction ? new KindPair(EValueType.OperationType, "Item(s)") : new KindPair(EValueType.Name, this.AddGroupCmd.Name);

            }
        }

        /// <summary>
        /// Takes the ObjectID of the last node in the location path and casts it to int; for
        /// example, a path whose last node has ObjectID 7 gives 7. An empty IDNode makes Last throw
        /// InvalidOperationException.
        /// </summary>
        private int GetObjectId(CLocationID groupRoomLocation)
        {
            return (int)groupRoomLocation.IDNode.Last().ObjectID;
        }
    }
}
