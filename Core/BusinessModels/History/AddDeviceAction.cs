/*
 * Stores the addition of one device for the undo history. Execute sends the given add command, and
 * undo sends a remove command aimed at the device location passed in. Equality with another
 * AddDeviceAction and merging with a RemoveDeviceAction both key on that location.
 * IsOnInitialState reuses the merge test, so adding and then removing the same device counts as no
 * net change. The label shows the name of the device's data type.
 */
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;

namespace BusinessModels.History
{
    public class AddDeviceAction : AbstractAction
    {
        public AddDeviceAction(ICommandConsumer commandConsumer, CAddDeviceCmd addDeviceCmd, CLocationID deviceLocation)
        {
            // Only the command is checked for null. The consumer and the location are stored
            // without a check.
            if (addDeviceCmd != null)
            {
                AddDeviceCmd = addDeviceCmd;
                CommandConsumer = commandConsumer;
                DeviceLocation = deviceLocation;
                // The remove command is keyed only by the location argument; nothing is read from
                // the add command for undo.
                RemoveDeviceCmd = new CRemoveDeviceCmd { LocationID = DeviceLocation};

                ExecuteCount += 1;
                AllowToMergeWithPrevious = true; //can merge if called alone
                EActionType = EActionType.EUndoableMerge;

                return;
            }
            throw new NotSupportedException("Null object received in history action");
        }

        public CAddDeviceCmd AddDeviceCmd { get; }

        public CRemoveDeviceCmd RemoveDeviceCmd { get; }

        public ICommandConsumer CommandConsumer { get; }

        public CLocationID DeviceLocation { get; }

        #region IAction
        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddDeviceCmd);
        }


        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(RemoveDeviceCmd);
        }

        public override bool Equals(IAction action)
        {
            // Equality depends on the location alone, not on the device type or any other field of
            // the add command.
            if (action is AddDeviceAction addAction && addAction.DeviceLocation.Equals(DeviceLocation))
            {
                return true;
            }
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // The RemoveDeviceAction must target exactly this location. Any other follower falls
            // through to the base merge rule.
            if (followingAction is RemoveDeviceAction actionRemove && actionRemove.RemoveDeviceCmd.LocationID.Equals(DeviceLocation))
            {
                return true;
            }
            return base.TryToMerge(followingAction);
        }
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return TryToMerge(followingAction);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.EString, "Add");
                // Type is cast to EDataType and its enum name is sent as a key-table entry. This
                // part is the same in both branches; only the verb differs.
                yield return new KindPair(EValueType.EStringKeyTable, ((EDataType)AddDeviceCmd.Type).ToString());
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Remove");
                yield return new KindPair(EValueType.EStringKeyTable, ((EDataType)AddDeviceCmd.Type).ToString());
            }
        }

        #endregion IAction
    }
}
