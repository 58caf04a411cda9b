/*
 * Keeps the allocation of a flow-view line for the undo history. Execute sends the allocate
 * request, and undo sends a deallocate command built in the constructor. It defines no merge rule
 * or label of its own. It does report the initial state when a matching line removal follows.
 */
using System;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class AddFlowViewLineAction : AbstractAction
    {

        public AddFlowViewLineAction(ICommandConsumer commandConsumer, CAllocateFVLineCmd allocateFVLineCmd, CFVLine allocatedLine)
        {
            CommandConsumer = commandConsumer;
            AllocateFVLineCmd = allocateFVLineCmd;
            // The undo command carries a copy of allocatedLine, the line passed alongside the
            // request. That copy sits under the room location the requested line carried.
            DeallocateFVLineCmd = new CDeallocateFVLineCmd { RoomLocationID = allocateFVLineCmd.FVLine.RoomLocationID , FVLine = new CFVLine( allocatedLine)};
            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }


        private ICommandConsumer CommandConsumer { get; }

        private CAllocateFVLineCmd AllocateFVLineCmd { get; }

        private CDeallocateFVLineCmd DeallocateFVLineCmd { get; }


        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AllocateFVLineCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeallocateFVLineCmd);
        }
        
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // A RemoveFlowViewLineAction matches only if its line agrees on room location and on
            // both the left and right parent locations. Otherwise the base class decides.
            if (followingAction is RemoveFlowViewLineAction actionRemove && actionRemove.AllocateFVLineCmd.FVLine.RoomLocationID.Equals(AllocateFVLineCmd.FVLine.RoomLocationID) && actionRemove.AllocateFVLineCmd.FVLine.LeftParentRoomLocationID.Equals(AllocateFVLineCmd.FVLine.LeftParentRoomLocationID)
                && actionRemove.AllocateFVLineCmd.FVLine.RightParentRoomLocationID.Equals(AllocateFVLineCmd.FVLine.RightParentRoomLocationID))
            {
                return true;
            }
            return base.IsOnInitialState(followingAction, ignoreInitialState);
        }
    }
}
