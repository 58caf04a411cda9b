using System.Collections.Generic;

namespace UndoFramework.Interfaces
{
    /// <summary>
    /// One undoable step of the history. Execute applies it (redo), UnExecute reverts it (undo).
    /// </summary>
    public interface IAction
    {
        EActionType EActionType { get; }

        string CommandName { get; }

        int ExecuteCount { get; }

        /// <summary>
        /// When true, the action manager offers this action to the previous one with TryToMerge
        /// when it is recorded.
        /// </summary>
        bool AllowToMergeWithPrevious { get; }

        void Execute();

        void UnExecute();

        bool CanExecute();

        bool CanUnExecute();

        /// <summary>
        /// Absorbs the following action into this one; true when it did.
        /// </summary>
        bool TryToMerge(IAction followingAction);

        bool CanMerge(IAction followingAction);

        /// <summary>
        /// True when this action followed by the given one adds up to no change.
        /// </summary>
        bool IsOnInitialState(IAction followingAction, bool ignoreInitialState);

        bool Equals(IAction action);

        IEnumerable<KindPair> ToStringSequence(bool isTransaction = false);
    }
}
