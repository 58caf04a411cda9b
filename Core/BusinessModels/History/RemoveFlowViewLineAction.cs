/*
 * Records removal of a flow-view line as an undoable step. The constructor builds an allocate
 * command holding a new CFVLine made from the deallocated line and stamped with the deallocate
 * command's room location. ExecuteCore sends the deallocate and UnExecuteCore sends the allocate.
 * Equals, merging and the label are not overridden here, so AbstractAction supplies them.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveFlowViewLineAction : AbstractAction
    {
        public RemoveFlowViewLineAction(ICommandConsumer commandConsumer, CDeallocateFVLineCmd deallocateFVLineCmd)
        {
            this.CommandConsumer = commandConsumer;
            this.DeallocateFVLineCmd = deallocateFVLineCmd;

            this.AllocateFVLineCmd = new CAllocateFVLineCmd() { FVLine = new CFVLine(deallocateFVLineCmd.FVLine) { RoomLocationID = deallocateFVLineCmd.RoomLocationID } };

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        private ICommandConsumer CommandConsumer { get; }

        public CDeallocateFVLineCmd DeallocateFVLineCmd { get; }
        public CAllocateFVLineCmd AllocateFVLineCmd { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.DeallocateFVLineCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.AllocateFVLineCmd);
        }
    }
}
