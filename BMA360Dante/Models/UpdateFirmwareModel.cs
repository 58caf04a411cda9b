using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using BusinessModels;
using Common;
using Common.Helpers;
using Common.Web;
using DmsProtocol_V1;
using ViewModelSupport;

namespace BMA360Dante.Models
{
    /// <summary>
    /// The BMA360 Dante firmware packages on disk: those the local update list names as firmware
    /// for the BMA360D family and that have been downloaded. Installs a package on the connected
    /// device through the business manager and reports the result.
    /// </summary>
    public class UpdateFirmwareModel : ViewModelBase
    {
        public event EventHandler FirmwareFilesChangedEvent;
        public event FirmwareUpdateEventHandler FirmwareUpdateEvent;

        public UpdateFirmwareModel()
        {
            FirmwareFiles = new ObservableCollection<BMA360DanteFirmwareFileInfo>();
            BusinessManager.Manager.FirmwareFinishedUpdate += Manager_FirmwareFinishedUpdate;
            BusinessManager.Manager.UpdateManager.UpdateDataDownloadCompleted += UpdateManager_UpdateDataDownloadCompleted;
            RefreshFirmwareFiles();
        }

        protected override void Dispose(bool disposing)
        {
            BusinessManager.Manager.FirmwareFinishedUpdate -= Manager_FirmwareFinishedUpdate;
            BusinessManager.Manager.UpdateManager.UpdateDataDownloadCompleted -= UpdateManager_UpdateDataDownloadCompleted;
            base.Dispose(disposing);
        }

        public ObservableCollection<BMA360DanteFirmwareFileInfo> FirmwareFiles { get; }

        private void UpdateManager_UpdateDataDownloadCompleted(object sender, EventArgs e)
        {
            RefreshFirmwareFiles();
        }

        private void Manager_FirmwareFinishedUpdate(object sender, FirmwareUpdateEventArgs e)
        {
            FirmwareUpdateEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Re-reads the local update list. Packages already listed keep their entry, new ones are
        /// added and vanished ones removed; FirmwareFilesChangedEvent is raised only when the list
        /// changed.
        /// </summary>
        public void RefreshFirmwareFiles()
        {
            string updateList = Path.Combine(AdminUtils.GetDefaultSoftwarePath(), ExConstants.LOCAL_UPDATE_FILE_NAME);
            var found = new System.Collections.Generic.List<BMA360DanteFirmwareFileInfo>();

            if (File.Exists(updateList))
            {
                UpdateData data = FileAccessHelper.GetUpdateData(updateList);
                foreach (WebFile file in data?.Files?.File ?? new System.Collections.Generic.List<WebFile>())
                {
                    if (string.Equals(file.FileType, ExConstants.WEBSITETYPEFIRMWARE, StringComparison.OrdinalIgnoreCase)
                        && file.CompatibleProductFamilies.Contains(EProductFamily.BMA360D))
                    {
                        string path = Path.Combine(AdminUtils.GetLocalDirectoryName(file.FileType, file.ProductFamily, file.FileName), file.FileName);
                        if (File.Exists(path))
                        {
                            found.Add(new BMA360DanteFirmwareFileInfo
                            {
                                Type = (uint)EDeviceTypes.BMA360Dante,
                                Version = file.Version,
                                FileName = file.FileName,
                                FilePath = path,
                                Description = file.Description
                            });
                        }
                    }
                }
            }

            bool changed = false;
            System.Windows.Application.Current?.Dispatcher.Invoke(() =>
            {
                foreach (var old in FirmwareFiles.Where(f => !found.Any(n => n.FilePath == f.FilePath && n.Version == f.Version)).ToList())
                {
                    FirmwareFiles.Remove(old);
                    changed = true;
                }
                foreach (var item in found.Where(n => !FirmwareFiles.Any(f => f.FilePath == n.FilePath && f.Version == n.Version)))
                {
                    FirmwareFiles.Add(item);
                    changed = true;
                }

                // Raised on the UI thread, where the firmware check it starts shows its notices.
                if (changed)
                {
                    FirmwareFilesChangedEvent?.Invoke(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Sends the package to the connected device. The result comes back through
        /// FirmwareUpdateEvent.
        /// </summary>
        public EErrorCode UpdateFirmware(BMA360DanteFirmwareFileInfo fileInfo)
        {
            return BusinessManager.Manager.SendCommand(new CFirmwareUpdateCmd
            {
                BinaryFilename = fileInfo.FilePath,
                Version = fileInfo.Version
            });
        }
    }
}
