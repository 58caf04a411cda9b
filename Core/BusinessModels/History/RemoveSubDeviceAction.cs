/*
 * An undoable step that removes a sub-device. Execute sends the given remove command through the
 * command consumer. Undo sends an add command prepared in the constructor from the parent
 * location, the device type and the last object ID of the removed location. At undo time the
 * kernel manager of the consumer supplies the parent device's name, so that a fresh name can be
 * generated for the re-added device. Two removals count as equal when they target the same
 * location.
 */
using System;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;
using BusinessModels.Helpers;
using Common;

namespace BusinessModels.History
{
    public class RemoveSubDeviceAction : UndoFramework.AbstractAction
    {
        /// <summary>
        /// Only the remove command is checked for null; a null parent location or consumer is
        /// stored as given.
        /// </summary>
        public RemoveSubDeviceAction(Interfaces.ICommandConsumer commandConsumer, DmsProtocol_V1.CRemoveSubDeviceCmd removeDeviceCmd, DmsProtocol_V1.CLocationID parentDeviceLocationID, DmsProtocol_V1.Constants.EDataType deviceType)
        {
            if (null == removeDeviceCmd)
            {
                throw new NotSupportedException("Null object received in history action");
            }

            RemoveSubDeviceCmd = removeDeviceCmd;
            CommandConsumer = commandConsumer;

            // The add command is built here, while the removed location is at hand. Its Name is
            // left empty until undo, when a name is generated from the devices present at that
            // moment.
            AddSubDeviceCmd = new DmsProtocol_V1.CAddSubDeviceCmd
            {
                ParentLocationID = parentDeviceLocationID,
                Type = (uint)deviceType,
                AllocationId = GetObjectId(removeDeviceCmd.LocationID)
            };

            // ExecuteCount is raised here, and ToStringSequence picks its label from that count.
            ExecuteCount++;
            AllowToMergeWithPrevious = true;
            EActionType = UndoFramework.Interfaces.EActionType.Normal;
        }

        public DmsProtocol_V1.CAddSubDeviceCmd AddSubDeviceCmd { get; }

        public DmsProtocol_V1.CRemoveSubDeviceCmd RemoveSubDeviceCmd { get; }

        public Interfaces.ICommandConsumer CommandConsumer { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.RemoveSubDeviceCmd);
        }

        protected override void UnExecuteCore()
        {
            // Undo requires the consumer to be a BusinessManager, because its kernel manager
            // supplies the device list and the current device type.
            KernelManager krnlManager = (this.CommandConsumer as BusinessManager).KrnlManager;
            // The parent's name comes from the first device whose location equals the parent
            // location; First throws if no device matches. The last argument is true for every
            // device type except C3.
            this.AddSubDeviceCmd.Name = NamingHelper.GetNextPLinkName((DmsProtocol_V1.Constants.EDataType)this.AddSubDeviceCmd.Type, krnlManager.GetAllGeneralDeviceProps().Where(x => x.LocationID.Equals(this.AddSubDeviceCmd.ParentLocationID)).First().Name, krnlManager, krnlManager.CurrentDeviceType != Common.EDeviceTypes.C3);
            this.CommandConsumer.SendCommand(this.AddSubDeviceCmd);
        }

        public override bool Equals(UndoFramework.Interfaces.IAction action)
        {
            if (action is RemoveSubDeviceAction rmSubCmd)
            {
                // A removal of the same location counts as equal; any other case falls back to the
                // base comparison.
                if (rmSubCmd.RemoveSubDeviceCmd.LocationID.Equals(this.RemoveSubDeviceCmd.LocationID))
                {
                    return true;
                }
            }
            return base.Equals(action);
        }

        public override bool IsOnInitialState(UndoFramework.Interfaces.IAction followingAction, bool ignoreInitialState)
        {
            // This step is never reported as cancelled by a following action.
            return false;
        }

        public override IEnumerable<UndoFramework.Interfaces.KindPair> ToStringSequence(bool isTransaction = false)
        {
            // A count of zero or below is labelled "Remove", a positive count "Add". Both labels
            // name the device type's default name.
            if (ExecuteCount <= 0)
            {
                yield return new UndoFramework.Interfaces.KindPair(UndoFramework.Interfaces.EValueType.Operation, "Remove");
                yield return new UndoFramework.Interfaces.KindPair(UndoFramework.Interfaces.EValueType.ValueType, ((DmsProtocol_V1.Constants.EDataType)this.AddSubDeviceCmd.Type).DataTypeToPLinkDefaultName().ToString());
            }
            else
            {
                yield return new UndoFramework.Interfaces.KindPair(UndoFramework.Interfaces.EValueType.Operation, "Add");
                yield return new UndoFramework.Interfaces.KindPair(UndoFramework.Interfaces.EValueType.ValueType, ((DmsProtocol_V1.Constants.EDataType)this.AddSubDeviceCmd.Type).DataTypeToPLinkDefaultName().ToString());
            }
        }

        private int GetObjectId(DmsProtocol_V1.CLocationID subDevLocation)
        {
            // The allocation ID is the ObjectID of the last node of the location, cast to int.
            // Last throws if the location has no nodes.
            return (int)subDevLocation.IDNode.Last().ObjectID;
        }
    }
}
