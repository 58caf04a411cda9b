/*
 * Records the deallocation of an asset as an undoable step. The constructor keeps the deallocate
 * command and builds an allocate command from the removed asset. It takes the location, name and
 * flow-view dimensions from whichever of the gating group, virtual reference or channel branches
 * matches. Undo sends that allocate and then re-adds every crosspoint in AffectedCPs at the same
 * room location, so the asset exists before its crosspoints return. A remove followed by an add at
 * the same room location is reported as mergeable and as back at its initial state.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveAssetAction : AbstractAction
    {
        public RemoveAssetAction(ICommandConsumer commandConsumer, CDeallocateAssetCmd deAllocateAssetCmd, object asset, IEnumerable<CCrosspoint> affectedCPs)
        {
            this.DeAllocateAssetCmd = deAllocateAssetCmd;
            this.CommandConsumer = commandConsumer;
            this.AffectedCPs = affectedCPs;

            // Only the room location comes from the deallocate command; everything else is taken
            // from the asset object below.
            this.AllocateAssetCmd = new CAllocateAssetCmd
            {
                RoomLocationID = DeAllocateAssetCmd.RoomLocationID
            };

            // Branches are tried in order. A gating group sets AssetStackLocationID, while the
            // other two set AssetLocationID. If the asset matches none, AssetName stays null and
            // only the room location is filled in.
            if (asset is CGatingGroup gg)
            {
                this.AllocateAssetCmd.AssetStackLocationID = gg.StackLocationID;
                this.AssetName = gg.Name;
                this.AllocateAssetCmd.FVDimensions = gg.FVDimensions;
            }
            else if (asset is CVirtualReference vr)
            {
                this.AllocateAssetCmd.AssetLocationID = vr.LocationID;
                this.AssetName = vr.Name;
                this.AllocateAssetCmd.FVDimensions = vr.FVDimensions;
            }
            // every model channel is an IChannel (a mic is no CChannelBase), as the allocation takes it
            else if (asset is IChannel channel)
            {
                this.AllocateAssetCmd.AssetLocationID = channel.LocationID;
                this.AssetName = channel.Name;
                this.AllocateAssetCmd.FVDimensions = channel.FVDimensions;

                // Only analog I/O channels set IsAnalogInput; other channels leave it at its
                // default.
                if (channel is CAnalogIO analog)
                {
                    this.AllocateAssetCmd.IsAnalogInput = analog.IsInput;
                }
            }

            this.AllocateAssetCmd.Name = this.AssetName;

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        public CDeallocateAssetCmd DeAllocateAssetCmd { get; }
        private ICommandConsumer CommandConsumer { get; }
        public string AssetName { get; }
        public CAllocateAssetCmd AllocateAssetCmd { get; }
        public IEnumerable<CCrosspoint> AffectedCPs { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(DeAllocateAssetCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(AllocateAssetCmd);

            // Each crosspoint gets its own add command at the restored asset's room location.
            // These are sent after the allocate so there is an asset for them to attach to.
            // AffectedCPs must not be null, or the loop throws.
            foreach (CCrosspoint cp in AffectedCPs)
            {
                CAddCrosspointCmd acpCmd = new CAddCrosspointCmd
                {
                    Crosspoint = cp,
                    RoomLocationID = AllocateAssetCmd.RoomLocationID
                };

                CommandConsumer.SendCommand(acpCmd);
            }

        }

        /// <summary>
        /// Equal to another RemoveAssetAction with the same deallocated room location; otherwise
        /// the base comparison decides.
        /// </summary>
        public override bool Equals(IAction action)
        {
            RemoveAssetAction objectAction = action as RemoveAssetAction;

            if (objectAction != null && objectAction.DeAllocateAssetCmd.RoomLocationID.Equals(this.DeAllocateAssetCmd.RoomLocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        /// <summary>
        /// Only an AddAssetAction whose AssetRoomLocation equals the deallocated room location
        /// merges. Removing and then re-adding at the same location yields true; anything else
        /// yields false.
        /// </summary>
        public override bool TryToMerge(IAction followingAction)
        {
            AddAssetAction objectAction = followingAction as AddAssetAction;
            if (objectAction != null && objectAction.AssetRoomLocation.Equals(this.DeAllocateAssetCmd.RoomLocationID))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same test as TryToMerge; ignoreInitialState is not read.
        /// </summary>
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return TryToMerge(followingAction);
        }

        /// <summary>
        /// The verb switches on ExecuteCount. Inside a transaction the asset name is replaced by a
        /// generic item word, so one label can cover several assets.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (this.ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.OperationType, "Remove");
                yield return isTransaction ? new KindPair(EValueType.OperationType, "Item(s)") : new KindPair(EValueType.Name, this.AllocateAssetCmd.Name);
            }
            else
            {
                yield return new KindPair(EValueType.OperationType, "Add");
                yield return isTransaction ? new KindPair(EValueType.OperationType, "Item(s)") : new KindPair(EValueType.Name, this.AllocateAssetCmd.Name);
            }
        }
    }
}
