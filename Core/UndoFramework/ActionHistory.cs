using System.Collections.Generic;
using UndoFramework.Interfaces;

namespace UndoFramework
{
    /// <summary>
    /// The list of recorded actions and the cursor between the undoable ones (before it) and the
    /// redoable ones (after it).
    /// </summary>
    public class ActionHistory
    {
        private readonly List<IAction> actions = new List<IAction>();
        private int position;

        public HistoryState CurrentState => new HistoryState(
            position > 0 ? actions[position - 1] : null,
            position < actions.Count ? actions[position] : null);

        public int Length => actions.Count;

        internal IEnumerable<IAction> Undoable => actions.GetRange(0, position);

        internal IEnumerable<IAction> Redoable => actions.GetRange(position, actions.Count - position);

        /// <summary>
        /// Adds the action after the cursor; whatever could be redone is dropped.
        /// </summary>
        internal void Append(IAction action)
        {
            actions.RemoveRange(position, actions.Count - position);
            actions.Add(action);
            position = actions.Count;
        }

        internal void DropRedoable()
        {
            actions.RemoveRange(position, actions.Count - position);
        }

        internal void RemoveLast()
        {
            actions.RemoveAt(position - 1);
            position--;
        }

        internal IAction MoveBack()
        {
            return position > 0 ? actions[--position] : null;
        }

        internal IAction MoveForward()
        {
            return position < actions.Count ? actions[position++] : null;
        }

        internal void Clear()
        {
            actions.Clear();
            position = 0;
        }
    }

    public class HistoryState
    {
        public HistoryState(IAction previousAction, IAction nextAction)
        {
            PreviousAction = previousAction;
            NextAction = nextAction;
        }

        /// <summary>
        /// The action Undo would revert.
        /// </summary>
        public IAction PreviousAction { get; }

        /// <summary>
        /// The action Redo would apply.
        /// </summary>
        public IAction NextAction { get; }
    }
}
