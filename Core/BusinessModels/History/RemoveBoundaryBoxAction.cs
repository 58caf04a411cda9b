/*
 * Records removal of a boundary box as an undoable step. The constructor puts a new component box,
 * built from the removed one, into an allocate command. It stamps that box with the deallocate
 * command's room location so undo recreates it where it was. ExecuteCore sends the deallocate and
 * UnExecuteCore sends the allocate.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveBoundaryBoxAction : AbstractAction
    {
        public RemoveBoundaryBoxAction(ICommandConsumer commandConsumer, CDeallocateBoundaryBoxCmd deallocateBoundaryBoxCmd)
        {
            this.CommandConsumer = commandConsumer;
            this.DeallocateBoundaryBoxCmd = deallocateBoundaryBoxCmd;
            // The new box gets the deallocate command's RoomLocationID, set in the object
            // initializer after the CComponentBox constructor has run.
            this.AllocateBoundaryBoxCmd = new CAllocateBoundaryBoxCmd { ComponentBox = new CComponentBox(deallocateBoundaryBoxCmd.ComponentBox) { RoomLocationID = deallocateBoundaryBoxCmd.RoomLocationID } };

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        private ICommandConsumer CommandConsumer { get; }

        public CDeallocateBoundaryBoxCmd DeallocateBoundaryBoxCmd { get; }
        private CAllocateBoundaryBoxCmd AllocateBoundaryBoxCmd { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.DeallocateBoundaryBoxCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.AllocateBoundaryBoxCmd);
        }

        /// <summary>
        /// The first word switches on ExecuteCount and the other two are fixed; isTransaction does
        /// not change the label.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (this.ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.OperationType, "Add");
                yield return new KindPair(EValueType.OperationType, "Boundary");
                yield return new KindPair(EValueType.OperationType, "Box");
            }
            else
            {
                yield return new KindPair(EValueType.OperationType, "Remove");
                yield return new KindPair(EValueType.OperationType, "Boundary");
                yield return new KindPair(EValueType.OperationType, "Box");
            }
        }
    }
}
