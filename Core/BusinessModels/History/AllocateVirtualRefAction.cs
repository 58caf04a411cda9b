/*
 * Records the allocation of a virtual reference for the undo history. Execute sends the allocate
 * request, and undo sends a deallocate command prepared in the constructor. A later removal of the
 * same reference merges into this entry. The label reads "Create Reference" or "Delete Reference",
 * depending on ExecuteCount.
 */
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;

namespace BusinessModels.History
{
    public class AllocateVirtualRefAction : AbstractAction
    {
        public AllocateVirtualRefAction(ICommandConsumer commandConsumer, CAllocateVirtualReferenceCmd addVRCmd, CLocationID vrefRoomLocationID)
        {
            CommandConsumer = commandConsumer;
            AddVirtualRefCommand = addVRCmd;
            VRefRoomLocationID = vrefRoomLocationID;
            // The undo command copies the requested reference but gives the copy
            // vrefRoomLocationID, the location of the new reference. The command's own
            // RoomLocationID keeps the location the request's reference carried. A removal's
            // command is checked on the same reference field in TryToMerge.
            RemoveVirtualRefCmd = new CDeallocateVirtualReferenceCmd { VirtualReference = new CVirtualReference(addVRCmd.VirtualReference){ RoomLocationID = vrefRoomLocationID}, RoomLocationID = addVRCmd.VirtualReference.RoomLocationID  };

            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }

        public ICommandConsumer CommandConsumer { get; }

        public  CAllocateVirtualReferenceCmd AddVirtualRefCommand { get; }

        /// <summary>
        /// This is the location the allocated reference received, and removals are matched against
        /// it.
        /// </summary>
        public CLocationID VRefRoomLocationID { get; }

        public CDeallocateVirtualReferenceCmd RemoveVirtualRefCmd { get; private set; }

        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddVirtualRefCommand);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(RemoveVirtualRefCmd);
        }

        public override bool Equals(IAction action)
        {
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // A removal cancels this allocation when its command's reference RoomLocationID equals the
            // reference location.
            if (followingAction is RemoveVirtualRefAction actionRemove && actionRemove.RemoveVRefCmd.VirtualReference.RoomLocationID.Equals(this.VRefRoomLocationID))
            {
                return true;
            }
            return base.TryToMerge(followingAction);
        }
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // A following removal of this reference cancels it, leaving the starting state.
            return TryToMerge(followingAction);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // The constructor raises ExecuteCount by one. A positive count gives "Delete
            // Reference", and zero or below gives "Create Reference".
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.EString, "Create");
                yield return new KindPair(EValueType.EString, "Reference");
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Delete");
                yield return new KindPair(EValueType.EString, "Reference");
            }

        }


    }
}
