using System;
using System.Collections.Generic;
using System.Windows;
using BusinessModels;
using Common;
using CommonUI.Helpers;
using UndoFramework.Interfaces;
using ViewModelSupport;

namespace Aurora.Models
{
    /// <summary>
    /// The shell's view of the undo/redo history: the business manager's HistoryManager (the
    /// macro recorder's while recording), its steps for the quick bar, and the view and dialog
    /// changes the shell records into it.
    /// </summary>
    public class HistoryModel : ViewModelBase
    {
        public HistoryModel()
        {
            BusinessManager.Manager.ProjectChangedEvent += BusinessManager_ProjectChangedEvent;
            Attach(HistoryManager);
        }

        /// <summary>
        /// Read on each access, because the business manager hands out the recorder's history
        /// while a macro is being recorded.
        /// </summary>
        public HistoryManager HistoryManager => BusinessManager.Manager.HistoryManager;

        public bool CanUndo => HistoryManager.CanUndo;

        public bool CanRedo => HistoryManager.CanRedo;

        public bool IsStopped
        {
            get => HistoryManager.IsStopped;
            set => HistoryManager.IsStopped = value;
        }

        public bool IsPaused
        {
            get => HistoryManager.IsPaused;
            set => HistoryManager.IsPaused = value;
        }

        public bool IsHistoryExecuting => HistoryManager.IsHistoryRunning();

        /// <summary>
        /// Undoable steps, oldest first.
        /// </summary>
        public IEnumerable<IAction> UndoItems => HistoryManager.ActionManager.EnumUndoableActions();

        /// <summary>
        /// Redoable steps, the next one first.
        /// </summary>
        public IEnumerable<IAction> RedoItems => HistoryManager.ActionManager.EnumRedoableActions();

        public bool Undo() => HistoryManager.Undo();

        public bool Redo() => HistoryManager.Redo();

        public void MoveBack(IAction action) => HistoryManager.MoveBack(action);

        public void MoveForward(IAction action) => HistoryManager.MoveForward(action);

        public void ClearHistory()
        {
            HistoryManager.Clear();
            RaiseHistoryChanged();
        }

        /// <summary>
        /// Records switching a view (the property of parentObject set to value) as a history step.
        /// </summary>
        public bool RecordViewChange(object parentObject, string propertyName, object value)
        {
            return HistoryManager.RecordAction(new ActionBundle(typeof(SetViewAction), parentObject, propertyName, value));
        }

        /// <summary>
        /// Records opening the dialog as a history step; the dialog is shown by the action.
        /// </summary>
        public bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            return HistoryManager.RecordAction(new ActionBundle(typeof(RecordDialogAction), initDiagLogic, HistoryManager, isModal));
        }

        private HistoryManager attached;

        private void Attach(HistoryManager manager)
        {
            if (attached == manager)
            {
                return;
            }
            if (attached != null)
            {
                attached.HistoryChangedEvent -= HistoryManager_HistoryChangedEvent;
            }
            attached = manager;
            if (attached != null)
            {
                attached.HistoryChangedEvent += HistoryManager_HistoryChangedEvent;
            }
        }

        private void BusinessManager_ProjectChangedEvent(object sender, ProjectChangedArgs e)
        {
            Attach(HistoryManager);
            RaiseHistoryChanged();
        }

        private void HistoryManager_HistoryChangedEvent(object sender, EventArgs e)
        {
            RaiseHistoryChanged();
        }

        private void RaiseHistoryChanged()
        {
            RaisePropertyChanged(nameof(CanUndo));
            RaisePropertyChanged(nameof(CanRedo));
            RaisePropertyChanged(nameof(UndoItems));
            RaisePropertyChanged(nameof(RedoItems));
            RaisePropertyChanged(nameof(IsStopped));
        }

        protected override void Dispose(bool disposing)
        {
            BusinessManager.Manager.ProjectChangedEvent -= BusinessManager_ProjectChangedEvent;
            Attach(null);
            base.Dispose(disposing);
        }
    }
}
