/*
 * An undoable deallocation of a virtual reference. Execute sends the deallocate command. Undo
 * sends an allocate command whose reference is built from the given one, with its room location
 * taken from the deallocate command. Two removals are equal when both the room and the stored
 * reference match.
 */
using System;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class RemoveVirtualRefAction : AbstractAction
    {

        #region Constructor
        /// <summary>
        /// No argument is checked for null. A null remove command throws when its room location is
        /// read in the initializer.
        /// </summary>
        public RemoveVirtualRefAction(Interfaces.ICommandConsumer commandConsumer, DmsProtocol_V1.CDeallocateVirtualReferenceCmd removeVRefCmd, DmsProtocol_V1.CVirtualReference virtualRef)
        {
            RemoveVRefCmd = removeVRefCmd;
            VRef = virtualRef;
            this.CommandConsumer = commandConsumer;
            // The room location is set from the remove command, replacing whatever room location
            // the constructor copies from the given reference.
            this.AddVRefCmd = new CAllocateVirtualReferenceCmd()
            {
                VirtualReference = new DmsProtocol_V1.CVirtualReference(virtualRef)
                {
                    RoomLocationID = removeVRefCmd.RoomLocationID
                }
            };
            // ExecuteCount is raised here, and ToStringSequence uses it to choose its wording.
            ExecuteCount++;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.Normal;
        }
        #endregion Constructor

        #region Properties
        public DmsProtocol_V1.CDeallocateVirtualReferenceCmd RemoveVRefCmd { get; }
        public DmsProtocol_V1.CVirtualReference VRef { get; }

        public Interfaces.ICommandConsumer CommandConsumer { get; }

        public DmsProtocol_V1.CAllocateVirtualReferenceCmd AddVRefCmd { get; }

        #endregion Properties

        #region Overrides
        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.RemoveVRefCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.AddVRefCmd);
        }

        public override bool Equals(IAction action)
        {
            if (action is RemoveVirtualRefAction remVRef)
            {
                // Two removals match when they use the same room location and the same reference.
                if (remVRef.RemoveVRefCmd.RoomLocationID.Equals(this.RemoveVRefCmd.RoomLocationID)
                    && object.Equals(remVRef.VRef, this.VRef))
                {
                    return true;
                }
            }
            return base.Equals(action);
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // Whether a following action cancels this one is left to the merge rule in TryToMerge.
            return this.TryToMerge(followingAction);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // A positive count yields "Create" then "Reference"; zero or below yields "Delete"
            // then "Reference". All pairs are tagged as operations.
            if (ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.Operation, "Create");
                yield return new KindPair(EValueType.Operation, "Reference");
            }
            else
            {
                yield return new KindPair(EValueType.Operation, "Delete");
                yield return new KindPair(EValueType.Operation, "Reference");                
            }
        }

        #endregion Overrides
    }
}
