/*
 * Execute and UnExecute run the subclass work only when CanExecute or CanUnExecute allows it, and
 * each moves ExecuteCount by one. With the default checks an action therefore flips between
 * applied (count 1) and reverted (count 0). ActionManager calls these methods to record, undo and
 * redo.
 */
using System.Collections.Generic;
using UndoFramework.Interfaces;

namespace UndoFramework
{
    /// <summary>
    /// Base of the history actions: counts how often the action stands applied and leaves the work
    /// to ExecuteCore/UnExecuteCore. Merging and the initial-state check are off unless overridden.
    /// </summary>
    public abstract class AbstractAction : IAction
    {
        public EActionType EActionType { get; set; } = EActionType.Normal;

        public string CommandName { get; set; }

        public int ExecuteCount { get; set; }

        public bool AllowToMergeWithPrevious { get; set; }

        public virtual void Execute()
        {
            if (!CanExecute())
            {
                return;
            }

            ExecuteCore();
            // The count moves only after ExecuteCore returns, so if ExecuteCore throws, the action
            // still counts as not applied.
            ExecuteCount++;
        }

        public virtual void UnExecute()
        {
            if (!CanUnExecute())
            {
                return;
            }

            UnExecuteCore();
            ExecuteCount--;
        }

        public virtual bool CanExecute()
        {
            // Zero or below means not applied, so a second Execute in a row is ignored: at count 1
            // this returns false.
            return ExecuteCount <= 0;
        }

        public virtual bool CanUnExecute()
        {
            return ExecuteCount > 0;
        }

        protected abstract void ExecuteCore();

        protected abstract void UnExecuteCore();

        public virtual bool TryToMerge(IAction followingAction)
        {
            return false;
        }

        public virtual bool CanMerge(IAction followingAction)
        {
            return false;
        }

        public virtual bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return false;
        }

        public virtual bool Equals(IAction action)
        {
            // Reference identity only, so two separate actions holding the same values are not
            // equal.
            return ReferenceEquals(this, action);
        }

        public virtual IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            yield return new KindPair(EValueType.String, ToString());
        }
    }
}
