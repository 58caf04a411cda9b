using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using BusinessModels;
using Common;
using Common.Helpers;
using CommonUI.Models;
using ViewModelSupport;

namespace Aurora.Models
{
    /// <summary>
    /// The shell's project state over the business manager: creating, opening, saving and closing
    /// the offline project, the online project of a connected device, and the undo history.
    /// </summary>
    public class MainModel : ViewModelBase
    {
        private ProjectModel projectModel;
        private bool isLimitedConnection;

        public MainModel()
        {
            HistoryModel = new HistoryModel();
            ConnectionModel = new ConnectionModel();
            WebUpdateModel = new WebUpdateModel();
            BusinessManager.ProjectChangedEvent += BusinessManager_ProjectChangedEvent;
            BusinessManager.LimitedConnection += BusinessManager_LimitedConnection;
            BusinessManager.LiveFileReady += BusinessManager_LiveFileReady;
        }

        private static BusinessManager BusinessManager => BusinessManager.Manager;

        public HistoryModel HistoryModel { get; }

        /// <summary>
        /// Discovery, connection and the recent/direct connection lists (ConnectionVM's model).
        /// </summary>
        public ConnectionModel ConnectionModel { get; }

        /// <summary>
        /// The web update list (cai-info.xml) that WebUpdaterVM watches.
        /// </summary>
        public WebUpdateModel WebUpdateModel { get; }

        /// <summary>
        /// The open project, or null when none is open.
        /// </summary>
        public ProjectModel ProjectModel
        {
            get => projectModel;
            private set
            {
                if (projectModel != null)
                {
                    projectModel.PropertyChanged -= ProjectModel_PropertyChanged;
                    projectModel.Dispose();
                }
                projectModel = value;
                if (projectModel != null)
                {
                    projectModel.PropertyChanged += ProjectModel_PropertyChanged;
                }
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(IsActiveProjectDirty));
                RaisePropertyChanged(nameof(IsActiveProjectOnDisk));
            }
        }

        public bool IsActiveProjectDirty => ProjectModel?.IsDirty ?? false;

        public bool IsActiveProjectOnDisk => ProjectModel?.IsOnDisk ?? false;

        /// <summary>
        /// Opens the project file; its extension decides the product (see AdminUtils.FileExtToDeviceFamily).
        /// An open project is closed first.
        /// </summary>
        public EErrorCode LoadProjectFromFile(string fileName)
        {
            var deviceType = ProductToDeviceType(AdminUtils.FileExtToDeviceFamily(Path.GetExtension(fileName)));
            if (deviceType == EDeviceTypes.None)
            {
                return EErrorCode.Fail_CommandNotSupported;
            }
            CloseProject();
            var rc = BusinessManager.OpenProject(fileName, deviceType);
            if (rc == EErrorCode.NoError)
            {
                ProjectModel = new ProjectModel(BusinessLogicManager.BLManager.ActiveProduct, fileName, BusinessManager.KrnlManager?.CurrentProjectName);
            }
            return rc;
        }

        /// <summary>
        /// Creates an empty project of the product, stamped with the program's version. It has no
        /// file until it is saved.
        /// </summary>
        public EErrorCode CreateNewOfflineProject(EProduct productType, string projectName)
        {
            CloseProject();
            var rc = BusinessManager.CreateNewProject(ProductToDeviceType(productType), AdminUtils.GetMainExecutableVersion(), projectName);
            if (rc == EErrorCode.NoError)
            {
                ProjectModel = new ProjectModel(BusinessLogicManager.BLManager.ActiveProduct, null, projectName);
            }
            return rc;
        }

        /// <summary>
        /// The project read from the connected device (after its live file, or a limited
        /// connection); it has no file.
        /// </summary>
        public void PopulateOnlineProjectModel()
        {
            ProjectModel = new ProjectModel(BusinessLogicManager.BLManager.ActiveProduct, null, BusinessManager.GetConnectedDeviceName(), isLimitedConnection);
        }

        public EErrorCode SaveProject(string fullFileName)
        {
            var rc = BusinessManager.SaveProject(fullFileName, AdminUtils.GetMainExecutableVersion());
            if (rc == EErrorCode.NoError && ProjectModel != null)
            {
                ProjectModel.FullFilePath = fullFileName;
                ProjectModel.IsDirty = false;
            }
            return rc;
        }

        /// <summary>
        /// Saves under the new name; the project then stands under it.
        /// </summary>
        public EErrorCode SaveAsProject(string fullFileName)
        {
            return SaveProject(fullFileName);
        }

        public void CloseProject()
        {
            BusinessManager.CloseProject();
            ProjectModel = null;
        }

        public bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            return HistoryModel.RecordDialogChange(initDiagLogic, isModal);
        }

        /// <summary>
        /// The kernel type that holds a product's projects (CP2 projects are Timp kernels).
        /// </summary>
        private static EDeviceTypes ProductToDeviceType(EProduct product)
        {
            switch (product)
            {
                case EProduct.Timp:
                case EProduct.CP2:
                    return EDeviceTypes.Timp;
                case EProduct.Huddle:
                    return EDeviceTypes.Huddle;
                case EProduct.Zalviro:
                    return EDeviceTypes.Zalviro;
                case EProduct.Kanab:
                    return EDeviceTypes.Kanab;
                case EProduct.BMA360Dante:
                    return EDeviceTypes.BMA360Dante;
                default:
                    return EDeviceTypes.None;
            }
        }

        private void ProjectModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Models.ProjectModel.IsDirty):
                    RaisePropertyChanged(nameof(IsActiveProjectDirty));
                    break;
                case nameof(Models.ProjectModel.IsOnDisk):
                    RaisePropertyChanged(nameof(IsActiveProjectOnDisk));
                    break;
            }
        }

        /// <summary>
        /// A project closed by the business manager (e.g. the device disconnected) is gone here too.
        /// </summary>
        private void BusinessManager_ProjectChangedEvent(object sender, ProjectChangedArgs e)
        {
            if (e.ProjectStatus == EProjectStatus.Closed && ProjectModel != null)
            {
                ProjectModel = null;
            }
        }

        private void BusinessManager_LimitedConnection(object sender, LimitedConnectionEventArgs e)
        {
            isLimitedConnection = true;
        }

        private void BusinessManager_LiveFileReady(object sender, LiveFileReadyEventArgs e)
        {
            isLimitedConnection = false;
        }

        protected override void Dispose(bool disposing)
        {
            BusinessManager.ProjectChangedEvent -= BusinessManager_ProjectChangedEvent;
            BusinessManager.LimitedConnection -= BusinessManager_LimitedConnection;
            BusinessManager.LiveFileReady -= BusinessManager_LiveFileReady;
            ProjectModel = null;
            HistoryModel.Dispose();
            WebUpdateModel.Dispose();
            base.Dispose(disposing);
        }
    }
}
