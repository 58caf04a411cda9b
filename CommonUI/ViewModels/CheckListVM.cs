/*
 * Holds the checklist's top-level item view models and coordinates their expansion, audits and
 * audit dialogs. Items are created lazily from CheckListModel, and each receives IsExpanded
 * callbacks that refresh the collapse/expand toggle text and, in one-section mode, collapse the
 * other items. Audits run through CheckListModel. Its audit-state event refreshes the long-running
 * flag and, when an audit reaching AuditFullDepth completes, opens the issue dialog on the UI
 * thread. Item indicators use LoadAuditDiag to show their own issues.
 */
using CommonUI.Helpers;
using System.Windows.Input;
using static CommonUI.Enumerations;
using CommonUI.Views;
using System.Linq;
using System;
using System.Collections.Generic;
using CommonUI.Models;
using ViewModelSupport;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using static CommonUI.Properties.Resources;
using BusinessModels;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    public class CheckListVM : ViewModelBase, ICheckListVM
    {
        IList<CheckListItemVM>? checkListItems;
        bool oneSectionExpandedMode;
        /// <summary>
        /// Depth used by the run-audit command; a completed audit opens the issue dialog
        /// automatically only when its stage is at least this value.
        /// </summary>
        int AuditFullDepth = 5;
        ICommand? collapseToggleAllCommand;
        ICommand? runAuditCommand;

        public CheckListVM(INavigator navigator)
        {
            Navigator = navigator;
            CheckListModel = new CheckListModel();
            CheckListModel.AuditStateChangedEvent += CheckListModel_AuditStateChangedEvent;
            // Item commands reach device data through this KernelManager, for example to find the
            // VoIP device passed on navigation.
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        public INavigator Navigator { get; }

        public CheckListModel CheckListModel { get; }

        public IList<CheckListItemVM> CheckListItems
        {
            get
            {
                if (checkListItems is null)
                {
                    checkListItems = new List<CheckListItemVM>();
                    foreach (var itemModel in CheckListModel.CheckListItemModels)
                    {
                        var newVM = new CheckListItemVM(itemModel, this);
                        checkListItems.Add(newVM);
                    }

                    // Both callbacks fire when an item's IsExpanded changes: the first keeps
                    // CollapseExpandToggleText current, the second enforces one-section mode.
                    checkListItems.AsParallel()
                                           .ForAll(x => x.Register(nameof(CheckListItemVM.IsExpanded), () => { RaisePropertyChanged(nameof(CollapseExpandToggleText)); }));
                    checkListItems.AsParallel()
                                           .ForAll(x => x.Register(nameof(CheckListItemVM.IsExpanded), () => HandleOneSectionFlag(x)));

                }

                return checkListItems;
            }
        }
        public bool OneSectionExpandedMode
        {
            get => oneSectionExpandedMode;
            set
            {
                // Stores and notifies even when the value is unchanged; switching the mode on
                // immediately reduces the expanded items to one.
                oneSectionExpandedMode = value;
                RaisePropertyChanged(nameof(OneSectionExpandedMode));

                if (oneSectionExpandedMode)
                {
                    HandleOneSectionFlag();
                }
            }
        }

        public bool IsCollapseAllApplicable => CheckListItems.Any(x => x.IsExpanded);

        public string CollapseExpandToggleText
        {
            get
            {
                return IsCollapseAllApplicable ? CollapseAll : ExpandAll;
            }
        }

        public string? StatusMessage { get; set; }
        public bool IsLongRunningOpInProgress => CheckListModel.IsLongRunningOpInProgress;

        public int LastAuditStage => CheckListModel.LastAuditStage;

        public IEnumerable<IAuditIssue> UniqueAuditIssues => CheckListModel.UniqueAuditIssues;

        internal KernelManager KernelManager { get; }

        public ICommand CollapseToggleAllCommand
        {
            get
            {
                if (collapseToggleAllCommand is null)
                {
                    collapseToggleAllCommand = new RelayCommand((param) => ExecuteCollapseAllCommand(param));

                }

                return collapseToggleAllCommand;
            }
        }
        void ExecuteCollapseAllCommand(object? param)
        {
            // Collapses every item if any is expanded, otherwise expands them in order; in
            // one-section mode each expansion collapses the others, so with three items only the
            // third stays open.
            if (IsCollapseAllApplicable)
            {
                CheckListItems.AsParallel()
                              .ForAll(x => x.IsExpanded = false);
            }
            else
            {
                foreach (var x in CheckListItems)
                {
                    x.IsExpanded = true;
                }
            }
            RaisePropertyChanged(nameof(CollapseExpandToggleText));
        }
        public ICommand RunAuditCommand
        {
            get
            {
                if (runAuditCommand is null)
                {
                    runAuditCommand = new RelayCommand((param) => ExecuteRunAuditCommand(param));

                }

                return runAuditCommand;
            }
        }
        void ExecuteRunAuditCommand(object? param)
        {
            CheckListModel.RunAudit(AuditFullDepth);
        }

        void HandleOneSectionFlag()
        {
            // Keeps the first expanded item open and collapses the rest; with nothing expanded the
            // first item is opened, and First throws if the list is empty.
            CheckListItemVM? expandedItem = CheckListItems.Where(x => x.IsExpanded).FirstOrDefault();
            if (expandedItem is not null)
            {
                // This also collapses expandedItem for a moment, and it is reopened on the next
                // line.
                CheckListItems.AsParallel().ForAll(x => x.IsExpanded = false);
                expandedItem.IsExpanded = true;
            }
            else
            {
                CheckListItems.First().IsExpanded = true;
            }
        }

        void HandleOneSectionFlag(CheckListItemVM x)
        {
            // Only an item that has just opened triggers collapsing; the collapses it causes
            // re-enter this handler with IsExpanded false and stop there.
            if (OneSectionExpandedMode && x.IsExpanded)
            {
                CheckListItems.Where(item => item != x).AsParallel().ForAll(item => item.IsExpanded = false);
            }
        }

        void CheckListModel_AuditStateChangedEvent(object? sender, EventArgs e)
        {
            // The event's sender carries the audit state itself; any other sender skips the switch
            // but still refreshes the busy flag.
            if (sender is EAuditState)
            {
                switch ((EAuditState)sender)
                {
                    case EAuditState.Completed:
                        if (LastAuditStage >= AuditFullDepth)
                        {
                            // Window creation is marshalled to the UI thread through the
                            // application dispatcher.
                            Application.Current.Dispatcher.Invoke(() => LoadAuditDiag(UniqueAuditIssues), DispatcherPriority.Normal);
                        }
                        break;
                    case EAuditState.Idle:
                    case EAuditState.Running:
                    default:
                        break;
                }
            }
            RaisePropertyChanged(nameof(IsLongRunningOpInProgress));

        }

        /// <summary>
        /// Undoes the owner disabling done in LoadAuditDiag when the issue dialog closes, and
        /// detaches the dialog's model from the shared audit factory.
        /// </summary>
        void AuditDiag_Closing(object? sender, CancelEventArgs e)
        {
            (sender as Window).Owner.IsEnabled = true;
            (sender as Window).Owner.Activate();
            ((sender as Window).DataContext as FileAuditVM)?.Model.AuditDialogClosingHandler();
        }

        public void LoadDefaults()
        {
            CheckListModel.InitCheckList();
        }

        internal void LoadAuditDiag(IEnumerable<IAuditIssue> issueList)
        {
            // The checklist dialog becomes the owner and stays disabled while the audit dialog is
            // open; the Closing handler re-enables and reactivates it.
            var owner = UIServices.GetWindow(typeof(ChecklistDlg));
            FileAuditDialog dlg = new FileAuditDialog();
            FileAuditVM fileAuditVM = new FileAuditVM(Navigator);
            fileAuditVM.IsPureAuditMode = true;
            foreach (IAuditIssue issue in issueList)
            {
                fileAuditVM.Model.AddIssue(issue as AuditIssueModel);
            }

            // Error and warning totals are recomputed once, after every issue has been added.
            fileAuditVM.Model.UpdateErrorAndWarningCount();
            dlg.DataContext = fileAuditVM;
            dlg.Owner = owner;
            owner.IsEnabled = false;
            dlg.Closing += AuditDiag_Closing;
            // Show is non-modal, so this returns at once; disabling the owner is what stops the
            // checklist being used meanwhile.
            dlg.Show();
        }

        protected override void Dispose(bool disposing)
        {
            CheckListModel.AuditStateChangedEvent -= CheckListModel_AuditStateChangedEvent;
            base.Dispose(disposing);
        }
    }
}
