/*
 * Keeps a camera allocation in the undo history. Execute sends the stored allocate command, and
 * undo sends a deallocate command for the same device location. Two camera adds at one device
 * location compare equal. A following RemoveCameraAction for that location merges into this entry
 * and marks it as back on its initial state. The label pairs "Add" or "Remove" with the camera
 * name as a key-table entry.
 */
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class AddCameraAction : AbstractAction
    {
        public AddCameraAction(ICommandConsumer commandConsumer, CAllocateCameraCmd allocateCameraCmd)
        {
            CommandConsumer = commandConsumer;
            AllocateCameraCmd = allocateCameraCmd;
            // The deallocate command gets its own CLocationID, built from the allocate command's
            // device location.
            DeAllocateCameraCmd = new CDeAllocateCameraCmd { DeviceLocationID = new CLocationID(allocateCameraCmd.DeviceLocationID) };
            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }

        public ICommandConsumer CommandConsumer { get; }

        internal CAllocateCameraCmd AllocateCameraCmd { get; }

        private CDeAllocateCameraCmd DeAllocateCameraCmd { get; }

        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AllocateCameraCmd);
        }


        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeAllocateCameraCmd);
        }

        public override bool Equals(IAction action)
        {
            // Matching is by device location alone, so two adds with different names at one
            // location count as equal. In every other case the base comparison decides.
            if (action is AddCameraAction addAction && addAction.AllocateCameraCmd.DeviceLocationID.Equals(AllocateCameraCmd.DeviceLocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // The removal's AllocateCameraCmd must name the same device location as this action's
            // command.
            if (followingAction is RemoveCameraAction actionRemove && actionRemove.AllocateCameraCmd.DeviceLocationID.Equals(AllocateCameraCmd.DeviceLocationID))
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
            // Both branches name the camera from AllocateCameraCmd.Name, and only the verb follows
            // ExecuteCount.
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.EString, "Add");
                yield return new KindPair(EValueType.EStringKeyTable, AllocateCameraCmd.Name);
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Remove");
                yield return new KindPair(EValueType.EStringKeyTable, AllocateCameraCmd.Name);
            }

        }


    }
}
