/*
 * Pairs the devices described in a project file (config devices) with the devices reported by the
 * connected stack (hardware devices), including each device's pLink sub-devices. Setting FileName
 * loads the config side from a kernel built from the file and runs automatic pairing, while a
 * stack change reloads config, hardware and pairing in that order. Edits made on either side come
 * back through the four match-changed handlers, which copy the choice onto the partner object and
 * raise the IsAllOk notice. IsAllOk decides whether the pairing is complete, Sync writes serial
 * numbers, pLink order and host names into the file kernel, and TryPush serializes that kernel and
 * sends it to the stack.
 */
namespace CommonUI.Models
{
    /// <summary>
    /// File Name: MarriageModel.cs
    /// This class is to control everythign that has to do with logical mapping of
    /// configured devices to hardware devices.
    /// </summary>

    using BusinessModels;
    using BusinessModels.Interfaces;
    using C1Logger;
    using Common;
    using Common.Interfaces;
    using CommonUI.Interfaces;
    using DmsProtocol_V1;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using ViewModelSupport;

    /// <summary>
    /// Holds two parallel lists, one per side of the pairing, and acts as the owner that every
    /// config, hardware and pLink wrapper is constructed with and reports its changes back to.
    /// </summary>
    public class MarriageModel : ViewModelBase, IPriest
    {
        /// <summary>
        /// Backing field for FileName, written only through the property so that setting it also
        /// reloads and re-pairs.
        /// </summary>
        internal string _fileName = string.Empty;

        private Logger logger = Logger.Log;
        /// <summary>
        /// Hardware is not loaded here, so HardwareDevices stays empty until InitHardware runs,
        /// either directly or through a stack change; the event subscription is removed in Dispose.
        /// </summary>
        public MarriageModel()
        {
            KernelManager = BusinessModels.BusinessManager.Manager.KrnlManager;
            Stack = BusinessModels.BusinessManager.Manager.GetConnectedStackInformation();
            Stack.StackChanged += Stack_StackChanged;
            CommandConsumer = BusinessModels.BusinessManager.Manager;
        }


        /// <summary>
        /// Kernel parsed from the project file, kept apart from the live KernelManager; it is null
        /// while no file has loaded successfully.
        /// </summary>
        internal KernelManager FileKernel { get; private set; }

        internal KernelManager KernelManager { get; }

        internal IList<MarriageConfigModel> ConfigDevices { get; private set; }

        /// <summary>
        /// Starts as an empty list, so hardware queries made before InitHardware yield empty
        /// results instead of failing.
        /// </summary>
        internal IList<MarriageHardwareModel> HardwareDevices { get; private set; } = new List<MarriageHardwareModel>();

        private IStack Stack { get; }

        private ICommandConsumer CommandConsumer { get; }


        public string FileName
        {
            get
            {
                return _fileName;
            }
            // Config loading must come before pairing; pairing then uses whatever HardwareDevices
            // already holds, and does nothing while that list is empty.
            set
            {
                _fileName = value;
                RaisePropertyChanged("FileName");
                InitConfig();
                InitMarriage();

            }
        }

        /// <summary>
        /// This returns nothing until HardwareDevices has been loaded.
        /// </summary>
        internal IEnumerable<string> GetSerialNumberOptions(DmsProtocol_V1.Constants.EDataType dataType)
        {
            // Filters the stack devices by data type and projects their serial numbers, giving the
            // choices a config device can be paired with.
            return HardwareDevices?.Where(x => x.DataType == dataType).Select(x => x.SerialNumber);
        }

        internal IEnumerable<string> GetDeviceNameOptions(DmsProtocol_V1.Constants.EDataType dataType)
        {
            // ConfigDevices is null until InitConfig succeeds, so this returns null rather than an
            // empty sequence before a file is loaded.
            return ConfigDevices?.Where(x => x.DataType == dataType).Select(x => x.Name);
        }

        public IEnumerable<IMarriagePLinkDevice> GetAlternativeHardwarePLinkChoices(string parentName, DmsProtocol_V1.Constants.EDataType dataType)
        {
            // Takes the first config device with the given name and returns its pLinks of the
            // requested type; null when no file is loaded or no device has that name.
            return ConfigDevices?.Where(x => x.Name == parentName).FirstOrDefault()?.Plink.Where(y => y.DataType == dataType);
        }

