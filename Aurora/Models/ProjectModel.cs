using System;
using System.IO;
using BusinessModels;
using Common;
using ViewModelSupport;

namespace Aurora.Models
{
    /// <summary>
    /// The open project as the shell sees it: its product, its file (none until saved, and none
    /// for a device's online project), whether it holds unsaved changes and whether it came from a
    /// limited connection.
    /// </summary>
    public class ProjectModel : ViewModelBase
    {
        private string fullFilePath;
        private bool isDirty;
        private bool isTracking;

        public ProjectModel(EProduct productType, string fullFilePath, string projectName, bool isLimitedProjectLoaded = false)
        {
            ProductType = productType;
            ProjectName = projectName;
            IsLimitedProjectLoaded = isLimitedProjectLoaded;
            this.fullFilePath = fullFilePath;
        }

        public EProduct ProductType { get; }

        public string ProjectName { get; }

        public bool IsLimitedProjectLoaded { get; }

        /// <summary>
        /// Set once the project is saved under a new name.
        /// </summary>
        public string FullFilePath
        {
            get => fullFilePath;
            internal set
            {
                fullFilePath = value;
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(FileName));
                RaisePropertyChanged(nameof(IsOnDisk));
            }
        }

        /// <summary>
        /// The file's name, or the project's name while it has no file.
        /// </summary>
        public string FileName => string.IsNullOrEmpty(FullFilePath) ? ProjectName : Path.GetFileName(FullFilePath);

        public bool IsOnDisk => !string.IsNullOrEmpty(FullFilePath) && File.Exists(FullFilePath);

        public bool IsDirty
        {
            get => isDirty;
            internal set
            {
                if (isDirty != value)
                {
                    isDirty = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// From now on every step the history records marks the project changed (the provider's
        /// own setup before this is not counted).
        /// </summary>
        public void StartChangeTracking()
        {
            if (!isTracking)
            {
                isTracking = true;
                IsDirty = false;
                BusinessManager.Manager.HistoryManager.HistoryChangedEvent += HistoryManager_HistoryChangedEvent;
            }
        }

        private void HistoryManager_HistoryChangedEvent(object sender, EventArgs e)
        {
            if (BusinessManager.Manager.HistoryManager.CanUndo || BusinessManager.Manager.HistoryManager.CanRedo)
            {
                IsDirty = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (isTracking)
            {
                BusinessManager.Manager.HistoryManager.HistoryChangedEvent -= HistoryManager_HistoryChangedEvent;
                isTracking = false;
            }
            base.Dispose(disposing);
        }
    }
}
