/*
 * Records a mixer block allocation for the undo history. Execute sends the allocate request, and
 * undo sends a deallocate command built in the constructor. It keeps the merge and initial-state
 * rules of its base class. It labels itself "Add" or "Remove" with the requested block's name.
 */
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class AddMixerBlockAction : AbstractAction
    {

        public AddMixerBlockAction(ICommandConsumer commandConsumer, CAllocateMixerBlockCmd allocateMixerBlockCmd, CMixerBlock addedMixerBlock)
        {
            CommandConsumer = commandConsumer;
            AllocateMixerBlockCmd = allocateMixerBlockCmd;
            // The block sent on undo is a copy of addedMixerBlock, the block passed with the
            // request. The copy sits under the room location of the requested block.
            DeallocateMixerBlockCmd =new CDeallocateMixerBlockCmd {RoomLocationID = allocateMixerBlockCmd.MixerBlock.RoomLocationID, MixerBlock = new CMixerBlock(addedMixerBlock) };
            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }


        private ICommandConsumer CommandConsumer { get; }

        private CAllocateMixerBlockCmd AllocateMixerBlockCmd { get; }

        private CDeallocateMixerBlockCmd DeallocateMixerBlockCmd { get; }


        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AllocateMixerBlockCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeallocateMixerBlockCmd);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // A positive ExecuteCount, which the constructor's increment produces, gives "Remove".
            // The name always comes from the requested block, not from the copy.
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.EString, "Add");
                yield return new KindPair(EValueType.EStringKeyTable, AllocateMixerBlockCmd.MixerBlock.Name);
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Remove");
                yield return new KindPair(EValueType.EStringKeyTable, AllocateMixerBlockCmd.MixerBlock.Name);
            }
        }


    }
}
