/*
 * Records one component box allocation for the undo history. ExecuteCore sends the stored allocate
 * command through the command consumer. UnExecuteCore sends a deallocate command that the
 * constructor builds once. A later removal of the same box merges into this entry, and
 * IsOnInitialState reuses that test, so adding a box and then removing it counts as no net change.
 * ToStringSequence picks the history label from the current ExecuteCount.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class AddBoundaryBoxAction : AbstractAction
    {
        public AddBoundaryBoxAction(ICommandConsumer commandConsumer, CAllocateBoundaryBoxCmd allocateBoundaryBoxCmd, CLocationID bbLocationID)
        {
            CommandConsumer = commandConsumer;
            AllocateBoundaryBoxCmd = allocateBoundaryBoxCmd;
            // The undo command copies the requested box but gives the copy bbLocationID, the
            // location the new box received. The command's own RoomLocationID stays the one the
            // requested box carried.
            DeallocateBoundaryBoxCmd = new CDeallocateBoundaryBoxCmd { ComponentBox = new CComponentBox(allocateBoundaryBoxCmd.ComponentBox) {RoomLocationID = bbLocationID}, RoomLocationID = allocateBoundaryBoxCmd.ComponentBox.RoomLocationID };
            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }

        private ICommandConsumer CommandConsumer { get; }

        private CAllocateBoundaryBoxCmd AllocateBoundaryBoxCmd { get; }

        private CDeallocateBoundaryBoxCmd DeallocateBoundaryBoxCmd { get; }

        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AllocateBoundaryBoxCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeallocateBoundaryBoxCmd);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // Only a RemoveBoundaryBoxAction whose deallocate box has the same room location
            // matches. Any other action, including another add, is rejected without asking the
            // base class.
            if (followingAction is RemoveBoundaryBoxAction actionRemove && actionRemove.DeallocateBoundaryBoxCmd.ComponentBox.RoomLocationID.Equals(DeallocateBoundaryBoxCmd.ComponentBox.RoomLocationID))
            {
                return true;
            }
            return false;
        }
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return TryToMerge(followingAction);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // The constructor raises ExecuteCount by one. A positive count yields "Remove Boundary
            // Box", and zero or below yields "Add Boundary Box".
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.EString, "Add");
                yield return new KindPair(EValueType.EString, "Boundary");
                yield return new KindPair(EValueType.EString, "Box");
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Remove");
                yield return new KindPair(EValueType.EString, "Boundary");
                yield return new KindPair(EValueType.EString, "Box");
            }

        }


    }
}
