/*
 * Records an update of an existing matrix crosspoint as an AddCrosspointAction whose undo sends a
 * command holding the crosspoint's earlier state. Merging swaps each later crosspoint in the same
 * room into this entry while that earlier state stays, so one undo returns to before the whole
 * run.
 */
using System.Collections.Generic;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class UpdateCrosspointAction : AddCrosspointAction
    {
        public UpdateCrosspointAction(ICommandConsumer commandConsumer, CAddCrosspointCmd addCrosspointCmd, CCrosspoint oldCP)
            : base(commandConsumer, addCrosspointCmd, oldCP.RoomLocationID)
        {
            // Keeps a new CCrosspoint built from oldCP rather than oldCP itself, paired with the
            // new command's room.
            OldCrosspointCmd = new CAddCrosspointCmd
            {
                RoomLocationID = addCrosspointCmd.RoomLocationID,
                Crosspoint = new CCrosspoint(oldCP)
            };
        }

        /// <summary>
        /// Passes the matrix command's own Crosspoint object on, not a new one.
        /// </summary>
        public UpdateCrosspointAction(ICommandConsumer commandConsumer, CMatrixCmd matrixCmd, CCrosspoint oldCP)
            : this(commandConsumer, new CAddCrosspointCmd
            {
                RoomLocationID = matrixCmd.RoomLocationID,
                Crosspoint = matrixCmd.Crosspoint,
            }, oldCP)
        {
        }

        private CAddCrosspointCmd OldCrosspointCmd { get; }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(OldCrosspointCmd);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            AddCrosspointAction followingCommand = followingAction as AddCrosspointAction;

            // Accepts any AddCrosspointAction, plain or update, with the same
            // CrosspointRoomLocationID; OldCrosspointCmd is left unchanged.
            if (followingCommand != null && followingCommand.CrosspointRoomLocationID.Equals(CrosspointRoomLocationID))
            {
                AddCrosspointCmd.Crosspoint = new CCrosspoint(followingCommand.AddCrosspointCmd.Crosspoint);
                return true;
            }

            return false;
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            yield return new KindPair(EValueType.String, "Update");
            yield return new KindPair(EValueType.String, "Route(s)");
        }
    }
}
