using System;
using System.Collections.Generic;
using System.Linq;
using UndoFramework.Interfaces;

namespace UndoFramework
{
    /// <summary>
    /// Groups the actions recorded while it is open into one history step; undone in reverse order
    /// and redone in recorded order. Disposing it ends the recording.
    /// </summary>
    public class Transaction : AbstractAction, IDisposable
    {
        private readonly List<IAction> actions = new List<IAction>();
        private bool disposed;

        private Transaction(ActionManager actionManager, bool delayed)
        {
            ActionManager = actionManager;
            Delayed = delayed;
            Parent = actionManager.RecordingTransaction;
            EActionType = EActionType.BulkMode;
        }

        /// <summary>
        /// Opens a transaction on the manager; it records until disposed.
        /// </summary>
        /// <param name="delayed">True: with a manager that executes on record, the actions run only
        /// when the transaction is disposed.</param>
        public static Transaction Create(ActionManager actionManager, bool delayed)
        {
            if (actionManager == null)
            {
                throw new ArgumentNullException(nameof(actionManager));
            }

            var transaction = new Transaction(actionManager, delayed);
            actionManager.RecordingTransaction = transaction;
            return transaction;
        }

        public ActionManager ActionManager { get; }

        public bool Delayed { get; }

        internal Transaction Parent { get; }

        public bool HasActions
        {
            get
            {
                lock (actions)
                {
                    return actions.Count > 0;
                }
            }
        }

        public IEnumerable<IAction> Actions
        {
            get
            {
                lock (actions)
                {
                    return actions.ToList();
                }
            }
        }

        internal void Add(IAction action)
        {
            lock (actions)
            {
                actions.Add(action);
            }
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override bool CanUnExecute()
        {
            return true;
        }

        protected override void ExecuteCore()
        {
            foreach (IAction action in Actions)
            {
                action.Execute();
            }
        }

        protected override void UnExecuteCore()
        {
            foreach (IAction action in Actions.Reverse())
            {
                action.UnExecute();
            }
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            return Actions.SelectMany(action => action.ToStringSequence(true));
        }

        /// <summary>
        /// Ends the recording without entering the history: the changes recorded under it are
        /// reverted, newest first. A transaction already ended is left alone.
        /// </summary>
        public void Rollback()
        {
            if (!disposed)
            {
                disposed = true;
                ActionManager.RollbackTransaction(this);
            }
        }

        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                ActionManager.CommitTransaction(this);
            }
        }
    }
}
