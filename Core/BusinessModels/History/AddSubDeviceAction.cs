/*
 * Records adding a sub-device for the undo history. Execute sends the add request, and undo sends
 * a remove command keyed on the location handed to the constructor. Another AddSubDeviceAction at
 * the same location counts as equal. A RemoveSubDeviceAction at that location merges into this
 * entry. IsOnInitialState reuses the merge test, so adding and then removing the sub-device counts
 * as no net change. The label shows a name derived from the sub-device's data type.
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
    public class AddSubDeviceAction : AbstractAction
    {
        public AddSubDeviceAction(ICommandConsumer commandConsumer, CAddSubDeviceCmd addDeviceCmd, CLocationID deviceLocation)
        {
            // A null command throws NotSupportedException, while the consumer and the location are
            // stored without a check.
            if (addDeviceCmd != null)
            {
                AddSubDeviceCmd = addDeviceCmd;
                CommandConsumer = commandConsumer;
                DeviceLocation = deviceLocation;
                // Only the location argument feeds the remove command; nothing is read from the
                // add request for undo.
                RemoveSubDeviceCmd = new CRemoveSubDeviceCmd { LocationID = DeviceLocation };

                ExecuteCount += 1;
                AllowToMergeWithPrevious = true; //can merge if called alone
                EActionType = EActionType.EUndoableMerge;
                return;
            }
            throw new NotSupportedException("Null object received in history action");
        }

        public CAddSubDeviceCmd AddSubDeviceCmd { get; }

        public CRemoveSubDeviceCmd RemoveSubDeviceCmd { get; }

        public ICommandConsumer CommandConsumer { get; }

        public CLocationID DeviceLocation { get; }

        #region IAction
        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddSubDeviceCmd);
        }


        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(RemoveSubDeviceCmd);
        }

        public override bool Equals(IAction action)
        {
            // Equality depends only on the location, not on the sub-device type.
            if (action is AddSubDeviceAction addAction && addAction.DeviceLocation.Equals(DeviceLocation))
            {
                return true;
            }
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // Other followers, or a removal at a different location, go to the base merge rule.
            if (followingAction is RemoveSubDeviceAction actionRemove && actionRemove.RemoveSubDeviceCmd.LocationID.Equals(DeviceLocation))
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
                // Type is cast to EDataType and passed through DataTypeToPLinkDefaultName before
                // being sent as a key-table entry. Both branches share this and differ only in the
                // verb.
                yield return new KindPair(EValueType.EStringKeyTable, ((EDataType)AddSubDeviceCmd.Type).DataTypeToPLinkDefaultName().ToString());
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Remove");
                yield return new KindPair(EValueType.EStringKeyTable, ((EDataType)AddSubDeviceCmd.Type).DataTypeToPLinkDefaultName().ToString());
            }
        }

        #endregion IAction
    }
}
