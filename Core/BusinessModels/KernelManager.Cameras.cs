/*
 * Answers questions about cameras, presets, signal generators, devices and channels for the
 * current project by querying the kernel's allocated cameras, configs, device lists and the
 * connected stack. Camera lookups join allocated camera props to the camera entries in each config
 * by LocationID. Most enumerating methods are lazy iterators, so their lookups run only when the
 * result is enumerated. Branches on CurrentDeviceType pick stack settings, camera limits and host
 * names per device type. Online state is checked against the stack information of the connected
 * command consumer.
 */
using BusinessModels.Interfaces;
using Common;
using Common.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Gating / Zalviro Specific

        /// <summary>
        /// Drops the last element of the camera's location path, so the result names its parent
        /// node; for example, a path of [3,1,5] gives [3,1].
        /// </summary>
        public CLocationID GetCameraDeviceLocation(CLocationID camLocation)
        {
            return new CLocationID { IDNode = camLocation.IDNode.SkipLast(1).ToArray() };
        }

        #region Camera Allocation

        /// <summary>
        /// Enumerates the allocated cameras on every call, because nothing is cached.
        /// </summary>
        public int GetCameraAllocationCount()
        {
            return GetAllAllocatedCameras().Count();
        }

        public bool IsGatingGroupAssociatedWithCamera(CLocationID gatingGroupStackLocationID)
        {
            // Matches the gating group with Equals on the stack location ID, so a camera counts
            // whichever config it appears in.
            return GetAllAllocatedCameras().Any(c => c.GatingGroupStackLocationID.Equals(gatingGroupStackLocationID));
        }

        /// <summary>
        /// Lazy: for each allocated camera in the gating group, every entry in config.Camera with
        /// the same LocationID is yielded, so duplicate entries come out more than once and a
        /// camera missing from the config yields nothing.
        /// </summary>
        public IEnumerable<CCamera> GetCamerasFromConfig(CLocationID gatingGroupStackLocationID, CConfig config)
        {
            var cameraProps = GetAllAllocatedCameras().Where(c => c.GatingGroupStackLocationID.Equals(gatingGroupStackLocationID));
            foreach (var cam in cameraProps.Select(x => x.Camera))
            {
                foreach(var configCam in config.Camera)
                {
                    if(configCam.LocationID == cam.LocationID) yield return configCam;
                }
            };
        }
        /// <summary>
        /// Any stops at the first truth config found, so the walk over all configs ends early.
        /// </summary>
        public bool IsAnyTruthConfigAssociatedWithCamera(CLocationID cameraLocationID)
        {
            return GetTruthConfigsOfCamera(cameraLocationID).Any();
        }

        /// <summary>
        /// Yields nothing unless the camera is allocated. Otherwise it walks every config and
        /// yields the truth configs of the first matching camera entry in each, so a camera present
        /// in two configs contributes from both.
        /// </summary>
        public IEnumerable<CTruthConfig> GetTruthConfigsOfCamera(CLocationID cameraLocationID)
        {
            var camProps = GetCameraProps(cameraLocationID);

            if (camProps != null)
            {
                foreach (var config in GetAllConfig())
                {
                    var cam = config.Camera.FirstOrDefault(x => x.LocationID == camProps.Camera.LocationID);
                    if(cam != null)
                    {
                        foreach(var truthConfig in cam.TruthConfig)
                            yield return truthConfig;
                    }
                }
            }
        }


        public bool IsDeviceAssociatedWithCamera(CLocationID deviceLocationID)
        {
            return GetAllDevicesWithAllocatedCameras().Any(x => x.LocationID == deviceLocationID);
        }

        /// <summary>
        /// Timp and Zalviro use the number of devices of that type in the stack. Huddle, Maine,
        /// Plink and any unlisted type fall through to 0.
        /// </summary>
        public int GetStackConfigAllowedMaxCameraCount()
        {
            switch (CurrentDeviceType)
            {
                case EDeviceTypes.Timp:
                    return GetAllTimpDeviceProps().Count();

                case EDeviceTypes.Huddle:
                    break;

                case EDeviceTypes.Zalviro:
                    return GetZalviroDeviceProps().Count();

                case EDeviceTypes.Maine:
                    break;

                case EDeviceTypes.Plink:
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Unlike the count above, this returns a fixed per-stack constant. Maine and every
        /// unlisted type, Plink included, get the Versa limit.
        /// </summary>
        public int GetAllowedMaxCamerCount()
        {
            switch (CurrentDeviceType)
            {
                case EDeviceTypes.Timp:
                    return ExConstants.MaxCamerasAllowedPerCP2Stack;

                case EDeviceTypes.Huddle:
                    return ExConstants.MaxCamerasAllowedPerHuddleStack;

                case EDeviceTypes.Zalviro:
                    return ExConstants.MaxCamerasAllowedPerZalviroStack;

                case EDeviceTypes.Maine:
                default:
                    return ExConstants.MaxCamerasAllowedPerVersaStack;
            }
        }

        public CConfig GetCameraParentAudioConfig(CLocationID cameraRoomLocationID)
        {
            // GetRoomObject decides membership, so the first config containing the room wins; null
            // when no config has it.
            return GetAllConfig().FirstOrDefault(x => x.GetRoomObject(cameraRoomLocationID) != null);
        }

        public CCameraProps GetCameraProps(CLocationID cameraLocationID)
        {
            // Null when the location is not among the allocated cameras; callers above rely on
            // this to skip unallocated cameras.
            return GetAllAllocatedCameras().FirstOrDefault(x => x.LocationID == cameraLocationID);
        }

        /// <summary>
        /// Flattens presets across configs in GetAllConfig order, one config at a time through the
        /// per-config overload.
        /// </summary>
        public IEnumerable<CCameraPreset> GetAllCameraPresets()
        {
            foreach (var config in GetAllConfig())
            {
                foreach (var preset in GetCameraPresetsInConfig(config))
                {
                    yield return preset;
                }
            }
        }

        public IEnumerable<CCameraPreset> GetCameraPresetsInConfig(CConfig config)
        {
            foreach (var preset in config.Camera.SelectMany(x => x.CameraPreset))
            {
                yield return preset;
            }
        }

        /// <summary>
        /// As an iterator, the config and camera lookups run only on first enumeration. An
        /// unallocated camera, or a config with no entry for it, yields an empty sequence through
        /// the yield break or the ?. and ?? fallback.
        /// </summary>
        public IEnumerable<CCameraPreset> GetPresetsOfCameraInConfig(CLocationID cameraLocationID, CLocationID configRoomLocationID)
        {
            var config = GetConfig(configRoomLocationID);
            var camera = GetCameraProps(cameraLocationID);
            if (camera == null) yield break;

            foreach (var preset in config.Camera.FirstOrDefault(x => x.LocationID == camera.LocationID)?.CameraPreset ?? Enumerable.Empty<CCameraPreset>())
            {
                yield return preset;
            }
        }

        public IEnumerable<CCameraPreset> GetCameraPresetsInConfig(CLocationID configRoomLocation)
        {
            // Selects the config by exact room location match and hands it to the CConfig
            // overload.
            return GetCameraPresetsInConfig(GetAllConfig().FirstOrDefault(x => x.RoomLocationID == configRoomLocation));
        }

        public bool DoesPresetBelongToCamera(CLocationID cameraLocation, CLocationID camPresetLoc)
        {
            // Searches camera device props rather than the allocated-camera list; false when no
            // device carries the camera.
            var cam = GetAllCameraDeviceProps().FirstOrDefault(x => x.CameraProps.LocationID == cameraLocation);

            return cam != null ? cam.CameraProps.Camera.CameraPreset.Any(x => x.LocationID == camPresetLoc) : false;
        }

        #endregion

        #region Signal Gen Helpers

        /// <summary>
        /// Only channels of the active config that implement IHaveSignalGenerator and have Enable
        /// set to 1 are yielded; any other Enable value counts as off.
        /// </summary>
        public IEnumerable<IHaveSignalGenerator> GetAllSignalGenerators()
        {
            var channels = GetAllAllocatedChannelInActiveConfig();
            foreach (var channel in channels)
            {
                if (channel is IHaveSignalGenerator siggen && siggen.SignalGenerator.Enable == 1)
                {
                    yield return siggen;
                }
            }
        }

        #endregion

        #endregion

        #region Common Helpers

        /// <summary>
        /// True only when connected, the parent resolves, a serial number is found, and the
        /// connected stack exists but lacks that serial. Every other path returns false, so nothing
        /// is reported offline while disconnected.
        /// </summary>
        public bool IsConnectedAndOffline(IChannel channel)
        {
            if (!CommandConsumer.IsConnected()) return false;

            if (GetParent(channel.LocationID, out var parent) == EErrorCode.NoError)
            {
                // An empty serial means the parent is neither device kind; the IsNullOrEmpty check
                // below then yields false.
                string deviceSerialNumber = "";

                if(parent is IPlinkDeviceProps plink)
                    deviceSerialNumber = plink.SerialNumber;

                // Checked after the Plink case, so a parent implementing both interfaces reports
                // its IDeviceProps serial.
                if (parent is IDeviceProps dev)
                    deviceSerialNumber = dev.SerialNumber;

                var connectedStack = (CommandConsumer as BusinessManager).GetConnectedStackInformation();

                if (!string.IsNullOrEmpty(deviceSerialNumber) && connectedStack != null)
                    return !connectedStack.HasDevice(deviceSerialNumber);
            }

            return false;
        }

        /// <summary>
        /// Same rule as the channel overload for a serial already known; an empty serial gives
        /// false.
        /// </summary>
        public bool IsConnectedAndOffline(string deviceSerialNumber)
        {
            if (!CommandConsumer.IsConnected()) return false;

            var connectedStack = (CommandConsumer as BusinessManager).GetConnectedStackInformation();
            return !string.IsNullOrEmpty(deviceSerialNumber) && connectedStack != null && !connectedStack.HasDevice(deviceSerialNumber);
        }

        /// <summary>
        /// Goes through GetStackSettings so Zalviro projects read the Zalviro settings object.
        /// </summary>
        public CLocationID GetStackLocationID()
        {
            return GetStackSettings().StackLocationID;
        }

        public IStackSettings GetStackSettings()
        {
            // Zalviro keeps its stack settings in a separate object, so the stack location ID also
            // depends on the device type.
            if (CurrentDeviceType == EDeviceTypes.Zalviro) return GetKernel().ZalviroStackSettings;

            return GetKernel().StackSettings;
        }

        /// <summary>
        /// Only Zalviro, Huddle and Timp with an open project are read; other types and a closed
        /// project give false.
        /// </summary>
        public bool GetSafetyMuteValue()
        {
            bool val = false;

            if (IsProjectOpen)
            {
                if (CurrentDeviceType == EDeviceTypes.Zalviro ||
                    CurrentDeviceType == EDeviceTypes.Huddle ||
                    CurrentDeviceType == EDeviceTypes.Timp)
                {
                    // Device properties are tried first and the kernel's stack value is the
                    // fallback. The value is parsed from its string form; text that bool.TryParse
                    // rejects leaves val false.
                    var result = _CurrentProject.Kernel.DeviceProperties.GetStackValue(GetStackLocationID(), CStackSettings.SafetyMutePropertyID);
                    if (result == null) result = _CurrentProject.Kernel.GetStackValue(GetStackLocationID(), CStackSettings.SafetyMutePropertyID);
                    if (result != null)
                        bool.TryParse(result?.ToString(), out val);
                }
            }

            // if we have a problem getting the value set it to false
            return val;
        }

        public bool IsAKindOfMic(IChannel channel)
        {
            return IsAKindOfMic(channel.DataType);
        }

        /// <summary>
        /// Any type not listed is not a mic. FlexInput and ZPLCInput count as beamformers below but
        /// not as mics here.
        /// </summary>
        public bool IsAKindOfMic(EDataType dataType)
        {
            var isMic = false;

            switch (dataType)
            {
                case EDataType.LocalMicInput:
                case EDataType.BaffledBoundaryInput:
                case EDataType.BafflelessBoundaryInput:
                case EDataType.MixMinusInput:
                case EDataType.PlinkInput:
                case EDataType.DanteInput:
                case EDataType.PrimaryAudioLineInput:
                case EDataType.HArrayInput:
                case EDataType.HuddleMicrophone:
                case EDataType.CTHBeamFormingMicrophone:
                case EDataType.EBMA360Microphone:
                    isMic = true;
                    break;
            }

            return isMic;
        }

        /// <summary>
        /// Output types that drive speakers.
        /// </summary>
        public bool IsAKindOfSpeaker(IChannel channel)
        {
            // Any other data type, inputs included, returns false.
            switch (channel.DataType)
            {
                case EDataType.SpeakerOutput:
                case EDataType.HuddleSpeakerOutput:
                case EDataType.CTHSpeakerOutput:
                case EDataType.EBMA360SpeakerOutput:
                case EDataType.EBoundarySpeakerOutput:
                case EDataType.Dialog360SpeakerOutput:
                case EDataType.BMA360_SPEAKER:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Static, so it needs no project state. It overlaps the mic list only on the two boundary
        /// inputs and HArrayInput.
        /// </summary>
        public static bool IsABeamFormer(EDataType dataType)
        {
            var isMic = false;

            switch (dataType)
            {
                case EDataType.BaffledBoundaryInput:
                case EDataType.BafflelessBoundaryInput:
                case EDataType.HArrayInput:
                case EDataType.FlexInput:
                case EDataType.ZPLCInput:
                    isMic = true;
                    break;
            }

            return isMic;
        }

        #endregion

        /// <summary>
        /// Lazy and virtual. Timp, Huddle and Zalviro yield one host name per device of that type.
        /// Maine yields the single BMA360 Dante device's name. Plink and any other type yield
        /// nothing.
        /// </summary>
        public virtual IEnumerable<string> GetAllHostNames()
        {
            switch(CurrentDeviceType)
            {
                case Common.EDeviceTypes.Timp:
                    foreach (var dev in GetAllTimpDeviceProps())
                        yield return dev.HostName;

                    break;
                case Common.EDeviceTypes.Huddle:
                    foreach (var dev in GetHuddleDeviceProps())
                        yield return dev.HostName;
                    break;

                case Common.EDeviceTypes.Zalviro:
                    foreach(var dev in GetZalviroDeviceProps())
                        yield return dev.HostName;
                    break;
                case Common.EDeviceTypes.Maine:
                    yield return GetBMA360DanteDeviceProps().HostName;
                    break;


            }
        }

        /// <summary>
        /// Flattens nested microphone sequences, skipping null inner sequences; a null outer
        /// sequence gives an empty result. Each inner sequence must be a CMicrophone array, since
        /// the loop variable is typed that way.
        /// </summary>
        private static IEnumerable<CMicrophone> GetMicrophones(IEnumerable<IEnumerable<CMicrophone>> microphones)
        {
            if (microphones != null)
            {
                foreach (CMicrophone[] microphone in microphones)
                {
                    if (microphone != null)
                    {
                        foreach (var mic in microphone)
                        {
                            yield return mic;
                        }
                    }
                }
            }
        }
    }
}
