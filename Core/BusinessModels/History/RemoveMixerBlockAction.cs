/*
 * Records removal of a mixer block as an undoable step. The constructor wraps a new CMixerBlock,
 * built from the deallocated block and given the deallocate command's room location, in an
 * allocate command. Execute sends the deallocate and undo sends the allocate. Both commands stay
 * private, and the label uses the block's name.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveMixerBlockAction : AbstractAction
    {


        public RemoveMixerBlockAction(ICommandConsumer commandConsumer, CDeallocateMixerBlockCmd deallocateMixerBlockCmd)
        {
            this.CommandConsumer = commandConsumer;
            this.DeallocateMixerBlockCmd = deallocateMixerBlockCmd;

            this.AllocateMixerBlockCmd = new CAllocateMixerBlockCmd { MixerBlock = new CMixerBlock(deallocateMixerBlockCmd.MixerBlock) { RoomLocationID = deallocateMixerBlockCmd.RoomLocationID } };

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        private ICommandConsumer CommandConsumer { get; }

        private CDeallocateMixerBlockCmd DeallocateMixerBlockCmd { get; }

        private CAllocateMixerBlockCmd AllocateMixerBlockCmd { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(DeallocateMixerBlockCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(AllocateMixerBlockCmd);
        }

        /// <summary>
        /// Here isTransaction has no default value and does not affect the label. The verb switches
        /// on ExecuteCount, and the name comes from the allocate command's block.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction)
        {
            if (this.ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.OperationType, "Add");
                yield return new KindPair(EValueType.Name, this.AllocateMixerBlockCmd.MixerBlock.Name);
            }
            else
            {
                yield return new KindPair(EValueType.OperationType, "Remove");
                yield return new KindPair(EValueType.Name, this.AllocateMixerBlockCmd.MixerBlock.Name);
            }
        }
    }
}
