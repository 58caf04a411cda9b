/*
 * Presents the undo/redo history held by the main model to the view. The constructor subscribes to
 * the model's PropertyChanged and re-raises every property name, so bindings on CanUndo, CanRedo
 * and the item lists refresh whenever the model raises the same names. The two commands either
 * step once or jump straight to a chosen action, and the model decides what each move does.
 * Dispose removes the subscription. MainVM.MainModel must already hold its HistoryModel when this
 * is constructed, because the getter reads through it at once.
 */
using Aurora.Models;
using Aurora.ViewModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using UndoFramework.Interfaces;
using System.Collections;
using ViewModelSupport;


namespace Aurora.ViewModels
{
    public class HistoryManagerVM : ViewModelBase
    {
        public HistoryManagerVM(MainVM mainVM)
        {
            MainVM = mainVM;
            HistoryModel.PropertyChanged += HistoryModel_PropertyChanged;
        }

        // Properties

        public MainVM MainVM { get; }

        public IUIProvider UIProvider { get; }

        /// <summary>
        /// Not stored: every access goes back through MainVM.MainModel.
        /// </summary>
        public HistoryModel HistoryModel { get { return MainVM.MainModel.HistoryModel; } }


        #region MVVM Properties

        /// <summary>
        /// Pass-through; the view learns of changes only through the re-raised model event.
        /// </summary>
        public bool CanUndo { get { return HistoryModel.CanUndo; } }
        
        public bool CanRedo { get { return HistoryModel.CanRedo; } }

        /// <summary>
        /// Check whether point Undo&Redo is stopped
        /// </summary>
        public bool IsStopped  { get { return HistoryModel.IsStopped; } set { HistoryModel.IsStopped = value; } }

        /// <summary>
        /// Check whether point Undo&Redo is paused
        /// </summary>
        internal bool IsPaused { get { return HistoryModel.IsPaused; } set { HistoryModel.IsPaused = value; } }

        public IEnumerable<IAction> UndoItems
        {
            get
            {
                // Null passes through as null. Otherwise the model's order is reversed, e.g. A, B,
                // C is listed as C, B, A.
                var list = HistoryModel.UndoItems;

                if (list == null) return null;

                return list.Reverse();
            }
        }
        public IEnumerable <IAction> RedoItems            
        {
            get
            {
                // Passed on in the model's own order, without reversing.
                return HistoryModel.RedoItems;
            }
        }
        #endregion

        #region MVVM Commands

        private ICommand undoCommand;
        public ICommand UndoCommand
        {
            get
            {
                if (this.undoCommand == null)
                {
                    // Created on first access and reused afterwards.
                    this.undoCommand = new RelayCommand(param => this.ExecuteUndoCommandAsync(param));
                }
                return this.undoCommand;
            }
        }
        /// <summary>
        /// With an IAction parameter it jumps back to that action, but only when no history
        /// operation is running and CanUndo is true; otherwise nothing happens. Any other
        /// parameter, null included, does one plain Undo without those checks.
        /// </summary>
        private void ExecuteUndoCommandAsync(object param)
        {
            if (param as IAction != null)
            {
                if (!HistoryModel.IsHistoryExecuting && CanUndo) 
                {
                    HistoryModel.MoveBack(param as IAction); return;
                }
            }
            else HistoryModel.Undo();
        }

        ICommand redoCommand;
        public ICommand RedoCommand
        {
            get
            {
                if (this.redoCommand == null)
                {
                    this.redoCommand = new RelayCommand(param => this.ExecuteRedoCommandAsync(param));
                }
                return this.redoCommand;
            }
        }
        /// <summary>
        /// Mirrors the undo handler: an IAction jumps forward to it under the same guards, and
        /// anything else does one Redo.
        /// </summary>
        private void ExecuteRedoCommandAsync(object param)
        {
            if (param as IAction != null)
            {
                if (!HistoryModel.IsHistoryExecuting && CanRedo)
                {
                    HistoryModel.MoveForward(param as IAction); return;
                }
            }
            else HistoryModel.Redo();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Forwards the name unchanged, so the model's property names must match this class's names
        /// for bindings to update.
        /// </summary>
        private void HistoryModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hands the change to the model and returns the model's result unchanged.
        /// </summary>
        internal bool RecordViewSwitch(object parentObject, string propertyName, object value)
        {
            return HistoryModel.RecordViewChange(parentObject, propertyName, value);
        }

        internal void ClearHistory()
        {
            HistoryModel.ClearHistory();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing before the base dispose drops the model's reference to this view
            // model.
            HistoryModel.PropertyChanged -= HistoryModel_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion
    }
}
