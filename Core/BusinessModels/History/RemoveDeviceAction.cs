/*
 * Records removal of a device as an undoable step. The constructor rejects a null remove command
 * and keeps only the device type for the way back. Undo builds an add command of that type, gives
 * it a freshly generated name from the kernel manager, and sends it. The step never reports itself
 * as back at its initial state, and its label names the device type rather than a device.
 */
using BusinessModels.Interfaces;
using BusinessModels.Helpers;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using Common;
using UndoFramework;
using UndoFramework.Interfaces;
using static DmsProtocol_V1.Constants;

namespace BusinessModels.History
{
    public class RemoveDeviceAction : AbstractAction
    {
        public RemoveDeviceAction(ICommandConsumer commandConsumer, CRemoveDeviceCmd removeDeviceCmd, EDataType deviceType)
        {
            // A null remove command fails here with NotSupportedException rather than later, when
            // LocationID is read.
            if (removeDeviceCmd is null)
            {
                throw new NotSupportedException("Null object received in history action");
            }

            RemoveDeviceCmd = removeDeviceCmd;
            CommandConsumer = commandConsumer;
            // The type is stored as uint in the command and cast back to EDataType wherever it is
            // read.
            AddDeviceCmd = new CAddDeviceCmd { Type = (uint)deviceType }; 

            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        public CAddDeviceCmd AddDeviceCmd { get; }
        public CRemoveDeviceCmd RemoveDeviceCmd { get; }
        public ICommandConsumer CommandConsumer { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(RemoveDeviceCmd);
        }

        protected override void UnExecuteCore()
        {
            // The name is generated at undo time, so it depends on the devices that exist then.
            // CommandConsumer must be a BusinessManager, or the cast yields null and reading
            // KrnlManager throws.
            AddDeviceCmd.Name = NamingHelper.GetNextTimpDeviceName((EDataType)AddDeviceCmd.Type, (CommandConsumer as BusinessManager).KrnlManager);
            CommandConsumer.SendCommand(AddDeviceCmd); 
        }

        public override bool Equals(IAction action)
        {
            RemoveDeviceAction objectAction = action as RemoveDeviceAction;

            // Matches another RemoveDeviceAction on the same device LocationID; otherwise the base
            // comparison decides.
            if (objectAction != null && objectAction.RemoveDeviceCmd.LocationID.Equals(this.RemoveDeviceCmd.LocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        /// <summary>
        /// Returns false for any following action.
        /// </summary>
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return false;
        }

        /// <summary>
        /// The name part is the device type mapped from the stored data type, whichever verb is
        /// chosen.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (this.ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.OperationType, "Add");
                yield return new KindPair(EValueType.Name, ((EDataType)AddDeviceCmd.Type).DataTypeToDeviceType().ToString());
            }
            else
            {
                yield return new KindPair(EValueType.OperationType, "Remove");
                yield return new KindPair(EValueType.Name, ((EDataType)AddDeviceCmd.Type).DataTypeToDeviceType().ToString());
            }
        }
    }

}
