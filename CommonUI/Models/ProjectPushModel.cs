/*
 * Checks a project configuration (the push kernel) against the live connected stack and the
 * running kernel before a push, and records each finding as a ProjectPushResultsModel.
 * ProcessKernel runs every check in a fixed order, and each failed check appends a message through
 * AddResultsMessage with a flag saying whether the push may still continue. Results and
 * IsPushResetRequired are the shared state. ProcessKernel clears only the flag and not the list,
 * so a second call on the same instance appends to the earlier messages. Several checks read the
 * connected stack again from the BusinessManager singleton rather than using one snapshot.
 */
using BusinessModels;
using Common.Interfaces;
using Common.Web;
using C1Logger;
using CommonUI.ValidationRules;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class ProjectPushModel
    {
        private const int FW_CHECK_VERSION = 6;
        /// <summary>
        /// Kernel holding the configuration about to be pushed; most checks read devices and
        /// settings from it.
        /// </summary>
        private readonly KernelManager _PushKernelManager;
        /// <summary>
        /// Kernel of the project currently running; it is the baseline for the IP reset, VoIP setup
        /// change and C-Link limit checks.
        /// </summary>
        private readonly KernelManager _RunningKernelManager;
        private readonly BusinessManager businessManager;

        public ProjectPushModel(KernelManager pushKernel, KernelManager runningKernel)
        {
            _PushKernelManager = pushKernel;
            _RunningKernelManager = runningKernel;
            // The manager is taken from the static singleton once, at construction, and it
            // supplies the connected-stack and firmware-file queries.
            businessManager = BusinessManager.Manager;
        }

        public List<ProjectPushResultsModel> Results { get; } = new List<ProjectPushResultsModel>();
        public bool IsPushResetRequired { get; private set; }
        /// <summary>
        /// True whenever any message was recorded, including ones whose CanPushContinue is true,
        /// such as ConfirmMessage or an optional firmware upgrade.
        /// </summary>
        public bool IsVerificationErrorsFound => Results.Count() > 0;

        /// <summary>
        /// Runs every verification in order and appends the findings to Results. Messages added
        /// with false block the push, while true marks a warning the user can accept.
        /// </summary>
        internal void ProcessKernel(bool checkForAudit = false)
        {
            // Only the reset flag is cleared here; Results keeps anything added by an earlier
            // call.
            IsPushResetRequired = false;
            Common.Interfaces.IStack connectedStackInfo = businessManager.GetConnectedStackInformation();

            // One BadFirmware message is added per device returned, so three such devices produce
            // three identical entries.
            var badDevices = businessManager.GetFWUpMustDevices();
            foreach (var badDevice in badDevices)
                AddResultsMessage(Enumerations.EMessageType.BadFirmware, false);

            // BadMarriage is raised when no device in the push kernel carries a non-blank serial
            // number, including when the kernel has no devices at all.
            if (_PushKernelManager.GetAllDevicesPropsByStackOrder().Where(r => !string.IsNullOrWhiteSpace(r.SerialNumber)).Count() <= 0)
                AddResultsMessage(Enumerations.EMessageType.BadMarriage, false);

            var serialNumbers = new List<Tuple<string, string>>();
            foreach (var pushDevice in _PushKernelManager.GetAllDevicesPropsByStackOrder())
            {
                if (!string.IsNullOrWhiteSpace(pushDevice.SerialNumber))
                {
                    // A push device matches only when the connected stack has the same serial and
                    // a unit type equal to its data type converted through DataTypeToUnitType. A
                    // serial present with a different type still counts as a new device.
                    if (connectedStackInfo.DeviceProps.Where(r => r.SerialNumber == pushDevice.SerialNumber && r.Type == (uint)pushDevice.DataType.DataTypeToUnitType()).Count() <= 0)
                    {
                        serialNumbers.Add(new Tuple<string, string>(pushDevice.SerialNumber, pushDevice.Name));
                    }
                }
            }
            if (serialNumbers.Any())
                AddResultsMessage(Enumerations.EMessageType.UnableToPushToNewDevice, false, serialNumbers.ToArray());

            // This fails only when the push kernel has no gating groups, channels, GPIO pins or
            // plinks at all.
            if (!CheckForAllocations())
                AddResultsMessage(Enumerations.EMessageType.ResourceAllocationError, false);

            if (!CheckClinkAllocations())
                AddResultsMessage(Enumerations.EMessageType.CLinkError, false);

            CheckFirmwareVersionsResultModel fwUpModel = CheckFirmwareVersions();

            // RequiredUpgrade blocks the push, while a plain Upgrade is only offered; when neither
            // applies, no message is added.
            if (fwUpModel.CheckResult == Enumerations.EFirmwareCheckResult.RequiredUpgrade)
            {
                AddResultsMessage(Enumerations.EMessageType.RequiredFWUpgrade, false, fwUpModel);
            }
            else if (fwUpModel.CheckResult == Enumerations.EFirmwareCheckResult.Upgrade)
            {
                AddResultsMessage(Enumerations.EMessageType.FWUgradePossible, true, fwUpModel);
            }

            if (!CheckMultipleCTBfms())
            {
                AddResultsMessage(Enumerations.EMessageType.MultipleCTBFMs, true);
            }
            if (CheckForVoipV2Devices(out string deviceIssues))
            {
                AddResultsMessage(Enumerations.EMessageType.VoipV2Issue, true, deviceIssues);
            }

            // The result is a lazy iterator, so Any runs the comparison once. The enumerable
            // itself is then stored in Arguments, and each later enumeration repeats the
            // comparison against the kernels.
            var sfbChanges = CheckForVoipSkypeChanges();
            if (sfbChanges != null && sfbChanges.Any())
            {
                AddResultsMessage(Enumerations.EMessageType.VoipSFBChange, true, sfbChanges);
                IsPushResetRequired = true;
            }


            // Both reset checks only raise the flag and never clear it, so any one of the three
            // reset sources leaves IsPushResetRequired true.
            if (IsResetRequired(_PushKernelManager))
            {
                AddResultsMessage(Enumerations.EMessageType.PushIpAddressReset, true);
                IsPushResetRequired = true;
            }

            if (IsLongDistanceResetRequired(_PushKernelManager))
            {
                AddResultsMessage(Enumerations.EMessageType.LongDistancePlinkReset, true);
                IsPushResetRequired = true;
            }

            // ConfirmMessage is appended once when at least one continue-able message exists.
            // Because the credential checks run afterwards, their blocking messages can appear
            // after it.
            if (Results.Where(r => r.CanPushContinue).Count() > 0)
            {
                AddResultsMessage(Enumerations.EMessageType.ConfirmMessage, true);
            }

            var stackSettings = _PushKernelManager.GetStackSettings();

            // Username and password are checked with the same validation rules the UI uses, under
            // the invariant culture. Each failure adds its own BadUsernameOrPassword entry
            // carrying the rule's error text.
            var usernameResult = new UserNameValidationRule().Validate(stackSettings.UserName, CultureInfo.InvariantCulture);
            var passwordResult = new PasswordValidationRule().Validate(stackSettings.Password, CultureInfo.InvariantCulture);
            if (!usernameResult.IsValid)
                AddResultsMessage(Enumerations.EMessageType.BadUsernameOrPassword, false, usernameResult.ErrorContent as string);
            if (!passwordResult.IsValid)
                AddResultsMessage(Enumerations.EMessageType.BadUsernameOrPassword, false, passwordResult.ErrorContent as string);
        }

        internal bool NeedSfbCredentials()
        {
            return false;
        }

        /// <summary>
        /// Compares each connected device, and each of its plinks, with the newest unexpired
        /// firmware file that fits it. The outcome is the strongest result found: RequiredUpgrade
        /// outranks Upgrade, which outranks NoUpgrade.
        /// </summary>
        internal CheckFirmwareVersionsResultModel CheckFirmwareVersions()
        {
            CheckFirmwareVersionsResultModel result = new CheckFirmwareVersionsResultModel()
            {
                CheckResult = Enumerations.EFirmwareCheckResult.NoUpgrade,
                RequiredUpgradeList = new List<WebFile>()
            };
            Common.Interfaces.IStack connectedStackInfo = businessManager.GetConnectedStackInformation();

            try
            {
                // With no connected stack or device list, the default NoUpgrade result is returned
                // with an empty RequiredUpgradeList.
                if (connectedStackInfo == null || connectedStackInfo.DeviceProps == null)
                {
                    result.CheckResult = Enumerations.EFirmwareCheckResult.NoUpgrade;
                    return result;
                }
                // Each entry records check result, item name, current version, offered version,
                // and whether the item is a plink (true) or a host device (false).
                List<Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool>> dataTypes = new List<Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool>>();

                // Files whose expiration date is before today are excluded; a file expiring today
                // is still used.
                var availableFiles = businessManager.UpdateManager.WebFiles.Where(r => r.ExpirationDateAsDateTime >= DateTime.Today);
                if (availableFiles != null && availableFiles.Count() > 0)
                {
                    WebFile recommendedUpdate = null;
                    string deviceType = string.Empty;
                    // Devices with a blank version or an OnlineCLinkOrder of 255 are skipped
                    // entirely, along with their plinks.
                    foreach (Common.Interfaces.IDevice connectedDevice in connectedStackInfo.DeviceProps.Where(r => !string.IsNullOrWhiteSpace(r.Version) && r.OnlineCLinkOrder != 255).Cast<Common.Interfaces.IDevice>())
                    {
                        deviceType = connectedDevice.DeviceType.DataTypeToUsedWithName();
                        recommendedUpdate = availableFiles.Where(r => deviceType.Split(',').Contains(r.UsedWith)).OrderByDescending(r => r.VersionMajor).ThenByDescending(r => r.VersionMinor).ThenByDescending(r => r.VersionBuild).ThenByDescending(r => r.VersionRevision).FirstOrDefault();



                        if (recommendedUpdate != null)
                        {
                            if (recommendedUpdate.CompareVersion(connectedDevice.Version) > 0)
                            {
                                if (string.IsNullOrWhiteSpace(connectedDevice.Version) || connectedDevice.Version == "(null)")
                                {
                                    connectedDevice.DeviceProps.Version = "0.0.0.0";
                                }

                                if (recommendedUpdate.RequiredUpdateCheck)
                                {
                                    result.CheckResult = Enumerations.EFirmwareCheckResult.RequiredUpgrade;
                                    // RequiredUpgradeList can hold the same file more than once
                                    // when several devices need it.
                                    result.RequiredUpgradeList.Add(recommendedUpdate);
                                    dataTypes.Add(new Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool>
                                        (Enumerations.EFirmwareCheckResult.RequiredUpgrade, connectedDevice.Name, connectedDevice.Version, recommendedUpdate.Version, false)
                                    );
                                }
                                else
                                {
                                    // Once any item needs a required upgrade, later optional
                                    // upgrades cannot lower the result back to Upgrade.
                                    if (result.CheckResult != Enumerations.EFirmwareCheckResult.RequiredUpgrade)
                                    {
                                        result.CheckResult = Enumerations.EFirmwareCheckResult.Upgrade;
                                    }
                                    dataTypes.Add(new Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool>
                                        (Enumerations.EFirmwareCheckResult.Upgrade, connectedDevice.Name, connectedDevice.Version, recommendedUpdate.Version, false)
                                    );
                                }
                            }
                        }

                            // Plinks are scanned for every connected device, whether or not a
                            // firmware file was found for their host device.
                            if (connectedDevice.Plinks != null && connectedDevice.Plinks.Count() > 0)
                            {
                                foreach (Common.Interfaces.IPlink plink in connectedDevice.Plinks.Where(r => !string.IsNullOrEmpty(r.Version)).Cast<Common.Interfaces.IPlink>())
                                {
                                    deviceType = plink.DataType.DataTypeToPLinkModelName().ToLowerInvariant();
                                    // Plink files are matched by the lowercased file name
                                    // containing the lowercased plink model name, not by the
                                    // UsedWith field.
                                    recommendedUpdate = availableFiles.Where(r => r.FileName.ToLowerInvariant().Contains(deviceType)).OrderByDescending(r => r.VersionMajor).ThenByDescending(r => r.VersionMinor).ThenByDescending(r => r.VersionBuild).ThenByDescending(r => r.VersionRevision).FirstOrDefault();

                                    if (recommendedUpdate != null && recommendedUpdate.CompareVersion(plink.Version) > 0)
                                    {
                                        if (recommendedUpdate.RequiredUpdateCheck)
                                        {
                                            result.CheckResult = Enumerations.EFirmwareCheckResult.RequiredUpgrade;
                                            result.RequiredUpgradeList.Add(recommendedUpdate);
                                            dataTypes.Add(new Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool>
                                                (Enumerations.EFirmwareCheckResult.RequiredUpgrade, plink.Name, plink.Version, recommendedUpdate.Version, true)
                                            );
                                        }
                                        else
                                        {
                                            if (result.CheckResult != Enumerations.EFirmwareCheckResult.RequiredUpgrade)
                                            {
                                                result.CheckResult = Enumerations.EFirmwareCheckResult.Upgrade;
                                            }
                                            dataTypes.Add(new Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool>
                                                (Enumerations.EFirmwareCheckResult.Upgrade, plink.Name, plink.Version, recommendedUpdate.Version, true)
                                            );
                                        }
                                    }
                                }
                            }
                    }
                }

                    if (dataTypes.Any())
                    {
                        // Arguments stays unset when nothing is outdated.
                        result.Arguments = dataTypes.ToArray();
                    }
                }
                catch { }
            // Any exception inside the try ends the scan, and the result is returned as filled so
            // far without Arguments.
            return result;
        }

        private bool CheckForAllocations()
        {
            return _PushKernelManager.GetAllocatedGatingGroups().Count() +
                 _PushKernelManager.GetAllAllocatedChannels().Count() +
                 _PushKernelManager.GetTotalGPIOPinCount() +
                 _PushKernelManager.GetAllPlinkDeviceProps().Count() > 0;
        }

        private bool CheckClinkAllocations()
        {
            bool returnValue = true;
            bool hasOldDevice = false;
            Common.Interfaces.IStack connectedStackInfo = businessManager.GetConnectedStackInformation();
            // The running kernel is read before the device scan, because its stack settings set
            // the allowed connector count.
            var runningKernel = _RunningKernelManager.GetKernel();

            // The scan stops at the first device whose version parses with a major number at or
            // below FW_CHECK_VERSION. Versions that do not parse are ignored.
            foreach (var connectedDev in connectedStackInfo.DeviceProps)
            {
                if (System.Version.TryParse(connectedDev.Version, out Version ver))
                {
                    if (ver.Major <= FW_CHECK_VERSION)
                    {
                        hasOldDevice = true;
                        break;
                    }
                }
            }

            // Without an old device no limit applies and the check passes.
            if (hasOldDevice)
            {
                uint connectorCount = _PushKernelManager.GetConnectorCount();
                if (_RunningKernelManager != null)
                {
                    // The limit is 150 connectors when HighChannelCLinkCount is exactly 1, and 64
                    // otherwise. For example, 100 connectors pass under 150 but fail under 64.
                    returnValue = connectorCount <= (runningKernel.StackSettings.HighChannelCLinkCount == 1 ? 150 : 64);
                }
                else
                {
                    returnValue = connectorCount <= 64;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns false when any single connected device has two or more plinks of type
        /// PPLINKBMACT. The count restarts for each device, so two devices with one each still
        /// pass.
        /// </summary>
        private bool CheckMultipleCTBfms()
        {
            bool CTBfmsOk = true;

            foreach (var connectedDevice in businessManager.GetConnectedStackInformation().DeviceProps)
            {
                int CTBfmsCount = 0;

                foreach (var Plink in connectedDevice.Plinks)
                {
                    if (Plink.DataType == DmsProtocol_V1.Constants.EDataType.PPLINKBMACT)
                    {
                        CTBfmsCount++;
                    }
                }
                if (CTBfmsCount > 1)
                {
                    CTBfmsOk = false;
                }
            }
            return CTBfmsOk;
        }

        /// <summary>
        /// Looks for CCP2 devices in the push kernel that are of the two listed data types and have
        /// their VoIP LAN port set to Skype. It then flags them when the connected device with the
        /// same serial reports one of the two Xvoip device types.
        /// </summary>
        private bool CheckForVoipV2Devices(out string deviceIssues)
        {
            bool returnValue = false;
            deviceIssues = string.Empty;
            DmsProtocol_V1.Constants.EDataType devType;

            foreach (DmsProtocol_V1.IGeneralDeviceProps kernelDev in _PushKernelManager.GetAllDevicesPropsByStackOrder().Where(r => r.DataType == DmsProtocol_V1.Constants.EDataType.DmCcp2a3t || r.DataType == DmsProtocol_V1.Constants.EDataType.DmCcp2a102t))
            {
                if (kernelDev is DmsProtocol_V1.CCP2DeviceProps)
                {
                    DmsProtocol_V1.CCP2DeviceProps ccp2Dev = (DmsProtocol_V1.CCP2DeviceProps)kernelDev;
                    if (ccp2Dev.VoipProps != null)
                    {
                        if (ccp2Dev.VoipProps.VoipDevice.VoipLanPort == (byte)DmsProtocol_V1.EVoipLanPort.Skype)
                        {
                            // The connected device is found by serial only; a push device absent
                            // from the live stack is never flagged.
                            var messageDev = businessManager.GetConnectedStackInformation().DeviceProps.Where(r => r.DeviceProps.SerialNumber == kernelDev.SerialNumber).FirstOrDefault();
                            if (messageDev != null)
                            {
                                devType = messageDev.DeviceType;
                                if (devType == DmsProtocol_V1.Constants.EDataType.DmXvoip1ct || devType == DmsProtocol_V1.Constants.EDataType.DmXvoip1bt)
                                {
                                    returnValue = true;
                                    // Each match overwrites the text, so when several devices
                                    // match, only the last one found is reported.
                                    deviceIssues = $"{messageDev.DeviceProps.Name} ({messageDev.DeviceProps.SerialNumber})";
                                }
                            }
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Yields a device name with its old and new VoIP setup type name for each CCP2 VoIP device
        /// whose setup type differs from the running kernel. Nothing is yielded when no project is
        /// open.
        /// </summary>
        private IEnumerable<Tuple<string, string, string>> CheckForVoipSkypeChanges()
        {
            if (_RunningKernelManager.IsProjectOpen)
            {
                int oldType;
                int newType;
                var oldDevices = _RunningKernelManager.GetAllGeneralDeviceProps();
                DmsProtocol_V1.IGeneralDeviceProps? oldDev = null;
                var typeList = new Dictionary<uint, string>();

                // Only the two setup types listed here have display names; any other value maps to
                // null in the yielded tuple.
                typeList.Add((uint)DmsProtocol_V1.Constants.EVoipSetupType.StandardVoip, "Voip");
                typeList.Add((uint)DmsProtocol_V1.Constants.EVoipSetupType.SkypeForBusiness, "Skype");
                var oldType1 = string.Empty;
                var newType1 = string.Empty;

                foreach (DmsProtocol_V1.IGeneralDeviceProps dev in _PushKernelManager.GetAllGeneralDeviceProps())
                {
                    if (dev is DmsProtocol_V1.IHaveVoipProps
                        && dev is DmsProtocol_V1.CCP2DeviceProps)
                    {
                        // A device whose serial is not in the running kernel is treated as old
                        // type 0. It is reported whenever its new type is not 0.
                        oldDev = oldDevices?.Where(r => r.SerialNumber == dev?.SerialNumber).FirstOrDefault();
                        oldType = oldDev != null ? ((DmsProtocol_V1.CCP2DeviceProps)oldDev).VoipSetupType : 0;
                        newType = ((DmsProtocol_V1.CCP2DeviceProps)dev).VoipSetupType;

                        if (oldType != newType)
                        {
                            oldType1 = typeList.Where(r => (int)r.Key == oldType).Select(r => r.Value).FirstOrDefault();
                            newType1 = typeList.Where(r => (int)r.Key == newType).Select(r => r.Value).FirstOrDefault();
                            yield return new Tuple<string, string, string>(dev.Name, oldType1, newType1);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Decides whether pushing changes how a device's network addressing is set. Each push
        /// device is compared with the running-kernel device of the same serial, and the method
        /// returns true at the first difference. With no project open it returns false.
        /// </summary>
        private bool IsResetRequired(KernelManager newKernel)
        {
            if (!_RunningKernelManager.IsProjectOpen)
            {
                return false;
            }

            var log = Logger.Log;
            bool pushRequired = false;
            if (_RunningKernelManager == null)
            {
                foreach (var nDev in newKernel.GetAllGeneralDeviceProps())
                {
                    var firstEthernetConfig = nDev.EthernetValues.FirstOrDefault();
                    if (firstEthernetConfig != null && !firstEthernetConfig.DHCPEnable && !string.IsNullOrEmpty(firstEthernetConfig.DNSAddress1))
                    {
                        pushRequired = true;
                    }

                    if (nDev.EthernetValues.Length > 1)
                    {
                        var secondEthernetConfig = nDev.EthernetValues.Skip(1).FirstOrDefault();
                        if (secondEthernetConfig != null && !secondEthernetConfig.DHCPEnable && !string.IsNullOrEmpty(secondEthernetConfig.DNSAddress1))
                        {
                            pushRequired = true;
                        }
                    }
                }
            }
            else
            {
                foreach (var dev in newKernel.GetAllGeneralDeviceProps())
                {
                    // The running kernel's device list is fetched again for every push device, and
                    // devices without a serial match are skipped.
                    var oldDevice = _RunningKernelManager.GetAllGeneralDeviceProps().Where(r => r.SerialNumber == dev.SerialNumber).FirstOrDefault();
                    if (oldDevice != null)
                    {
                        // Each matched device must have at least one Ethernet entry in both
                        // kernels. The second NIC is compared only when both kernels have one.
                        var oldNic1 = oldDevice.EthernetValues.First();
                        var oldNic2 = oldDevice.EthernetValues.Skip(1).FirstOrDefault();

                        var newNic1 = dev.EthernetValues.First();
                        var newNic2 = dev.EthernetValues.Skip(1).FirstOrDefault();

                        // The six checks run in this order: static-to-static address change,
                        // DHCP-to-static switch, then static-to-DHCP switch. The nic2 form of each
                        // check applies only when both kernels have a second entry. Each check
                        // logs the device and breaks out of the loop.
                        if (!newNic1.DHCPEnable && !oldNic1.DHCPEnable && newNic1.IPAddress != oldNic1.IPAddress)
                        {
                            log.LogIt(ELogLevels.Warning, $"Static IP addresses do not match for nic1 {dev.Name} {dev.SerialNumber} {newNic1.IPAddress}!={oldNic1.IPAddress}");
                            pushRequired = true;
                            break;
                        }

                        if (newNic2 != null && oldNic2 != null && !newNic2.DHCPEnable && !oldNic2.DHCPEnable && newNic2.IPAddress != oldNic2.IPAddress)
                        {
                            log.LogIt(ELogLevels.Warning, $"Static IP addresses do not match for nic2 {dev.Name} {dev.SerialNumber} {newNic2.IPAddress}!={oldNic2.IPAddress}");
                            pushRequired = true;
                            break;
                        }

                        if (!newNic1.DHCPEnable && oldNic1.DHCPEnable)
                        {
                            log.LogIt(ELogLevels.Info, $"New Static IP addresses Existing is DHCP on nic1 {dev.Name} {dev.SerialNumber}");
                            pushRequired = true;
                            break;
                        }

                        if (newNic2 != null && oldNic2 != null && !newNic2.DHCPEnable && oldNic2.DHCPEnable)
                        {
                            log.LogIt(ELogLevels.Info, $"New Static IP addresses Existing is DHCP on nic2 {dev.Name} {dev.SerialNumber}");
                            pushRequired = true;
                            break;
                        }

                        if (newNic1.DHCPEnable && !oldNic1.DHCPEnable)
                        {
                            log.LogIt(ELogLevels.Info, $"New DHCP IP addresses Existing is Static nic1 {dev.Name} {dev.SerialNumber}");
                            pushRequired = true;
                            break;
                        }

                        if (newNic2 != null && oldNic2 != null && newNic2.DHCPEnable && !oldNic2.DHCPEnable)
                        {
                            log.LogIt(ELogLevels.Info, $"New DHCP IP addresses Existing is Static nic2 {dev.Name} {dev.SerialNumber}");
                            pushRequired = true;
                            break;
                        }
                    }
                }
            }
            return pushRequired;
        }

        private bool IsLongDistanceResetRequired(KernelManager newKernel)
        {
            var log = Logger.Log;
            Common.Interfaces.IStack connectedStackInfo = businessManager.GetConnectedStackInformation();
            bool pushRequired = false;
            foreach (var pushDevice in newKernel.GetAllGeneralDeviceProps())
            {
                foreach (var liveDevice in connectedStackInfo.DeviceProps)
                {
                    if (pushDevice.Name == liveDevice.DeviceProps.Name && pushDevice.SerialNumber == liveDevice.DeviceProps.SerialNumber)
                    {
                    }
                }

                if (pushRequired)
                    break;
            }
            return pushRequired;
        }

        /// <summary>
        /// The args array is stored as given; a single non-array argument arrives wrapped in a
        /// one-element array.
        /// </summary>
        private void AddResultsMessage(Enumerations.EMessageType type, bool canPushContinue, params object[] args)
        {
            var results = new ProjectPushResultsModel()
            {
                Type = type,
                CanPushContinue = canPushContinue,
                Arguments = args
            };
            Results.Add(results);
        }
    }
}
