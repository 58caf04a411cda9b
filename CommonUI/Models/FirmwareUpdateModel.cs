using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BusinessModels;
using Common;
using Common.Helpers;
using Common.Web;
using DmsProtocol_V1;
using ViewModelSupport;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Models
{
    /// <summary>
    /// The firmware files on disk that the local update list names (FileType "firmware", UsedWith
    /// naming the kind of device, see EFirmwareType), and the hardware of the connected stack.
    /// Sends a file to the stack through the business manager; the result comes back through
    /// FirmwareUpdateEvent.
    /// </summary>
    public class FirmwareUpdateModel : ViewModelBase
    {
        private static readonly string[] FirmwareExtensions = { ".zip", ".bin" };

        public event EventHandler FirmwareFilesChangedEvent;
        public event FirmwareUpdateEventHandler FirmwareUpdateEvent;

        public FirmwareUpdateModel()
        {
            FirmwareFiles = new ObservableCollection<FirmwareFileInfo>();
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

        public ObservableCollection<FirmwareFileInfo> FirmwareFiles { get; }

        /// <summary>
        /// One HardwareModel per device of the connected stack; empty when no stack is connected.
        /// </summary>
        public IList<HardwareModel> HardwareDevices
        {
            get
            {
                var stack = BusinessManager.Manager.GetConnectedStackInformation();
                return stack?.DeviceProps?.Select(x => new HardwareModel(x)).ToList() ?? new List<HardwareModel>();
            }
        }

        /// <summary>
        /// The kind of firmware a device of this data type runs; null for a device no firmware
        /// file of this list is for.
        /// </summary>
        public static EFirmwareType? DeviceDataTypeToFirmwareType(EDataType dataType)
        {
            switch (dataType)
            {
                case EDataType.CCP2DeviceProps:
                    return EFirmwareType.CP2;
                case EDataType.TimpDeviceProps:
                    return EFirmwareType.DmsBorgMain;
                case EDataType.eZalviroGen3:
                    return EFirmwareType.Zalviro;
                default:
                    // A connected unit (HardwareModel.DataType) carries its node type (eCP2Small,
                    // eCP2Large...), or from the v8 stack the Timp model its box model is (TIMP-016 a
                    // Tim120), both of the CP2 (Timp) family: those units take the CP2 files.
                    return BusinessManager.GetDeviceTypeFromDataType((uint)dataType) == EDeviceTypes.Timp ? EFirmwareType.CP2 : null;
            }
        }

        public bool IsFirmwareValidForDevices(FirmwareFileInfo fileInfo)
        {
            return HardwareDevices.Any(d => DeviceDataTypeToFirmwareType(d.DataType) == fileInfo.FirmwareType);
        }

        /// <summary>
        /// The file extensions a firmware file for the connected devices may have; none when no
        /// connected device takes a firmware file.
        /// </summary>
        public IList<string> ExtensionsValidForDevices()
        {
            return HardwareDevices.Any(d => DeviceDataTypeToFirmwareType(d.DataType) != null)
                ? FirmwareExtensions.ToList()
                : new List<string>();
        }

        /// <summary>
        /// Describes a file the user picked. A file the update list knows keeps the list's kind
        /// and version; another takes its version from its name (Name-V9.1.2.zip) and the kind
        /// of the connected devices. Null when the file is no firmware file for them.
        /// </summary>
        public FirmwareFileInfo CreateFirmwareFileInfoFromFile(string path)
        {
            if (!File.Exists(path) || !ExtensionsValidForDevices().Contains(Path.GetExtension(path).ToLowerInvariant()))
            {
                return null;
            }

            string fileName = Path.GetFileName(path);
            var known = FirmwareFiles.FirstOrDefault(f => string.Equals(f.FileName, fileName, StringComparison.OrdinalIgnoreCase));
            if (known != null)
            {
                return new FirmwareFileInfo { FirmwareType = known.FirmwareType, Version = known.Version, FileName = fileName, FilePath = path, Description = known.Description, IsForCP2BasedDevice = known.IsForCP2BasedDevice };
            }

            Match version = Regex.Match(Path.GetFileNameWithoutExtension(path), @"(\d+(\.\d+)+)");
            var types = HardwareDevices.Select(d => DeviceDataTypeToFirmwareType(d.DataType)).Where(t => t != null).Distinct().ToList();
            if (!version.Success || types.Count != 1)
            {
                return null;
            }

            return new FirmwareFileInfo
            {
                FirmwareType = types[0].Value,
                Version = version.Groups[1].Value,
                FileName = fileName,
                FilePath = path,
                IsForCP2BasedDevice = IsCP2Based(types[0].Value)
            };
        }

        /// <summary>
        /// Sends the file to the connected stack. The result comes back through
        /// FirmwareUpdateEvent.
        /// </summary>
        public EErrorCode UpdateFirmware(FirmwareFileInfo fileInfo)
        {
            return BusinessManager.Manager.SendCommand(new CFirmwareUpdateCmd
            {
                BinaryFilename = fileInfo.FilePath,
                Version = fileInfo.Version
            });
        }

        /// <summary>
        /// Re-reads the local update list. Files already listed keep their entry, new ones are
        /// added and vanished ones removed; FirmwareFilesChangedEvent is raised only when the list
        /// changed.
        /// </summary>
        public void RefreshFirmwareFiles()
        {
            string updateList = Path.Combine(AdminUtils.GetDefaultSoftwarePath(), ExConstants.LOCAL_UPDATE_FILE_NAME);
            var found = new List<FirmwareFileInfo>();

            if (File.Exists(updateList))
            {
                UpdateData data = FileAccessHelper.GetUpdateData(updateList);
                foreach (WebFile file in data?.Files?.File ?? new List<WebFile>())
                {
                    if (string.Equals(file.FileType, ExConstants.WEBSITETYPEFIRMWARE, StringComparison.OrdinalIgnoreCase)
                        && Enum.TryParse(file.UsedWith, true, out EFirmwareType type))
                    {
                        string path = Path.Combine(AdminUtils.GetLocalDirectoryName(file.FileType, file.ProductFamily, file.FileName), file.FileName);
                        if (File.Exists(path))
                        {
                            found.Add(new FirmwareFileInfo
                            {
                                FirmwareType = type,
                                Version = file.Version,
                                FileName = file.FileName,
                                FilePath = path,
                                Description = file.Description,
                                IsForCP2BasedDevice = IsCP2Based(type)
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
            });

            if (changed)
            {
                FirmwareFilesChangedEvent?.Invoke(this, EventArgs.Empty);
                RaisePropertyChanged(nameof(FirmwareFiles));
            }
        }

        private static bool IsCP2Based(EFirmwareType type)
        {
            return type == EFirmwareType.DmsBorgMain || type == EFirmwareType.CP2 || type == EFirmwareType.Borg;
        }

        private void UpdateManager_UpdateDataDownloadCompleted(object sender, EventArgs e)
        {
            RefreshFirmwareFiles();
        }

        private void Manager_FirmwareFinishedUpdate(object sender, FirmwareUpdateEventArgs e)
        {
            FirmwareUpdateEvent?.Invoke(this, e);
        }
    }
}
