/*
 * Exposes the shared UpdateManager's web update state to the UI and passes its events on. Progress
 * events become change notifications for WebFiles and UpdateStatus. The download-completed event
 * is passed on only when the downloaded update data lists at least one file. The constructor
 * subscribes to both manager events, and Dispose detaches them.
 */
using BusinessModels;
using Common;
using Common.Web;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Models
{
    public class WebUpdateModel : ViewModelSupport.ViewModelBase
    {
        /// <summary>
        /// Raised with the manager's own sender and args, and only for downloads that carry files.
        /// </summary>
        public event EventHandler UpdateDataDownloadCompleted;

        public WebUpdateModel() : base()
        {
            // Taken once from the shared BusinessManager; Dispose unsubscribes from whatever
            // instance this property holds at that time.
            UpdateManager = BusinessModels.BusinessManager.Manager.UpdateManager; 

            UpdateManager.ProgressChangedEvent += UpdateManager_ProgressChangedEvent;

            UpdateManager.UpdateDataDownloadCompleted += UpdateManager_UpdateDataDownloadCompleted;
        }

        #region Protected Fields

        protected UpdateManager UpdateManager
        {
            get; set;
        }

        #endregion Protected Fields

        public UpdateData UpdateData
        {
            get { return UpdateManager.UpdateData; }
        }

        public IEnumerable<WebFile> WebFiles
        {
            get { return UpdateManager.WebFiles; }
        }

        public EWebUpdateStatus UpdateStatus
        {
            get { return UpdateManager.UpdateStatus; }
        }

        private void UpdateManager_ProgressChangedEvent(object sender, EventArgs e)
        {
            // UpdateData gets no notification here; only the file list and status are refreshed.
            RaisePropertyChanged("WebFiles");
            RaisePropertyChanged("UpdateStatus");
        }

        private void UpdateManager_UpdateDataDownloadCompleted(object sender, EventArgs e)
        {
            // Each level is checked for null in turn, so an empty or partial download raises
            // nothing.
            if ((UpdateManager.UpdateData != null) && (UpdateManager.UpdateData.Files != null) && (UpdateManager.UpdateData.Files.File != null) && (UpdateManager.UpdateData.Files.File.Any()))
            {
                this.UpdateDataDownloadCompleted?.Invoke(sender, e);
            }
        }

        virtual internal void StartUpdatesAsync()
        {
            // The manager is started with a fixed file name.
            UpdateManager.StartUpdatesAsync("cai-info.xml");
        }

        virtual internal void SuspendUpdates()
        {
            UpdateManager.SuspendUpdates();
            
        }

        internal bool IsTargetReachable()
        {
            return UpdateManager.IsTargetReachable();
        }

        protected override void Dispose(bool disposing)
        {
            UpdateManager.ProgressChangedEvent -= UpdateManager_ProgressChangedEvent;
            UpdateManager.UpdateDataDownloadCompleted -= UpdateManager_UpdateDataDownloadCompleted;

            base.Dispose(disposing);
        }
    }
}
