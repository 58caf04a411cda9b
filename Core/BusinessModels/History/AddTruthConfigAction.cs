/*
 * Records setting a truth configuration for the undo history. Execute sends the add request. Undo
 * sends a delete command for the configuration location together with the request's camera
 * location. Later actions at the same location fold into this entry: a removal cancels it, and a
 * further add carries its state over. IsOnInitialState always returns false, so the entry is never
 * treated as a no-op.
 */
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;
using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels.History
{
    public class AddTruthConfigAction : AbstractAction
    {
        public AddTruthConfigAction(ICommandConsumer commandConsumer, CAddTruthConfigCmd addTruthConfigCmd, CLocationID truthConfigLocation)
        {
            CommandConsumer = commandConsumer;
            AddTruthConfigCmd = addTruthConfigCmd;
            TruthConfigRoomLocationID = truthConfigLocation;
            // The delete command names the configuration by the location argument and the camera
            // by the request's CameraRoomLocationID.
            DeleteTruthConfigCmd = new CDeleteTruthConfigCmd { TruthConfigLocationID = truthConfigLocation, CameraRoomLocationID = AddTruthConfigCmd.CameraRoomLocationID };

            ExecuteCount += 1;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.EUndoableMerge;
        }

        public ICommandConsumer CommandConsumer { get; }

        public  CAddTruthConfigCmd AddTruthConfigCmd { get; }

        public CLocationID TruthConfigRoomLocationID { get; }

        public CDeleteTruthConfigCmd DeleteTruthConfigCmd { get; private set; }

        protected override void ExecuteCore()
        {
            CommandConsumer.SendCommand(AddTruthConfigCmd);
        }

        protected override void UnExecuteCore()
        {
            CommandConsumer.SendCommand(DeleteTruthConfigCmd);
        }

        public override bool Equals(IAction action)
        {
            return base.Equals(action);
        }

        public override bool TryToMerge(IAction followingAction)
        {
            if (followingAction is RemoveTruthConfigAction actionRemove && actionRemove.DeleteTruthConfigCmd.TruthConfigLocationID.Equals(this.TruthConfigRoomLocationID))
            {
                return true;
            }
            else if (followingAction is AddTruthConfigAction actionAdd && actionAdd.TruthConfigRoomLocationID.Equals(this.TruthConfigRoomLocationID))
            {
                // Only TruthConfigState is copied from the newer action. If one location is set to
                // state A and then to state B, a single entry remains; its redo sends B, and its
                // undo still deletes the configuration.
                AddTruthConfigCmd.TruthConfig.TruthConfigState = actionAdd.AddTruthConfigCmd.TruthConfig.TruthConfigState;
                return true;
            }

            return base.TryToMerge(followingAction);
        }
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return false;
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            yield return new KindPair(EValueType.EString, "Mode");
            // The label is "Mode" plus the state cast to ETruthConfigState, whatever the
            // ExecuteCount. It therefore shows any state merged in.
            yield return new KindPair(EValueType.EStringKeyTable, ((ETruthConfigState)AddTruthConfigCmd.TruthConfig.TruthConfigState).ToString());
        }


    }
}