        public IEnumerable<IMarriagePLinkDevice> GetAlternativeConfigPLinkChoices(string parentSerial, DmsProtocol_V1.Constants.EDataType dataType)
        {
            // Mirror of the method above for the hardware side: the first hardware device with the
            // given serial supplies the pLinks.
            return HardwareDevices?.Where(x => x.SerialNumber == parentSerial).FirstOrDefault()?.Plink.Where(y => y.DataType == dataType);
        }

        internal void InitHardware()
        {
            logger.LogIt(ELogLevels.Debug, "Initializing hardware info..");
            // When the stack reports no devices the previous HardwareDevices list is kept, not
            // cleared.
            if (!Stack.DeviceProps.Any())
            {
                logger.LogIt(ELogLevels.Error, "No Devices available!");
                return;
            }
            // Each stack device is wrapped with this model as its owner, so later edits on it call
            // back into the match-changed handlers.
            HardwareDevices = Stack.DeviceProps.Select(x => new MarriageHardwareModel(this, x)).ToList();
            RaisePropertyChanged("HardwareDevices");
        }

        internal EErrorCode TryPush()
        {
            // A null result from serializing the file kernel, for example when no file is loaded,
            // is reported as an invalid-data-length error instead of being sent.
            byte[] kernelBytes = BusinessManager.Manager.KernelToBytes(FileKernel);
            if (kernelBytes != null)
            {
                // The name "*" is passed as the target; only the file part of the path is sent, so
                // a FileName of dir\room.cfg goes out as room.cfg.
                var cmd = new CSetSystemFileCmd()
                {
                    Name = "*",
                    BinaryFilename = System.IO.Path.GetFileName(FileName),
                    BinaryBlobDataLength = (uint)kernelBytes.Length,
                    BinaryBlobData = kernelBytes
                };

                return this.CommandConsumer.SendCommand(cmd);
            }

            return EErrorCode.SERDS_GEN_INVALID_DATA_LENGTH;
        }

        /// <summary>
        /// Rebuilds FileKernel from FileName for a device type, then rebuilds ConfigDevices from
        /// the devices it holds.
        /// </summary>
        internal void InitConfig(EDeviceTypes eDevice = EDeviceTypes.None)
        {
            logger.LogIt(ELogLevels.Debug, "Initializing device info from file..");
            // None and All both fall back to the live kernel's current device type; any other
            // value forces that type.
            FileKernel = eDevice switch
            {
                EDeviceTypes.None => BusinessManager.Manager.GetKernelManager(FileName, KernelManager.CurrentDeviceType),
                EDeviceTypes.All => BusinessManager.Manager.GetKernelManager(FileName, KernelManager.CurrentDeviceType),
                _ => BusinessManager.Manager.GetKernelManager(FileName, eDevice),
            };
            if (FileKernel == null)
            {
                logger.LogIt(ELogLevels.Error, "Failed to load the supplied project!");
                // On failure FileKernel is now null but ConfigDevices keeps its previous contents.
                return;
            }
            var devs = FileKernel.GetAllGeneralDeviceProps();
            if (!devs.Any())
            {
                logger.LogIt(ELogLevels.Error, "No Devices available in the supplied project!");
                return;
            }
            // Each config model gets its stack order and device ID looked up from the device's
            // location ID; that ID is later used by Sync to find the same device again.
            ConfigDevices = devs.Select(x => new MarriageConfigModel(this, x, FileKernel.GetDeviceStatckOrder(x.LocationID), FileKernel.GetDeviceID(x.LocationID))).ToList();
            RaisePropertyChanged("HardwareDevices");
            RaisePropertyChanged("ConfigDevices");
        }

