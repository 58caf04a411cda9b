/*
 * Turns a matrix command into a history step by copying its room location and crosspoint into an
 * add-crosspoint command. All undo and redo behaviour comes from AddCrosspointAction.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;


namespace BusinessModels.History
{
    public class MatrixCommandAction : AddCrosspointAction
    {



        public MatrixCommandAction(ICommandConsumer commandConsumer, CMatrixCmd matrixCmd, CLocationID crosspointRoomLocationID) : base(commandConsumer, new CAddCrosspointCmd() { RoomLocationID = matrixCmd.RoomLocationID, Crosspoint = matrixCmd.Crosspoint }, crosspointRoomLocationID)
        {
        }
    }
}
