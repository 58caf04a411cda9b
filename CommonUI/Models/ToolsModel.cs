/*
 * Holds the tools view models and ties them to the current project. CheckListVM (with defaults
 * loaded) and FileAuditVM are built at construction when a project is already open, and rebuilt
 * whenever the manager reports eCreate. Project creation and closing are also signalled through
 * the pseudo-property names Opened and Closed. Other members give access to the kernel, its stack
 * settings, and recording dialog actions in the manager's history.
 */
using System.Windows;
using BusinessModels;
using Common;
using Common.Helpers;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    #region types
    #pragma warning disable IDE0065
    #endregion types

    public class ToolsModel : ViewModelSupport.ViewModelBase
    {
        public ToolsModel(IUIProvider baseUIProvider)
        {
            UIProvider = baseUIProvider;



            Manager = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;



            // Subscribed before the IsProjectOpen check, so a project created later still builds
            // the view models. Dispose removes this handler.
            Manager.ProjectChangedEvent += Manager_ProjectChangedEvent;

            if (Manager.IsProjectOpen == true)
            {
                CheckListVM = new CheckListVM(UIProvider);
                CheckListVM.LoadDefaults();
                RaisePropertyChanged(nameof(CheckListVM));
                FileAuditVM = new FileAuditVM(UIProvider);
                RaisePropertyChanged(nameof(FileAuditVM));
            }
        }
        private void Manager_ProjectChangedEvent(object sender, ProjectChangedArgs e)
        {
            switch (e.ProjectStatus)
            {
                case EProjectStatus.eCreate:
                    CheckListVM = new CheckListVM(UIProvider);
                    CheckListVM.LoadDefaults();
                    RaisePropertyChanged(nameof(CheckListVM));
                    FileAuditVM = new FileAuditVM(UIProvider);
                    RaisePropertyChanged(nameof(FileAuditVM));
                    RaisePropertyChanged("Opened");
                    break;
                // Closing does not clear CheckListVM or FileAuditVM; they keep their last
                // instances until the next eCreate.
                case EProjectStatus.Closed:
                    RaisePropertyChanged("Closed");
                    break;
                default:
                    break;
            }
        }


        protected override void Dispose(bool disposing)
        {
            Manager.ProjectChangedEvent -= Manager_ProjectChangedEvent;
            base.Dispose(disposing);
        }

        protected BusinessManager Manager { get; private set; }
        protected KernelManager KernelMgr { get; private set; }

        public IUIProvider UIProvider { get; private set; }
        public CheckListVM CheckListVM { get; private set; }
        public FileAuditVM FileAuditVM { get; private set; }

        public CKernel GetKernel()
        {
            return KernelMgr.GetKernel();
        }

        /// <summary>
        /// ZalviroMux devices keep separate stack settings. Returns null when there is no kernel.
        /// </summary>
        public IStackSettings? GetStackSettings()
        {
            CKernel krnl = GetKernel();

            if (krnl != null)
            {
                // The device type is read from the kernel manager, not from the kernel fetched
                // above.
                if (KernelMgr.CurrentDeviceType == EDeviceTypes.ZalviroMux)
                {
                    return krnl.ZalviroStackSettings;
                }
                else
                {
                    return krnl.StackSettings;
                }
            }

            return null;
        }

        /// <summary>
        /// Wraps the window factory in a RecordDialogAction bundle, passes it to the history
        /// manager, and returns whatever RecordAction reports. isModal defaults to true.
        /// </summary>
        internal bool RecordDialogChange(System.Func<Window> initDiagLogic, bool isModal = true)
        {
            return Manager.HistoryManager.RecordAction
            (
                 new ActionBundle(typeof(RecordDialogAction), initDiagLogic, Manager.HistoryManager, isModal)
            );
        }
    }
}
