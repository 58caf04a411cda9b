/*
 * Presents one node of the checklist tree. It reads its values from a CheckListItemModel, builds
 * child nodes lazily and owns a lazily created audit indicator. Changes from the model and from
 * the indicator are re-raised on this node under the same property name, and ItemState changes
 * also refresh the flags derived from it. Its commands open a description dialog or navigate to
 * the item's view through the parent CheckListVM, which also runs stage audits and shows audit
 * dialogs.
 */
using System.Collections.Generic;
using System.Linq;
using static CommonUI.Enumerations;
using CommonUI.Models;
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Views;
using System.ComponentModel;
using System;
using System.Windows.Input;
using System.Windows;
using System.Windows.Threading;
using DmsProtocol_V1;
using BusinessModels;
using Common;


namespace CommonUI.ViewModels
{
    public class CheckListItemVM : ViewModelBase
    {
        IList<CheckListItemVM>? children;
        bool isExpanded;
        AuditIndicatorVM? auditIndicatorVM;

        const string CommunicationsTestKey = "2_8";

        public CheckListItemVM(CheckListItemModel dataModel, CheckListVM checkListVM)
        {
            CheckListItemModel = dataModel;
            CheckListItemModel.PropertyChanged += CheckListItemModel_PropertyChanged;
            CheckListVM = checkListVM;

            // These three flags are computed properties with no setter of their own, so callbacks
            // keyed by ItemState raise their notifications.
            this.Register(nameof(ItemState), () => RaisePropertyChanged(nameof(IsItemNotIgnored)));
            this.Register(nameof(ItemState), () => RaisePropertyChanged(nameof(IsNavigationApplicable)));
            this.Register(nameof(ItemState), () => RaisePropertyChanged(nameof(IsAuditVisible)));
        }

        ICommand? infoCommand;
        public ICommand InfoCommand
        {
            get
            {
                infoCommand ??= new RelayCommand((param) => ExecuteInfoCommand(param),
                                                                        (param) => CanExecuteInfoCommand(param));
                return infoCommand;
            }
        }
        bool CanExecuteInfoCommand(object param)
        {
            return true;
        }
        void ExecuteInfoCommand(object param)
        {
            // The command parameter is expected to be the owning window; if it is not a Window,
            // owner is null and the dialog opens without an owner.
            Window? owner = param as Window;

            DescriptionVM descriptionVM = new DescriptionVM(NameKey, DescriptionTag);
            CheckListDescriptionDlg dlg = new CheckListDescriptionDlg
            {
                DataContext = descriptionVM,
                Owner = owner,
                ShowInTaskbar = false
            };

            // ShowDialog blocks until the description dialog closes, and its result is discarded.
            _ = dlg.ShowDialog();
        }

        ICommand? executionLink;
        public ICommand ExecutionLinkCommand
        {
            get
            {
                executionLink ??= new RelayCommand((param) => ExecuteLink(param),
                                                        (param) => CanExecuteLink(param));
                return executionLink;
            }
        }
        bool CanExecuteLink(object param)
        {
            return true;
        }
        void ExecuteLink(object param)
        {
            // Navigation and audit run on the UI dispatcher at Background priority, and Invoke
            // waits for them to finish before the window state below is restored.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // For the item whose ID equals CommunicationsTestKey, navigation also passes the
                // last device whose properties implement IHaveVoipProps, or null when there is
                // none.
                if (ItemID == CommunicationsTestKey)
                {
                    object? voipDevice = CheckListVM.KernelManager.GetAllGeneralDeviceProps().Where(x => x is IHaveVoipProps).LastOrDefault();
                    CheckListVM.Navigator.NavigateTo(ViewType, voipDevice);
                }
                else
                {
                    CheckListVM.Navigator.NavigateTo(ViewType);
                }
                // Save and live-commit views also start an audit at this item's Stage; CheckListVM
                // opens the issue dialog by itself only when the completed stage reaches its full
                // depth.
                if (ViewType is EViewType.SaveProj or EViewType.LiveCommit)
                {
                    CheckListVM.CheckListModel.RunAudit((int)Stage);

                };

            }, DispatcherPriority.Background);


