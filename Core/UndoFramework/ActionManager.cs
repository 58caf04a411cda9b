using System;
using System.Collections.Generic;
using System.Linq;
using UndoFramework.Interfaces;

namespace UndoFramework
{
    /// <summary>
    /// Undo/redo stack. Actions recorded while a transaction is open go into that transaction,
    /// which enters the history as one step when it is disposed. A recorded action that allows it
    /// is merged into the previous one; a merged pair that adds up to no change leaves the history.
    /// </summary>
    public class ActionManager
    {
        private readonly object sync = new object();

        /// <param name="executeOnRecord">True: RecordAction applies the action before storing it.
        /// False: the change has already been made and the action is only stored.</param>
        public ActionManager(bool executeOnRecord)
        {
            ExecuteOnRecord = executeOnRecord;
            History = new ActionHistory();
        }

        public event EventHandler CollectionChanged;

        public bool ExecuteOnRecord { get; }

        public ActionHistory History { get; }

        /// <summary>
        /// The innermost open transaction, or null.
        /// </summary>
        public Transaction RecordingTransaction { get; internal set; }

        public bool ActionIsExecuting { get; private set; }

        public bool CanUndo
        {
            get
            {
                lock (sync)
                {
                    return History.CurrentState.PreviousAction != null;
                }
            }
        }

        public bool CanRedo
        {
            get
            {
                lock (sync)
                {
                    return History.CurrentState.NextAction != null;
                }
            }
        }

        public void RecordAction(IAction action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            Transaction transaction = RecordingTransaction;
            if (transaction != null)
            {
                if (ExecuteOnRecord && !transaction.Delayed)
                {
                    RunAction(action.Execute);
                }
                transaction.Add(action);
                return;
            }

            if (ExecuteOnRecord)
            {
                RunAction(action.Execute);
            }

            lock (sync)
            {
                History.DropRedoable();
                IAction previous = History.CurrentState.PreviousAction;
                if (previous != null && action.AllowToMergeWithPrevious && previous.TryToMerge(action))
                {
                    if (previous.IsOnInitialState(action, false))
                    {
                        History.RemoveLast();
                    }
                }
                else
                {
                    History.Append(action);
                }
            }

            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reverts the previous action; nothing happens when there is none or an action is running.
        /// </summary>
        public void Undo()
        {
            IAction action;
            lock (sync)
            {
                if (ActionIsExecuting || History.CurrentState.PreviousAction == null)
                {
                    return;
                }
                action = History.MoveBack();
            }

            RunAction(action.UnExecute);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Applies the next action again; nothing happens when there is none or an action is running.
        /// </summary>
        public void Redo()
        {
            IAction action;
            lock (sync)
            {
                if (ActionIsExecuting || History.CurrentState.NextAction == null)
                {
                    return;
                }
                action = History.MoveForward();
            }

            RunAction(action.Execute);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            lock (sync)
            {
                History.Clear();
                RecordingTransaction = null;
            }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Undoable actions, oldest first.
        /// </summary>
        public IEnumerable<IAction> EnumUndoableActions()
        {
            lock (sync)
            {
                return History.Undoable.ToList();
            }
        }

        /// <summary>
        /// Redoable actions, the next one first.
        /// </summary>
        public IEnumerable<IAction> EnumRedoableActions()
        {
            lock (sync)
            {
                return History.Redoable.ToList();
            }
        }

        /// <summary>
        /// Called by a transaction when it is disposed: it leaves the recording state and, when it
        /// holds actions, is recorded into its parent transaction or the history as one step.
        /// </summary>
        internal void CommitTransaction(Transaction transaction)
        {
            if (RecordingTransaction != transaction)
            {
                return;
            }

            RecordingTransaction = transaction.Parent;

            if (transaction.Delayed && ExecuteOnRecord)
            {
                RunAction(transaction.Execute);
            }

            if (!transaction.HasActions)
            {
                return;
            }

            if (transaction.Parent != null)
            {
                transaction.Parent.Add(transaction);
                return;
            }

            lock (sync)
            {
                History.Append(transaction);
            }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called by a transaction when it is rolled back: it leaves the recording state, and the
        /// actions that have run under it are reverted; nothing enters the history.
        /// </summary>
        internal void RollbackTransaction(Transaction transaction)
        {
            if (RecordingTransaction != transaction)
            {
                return;
            }

            RecordingTransaction = transaction.Parent;

            if (transaction.HasActions && !(transaction.Delayed && ExecuteOnRecord))
            {
                RunAction(transaction.UnExecute);
            }
        }

        private void RunAction(Action run)
        {
            ActionIsExecuting = true;
            try
            {
                run();
            }
            finally
            {
                ActionIsExecuting = false;
            }
        }
    }
}
