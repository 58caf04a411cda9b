/*
 * An undoable deletion of a truth config. Execute sends the delete command. Undo sends an add
 * command that carries a CTruthConfig built from the given config, together with the camera room
 * location taken from the delete command. Two deletions count as equal when they target the same
 * truth config location.
 */
using System;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class RemoveTruthConfigAction : AbstractAction
    {

        #region Constructor
        /// <summary>
        /// None of the arguments is checked for null. A null delete command throws when its camera
        /// room location is read below.
        /// </summary>
        public RemoveTruthConfigAction(Interfaces.ICommandConsumer commandConsumer, DmsProtocol_V1.CDeleteTruthConfigCmd deleteTruthConfigCmd, DmsProtocol_V1.CTruthConfig truthConfig)
        {
            DeleteTruthConfigCmd = deleteTruthConfigCmd;
            TruthConfig = truthConfig;
            this.CommandConsumer = commandConsumer;
            // The add command is prepared at construction, so undo does not depend on the config
            // still being present once it has been deleted.
            this.AddTruthConfigCmd = new CAddTruthConfigCmd()
            {
                TruthConfig = new DmsProtocol_V1.CTruthConfig(truthConfig),
                CameraRoomLocationID = deleteTruthConfigCmd.CameraRoomLocationID
            };
            // ExecuteCount is raised here, as in the other history actions.
            ExecuteCount++;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.Normal;
        }
        #endregion Constructor

        #region Properties
        public DmsProtocol_V1.CDeleteTruthConfigCmd DeleteTruthConfigCmd { get; }
        public DmsProtocol_V1.CTruthConfig TruthConfig { get; }

        public Interfaces.ICommandConsumer CommandConsumer { get; }

        public DmsProtocol_V1.CAddTruthConfigCmd AddTruthConfigCmd { get; }

        #endregion Properties

        #region Overrides
        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.DeleteTruthConfigCmd);
        }

        protected override void UnExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.AddTruthConfigCmd);
        }

        public override bool Equals(IAction action)
        {
            if (action is RemoveTruthConfigAction removeConfigAction)
            {
                // Deletions of the same truth config location count as equal; otherwise the base
                // comparison decides.
                if (removeConfigAction.DeleteTruthConfigCmd.TruthConfigLocationID.Equals(this.DeleteTruthConfigCmd.TruthConfigLocationID))
                {
                    return true;
                }
            }
            return base.Equals(action);
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // Whether a following action cancels this one depends entirely on the merge rule that
            // TryToMerge applies.
            return this.TryToMerge(followingAction);
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // The label is "Mode" followed by the state of the config that undo re-adds, cast to
            // ETruthConfigState for its name.
            yield return new KindPair(EValueType.Operation, "Mode");
            yield return new KindPair(EValueType.ValueType, ((ETruthConfigState)this.AddTruthConfigCmd.TruthConfig.TruthConfigState).ToString());
        }

        #endregion Overrides
    }
}
