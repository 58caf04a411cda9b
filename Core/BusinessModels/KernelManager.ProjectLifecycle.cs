/*
 * Keeps the project under edit in _CurrentProject and runs its lifecycle: creating a new one,
 * opening one from file, taking one from a unit's kernel, saving it and dropping it.
 * CreateNewProject and OpenProject refuse to run while a project is open, so CloseProject has to
 * come first. Opening and taking end in TieUpConfigs, which points each configuration's cameras
 * and signal generators at the unit objects held in the kernel's device properties. The same
 * partial also holds index helpers that pick the lowest free number, and the handler for adding or
 * updating a crosspoint, which records history and raises CrosspointChangedEvent.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Common;
using Common.Helpers;
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ProjectFileConverter;
using BusinessModels.Interfaces;
using System.Xml.Linq;
using PelreTix;
using System.IO;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region HELPERS
        /// <summary>
        /// Counts up from 0 until no entry in the collection for dev has that ObjectIndex, so the
        /// lowest gap is reused: indices {0,1,3} give 2 and an empty collection gives 0. Each step
        /// rescans the whole collection. Types with no case here get 0 whatever already exists.
        /// </summary>
        protected UInt32 GetNextIndexForSubDevice(EDataType dev)
        {
            UInt32 nextIndex = 0;

            switch (dev)
            {
                case EDataType.DEVICE_BLUETOOTH:
                    while (_CurrentProject.Kernel.DeviceProperties.BluetoothDevProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_BMA_2_0:
                    while (GetPlinkBMA2DeviceProps().Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;

                case EDataType.DEVICE_BMA_3_6_0:
                    while (GetPlinkBMA360DeviceProps().Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_BMACT:
                    while (GetPlinkBMACTDeviceProps().Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_BMACTH:
                    // Only the first huddle entry is searched, so HuddleDeviceProps must hold at
                    // least one element or indexing throws. The same applies to ZalviroDeviceProps
                    // below.
                    while (_CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].BMACTHDeviceProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_BMACT_TEXTILE:
                    while (_CurrentProject.Kernel.DeviceProperties.CTKBeamForm2DevProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_D20:
                    while (GetPlinkD20DeviceProps().Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_GPIO_EXPANDER:
                    while (GetPlinkGPIOExpanderDeviceProps().Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                // Shares BluetoothDevProps with DEVICE_BLUETOOTH, so both types draw their indices
                // from one pool.
                case EDataType.DEVICE_KBLUETOOTH:
                    while (_CurrentProject.Kernel.DeviceProperties.BluetoothDevProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_KBMA_2_0:
                    while (_CurrentProject.Kernel.DeviceProperties.KBMA2DeviceProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_KUSB_EXPANDER:
                    while (_CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.DEVICE_USB_EXPANDER:
                    while (GetPlinkUSBExpanderDeviceProps().Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.HDMIConfig:
                    while (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].HDMIDeviceProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                case EDataType.AnalogIO:
                    while (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].AnalogDeviceProps.Any(x => x.ObjectIndex == nextIndex))
                        nextIndex++;
                    break;
                default:
                    break;
            }
            return nextIndex;
        }
        /// <summary>
        /// Raises DevicesChangedEvent with this manager as sender and does nothing when nothing is
        /// subscribed.
        /// </summary>
        protected void OnDevicesChanged(DevicesChangedEventArgs e)
        {
            if (DevicesChangedEvent != null)
                DevicesChangedEvent(this, e);
        }
        #endregion
        /// <summary>
        /// The base gives CheckInputs, so CreateNewProject fails for every type unless a derived
        /// manager overrides this to build the kernel and return NoError.
        /// </summary>
        protected virtual EErrorCode SetupNewProject(CVersion version)
        {
            return EErrorCode.CheckInputs;
        }
        /// <summary>
        /// True only for a non-null command that has not Boomeranged while BusinessManager.Manager
        /// reports a connection. A null command gives false.
        /// </summary>
        protected virtual bool IsCommandAlreadyExecuted(ICmd cmd)
        {
            bool res = false;
            if (cmd != null)
                res = !cmd.Boomeranged && BusinessManager.Manager.IsConnected();
            return res;
        }

        /// <summary>
        /// Drops the reference without saving, so unsaved edits in the held project are lost, and
        /// resets the device type to None.
        /// </summary>
        internal void CloseProject()
        {
            _CurrentProject = null;
            CurrentDeviceType = EDeviceTypes.None;
        }
        /// <summary>
        /// Checks run in order: an open project, then a null version, then a version equal to a
        /// default CVersion. Each one returns before any state is touched.
        /// </summary>
        internal EErrorCode CreateNewProject(EDeviceTypes deviceType, CVersion version, string projectName = "")
        {
            if (IsProjectOpen)
            {
                Logger.Log.LogIt(ELogLevels.Warning, "Project of type " + CurrentDeviceType.GetDescriptionFromEnumValue() + " already open");
                return EErrorCode.ProjectAlreadyOpen;
            }
            if (version == null)
            {
                Logger.Log.LogIt(ELogLevels.Warning, $"version is {version}. Aborting.");
                return EErrorCode.CheckInputs;
            }
            if (version.Equals(new CVersion()))
            {
                Logger.Log.LogIt(ELogLevels.Warning, $"Version number must not be all {version.Major}");
                return EErrorCode.VersionNumberInvalid;
            }
            // The container and device type are set before SetupNewProject runs, so they stay in
            // place when setup returns an error.
            _CurrentProject = new CFileContainerCmd();
            CurrentDeviceType = deviceType;
            EErrorCode res;
            switch (deviceType)
            {
                case EDeviceTypes.Kanab:
                case EDeviceTypes.Timp:
                case EDeviceTypes.Zalviro:
                case EDeviceTypes.Huddle:
                case EDeviceTypes.BMA360Dante:
                    res = SetupNewProject(version);
                    // The name is replaced only after setup succeeds and only when one was given.
                    // An empty name keeps whatever setup put there.
                    if (res == EErrorCode.NoError)
                        if (!string.IsNullOrEmpty(projectName))
                            _CurrentProject.Kernel.Name = projectName;
                    break;
                default:
                    res = EErrorCode.NotImplemented;
                    Logger.Log.LogIt(ELogLevels.Warning, $"{deviceType} not implemented");
                    break;
            }
            return res;
        }
        /// <summary>
        /// Builds a new container from the current one through the CFileContainerCmd copy
        /// constructor and leaves _CurrentProject itself unchanged.
        /// </summary>
        internal CFileContainerCmd GetActiveProjectClone()
        {
            return new CFileContainerCmd(_CurrentProject);
        }
        /// <summary>
        /// res carries the first failure through each later stage: an open project, a missing file,
        /// a read failure, an unknown content type. Nothing is replaced unless every stage passes.
        /// The device type comes from the caller, not from the file.
        /// </summary>
        internal EErrorCode OpenProject(string fullFileName, EDeviceTypes type)
        {
            EErrorCode res = EErrorCode.NoError;
            dynamic content = null;
            CFileContainerCmd projectObj = null;
            if (IsProjectOpen)
            {
                res = EErrorCode.ProjectAlreadyOpen;
            }
            if (res == EErrorCode.NoError)
            {
                if (File.Exists(fullFileName))
                {
                    // The two converted formats are chosen by a case-sensitive substring test on
                    // the whole path, and their result comes back in projectObj rather than
                    // content.
                    if (fullFileName.Contains(".PCCP2X") || fullFileName.Contains(".PCHDLX"))
                    {
                        if (!FileConverter.ConvertFile(fullFileName, out projectObj))
                            res = EErrorCode.OpenFailure;
                    }
                    else
                    {
                        // Tries the zip reader first and the tar reader only if that fails. The
                        // file counts as unreadable only when both fail, mirroring the two formats
                        // SaveProject writes.
                        if (!C1Packet.ZippedXmlToObject(fullFileName, out content) && !C1Packet.TarredXmlToObject(fullFileName, out content))
                        {
                            res = EErrorCode.OpenFailure;
                        }
                    }
                }
                else
                {
                    res = EErrorCode.FileNotFound;
                }
            }
            if (res == EErrorCode.NoError)
            {
                // content is dynamic, so the object read is only accepted after this type test.
                // Any other type leaves projectObj null and ends in NotImplemented.
                if (content is CFileContainerCmd) //it is an XML file
                {
                    _CurrentProject = content;
                    CurrentDeviceType = type;
                }
                else
                {
                    if(projectObj != null) //it is a converted file
                    {
                        _CurrentProject = projectObj;
                        CurrentDeviceType = type;
                    }
                    else
                        res = EErrorCode.NotImplemented;
                }
            }
            if (res == EErrorCode.NoError)
            {
                // Runs only after the project was replaced, so a failed open leaves the previous
                // state untouched.
                TieUpConfigs();
            }
            return res;
        }
        // A design taken from a unit on connect: a copy of its kernel, tied up as an opened design, in
        // a container carrying the version its file was saved with, as a new design's carries the one
        // it was made with (KernelToBytes saves under it).
        internal void TakeProject(CKernel kernel)
        {
            // Replaces any held project without the open-project check the other entry points
            // make, and leaves CurrentDeviceType as it was.
            _CurrentProject = new CFileContainerCmd { Kernel = new CKernel(kernel), Version = new CVersion(kernel.CurrentVersion) };
            TieUpConfigs();
        }
        /// <summary>
        /// The camera list is read into a list once, so the lookup below does not call
        /// GetAllAllocatedCameras again for each camera.
        /// </summary>
        private void TieUpConfigs()
        {
            // Each configuration holds its unit's camera itself, as allocation placed it, so the
            // edits of the camera's presets and truth cells show in every configuration again
            // (a camera whose unit was removed stays as read, as the configuration kept it); so
            // too its unit's signal generator, which the properties dialog's values reach. A camera
            // moved apart in a cloned preset keeps its own place on a copy sharing the unit camera's
            // presets, as the clone held it.
            var allocatedCameras = GetAllAllocatedCameras().ToList();
            foreach (var config in GetAllConfig())
            {
                // For each camera, the first allocated entry with the same LocationID is looked
                // up. If its camera has equal FVDimensions, element by element, the unit camera
                // itself is used. If they differ, a new CCamera built from the unit gets the
                // configuration's FVDimensions. If no entry matches, the camera stays as read.
                config.Camera = config.Camera.Select(x => allocatedCameras.FirstOrDefault(p => p.Camera.LocationID == x.LocationID)?.Camera is CCamera unit ? (unit.FVDimensions.SequenceEqual(x.FVDimensions) ? unit : new CCamera(unit) { FVDimensions = x.FVDimensions }) : x).ToArray();
                // A signal generator is swapped for the object that DeviceProperties.GetObject
                // returns for its LocationID when that object is a CSignalGenerator. Otherwise the
                // one read is kept.
                config.SignalGenerators = config.SignalGenerators.Select(x => _CurrentProject.Kernel.DeviceProperties.GetObject(x.LocationID) as CSignalGenerator ?? x).ToArray();
            }
        }
        /// <summary>
        /// Validation matches CreateNewProject, except that no project open gives NoProjectOpen and
        /// the all-default message is fixed text.
        /// </summary>
        internal EErrorCode SaveProject(string fullFileName, CVersion version)
        {
            EErrorCode res = EErrorCode.NoError;
            if (_CurrentProject == null)
            {
                Logger.Log.LogIt(ELogLevels.Warning, "No project to save to "+fullFileName);
                return EErrorCode.NoProjectOpen;
            }

            if (version == null)
            {
                Logger.Log.LogIt(ELogLevels.Warning, $"version is {version}. Aborting.");
                return EErrorCode.CheckInputs;
            }
            if (version.Equals(new CVersion()))
            {
                Logger.Log.LogIt(ELogLevels.Warning, "Version number must not be all zeros");
                return EErrorCode.VersionNumberInvalid;
            }

            // Only the kernel's CurrentVersion is stamped, not the container's Version. This
            // happens before the write, so it stays changed even when saving fails.
            _CurrentProject.Kernel.CurrentVersion = new CVersion(version);
            // Kanab and BMA360Dante projects are saved as zip and all other types as tar, matching the two
            // formats OpenProject can read.
            if (CurrentDeviceType == EDeviceTypes.Kanab || CurrentDeviceType == EDeviceTypes.BMA360Dante)
            {
                // The writer takes the file name and the folder separately, so the path is split
                // here.
                if (!C1Packet.ObjectToZippedXml(_CurrentProject, Path.GetFileName(fullFileName), Path.GetDirectoryName(fullFileName)))//save as zip
                    res = EErrorCode.SaveFailure;
            }
            else
            {
                if (!C1Packet.ObjectToTarredXml(_CurrentProject, Path.GetFileName(fullFileName), Path.GetDirectoryName(fullFileName)))//save as tar
                    res = EErrorCode.SaveFailure;
            }
            return res;
        }
        /// <summary>
        /// Adds the command's crosspoint to the configuration whose RoomLocationID matches the
        /// command. Unless overrideDuplicateCheck is set, a crosspoint already joining the same
        /// input and output is updated in place instead.
        /// </summary>
        internal EErrorCode HandleAddCrosspointCmd(CAddCrosspointCmd c, bool overrideDuplicateCheck = false)
        {
            EErrorCode res = EErrorCode.NoError;
            if (_CurrentProject == null)
            {
                return EErrorCode.NoProjectOpen;
            }

            var cfg = GetAllConfig().FirstOrDefault(x => x.RoomLocationID.Equals(c.RoomLocationID));
            // When no configuration matches the command's room, CannotConnectToDevice is returned
            // and nothing is recorded or raised.
            if (cfg != null)
            {
                if (!overrideDuplicateCheck)
                {
                    var crosspoint = cfg.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(c.Crosspoint.InputRoomLocationID) && x.OutputRoomLocationIDEquals(c.Crosspoint.OutputRoomLocationID));

                    if(crosspoint == null)
                    {
                        // The crosspoint gets a fresh index before it is placed. After a
                        // successful add, the new one is taken as the last entry of
                        // cfg.Crosspoints for the history record and the event.
                        c.Crosspoint.ObjectIndex = GetNextIndexForCrosspoint(cfg);
                        if (!cfg.SetRoomObjectByParent(cfg.RoomLocationID, c.Crosspoint))
                            res = EErrorCode.AddCrosspointFailure;
                        else
                        {
                            RecordAction(new ActionBundle(typeof(History.AddCrosspointAction), CommandConsumer, c, cfg.Crosspoints.Last().RoomLocationID), c.Boomeranged);
                            CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(cfg.Crosspoints.Last(), ECrosspointChangeType.Add, false));
                        }
                    }
                    else
                    {
                        // The update bundle is built before the type, attenuation and mute below
                        // are overwritten, so it is made while the crosspoint still holds its old
                        // values.
                        RecordAction(new ActionBundle(typeof(History.UpdateCrosspointAction), CommandConsumer, c, crosspoint), c.Boomeranged);
                        // A crosspoint whose route was deleted (type -1) and is routed again is
                        // reported as added, so the flow view draws its route anew.
                        bool wasRemoved = crosspoint.CrosspointType == -1;
                        crosspoint.CrosspointType = c.Crosspoint.CrosspointType;
                        crosspoint.Attenuation = c.Crosspoint.Attenuation;
                        crosspoint.Mute = c.Crosspoint.Mute;

                        // The event follows from the old and new type: 2 to -1 reports Remove, -1
                        // to 2 reports Add, 2 to 3 reports Update.
                        if (crosspoint.CrosspointType == -1)
                        {
                            CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(crosspoint, ECrosspointChangeType.Remove, false));
                        }
                        else
                        {
                            CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(crosspoint, wasRemoved ? ECrosspointChangeType.Add : ECrosspointChangeType.Update, false));
                        }

                        // Returned even though the update succeeded, so callers must read it as an
                        // in-place change rather than a failure.
                        res = EErrorCode.DuplicateCrosspoint;
                    }
                    
                }
                else
                {
                    // With the duplicate check skipped, a second crosspoint with the same
                    // endpoints can be added next to an existing one.
                    c.Crosspoint.ObjectIndex = GetNextIndexForCrosspoint(cfg);
                    if (!cfg.SetRoomObjectByParent(cfg.RoomLocationID, c.Crosspoint))
                        res = EErrorCode.AddCrosspointFailure;
                    else
                    {
                        RecordAction(new ActionBundle(typeof(History.AddCrosspointAction), CommandConsumer, c, cfg.Crosspoints.Last().RoomLocationID), c.Boomeranged);
                        CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(cfg.Crosspoints.Last(), ECrosspointChangeType.Add, false));
                    }
                }
            }
            else
                res = EErrorCode.CannotConnectToDevice;
            return res;
        }
        /// <summary>
        /// Returns the lowest uint from 0 that existingIDs lacks. The sequence is enumerated twice,
        /// by OrderBy and by Except, so it must yield the same items both times.
        /// </summary>
        internal static uint GetNextUniqueId(IEnumerable<uint> existingIDs)
        {
            int start = 0;
            uint max = existingIDs.OrderBy(x => x).LastOrDefault();
            // The range runs from 0 to max+1, and max+1 cannot be taken, so First always finds a
            // value. {0,1,3} gives 2, {0,1,2} gives 3, and an empty input gives max 0, range
            // {0,1}, result 0.
            var all = Enumerable.Range(start, (int)max + 2).Select(x => (uint)x);
            return all.Except(existingIDs).First();
        }
    }
}
