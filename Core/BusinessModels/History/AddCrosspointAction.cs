/*
 * Holds the creation of a route crosspoint in the undo history. Execute sends an add command
 * carrying a copied crosspoint. Undo sends a second add command whose crosspoint copy has an
 * undefined switch type. Later updates to the same route are folded into this entry by TryToMerge,
 * which rewrites the crosspoint that redo sends. IsOnInitialState always answers false, so this
 * entry never counts as a no-op.
 */
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using System;

namespace BusinessModels.History
{
    public class AddCrosspointAction : AbstractAction
    {
        public AddCrosspointAction(ICommandConsumer commandConsumer, CAddCrosspointCmd addCrosspointCmd, CLocationID crosspointRoomLocationID)
        {
            CommandConsumer = commandConsumer;
            // Redo sends a copy: the kernel keeps the command's own crosspoint, which undo clears.
            AddCrosspointCmd = new CAddCrosspointCmd { RoomLocationID = addCrosspointCmd.RoomLocationID, Crosspoint = new CCrosspoint(addCrosspointCmd.Crosspoint) };
            CrosspointRoomLocationID = crosspointRoomLocationID;
            // Deletion is expressed as another add command. The crosspoint is copied, its
            // CrosspointType is set to ESwitchTypeUndefined, and the command is keyed on the room
            // location of the original request.
            DeleteCrosspointCmd = new CAddCrosspointCmd { RoomLocationID = addCrosspointCmd.RoomLocationID, Crosspoint = new CCrosspoint(addCrosspointCmd.Crosspoint){ CrosspointType = (short)ESwitchType.ESwitchTypeUndefined } };
            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }

        public ICommandConsumer CommandConsumer { get; }

        public  CAddCrosspointCmd AddCrosspointCmd { get; }

        /// <summary>
        /// This is the route's own location; TryToMerge compares updates against it.
        /// </summary>
        public CLocationID CrosspointRoomLocationID { get; }

        /// <summary>
        /// It is built once in the constructor from the original crosspoint. A merged update
        /// therefore changes what redo sends but not what undo sends.
        /// </summary>
        public CAddCrosspointCmd DeleteCrosspointCmd { get; private set; }

        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddCrosspointCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeleteCrosspointCmd);
        }

        public override bool Equals(IAction action)
        {
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // A later update to the route at the same location is absorbed into this add, leaving
            // one history entry; redo sends the update's crosspoint.
            if (followingAction is UpdateCrosspointAction actionUpdate && actionUpdate.CrosspointRoomLocationID.Equals(this.CrosspointRoomLocationID))
            {
                AddCrosspointCmd.Crosspoint = actionUpdate.AddCrosspointCmd.Crosspoint;
                return true;
            }

            // Anything other than a matching update, including a removal, is left to the base
            // merge rule.
            return base.TryToMerge(followingAction);
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // Returns false for every following action, so an add stays in the history even after
            // updates have been merged into it.
            return false;
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (ExecuteCount <= 0)
            {
                yield return new KindPair(EValueType.EString, "Create");
                yield return new KindPair(EValueType.EString, "Route");
            }
            else
            {
                yield return new KindPair(EValueType.EString, "Delete");
                yield return new KindPair(EValueType.EString, "Route");
            }
        }


    }
}
