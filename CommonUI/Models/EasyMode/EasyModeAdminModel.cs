/*
 * Compares the connected device's firmware with the firmware files the web update model lists, and
 * runs restart, factory default and firmware update for the easy mode admin page. The constructor
 * subscribes to the update model's property changes and to the business manager's
 * firmware-finished event. Dispose removes both handlers and disposes the update model, so the
 * model has to be disposed to let go of them. A change to WebFiles or UpdateStatus recomputes
 * AvailableVersion, which IsUpdateAvailable compares with the device version. StartFWUpdate sends
 * the matching file's path, and the update's end is passed on through FirmwareUpdateEvent.
 */
using System;
using System.IO;
using System.Linq;

using BusinessModels;
using Common;
using Common.Helpers;
using Common.Web;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// The admin page of easy mode: the connected device's firmware version, the newest firmware
    /// the update server lists for its family, restart, factory defaults and the firmware update.
    /// The update's result comes back through FirmwareUpdateEvent.
    /// </summary>
    public class EasyModeAdminModel : EasyMode.EasyModeBaseContentModel
    {
        public event FirmwareUpdateEventHandler FirmwareUpdateEvent;

        public EasyModeAdminModel()
        {
            UpdateModel = new WebUpdateModel();
            UpdateModel.PropertyChanged += UpdateModel_PropertyChanged;
            BusinessMgr.FirmwareFinishedUpdate += Manager_FirmwareFinishedUpdate;
        }

        protected override void Dispose(bool disposing)
        {
            UpdateModel.PropertyChanged -= UpdateModel_PropertyChanged;
            BusinessMgr.FirmwareFinishedUpdate -= Manager_FirmwareFinishedUpdate;
            UpdateModel.Dispose();
            base.Dispose(disposing);
        }

        public WebUpdateModel UpdateModel { get; }

        /// <summary>
        /// Takes the first device of the connected stack. It is null when there is no stack
        /// information, no device list or an empty list, and then FirmwareVersion is empty.
        /// </summary>
        private Common.Interfaces.IDevice ConnectedDevice => BusinessMgr.GetConnectedStackInformation()?.DeviceProps?.FirstOrDefault();

        public string FirmwareVersion => ConnectedDevice?.Version ?? string.Empty;

        /// <summary>The newest firmware file the update list names for the connected device's family.</summary>
        private WebFile AvailableFirmware
        {
            get
            {
                var device = ConnectedDevice;
                // With no device or no file list, the result is null. AvailableVersion then stays
                // empty and FirmwareFileInfo returns null.
                if (device == null || UpdateModel.WebFiles == null)
                    return null;
                // Keeps the firmware entries whose product family matches the device's FamilyID,
                // with both comparisons ignoring case. It ranks them by AdminUtils.CompareVersion,
                // highest first, and takes the first.
                return UpdateModel.WebFiles
                    .Where(f => string.Equals(f.FileType, ExConstants.WEBSITETYPEFIRMWARE, StringComparison.OrdinalIgnoreCase)
                             && string.Equals(f.ProductFamily, device.FamilyID, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(f => f.Version, Comparer<string>.Create(AdminUtils.CompareVersion))
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Holds a cached copy rather than a computed value. It changes only in
        /// UpdateModel_PropertyChanged and ResetUpdateInfo, and each change raises PropertyChanged.
        /// </summary>
        private string _AvailableVersion = string.Empty;
        public string AvailableVersion
        {
            get => _AvailableVersion;
            private set { _AvailableVersion = value; RaisePropertyChanged(nameof(AvailableVersion)); }
        }

        /// <summary>
        /// Built anew on every read from AvailableFirmware, so it follows the current file list
        /// rather than the cached AvailableVersion.
        /// </summary>
        public FirmwareFileInfo FirmwareFileInfo
        {
            get
            {
                var file = AvailableFirmware;
                if (file == null)
                    return null;
                return new FirmwareFileInfo
                {
                    Version = file.Version,
                    FileName = file.FileName,
                    FilePath = Path.Combine(AdminUtils.GetLocalDirectoryName(file.FileType, file.ProductFamily, file.FileName), file.FileName),
                    Description = file.Description
                };
            }
        }

        public bool IsUpdateAvailable()
        {
            // An empty AvailableVersion means nothing is on offer. Otherwise an update exists only
            // when CompareVersion returns a negative value for the device version against it.
            return !string.IsNullOrEmpty(AvailableVersion) && AdminUtils.CompareVersion(FirmwareVersion, AvailableVersion) < 0;
        }

        public void ResetUpdateInfo()
        {
            // The offer stays cleared until the next WebFiles or UpdateStatus change recomputes
            // it.
            AvailableVersion = string.Empty;
        }

        public void RestartDevice()
        {
            AdminActionsModel.ExecuteRebootSequence();
        }

        public void FactoryDefault()
        {
            AdminActionsModel.ExecuteFactoryDefaultSequence();
        }

        public void StartFWUpdate()
        {
            var info = FirmwareFileInfo;
            // With no matching firmware file, no command is sent.
            if (info == null)
                return;
            // The outcome does not come from this call. It arrives later through
            // FirmwareFinishedUpdate and is re-raised as FirmwareUpdateEvent.
            BusinessMgr.SendCommand(new CFirmwareUpdateCmd
            {
                BinaryFilename = info.FilePath,
                Version = info.Version
            });
        }

        private void UpdateModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two update model properties refresh the offer.
            if (e.PropertyName == nameof(WebUpdateModel.WebFiles) || e.PropertyName == nameof(WebUpdateModel.UpdateStatus))
                AvailableVersion = AvailableFirmware?.Version ?? string.Empty;
        }

        private void Manager_FirmwareFinishedUpdate(object sender, FirmwareUpdateEventArgs e)
        {
            // Re-raised with this model as sender and the manager's event args passed on
            // unchanged.
            FirmwareUpdateEvent?.Invoke(this, e);
        }
    }
}