            (param as Window).WindowState = WindowState.Normal;

        }

        internal CheckListVM CheckListVM { get; }
        internal CheckListItemModel CheckListItemModel { get; }

        public string ItemID => CheckListItemModel.ItemID;

        public string NameKey
        {
            get
            {
                // Takes the second-to-last underscore-separated segment: "x_y_z" gives "y". A name
                // without underscores has one segment, so ElementAtOrDefault returns null and the
                // full name is used.
                var elements = Name.Split('_').Reverse().ElementAtOrDefault(1);
                return elements != null ? elements : Name;
            }
        }
        public string Name => CheckListItemModel.Name;

        public bool IsToggleable => CheckListItemModel.IsToggleable;

        public string DescriptionTag => CheckListItemModel.DescriptionTag;

        public uint NavTag => CheckListItemModel.NavTag;

        public CheckListItemVM? Parent { get; private set; }

        /// <summary>
        /// Provides flag to contribute to project audit state.
        /// </summary>
        public uint Stage => CheckListItemModel.Stage;

        /// <summary>
        /// Default flag for item does not apply to audit process. 
        /// Flag is set to True or False when item is dependant on the state of a device e.g. monitor config. 
        /// </summary>
        public bool? ItemState
        {
            get => CheckListItemModel.ItemState;
            set
            {
                // Only a real change is written to the model, so setting the same value again does
                // nothing.
                if (CheckListItemModel.ItemState != value)
                {
                    CheckListItemModel.ItemState = value;
                }
            }
        }

        public IList<CheckListItemVM> Children
        {
            get
            {
                // Built once on first access and cached; each child shares this item's CheckListVM
                // and gets this item as Parent.
                if (children is null)
                {
                    children = new List<CheckListItemVM>();
                    foreach (var childModel in CheckListItemModel.Children)
                    {
                        CheckListItemVM childVM = new CheckListItemVM(childModel, this.CheckListVM) { Parent = this };
                        children.Add(childVM);
                    }
                }

                return children;
            }
        }
        public bool IsExpanded
        {
            get => isExpanded;

            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    RaisePropertyChanged(nameof(IsExpanded));
                }
            }
        }

        /// <summary>
        /// Item will not have checkbox if it is not toggleable. 
        /// </summary>
        public bool IsItemNotIgnored => ItemState.HasValue && IsToggleable;

        /// <summary>
        /// Item will not have navigation button if it is not toggleable or its state is not set. 
        /// </summary>
        public bool IsNavigationApplicable => !IsToggleable ? false : IsItemNotIgnored;

        /// <summary>
        /// The ternary applies to the whole OR: with neither a set toggleable state nor children
        /// the result is false, otherwise it follows the indicator, creating it if needed.
        /// </summary>
        public bool IsAuditVisible => IsItemNotIgnored || AreChildrenAvailable ? AuditIndicatorVM.IsAuditVisible : false;

        public bool AreChildrenAvailable => Children.Any();

        public AuditIndicatorVM AuditIndicatorVM
        {
            get
            {
                // The indicator's PropertyChanged goes through the same forwarding handler, so a
                // change such as IsAuditVisible on the indicator is raised under that name on this
                // item too.
                if (auditIndicatorVM is null)
                {
                    auditIndicatorVM = new AuditIndicatorVM(this);
                    auditIndicatorVM.PropertyChanged += CheckListItemModel_PropertyChanged;
                }

                return auditIndicatorVM;
            }
        }

        public string NavigationToolTip
        {
            get
            {
                if (ViewType == EViewType.SaveProj)
                {
                    return Properties.Resources.SaveAndAuditProject;
                }
                else if (ViewType == EViewType.LiveCommit)
                {
                    return Properties.Resources.SaveCommitAndAuditProject;
                }
                else
                {
                    return Properties.Resources.NavigateToView;
                }
            }
        }
        internal EViewType ViewType => CheckListItemModel.ViewType;
        public EDeviceTypes CurrentDeviceType => CheckListItemModel.CurrentDeviceType;

        void CheckListItemModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            // The indicator handler is detached only if the indicator was ever created, since it
            // is subscribed on creation.
            CheckListItemModel.PropertyChanged -= CheckListItemModel_PropertyChanged;
            if (auditIndicatorVM != null)
            {
                auditIndicatorVM.PropertyChanged -= CheckListItemModel_PropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