        /// <summary>
        /// Automatic pairing that fills in only unambiguous choices: a field is set only when its
        /// candidate list has exactly one entry, and the steps run in order because later ones read
        /// the serials and names set by earlier ones.
        /// </summary>
        internal void InitMarriage()
        {
            logger.LogIt(ELogLevels.Debug, "");
            #region: doMarriage
            // Either list empty or missing ends pairing with nothing changed.
            if (ConfigDevices == null || ConfigDevices.Count() <= 0 || HardwareDevices == null || HardwareDevices.Count() <= 0)
            {
                return;
            }

            if (HardwareDevices != null && ConfigDevices != null && HardwareDevices.Count() > 0 && ConfigDevices.Count() > 0)
            {
                foreach (var hw in HardwareDevices)
                {
                    // Hardware with a single possible config name takes that name.
                    if (hw.DeviceNameList.Count() == 1)
                    {
                        hw.SetName(hw.DeviceNameList.FirstOrDefault());
                    }
                }
                foreach (var conf in ConfigDevices)
                {
                    if (conf.SerialNumberList.Count() == 1)
                    {
                        var sn = conf.SerialNumberList.FirstOrDefault();
                        // A sole candidate serial already held by a config device with another
                        // name is not reused; this config is cleared instead. Example: configs A
                        // and B both have only S1 as a candidate; if A already holds S1 when B is
                        // processed, B ends with an empty serial.
                        if (ConfigDevices.Where(r => r.SerialNumber == sn && r.Name != conf.Name).Count() > 0)
                        {
                            conf.SetSerialNumber(string.Empty);
                        }
                        else
                        {
                            conf.SetSerialNumber(conf.SerialNumberList.FirstOrDefault());
                        }
                    }
                }
                // Only hardware that has at least one config name candidate has its pLinks
                // auto-named.
                foreach (var hw in HardwareDevices.Where(hw => hw.DeviceNameList != null && hw.DeviceNameList.Any()))
                {
                    if (hw.Plink != null)
                    {
                        foreach (var hwplink in hw.Plink)
                        {
                            var conf = ConfigDevices.Where(r => r.SerialNumber == hw.SerialNumber).FirstOrDefault();
                            if (hwplink.DeviceNameList.Count() == 1)
                            {
                                hwplink.SetName(hwplink.DeviceNameList.FirstOrDefault());
                            }
                        }
                        if (hw.Plink.Count() >= 1)
                        {
                            if (hw.Plink.Where(r => string.IsNullOrWhiteSpace(r.Name)).Count() <= 0)
                            {
                                //This is a beamformed speaker and all pLinks are already named, we will match the speaker as well.
                                var singlePlinkName = hw.Plink.FirstOrDefault().Name;
                                // The speaker's match is decided by the first pLink's name alone:
                                // the first config device owning a pLink of that name gives the
                                // hardware its name.
                                var match = ConfigDevices.Where(r => r.Plink.Where(p => p.Name == singlePlinkName).Count() > 0).FirstOrDefault();
                                if (match != null)
                                {
                                    hw.SetName(match.Name);
                                }
                            }
                        }
                    }
                }
                foreach (var conf in ConfigDevices)
                {

                    foreach (var cplink in conf.Plink)
                    {
                        // A config pLink takes its single candidate serial only when its parent
                        // config's serial, set in the earlier step, belongs to a stack device.
                        if (HardwareDevices.Where(r => r.SerialNumber == conf.SerialNumber).FirstOrDefault() != null)
                        {
                            if (cplink.SerialNumberList.Count() == 1)
                            {
                                cplink.SetConfigSerialNumber(cplink.SerialNumberList.FirstOrDefault());
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs after a serial is chosen for a config device: the hardware with that serial takes
        /// the config's name, then the config's pLinks with a single candidate take its serial. A
        /// blank serial changes nothing and raises no notice.
        /// </summary>
        internal void SerialNumberMatchChanged(MarriageConfigModel configModel)
        {
            if (!string.IsNullOrWhiteSpace(configModel.SerialNumber))
            {
                MarriageHardwareModel hardware = HardwareDevices.Where(r => r.SerialNumber == configModel.SerialNumber).FirstOrDefault();
                if (hardware != null && hardware.Name != configModel.Name)
                {
                    hardware.SetName(configModel.Name);
                }

                if (configModel != null && hardware != null)
                {
                    foreach (var cplink in configModel.Plink)
                    {
                        if (cplink.SerialNumberList.Count() == 1)
                        {
                            cplink.SetConfigSerialNumber(cplink.SerialNumberList.FirstOrDefault());
                        }
                    }
                }
                RaisePropertyChanged(nameof(IsAllOk));
            }
        }

        /// <summary>
        /// Runs after a name is chosen for a hardware device: the config device of that name takes
        /// the hardware's serial, and hardware pLinks with a single candidate name take it. A blank
        /// name changes nothing and raises no notice.
        /// </summary>
        internal void NameMatchChanged(MarriageHardwareModel hardwareModel)
        {
            logger.LogIt(ELogLevels.Debug, "");
            if (!string.IsNullOrWhiteSpace(hardwareModel.Name))
            {
                MarriageConfigModel configModel = ConfigDevices.Where(r => r.Name == hardwareModel.Name).FirstOrDefault();
                if (configModel != null && hardwareModel.SerialNumber != configModel.SerialNumber)
                {
                    // Assigned through the SerialNumber property, unlike the Set calls used in the
                    // pairing steps above.
                    configModel.SerialNumber = hardwareModel.SerialNumber;
                }

                if (configModel != null && hardwareModel != null && configModel.Plink.Count == hardwareModel.Plink.Count)
                {
                    var detectedMatch = configModel.Plink.Select(x => x.DeviceTypeName).Except(hardwareModel.Plink.Select(y => y.DeviceTypeName)).Any();
                }

                if (configModel != null && hardwareModel != null)
                {
                    foreach (var hplink in hardwareModel.Plink)
                    {
                        if (hplink.DeviceNameList.Count() == 1)
                        {
                            // Also assigned through the Name property rather than SetName.
                            hplink.Name = hplink.DeviceNameList.FirstOrDefault();
                        }
                    }
                }
                RaisePropertyChanged(nameof(IsAllOk));
            }
        }

        internal ProjectPushModel GetProjectPushModel()
        {
            // Hands both kernels to the push model: the one read from the file and the live one.
            return new ProjectPushModel(FileKernel, KernelManager);
        }

        /// <summary>
        /// Grades a hardware device against the first config device with the same serial. No such
        /// config gives NotAllocated, differing data types give BadDeviceType, and neither side
        /// having pLinks gives AllocatedCorrectly.
        /// </summary>
        internal Enumerations.EConfigMarriageStatus GetHardwareMatchStatus(MarriageHardwareModel h)
        {
            Enumerations.EConfigMarriageStatus retVal = Enumerations.EConfigMarriageStatus.NotAllocated;
            MarriageConfigModel c = ConfigDevices?.Where(r => r.SerialNumber == h.SerialNumber).FirstOrDefault();
            if (c != null)
            {
                if (h.DataType != c.DataType)
                {
                    retVal = Enumerations.EConfigMarriageStatus.BadDeviceType;
                }
                else if (c.Plink != null && c.Plink.Count() > 0)
                {
                    // With config pLinks present, both sides must have the same pLink count and
                    // every config pLink's ConfigSerialNumber must equal some hardware pLink's
                    // HardwareSerialNumber. Example: config serials P1 and P2 against hardware P1
                    // and P3 fails on P2 and gives MissingBeamformer.
                    if (h.Plink != null && h.Plink.Count() > 0 && h.Plink.Count() == c.Plink.Count())
                    {
                        foreach (var configplink in c.Plink)
                        {
                            var matchingPlink = h.Plink.Where(r => r.HardwareSerialNumber == configplink.ConfigSerialNumber).FirstOrDefault();
                            if (matchingPlink == null)
                            {
                                retVal = Enumerations.EConfigMarriageStatus.MissingBeamformer;
                                return retVal;
                            }
                        }
                        retVal = Enumerations.EConfigMarriageStatus.AllocatedCorrectly;
                    }
                    else
                    {
                        retVal = Enumerations.EConfigMarriageStatus.MissingBeamformer;
                    }
                }
                else if (h.Plink != null && h.Plink.Count() > 0)
                {
                    // pLinks only on the hardware side also count as a missing beamformer.
                    retVal = Enumerations.EConfigMarriageStatus.MissingBeamformer;
                }
                else
                {
                    retVal = Enumerations.EConfigMarriageStatus.AllocatedCorrectly;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same grading as GetHardwareMatchStatus, seen from a config device; the default when no
        /// hardware shares its serial is MissingDevice rather than NotAllocated.
        /// </summary>
        internal Enumerations.EConfigStatus GetConfigMatchStatus(MarriageConfigModel config)
        {
            Enumerations.EConfigStatus retVal = Enumerations.EConfigStatus.MissingDevice;
            MarriageHardwareModel h = HardwareDevices?.Where(r => r.SerialNumber == config.SerialNumber).FirstOrDefault();
            if (config != null && h != null)
            {
                if (h.DataType != config.DataType)
                {
                    retVal = Enumerations.EConfigStatus.BadDeviceType;
                }
                else if (config.Plink != null && config.Plink.Count() > 0)
                {
                    if (h.Plink != null && h.Plink.Count() > 0 && h.Plink.Count() == config.Plink.Count())
                    {
                        foreach (var configplink in config.Plink)
                        {
                            var matchingPlink = h.Plink.Where(r => r.HardwareSerialNumber == configplink.ConfigSerialNumber).FirstOrDefault();
                            if (matchingPlink == null)
                            {
                                retVal = Enumerations.EConfigStatus.MissingBeamFormer;
                                return retVal;
                            }
                        }
                        retVal = Enumerations.EConfigStatus.Good;
                    }
                    else
                    {
                        retVal = Enumerations.EConfigStatus.MissingBeamFormer;
                    }
                }
                else if (h.Plink != null && h.Plink.Count() > 0)
                {
                    retVal = Enumerations.EConfigStatus.MissingBeamFormer;
                }
                else
                {
                    retVal = Enumerations.EConfigStatus.Good;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Decides whether the pairing is complete: at least one config device must have a serial,
        /// the config side must pass the assembly check, every hardware device must be named, and
        /// the hardware side must pass the workflow check. The first failing device ends its loop.
        /// </summary>
        internal bool IsAllOk()
        {
            bool rdyToPush;
            //check original project to see if all devices in upstream model are in the new config.                
            rdyToPush = ConfigDevices != null && ConfigDevices.Where(r => !string.IsNullOrWhiteSpace(r.SerialNumber)).Count() > 0;
            if (rdyToPush)
            {
                #region: AssemblyCheck
                //check original project to see if all devices in are in the hardware list.
                MarriageHardwareModel matchedHardware = null;
                foreach (var marryConf in ConfigDevices)
                {
                    // Each config device needs hardware with the same serial and data type; with
                    // no hardware loaded this fails on the first config device.
                    matchedHardware = HardwareDevices.Where(r => r.SerialNumber == marryConf.SerialNumber && r.DataType == marryConf.DataType).FirstOrDefault();
                    if (matchedHardware == null)
                    {
                        rdyToPush = false;
                        break;
                    }

                    if (!string.IsNullOrWhiteSpace(marryConf.SerialNumber))
                    {
                        if (HardwareDevices.Where(r => r.SerialNumber == marryConf.SerialNumber && r.DataType == marryConf.DataType).Count() <= 0)
                        {
                            rdyToPush = false;
                            break;
                        }
                    }
                    else
                    {
                        rdyToPush = false;
                        break;
                    }

                    //All the plinks are also allocated.

                    if (marryConf.Plink != null)
                    {
                        // Every config pLink must have a serial, and the config and its hardware
                        // must have the same number of pLinks.
                        if (marryConf.Plink.Where(r => string.IsNullOrWhiteSpace(r.ConfigSerialNumber)).Count() > 0)
                        {
                            rdyToPush = false;
                            break;
                        }
                    }
                    //check to see if all the plinks in the config are present
                    if (marryConf.Plink.Count() != matchedHardware.Plink.Count())
                    {
                        if (matchedHardware != null)
                        {
                            rdyToPush = false;
                            break;
                        }
                    }
                }
                #endregion

                // A single unnamed hardware device makes the result false.
                rdyToPush = rdyToPush && HardwareDevices != null && HardwareDevices.Count(r => string.IsNullOrWhiteSpace(r.Name)) <= 0;

                #region: WorkflowCheck
                MarriageConfigModel marryConfig = null;
                //check the hardware and see if we have all existing confis
                foreach (var marryHardware in HardwareDevices)
                {
                    // Reverse check: each hardware device needs a config device with its name and
                    // data type, fully named pLinks and an equal pLink count.
                    marryConfig = ConfigDevices.Where(r => r.Name == marryHardware.Name && r.DataType == marryHardware.DataType).FirstOrDefault();
                    if (marryConfig == null)
                    {
                        rdyToPush = false;
                        break;
                    }
                    if (!string.IsNullOrWhiteSpace(marryHardware.Name))
                    {
                        if (ConfigDevices.Where(r => r.Name == marryHardware.Name && r.DataType == marryHardware.DataType).Count() <= 0)
                        {
                            rdyToPush = false;
                            break;
                        }
                    }

                    //All the plinks are also allocated.
                    if (marryHardware.Plink != null)
                    {
                        if (marryHardware.Plink.Where(r => string.IsNullOrWhiteSpace(r.Name)).Count() > 0)
                        {
                            rdyToPush = false;
                            break;
                        }
                    }

                    //check to see if all the plinks in the config are present
                    if (marryHardware.Plink.Count() != marryConfig.Plink.Count())
                    {
                        rdyToPush = false;
                        break;
                    }
                }
                #endregion
            }
            logger.LogIt(ELogLevels.Debug, $"{rdyToPush}");
            return rdyToPush;
        }

        internal bool Sync()
        {
            // SyncSerialNumbers ends by returning true, so the host name sync runs as well, and
            // its result decides the return value.
            return SyncSerialNumbers() && SyncHostName();
        }

        /// <summary>
        /// Reloads config before hardware because pairing reads both lists; pairing runs last.
        /// </summary>
        private void Stack_StackChanged(object? sender, StackChangedEventArgs e)
        {
            InitConfig();
            InitHardware();
            InitMarriage();
        }

        /// <summary>
        /// Scans a freshly fetched stack snapshot for the pLink with this serial and returns its
        /// firmware order, or 0 when none matches, for example when the serial is blank.
        /// </summary>
        private byte GetFWPlinkOrder(string plSerialNumber)
        {
            foreach (var p in BusinessManager.Manager.GetConnectedStackInformation().DeviceProps)
            {
                foreach (var pl in p.Plinks)
                {
                    if (pl.SerialNumber == plSerialNumber)
                    {
                        return (byte)pl.PLinkOrder;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Writes the pairing into FileKernel: each config device is found again by comparing its
        /// ID with the device ID derived from each location ID, then takes the chosen serial.
        /// </summary>
        private bool SyncSerialNumbers()
        {
            foreach (MarriageConfigModel marryConf in this.ConfigDevices)
            {
                IGeneralDeviceProps generalDeviceProps = FileKernel.GetAllGeneralDeviceProps().Where(x => FileKernel.GetDeviceID(x.LocationID) == marryConf.ID).FirstOrDefault();
                if (generalDeviceProps != null)
                {
                    generalDeviceProps.SerialNumber = marryConf.SerialNumber;
                }
                foreach (var plink in marryConf.Plink)
                {
                    IPlinkDeviceProps plinkDeviceProps = plink.Details as IPlinkDeviceProps;
                    // The pLink's stored details take the chosen serial and the firmware order the
                    // live stack reports for that serial.
                    plinkDeviceProps.SerialNumber = plink.ConfigSerialNumber;
                    plinkDeviceProps.PLinkOrder = GetFWPlinkOrder(plinkDeviceProps.SerialNumber);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each paired stack device's host name into the file, but only over a host name
        /// still equal to the default.
        /// </summary>
        private bool SyncHostName()
        {
            bool retVal = false;
            foreach (MarriageConfigModel marryConf in this.ConfigDevices)
            {
                var generalDeviceProps = FileKernel.GetAllGeneralDeviceProps().Where(x => FileKernel.GetDeviceID(x.LocationID) == marryConf.ID).FirstOrDefault();
                MarriageHardwareModel marryHardware = HardwareDevices
                    .Where(x => x.SerialNumber == generalDeviceProps.SerialNumber).FirstOrDefault();

                if (marryHardware != null && generalDeviceProps != null)
                {
                    if (!string.IsNullOrEmpty(marryHardware.HostName) &&
                        IsDefaultHostName(generalDeviceProps))
                    {
                        generalDeviceProps.HostName = marryHardware.HostName;
                    }
                    // A config device with no paired hardware stops the loop only while no earlier
                    // one has paired; once retVal is true it stays true. An empty ConfigDevices
                    // returns false.
                    retVal = true;
                }

                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// The fixed template's XX is replaced with DID padded to two digits, so DID 5 yields a
        /// name ending in -0005 and DID 12 one ending in -0012; the comparison is exact and
        /// case-sensitive.
        /// </summary>
        private bool IsDefaultHostName(IGeneralDeviceProps generalDeviceProps) =>
            "Lornedex-00XX".Replace("XX", $"{generalDeviceProps.DID:00}") == generalDeviceProps.HostName;

        /// <summary>
        /// Runs after a serial is chosen for a config pLink. The parent config is found by matching
        /// its ID to the pLink's HardwareId, and the hardware device is the one owning a pLink with
        /// that serial. Other IMarriagePLinkDevice types are ignored with no notice.
        /// </summary>
        public void SerialNumberMatchChanged(IMarriagePLinkDevice plinkModel)
        {
            if (plinkModel is MarriagePLinkInfoModel plink)
            {
                logger.LogIt(ELogLevels.Debug, "");
                MarriageConfigModel marryConfig = ConfigDevices?.Where(r => r.ID == plink.HardwareId).FirstOrDefault();
                MarriageHardwareModel marryHardware = HardwareDevices?.Where(r => r.Plink.Where(p => p.HardwareSerialNumber == plink.ConfigSerialNumber).Count() > 0).FirstOrDefault();

                if (marryHardware != null)
                {
                    ((IPlinkDeviceProps)plink.Details).SerialNumber = plink.ConfigSerialNumber;
                    // The parent config device follows the hardware device that owns the chosen
                    // pLink serial.
                    if (!string.IsNullOrWhiteSpace(marryHardware.SerialNumber) && marryConfig.SerialNumber != marryHardware.SerialNumber)
                    {
                        marryConfig.SetSerialNumber(marryHardware.SerialNumber);
                    }
                    MarriagePLinkInfoModel marryHplink = marryHardware.Plink.Where(r => r.HardwareSerialNumber == plink.ConfigSerialNumber).FirstOrDefault();
                    if (marryHplink != null)
                    {
                        // The hardware pLink with that serial takes this pLink's name and serial,
                        // so both sides show the same pairing.
                        marryHplink.SetName(plink.Name);
                        marryHplink.SetConfigSerialNumber(plink.ConfigSerialNumber);
                    }
                }
                // The page's Push re-checks the pairing on this notice (MarriageVM.CanPushConfiguration).
                RaisePropertyChanged(nameof(IsAllOk));
            }
        }

        /// <summary>
        /// Runs after a name is chosen for a hardware pLink: the first config pLink with that name
        /// takes its serial and firmware order, then the serial handler above copies the pairing
        /// onto the parent devices. IsAllOk is therefore raised twice in this path.
        /// </summary>
        public void NameMatchChanged(IMarriagePLinkDevice plinkModel)
        {
            if (plinkModel is MarriagePLinkInfoModel plink)
            {
                logger.LogIt(ELogLevels.Debug, "");
                if (ConfigDevices != null)
                {
                    MarriageConfigModel marryConfig = ConfigDevices.Where(r => r.Plink.Where(p => p.Name == plink.Name).Count() > 0).FirstOrDefault();
                    //set the matching plink serial number
                    if (marryConfig != null)
                    {
                        // Picks the first config pLink with the chosen name inside the config
                        // device found above.
                        var plink2 = marryConfig?.Plink.Where(r => r.Name == plink.Name).FirstOrDefault();
                        plink2.SetConfigSerialNumber(plink.HardwareSerialNumber);
                        plink2.PLinkOrder = plink.PLinkOrder;

                        SerialNumberMatchChanged(plink2);
                    }
                }
                RaisePropertyChanged(nameof(IsAllOk));
            }
        }

        /// <summary>
        /// Removing the handler stops stack changes from reloading a disposed model, and the
        /// stack's event no longer keeps it referenced.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            this.Stack.StackChanged -= Stack_StackChanged;
        }

    }
}
