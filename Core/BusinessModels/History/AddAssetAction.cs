using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using EActionType = UndoFramework.Interfaces.EActionType;

namespace BusinessModels.History
{
    /// <summary>
    /// An undoable action that allocates an asset. Undo sends the matching deallocate command,
    /// which is built up front from the same asset and room locations.
    /// </summary>
    public class AddAssetAction : AbstractAction
    {
        public AddAssetAction(ICommandConsumer commandConsumer, CAllocateAssetCmd allocateAssetCmd, CLocationID assetRoomLocationId)
        {
            CommandConsumer = commandConsumer;
            AllocateAssetCmd = allocateAssetCmd;
            AssetRoomLocation = assetRoomLocationId;
            DeallocateAssetCmd = new CDeallocateAssetCmd
            {
                AssetRoomLocationID = assetRoomLocationId,
                RoomLocationID = AllocateAssetCmd.RoomLocationID
            };

            // The action counts as already executed once it is constructed, so creating it does
            // not send the allocate command.
            ExecuteCount++;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.UserChange;
        }

        #region Private Methods

        protected override void ExecuteCore() => CommandConsumer.SendCommand(AllocateAssetCmd);

        protected override void UnExecuteCore() => CommandConsumer.SendCommand(DeallocateAssetCmd);

        #endregion Private Methods

        #region Public Methods

        public override bool Equals(IAction action)
        {
            // Two add actions are treated as equal when they target the same asset room location,
            // whatever their commands contain.
            if (action is AddAssetAction addAction && addAction.AssetRoomLocation.Equals(AssetRoomLocation))
            {
                return true;
            }

            return base.Equals(action);
        }

        /// <summary>
        /// Check if two actions can be merged into a single one
        /// </summary>
        /// <param name="followingAction">Action following the current action</param>
        /// <returns>Whether the two actions can be merged or not</returns>
        public override bool TryToMerge(IAction followingAction)
        {
            // A following remove merges with this add only when the asset room location ID it
            // removes equals this asset's room location.
            return followingAction is RemoveAssetAction action
                && action.DeAllocateAssetCmd.AssetRoomLocationID.Equals(AssetRoomLocation);
        }

        /// <summary>
        /// Check whether after this action followingAction the system remains in its initial state
        /// e.g. Action 1: assign a subscription, Action 2: unassign the same subscription
        /// </summary>
        /// <param name="followingAction">Action following the current action</param>
        /// <param name="ignoreInitialState">Parameter that can be used by the consumer to indicate whether the undo history is in its initial state or not</param>
        /// <returns>True if the system after undoing current action, redoing it and then undoing the followingAction and redoing it again is in its initial state, otherwise False</returns>
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState) => TryToMerge(followingAction);

        /// <summary>
        /// Get a sequence of strings with the description of this action
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // The text is inverted from the execute count: a count of zero or less describes the
            // action as "Add", and once it has been executed it reads "Remove", which is what
            // undoing it would do.
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.ActionKeyword, "Add");
                yield return isTransaction ? new KindPair(EValueType.ActionKeyword, "Item(s)") : new KindPair(EValueType.ActionResource, AllocateAssetCmd.Name);
            }
            else
            {
                yield return new KindPair(EValueType.ActionKeyword, "Remove");
                yield return isTransaction ? new KindPair(EValueType.ActionKeyword, "Item(s)") : new KindPair(EValueType.ActionResource, AllocateAssetCmd.Name);
            }
        }

        #endregion Public Methods

        #region Public Properties

        public CAllocateAssetCmd AllocateAssetCmd { get; }

        public CDeallocateAssetCmd DeallocateAssetCmd { get; }

        public ICommandConsumer CommandConsumer { get; }

        public CLocationID AssetRoomLocation { get; }

        #endregion Public Properties
    }
}
