/*
 * Generates default, unique names for TIMP devices, PLink devices, cameras, configurations and
 * channel or group objects, and maps resource and data types to the fragments those names are
 * built from. Each generator builds a candidate from a stem and a counter, then moves the counter
 * on until the candidate is not in a set of names already in use. For device, camera and
 * configuration names, that set is fetched from the kernel behind a KernelManager through
 * NameValidation on each call. Channel and group naming instead works on a list the caller owns,
 * and GetDefaultObjectName appends to that list. The private switch helpers supply stems and the
 * Rx/Tx and left/right suffixes. GetChannelTypeNameForWiringReport builds a fixed-format label
 * from a channel's allocation kind and last location node, with no uniqueness check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Common;


using DmsProtocol_V1;

using EDataType = DmsProtocol_V1.Constants.EDataType;

namespace BusinessModels.Helpers
{
    /// <summary>
    /// Stateless static helpers; nothing is kept between calls. Two calls made before either result
    /// is added to the kernel can therefore return the same device, camera or configuration name.
    /// </summary>
    public static class NamingHelper
    {
        /// <summary>
        /// Seeds the counter with one more than the number of existing TIMP devices of the same
        /// data type, then raises it until no kernel-level name matches. For example, with two 128T
        /// devices present the first candidate is "128T_3"; if that name is taken it tries
        /// "128T_4", and so on. Types with no case in EDataTyeToDefaultDeviceName use the "Dev"
        /// stem.
        /// </summary>
        public static string GetNextTimpDeviceName(EDataType newDeviceDataType, KernelManager kernelManager)
        {
            // Checked before any kernel call, so a missing manager fails with this message rather
            // than a null dereference on GetAllTimpDeviceProps.
            if (kernelManager == null)
            {
                throw new InvalidOperationException("Kernel manager is null");
            }

            // Find current device count for this data type
            int currentLocationID = TimpDeviceCountByDataType(newDeviceDataType, kernelManager.GetAllTimpDeviceProps()) + 1;

            // Start testing candidate names
            var candidateName = $"{EDataTyeToDefaultDeviceName(newDeviceDataType)}_{currentLocationID}";

            // Fetched once before the loop; names added to the kernel while the loop runs are not
            // seen.
            IEnumerable<string> names = NameValidation.GetKernelLevelUsedNames(kernelManager.GetKernel());
            // The device count only seeds the search. If the counted slot already holds a name,
            // for example after a device was removed or renamed, this loop steps up by one until
            // the name is free.
            while (names.Contains(candidateName))
            {
                currentLocationID++;
                // The stem depends only on newDeviceDataType, so every candidate in the loop
                // shares it and only the number changes.
                candidateName = $"{EDataTyeToDefaultDeviceName(newDeviceDataType)}_{currentLocationID}";
            }

            return candidateName;
        }

        /// <summary>
        /// Returns the camera default stem followed by "_" and the lowest positive number whose
        /// name GetAllUsedNames does not report.
        /// </summary>
        public static string GetNextCameraName(KernelManager kernelManager)
        {
            if (kernelManager == null)
            {
                throw new InvalidOperationException("Kernel manager is null");
            }

            // Checked against GetAllUsedNames, whereas the TIMP and PLink device methods check
            // GetKernelLevelUsedNames.
            IEnumerable<string> names = NameValidation.GetAllUsedNames(kernelManager.GetKernel());
            var id = 1;
            var candidateName = $"{Common.Constants.CAMERA_DEFAULT_NAME}_{id}";
            // Each pass rebuilds the candidate before incrementing, so the first pass builds "_1"
            // again and only the second moves to "_2". Traced with "_1" and "_2" in use: "_1"
            // clashes, "_1" is rebuilt (id 2) and clashes, "_2" is built (id 3) and clashes, "_3"
            // is built (id 4) and is free. The result is still the lowest free number.
            while (names.Contains(candidateName))
            {
                candidateName = $"{Common.Constants.CAMERA_DEFAULT_NAME}_{id}" ;
                id++;
            }

            return candidateName;

        }

        /// <summary>
        /// Same search as GetNextCameraName with a caller-supplied stem: it returns baseName, "_"
        /// and the lowest positive number not in GetAllUsedNames, for example "Preset_1" when free,
        /// else "Preset_2". A null baseName interpolates as empty, giving "_1".
        /// </summary>
        public static string GetNextConfigName(KernelManager kernelManager, string baseName)
        {
            if (kernelManager == null)
            {
                throw new InvalidOperationException("Kernel manager is null");
            }

            IEnumerable<string> names = NameValidation.GetAllUsedNames(kernelManager.GetKernel());
            var id = 1;
            var candidateName = $"{baseName}_{id}";
            while (names.Contains(candidateName))
            {
                candidateName = $"{baseName}_{id}";
                id++;
            }

            return candidateName;
        }

        /// <summary>
        /// Builds a PLink device name as tag_owner_n, or tag_n when useOwningDeviceName is false.
        /// Here n is the lowest number from 1 up whose name no kernel-level name equals exactly.
        /// The tag comes from the data type, and the owner name may be shortened first to keep the
        /// total near 64 characters.
        /// </summary>
        public static string GetNextPLinkName(
            EDataType newDeviceDataType,
            string owningDeviceName,
            KernelManager kernelManager,
            bool useOwningDeviceName = true)
        {            
            if (kernelManager == null)
            {
                throw new InvalidOperationException("Kernel manager is null");
            }

            // Every return path assigns this before returning; the empty value is never returned
            // as is.
            string newDevName = string.Empty;
            string localDeviceName = owningDeviceName;
            // Resolved before truncation and the kernel lookup, so an unsupported data type throws
            // NotSupportedException at this point.
            string deviceTag = EDataTyeToDefaultPLinkDeviceName(newDeviceDataType);

            // Total name length may exceed limit of 64 chars
            if ((localDeviceName?.Length + 6) > 64)
            {
                // The test uses a fixed 6, but the cut uses the real tag length plus 4 for the two
                // underscores and a short counter. Example: a 70-character owner with a
                // 10-character tag gives 70 + 10 + 4 - 64 = 20, leaving 50 characters. A null
                // owner makes the nullable sum null, the comparison false, and skips trimming.
                // Math.Max turns a negative count, possible with an empty tag, into no trimming.
                int charsToRemove = localDeviceName.Length + deviceTag.Length + 4 - 64;

                // Remove the required number from the end of the device name
                localDeviceName = localDeviceName.Substring(0, localDeviceName.Length - Math.Max(0, charsToRemove));
            }

            // The Bluetooth TIMP type returns the bare tag with no counter and no check against
            // names in use, so repeated calls give the same name; the trimming above has no effect
            // on this path.
            if (newDeviceDataType == EDataType.DMDX_BX2_TIMP_BLUETOOTH)
            {
                newDevName = deviceTag;
                return newDevName;
            }

            // Kernel-level names, the same scope GetNextTimpDeviceName checks.
            IEnumerable<string> names = NameValidation.GetKernelLevelUsedNames(kernelManager.GetKernel());
            int devId = 1;
            // A do-while, so at least one candidate is built. devId is incremented after
            // formatting, so the returned name carries the value that was last tested, not the
            // incremented one.
            do
            {
                if (useOwningDeviceName)
                {
                    // InvariantCulture fixes how the counter is formatted regardless of the
                    // current culture.
                    newDevName = string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}_{1}_{2}",
                        deviceTag,
                        localDeviceName,
                        devId);
                }
                else
                {
                    // Without the owner the name depends only on the tag, so PLink devices of one
                    // type under different owners share a single numbering sequence.
                    newDevName = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", deviceTag, devId);
                }

                // The exit test below uses ==, an exact case-sensitive ordinal match, unlike the
                // case-insensitive checks in GetDefaultObjectName.
                devId++;
            }
            while (names.Any(r => r == newDevName));

            return newDevName;
        }

        /// <summary>
        /// Builds a unique channel or group name and records it in existingObjectNames. That list
        /// must be non-null, and the same list should be passed across a batch so later calls see
        /// earlier results. Comparisons ignore case under the invariant culture, so "Mic_01" and
        /// "MIC_01" count as a clash. With seedAlsoCheck the seed alone is taken when no name in use
        /// matches it.
        /// </summary>
        public static string GetDefaultObjectName(
            string channelSeedName,
            EDataType componentType,
            int connectorIndex,
            List<string> existingObjectNames,
            bool isGroup = false,
            bool isAnalogInput = false,
            bool isAnalogOutput = false,
            string attachedDeviceName = null,
            bool seedAlsoCheck = false)
        {
            // With seedAlsoCheck and a free seed, the bare seed is recorded and returned with no
            // index, Rx/Tx or left/right suffix. Otherwise the seed is only the stem for the
            // numbered name built below.
            if (seedAlsoCheck && !existingObjectNames.Any(existName =>
                    string.Compare(channelSeedName, existName, true, CultureInfo.InvariantCulture) == 0))
            {
                existingObjectNames.Add(channelSeedName);
                return channelSeedName;
            }

            // Channels number from connectorIndex + 1; groups use connectorIndex as given. So
            // connector 0 becomes "01" for a digital channel, and the group overload, which passes
            // 1, also gets "01".
            var suffixNum = connectorIndex;
            if (!isGroup)
            {
                suffixNum = suffixNum + 1;
            }

            string suffix;
            // Only XAP800_AUDIO_DAI gets a plain number (9, 10). Every other type is padded to at
            // least two digits, so 1 becomes "01" while 100 stays "100".
            if (componentType == EDataType.XAP800_AUDIO_DAI)
            {
                // Analog Channels
                suffix = $"{suffixNum}";
            }
            else
            {
                // Digital Channels
                suffix = $"{suffixNum:00}";
            }

            string attachedString;
            // With an attached device, the pattern is seed_device_suffix for every type, including
            // XAP800_AUDIO_DAI, for example "Mic_Table_01".
            if (!string.IsNullOrEmpty(attachedDeviceName))
            {
                attachedString = channelSeedName + "_" + attachedDeviceName + "_" + suffix;
            }
            else
            {
                attachedDeviceName = string.Empty;
                // Without a device, analog DAI channels are joined with a space ("Mic 1") and
                // other types with an underscore ("Mic_01").
                if (componentType == EDataType.XAP800_AUDIO_DAI)
                {
                    // analog Channels
                    attachedString = channelSeedName + " " + suffix;
                }
                else
                {
                    attachedString = channelSeedName + "_" + suffix;
                }
            }

            // Both suffixes are chosen from the raw connectorIndex, not the shifted suffixNum, so
            // on stereo types connector 0 is left and connector 1 is right.
            string txRxSuffixS = GetTxRxSuffix(componentType, connectorIndex);
            string lefRightSuffix = GetLeftRightSuffix(componentType, connectorIndex);

            // Counter for clash retries. Channels start at 0, so their first retry appends "_1".
            // Groups start at 1, so their first retry gives "_02", the number after the "01" used
            // on the first attempt.
            int sameNameIndex = 0;
            if (isGroup)
            {
                sameNameIndex = 1;
            }

            string candidateChannelName;
            if (isGroup == false)
            {
                // Channel names carry Rx/Tx and then left/right, for example seed_01 + Rx suffix +
                // left suffix for connector 0 of a USB input.
                candidateChannelName = attachedString + txRxSuffixS + lefRightSuffix;
            }
            else
            {
                // A group with input channels gets the input suffix, and one with only output
                // channels gets the output suffix; when both flags are set the input suffix wins.
                if ((isAnalogInput || isAnalogOutput) && isGroup)
                {
                    if (isAnalogInput)
                    {
                        candidateChannelName = attachedString + Common.Constants.INPUT_CHANNEL_SUFFIX;
                    }
                    else
                    {
                        candidateChannelName = attachedString + Common.Constants.OUTPUT_CHANNEL_SUFFIX;
                    }
                }
                else
                {
                    // Other groups keep the Rx/Tx suffix but never get a left/right suffix.
                    candidateChannelName = attachedString + txRxSuffixS;
                }
            }

            if (isGroup == false)
            {
                // The clash test ignores case under the invariant culture and scans the whole list
                // on every pass, so cost grows with list length times the number of retries.
                while (existingObjectNames.Any(existName =>
                           string.Compare(candidateChannelName, existName, true, CultureInfo.InvariantCulture) == 0))
                {
                    var suffix2 = $"{++sameNameIndex}";
                    // The retry number goes between Rx/Tx and left/right. With "Mic_01" taken, the
                    // next tries are "Mic_01_1", then "Mic_01_2"; for a USB input the form is stem
                    // + Rx + "_1" + left suffix.
                    candidateChannelName = attachedString + txRxSuffixS + "_" + suffix2 + lefRightSuffix;
                }
            }
            else
            {
                while (existingObjectNames.Any(existName =>
                           string.Compare(candidateChannelName, existName, true, CultureInfo.InvariantCulture) == 0))
                {
                    // Group retry numbers are two digits and start at "02".
                    var suffix2 = $"{++sameNameIndex:00}";

                    // Group retries drop the first attempt's index and its input, output or Rx/Tx
                    // suffix, using only seed_NN or seed_device_NN. For example, with "Mic_01"
                    // plus the input suffix taken, the next try is "Mic_02".
                    if (string.IsNullOrEmpty(attachedDeviceName))
                    {
                        candidateChannelName = channelSeedName + "_" + suffix2;
                    }
                    else
                    {
                        candidateChannelName = channelSeedName + "_" + attachedDeviceName + "_" + suffix2;
                    }
                }
            }

            // Added exactly as returned, with its case unchanged; later calls still match it
            // case-insensitively.
            existingObjectNames.Add(candidateChannelName);
            return candidateChannelName;
        }

        /// <summary>
        /// Names a new group of channels as GetDefaultObjectName does for groups (index 1, the input
        /// or output suffix for a group of input or output channels); unless forceAppendIndex, the
        /// seed alone when it is free. The callers name new groups, with no locationId.
        /// </summary>
        public static string GetDefaultObjectName(
            string channelSeedName,
            EDataType componentType,
            bool forceAppendIndex,
            List<string> usedNames,
            bool hasInputChannels,
            bool hasOutputChannels,
            CLocationID locationId)
        {
            // Always a group with connector index 1, so the first numbered candidate uses 1,
            // formatted "01" except for XAP800_AUDIO_DAI, and no attached device name is passed.
            return GetDefaultObjectName(channelSeedName, componentType, 1, usedNames, true,
                hasInputChannels, hasOutputChannels, seedAlsoCheck: !forceAppendIndex);
        }

        /// <summary>
        /// Finds a stem for which no Rx/Tx variant is in use, then returns that stem with the
        /// single suffix that matches the data type. For example, seed "Telco" with DMDX_PL_TELCO
        /// checks "Telco", "Telco" plus Rx and "Telco" plus Tx. If any is taken it tries "Telco_1"
        /// and its variants, then "Telco_2", and might return "Telco_1" plus Rx. Unlike
        /// GetDefaultObjectName, the result is not added to existingObjectNames.
        /// </summary>
        public static string GetDefaultOrphanObjectName(
            string channelSeedName,
            EDataType dataType,
            IEnumerable<string> existingObjectNames)
        {
            var seedStem = channelSeedName;
            // A lazy sequence that is re-enumerated inside each Any, so rebuilding it for each new
            // stem is enough to test the new candidates.
            var candidateChannelNames = GetAllListOrphanChannelWithinSuffix(seedStem, dataType);
            var sameNameIndex = 0;
            // Case-insensitive under the invariant culture. A clash on any variant, even one whose
            // direction differs from dataType, moves the search to the next stem.
            while (existingObjectNames.Any(existName => candidateChannelNames.Any(candidate =>
                       string.Compare(candidate, existName, true, CultureInfo.InvariantCulture) == 0)))
            {
                // Numbers are not padded, and each is appended to the original seed, not to the
                // previous stem: "_1", "_2", and so on.
                seedStem = channelSeedName + "_" + ++sameNameIndex;
                candidateChannelNames = GetAllListOrphanChannelWithinSuffix(seedStem, dataType);
            }
    
            // Every type AppendSuffixOrphan adds a suffix to is among those whose Rx and Tx
            // variants were checked, so the returned name was part of the clash test. The
            // bidirectional VOIP and 3G types were checked with their variants but are returned
            // bare.
            return AppendSuffixOrphan(seedStem, dataType);
        }

        #region Helper Functions

        /// <summary>
        /// Counts entries whose DataType equals the requested one. The only caller,
        /// GetNextTimpDeviceName, adds 1, so zero matches gives a starting number of 1.
        /// </summary>
        private static int TimpDeviceCountByDataType(
            EDataType newDeviceDataType,
            IEnumerable<CCP2DeviceProps> existingDeviceProps)
        {
            return existingDeviceProps.Count(x => x.DataType == newDeviceDataType);
        }

        /// <summary>
        /// Maps a TIMP model data type to the stem used in device names; some models use
        /// Common.Constants values and others inline literals. Any unmapped type returns "Dev", so
        /// with two devices of such a type already present the first candidate is "Dev_3".
        /// </summary>
        private static string EDataTyeToDefaultDeviceName(EDataType dataType)
        {
            switch (dataType)
            {
                case EDataType.DMDX_BX2_TIMP_HUDDLE:
                    {
                        return Common.Constants.HUDDLE_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_012:
                    {
                        return Common.Constants.TIMP_012_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_120:
                    {
                        return Common.Constants.TIMP_120_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_128:
                    {
                        return "128";
                    }
                case EDataType.DMDX_BX2_TIMP_128D:
                    {
                        return "128D";
                    }
                case EDataType.DMDX_BX2_TIMP_128SR:
                    {
                        return Common.Constants.TIMP_128SR_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_128SRD:
                    {
                        return Common.Constants.TIMP_128SRD_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_128T:
                    {
                        return "128T";
                    }
                case EDataType.DMDX_BX2_TIMP_128TD:
                    {
                        return "128TD";
                    }
                case EDataType.DMDX_BX2_TIMP_128VT:
                    {
                        return Common.Constants.TIMP_128VT_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_128VTD:
                    {
                        return Common.Constants.TIMP_128VTD_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_128V:
                    {
                        return "128V";
                    }
                case EDataType.DMDX_BX2_TIMP_128VD:
                    {
                        return "128VD";
                    }
                case EDataType.DMDX_BX2_TIMP_48T:
                    {
                        return Common.Constants.TIMP_48T_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_48VT:
                    {
                        return Common.Constants.TIMP_48VT_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_48VTD:
                    {
                        return Common.Constants.TIMP_48VTD_MODEL_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_48V:
                    {
                        return Common.Constants.TIMP_48V_MODEL_NAME;
                    }
                    case EDataType.DMDX_BX2_OMNIDIRECTIONAL_CEILING_SPEAKER:
                    {
                        return Common.Constants.KanabBaseFileName;
                    }
                case EDataType.DMDX_BX2_TIMP_ZALVIRO:
                    {
                        return Common.Constants.ZALVIRO_MODEL_NAME;
                    }
                default:
                    {
                        return "Dev";
                    }
            }
        }

        /// <summary>
        /// Maps a data type to the tag that starts a PLink device name, and some pairs of types
        /// share a tag. Unlike the TIMP mapping it has no fallback and throws for any type it does
        /// not list.
        /// </summary>
        private static string EDataTyeToDefaultPLinkDeviceName(EDataType dataType)
        {
            switch (dataType)
            {
                case EDataType.XAP800_BEAMFORMER2:
                    {
                        return Common.Constants.BEAMFORMER2_DEFAULT_NAME;
                    }
                case EDataType.XAP800_CONNECT_IN_OUT_DIALOG20:
                    {
                        return Common.Constants.DIALOG20_DEFAULT_NAME;
                    }
                case EDataType.XAP800_CONNECT_IN_OUT_USB:
                    {
                        return Common.Constants.CONNECT_USB_DEFAULT_NAME;
                    }
                case EDataType.XAP800_CONNECT_GPIO:
                    {
                        return Common.Constants.CONNECT_GPIO_DEFAULT_NAME;
                    }
                case EDataType.XAP800_BEAMFORMERCT:
                    {
                        return Common.Constants.BEAMFORMERCT_DEFAULT_NAME;
                    }
                case EDataType.DMDX_BX2_TIMP_BLUETOOTH:
                case EDataType.DEVICE_KBLUETOOTH:
                    {
                        return Common.Constants.BLUETOOTH_DEFAULT_NAME;
                    }
                case EDataType.XAP800_BEAMFORMINGMIC360:
                    {
                        return Common.Constants.BEAMFORMINGMIC360_DEFAULT_NAME;
                    }
                case EDataType.XAP800_BEAMFORMERCTH:
                    {
                        return Common.Constants.BEAMFORMERCTH_DEFAULT_NAME;
                    }
                // Both conference block types return an empty tag, so GetNextPLinkName yields
                // names such as "_Owner_1" or "_1".
                case EDataType.XAP800_CONF_STATEFUL:
                    {
                        // Timporter device
                        return string.Empty;
                    }
                case EDataType.Huddle_Conf_Block:
                    {
                        // Timporter device
                        return string.Empty;
                    }
                case EDataType.XAP800_ANALOG_AUDIO_EXPANDER:
                case EDataType.AnalogIO:
                    {
                        return Common.Constants.ANALOGAUDIOEXPANDER_DEFAULT_NAME;
                    }
                case EDataType.XAP800_HDMI_AUDIO_EXPANDER:
                case EDataType.HDMIConfig:
                    {
                        return Common.Constants.HDMIAUDIOEXPANDER_DEFAULT_NAME;
                    }
                default:
                    {
                        throw new NotSupportedException("PLink data type model matching failed");
                    }
            }
        }

        /// <summary>
        /// Returns 5 for the seven 128 and 48 V, VT and VTD variants listed, and 0 for every other
        /// type, including the T-only and SR models.
        /// </summary>
        private static int GetVoipPhoneCountForTimpDevice(EDataType dataType)
        {
            switch (dataType)
            {
                case EDataType.DMDX_BX2_TIMP_128VT:
                    {
                        return 5;
                    }
                case EDataType.DMDX_BX2_TIMP_128VTD:
                    {
                        return 5;
                    }
                case EDataType.DMDX_BX2_TIMP_128V:
                    {
                        return 5;
                    }
                case EDataType.DMDX_BX2_TIMP_128VD:
                    {
                        return 5;
                    }
                case EDataType.DMDX_BX2_TIMP_48VT:
                    {
                        return 5;
                    }
                case EDataType.DMDX_BX2_TIMP_48VTD:
                    {
                        return 5;
                    }
                case EDataType.DMDX_BX2_TIMP_48V:
                    {
                        return 5;
                    }
                default:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// Extension giving the display prefix for a group of a resource kind. Most prefixes end in
        /// "-" so a number can follow; InAnalogInput_Output returns "Analog" with no hyphen, and
        /// AlgMicCt and any unlisted kind return an empty string. Several kinds share a prefix,
        /// such as the three beamformer kinds giving "Beamformer-", so a prefix alone does not
        /// identify the kind.
        /// </summary>
        public static string GetPrefixGroupName(this EAllocateResource eAllocateRes)
        {
            string groupName = string.Empty;

            switch (eAllocateRes)
            {
                case EAllocateResource.AlgMic:
                    {
                        groupName = "Mic-";
                        break;
                    }
                case EAllocateResource.AlgBeamFormer:
                    {
                        groupName = "Beamformer-";
                        break;
                    }
                case EAllocateResource.InBluetooth:
                    {
                        groupName = "BT_Rx-";
                        break;
                    }
                case EAllocateResource.OutBluetooth:
                    {
                        groupName = "BT_Tx-";
                        break;
                    }
                case EAllocateResource.AlgBeamFormerCT:
                    {
                        groupName = "Beamformer-";
                        break;
                    }
                case EAllocateResource.BeamFormingMic360:
                    {
                        groupName = "Beamformer-";
                        break;
                    }
                case EAllocateResource.AlgSpeaker:
                    {
                        groupName = "Speaker-";
                        break;
                    }
                case EAllocateResource.AlgSpeakerCT:
                    {
                        groupName = "Speaker-";
                        break;
                    }
                case EAllocateResource.Speaker360:
                    {
                        groupName = "Speaker-";
                        break;
                    }
                case EAllocateResource.InDante:
                    {
                        groupName = "Dante_Rx-";
                        break;
                    }
                case EAllocateResource.OutDante:
                    {
                        groupName = "Dante_Tx-";
                        break;
                    }
                case EAllocateResource.AlgDialog20:
                    {
                        groupName = "Dialog20-";
                        break;
                    }
                case EAllocateResource.AlgFader:
                    {
                        groupName = "Fader-";
                        break;
                    }
                case EAllocateResource.InLineInput:
                    {
                        groupName = "LineInput-";
                        break;
                    }
                case EAllocateResource.AlgMicAec:
                    {
                        groupName = "AECMic-";
                        break;
                    }
                case EAllocateResource.OutLineOutput:
                // Both output kinds share the "Output-" prefix.
                case EAllocateResource.OutLineOutput2HuddleAux:
                    {
                        groupName = "Output-";
                        break;
                    }
                case EAllocateResource.AlgNoiseSuppression:
                    {
                        groupName = "ProcBlock-";
                        break;
                    }
                case EAllocateResource.AlgMicCt:
                    {
                        groupName = string.Empty;
                        break;
                    }
                case EAllocateResource.AlgSpeakerHuddle:
                    {
                        groupName = "Speaker-";
                        break;
                    }
                case EAllocateResource.InHdmiAudioExpander:
                    {
                        // The HDMI audio expander input shares "Mic-" with AlgMic.
                        groupName = "Mic-";
                        break;
                    }
                case EAllocateResource.OutTelcoRx:
                    {
                        groupName = "Telco_Rx-";
                        break;
                    }
                case EAllocateResource.OutTelcoTx:
                    {
                        groupName = "Telco_Tx-";
                        break;
                    }
                case EAllocateResource.OutUSBRx:
                    {
                        groupName = "USB_Rx-";
                        break;
                    }
                case EAllocateResource.OutUSBTx:
                    {
                        groupName = "USB_Tx-";
                        break;
                    }
                case EAllocateResource.OutVoipRx:
                    {
                        groupName = "VOIP_Rx-";
                        break;
                    }
                case EAllocateResource.OutVoipTx:
                    {
                        groupName = "VOIP_Tx-";
                        break;
                    }
                case EAllocateResource.InUSB:
                    {
                        groupName = "USB_Rx-";
                        break;
                    }
                case EAllocateResource.OutUSB:
                    {
                        groupName = "USB_Tx-";
                        break;
                    }
                case EAllocateResource.AnalogIn:
                    {
                        groupName = "AnalogIn-";
                        break;
                    }
                case EAllocateResource.AnalogOut:
                    {
                        groupName = "AnalogOut-";
                        break;
                    }
                case EAllocateResource.HDMIRx:
                    {
                        groupName = "HDMI_Rx-";
                        break;
                    }
                case EAllocateResource.HDMITx:
                    {
                        groupName = "HDMI_TX-";
                        break;
                    }
                case EAllocateResource.AlgAEC:
                    {
                        groupName = "AECProcBlock-";
                        break;
                    }
                case EAllocateResource.OutOutputProcBlock:
                    {
                        groupName = "OutputProcBlock-";
                        break;
                    }
                case EAllocateResource.InDECTRx:
                    {
                        groupName = "ProcBlock-";
                        break;
                    }
                case EAllocateResource.InAnalogInput_Output:
                    {
                        groupName = "Analog";
                        break;
                    }
                default:
                    {
                        groupName = string.Empty;
                        break;
                    }
            }

            return groupName;
        }

        /// <summary>
        /// Extension mapping a resource kind, including the eAllocateResource-prefixed kinds, to
        /// the seed passed into the naming methods above. Related kinds share a seed; for example,
        /// Bluetooth receive and send both give BluetoothSeedName. The result is empty for AudioI0,
        /// Connector and any unlisted kind.
        /// </summary>
        public static string GetChannelGroupSeedName(this EAllocateResource eAllocateRes, bool isAnalogInput = false)
        {
            string groupName = string.Empty;

            switch (eAllocateRes)
            {
                case EAllocateResource.AlgMic:
                case EAllocateResource.eAllocateResourceMICROPHONE:
                case EAllocateResource.eAllocateResourceSTANDARDMICROPHONE:
                case EAllocateResource.eAllocateResourceHUDDLEMIC:
                case EAllocateResource.InHdmiAudioExpander:
                    {
                        groupName = Common.Constants.MicSeedName;
                        break;
                    }
                case EAllocateResource.AlgBeamFormer:
                case EAllocateResource.eAllocateResourceBMA2MIC:
                case EAllocateResource.eAllocateResourceBMACTMIC:
                case EAllocateResource.eAllocateResourceBMACTHMIC:
                case EAllocateResource.eAllocateResourceBMA360MIC:
                case EAllocateResource.AlgMicCt:
                case EAllocateResource.AlgBeamFormerCT:
                case EAllocateResource.AlgBeamFormerHuddle:
                case EAllocateResource.BeamFormingMic360:
                    {
                        groupName = Common.Constants.BfMicrophoneSeedName;
                        break;
                    }
                case EAllocateResource.InBluetooth:
                case EAllocateResource.eAllocateResourceBLUETOOTHRECEIVE:
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:
                case EAllocateResource.OutBluetooth:
                    {
                        groupName = Common.Constants.BluetoothSeedName;
                        break;
                    }
                case EAllocateResource.OutVoipMixer:
                case EAllocateResource.eAllocateResourceVOICELIFT:
                    {
                        groupName = Common.Constants.VoiceLiftSeedName;
                        break;
                    }
                case EAllocateResource.AlgSpeaker:
                case EAllocateResource.eAllocateResourceSPEAKER:
                case EAllocateResource.eAllocateResourceBMACTMICREF:
                case EAllocateResource.eAllocateResourceBMACTHMICREF:
                case EAllocateResource.eAllocateResourceBMA360MICREF:
                case EAllocateResource.AlgSpeakerCTmit:
                case EAllocateResource.AlgSpeakerCT:
                case EAllocateResource.AlgSpeakerHuddle:
                case EAllocateResource.AlgSpeakerSignalGenerator:
                case EAllocateResource.Speaker360:
                    {
                        groupName = Common.Constants.SpeakerSeedName;
                        break;
                    }
                case EAllocateResource.InDante:
                case EAllocateResource.eAllocateResourceDANTEINPUT:
                    {
                        groupName = Common.Constants.DanteLineInputSeedName;
                        break;
                    }
                case EAllocateResource.OutDante:
                case EAllocateResource.eAllocateResourcePAGEPORT:
                    {
                        groupName = Common.Constants.DanteOutputSeedName;
                        break;
                    }
                case EAllocateResource.AlgDialog20:
                case EAllocateResource.eAllocateResourceD20MIC:
                    {
                        groupName = Common.Constants.D20MicrophoneSeedName;
                        break;
                    }
                case EAllocateResource.AlgFader:
                case EAllocateResource.eAllocateResourceFADER:
                    {
                        groupName = Common.Constants.FaderSeedName;
                        break;
                    }
                case EAllocateResource.InLineInput:
                case EAllocateResource.eAllocateResourceHUDDLELINEINPUT:
                case EAllocateResource.InHuddlePoe:
                    {
                        groupName = Common.Constants.LineInputSeedName;
                        break;
                    }
                case EAllocateResource.AlgMicAec:
                case EAllocateResource.InLineInputAec:
                    {
                        groupName = Common.Constants.MicAECSeedName;
                        break;
                    }
                case EAllocateResource.OutLineOutput:
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:
                case EAllocateResource.OutOutputAec:
                case EAllocateResource.OutLineOutput2HuddleAux:
                    {
                        groupName = Common.Constants.OutputSeedName;
                        break;
                    }
                case EAllocateResource.AlgNoiseSuppression:
                case EAllocateResource.eAllocateResourcePROCBLOCK:
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:
                case EAllocateResource.InDECTRx:
                case EAllocateResource.AlgNoiseSuppressionHuddle:
                    {
                        groupName = Common.Constants.ProcBlockSeedName;
                        break;
                    }
                case EAllocateResource.OutTelcoRx:
                case EAllocateResource.eAllocateResourceTELCORECEIVE:
                case EAllocateResource.OutTelcoTx:
                    {
                        groupName = Common.Constants.TelcoSeedName;
                        break;
                    }
                case EAllocateResource.OutUSBRx:
                // USB is the Huddle's name of the same kind (EAllocateResource)
                case EAllocateResource.eAllocateResourceUSBRECEIVE:
                case EAllocateResource.eAllocateResourceUSBRECEIVEEXP:
                case EAllocateResource.eAllocateResourceUSBSEND:
                case EAllocateResource.eAllocateResourceUSBSENDEXP:
                case EAllocateResource.OutUSBTx:
                    {
                        groupName = Common.Constants.USBSeedName;
                        break;
                    }
                case EAllocateResource.OutVoipRx:
                case EAllocateResource.eAllocateResourceVOIPRECEIVE:
                case EAllocateResource.eAllocateResourceVOIPSEND:
                case EAllocateResource.OutVoipTx:
                    {
                        groupName = Common.Constants.VoipSeedName;
                        break;
                    }
                case EAllocateResource.InUSB:
                case EAllocateResource.OutUSB:
                    {
                        groupName = Common.Constants.USBSeedName;
                        break;
                    }
                case EAllocateResource.AnalogIn:
                    {
                        groupName = Common.Constants.AnalogInputBaseName;
                        break;
                    }
                case EAllocateResource.AnalogOut:
                    {
                        groupName = Common.Constants.AnalogOutputBaseName;
                        break;
                    }
                case EAllocateResource.InAnalogInput_Output:
                case EAllocateResource.eAllocateResourceANALOGIO:
                    {
                        // isAnalogInput matters only for the two combined analog kinds; AnalogIn
                        // and AnalogOut pick their base name regardless of it.
                        if (isAnalogInput)
                        {
                            groupName = Common.Constants.AnalogInputBaseName;
                        }
                        else
                        {
                            groupName = Common.Constants.AnalogOutputBaseName;
                        }

                        break;
                    }
                case EAllocateResource.HDMIRx:
                case EAllocateResource.eAllocateResourceHDMIINPUT:
                    {
                        groupName = Common.Constants.HdmiSeedName;
                        break;
                    }
                case EAllocateResource.HDMITx:
                    {
                        groupName = Common.Constants.HdmiSeedName;
                        break;
                    }
                case EAllocateResource.AlgGate:
                    {
                        groupName = Common.Constants.GatingGroupSeedName;
                        break;
                    }
                case EAllocateResource.InHuddleAux:
                case EAllocateResource.eAllocateResourceAUXRECEIVE:
                case EAllocateResource.eAllocateResourceAUXSEND:
                case EAllocateResource.OutHuddleAux:
                    {
                        groupName = Common.Constants.HuddleAuxSeedName;
                        break;
                    }
                case EAllocateResource.AlgMixerBlock:
                case EAllocateResource.eAllocateResourceMIXERBLOCK:
                    {
                        groupName = Common.Constants.MixerBlockSeedName;
                        break;
                    }
                case EAllocateResource.MicGroupCamera:
                    {
                        groupName = Common.Constants.GroupSeedName;
                        break;
                    }
                case EAllocateResource.AlgAEC:
                case EAllocateResource.eAllocateResourceAECBLOCK:
                    {
                        groupName = Common.Constants.AECBlockSeedName;
                        break;
                    }
                case EAllocateResource.AlgBMA360DAECReference:
                    {
                        groupName = Common.Constants.BMA360DAECReferenceSeedName;
                        break;
                    }
                case EAllocateResource.OutOutputProcBlock:
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:
                    {
                        groupName = Common.Constants.OutputProcBlockSeedName;
                        break;
                    }
                case EAllocateResource.SignalGenerator:
                case EAllocateResource.eAllocateResourceSIGGEN:
                    {
                        groupName = Common.Constants.SignalGeneratorSeedName;
                        break;
                    }
                case EAllocateResource.AudioI0:
                case EAllocateResource.Connector:
                    {
                        // Breaks out with groupName still at its empty initial value, the same
                        // result as the default case.
                        break;
                    }
                default:
                    {
                        groupName = string.Empty;
                        break;
                    }
            }

            return groupName;
        }

        /// <summary>
        /// Stereo types alternate by index parity: 0, 2 and 4 give the left suffix, and 1 and 3
        /// give the right. Every other type gets an empty string, so mono channel names gain
        /// nothing here.
        /// </summary>
        private static string GetLeftRightSuffix(EDataType channelType, int index)
        {
            switch (channelType)
            {
                case EDataType.DMDX_BX2_TIMP_USB_INPUT:
                case EDataType.DMDX_BX2_TIMP_USB_OUTPUT:
                case EDataType.DMDX_PL_DP160:
                case EDataType.DMDX_PL_HDMI:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_RX:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_TX:
                case EDataType.XAP800_BLUETOOTH_EXPAN_RX:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            return Common.Constants.LEFT_CHANNEL_SUFFIX;
                        }

                        return Common.Constants.RIGHT_CHANNEL_SUFFIX;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps receive-side types to the Rx suffix and send-side types to the Tx suffix.
        /// DMDX_PL_HDMI counts as Rx and DMDX_PL_DP160 as Tx, and both also get a left/right suffix
        /// from GetLeftRightSuffix.
        /// </summary>
        private static string GetTxRxSuffix(EDataType channelType, int index)
        {
            switch (channelType)
            {
                case EDataType.DMDX_PL_TELCO:
                case EDataType.DMDX_PL_VOIP_INPUT:
                case EDataType.DMDX_BX2_TIMP_USB_INPUT:
                case EDataType.DMDX_PL_HDMI:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_RX:
                case EDataType.XAP800_BLUETOOTH_EXPAN_RX:
                    {
                        return Common.Constants.RX_CHANNEL_SUFFIX;
                    }
                case EDataType.DMDX_PL_TELCO_TX:
                case EDataType.DMDX_PL_VOIP_OUTPUT:
                case EDataType.DMDX_BX2_TIMP_USB_OUTPUT:
                case EDataType.DMDX_PL_DP160:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_TX:
                case EDataType.XAP800_BLUETOOTH_EXPAN_TX:
                    {
                        return Common.Constants.TX_CHANNEL_SUFFIX;
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Appends one Rx or Tx suffix for an orphan name. These mappings agree with GetTxRxSuffix,
        /// except that the HDMI and DP160 types are returned unchanged here.
        /// </summary>
        private static string AppendSuffixOrphan(string objectName, EDataType channelType)
        {
            switch (channelType)
            {
                case EDataType.DMDX_PL_TELCO:
                case EDataType.DMDX_PL_VOIP_INPUT:
                    {
                        return objectName + Common.Constants.RX_CHANNEL_SUFFIX;
                    }
                case EDataType.DMDX_PL_TELCO_TX:
                case EDataType.DMDX_PL_VOIP_OUTPUT:
                    {
                        return objectName + Common.Constants.TX_CHANNEL_SUFFIX;
                    }

                case EDataType.DMDX_BX2_TIMP_USB_INPUT:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_RX:
                    {
                        return objectName + Common.Constants.RX_CHANNEL_SUFFIX;
                    }

                case EDataType.DMDX_BX2_TIMP_USB_OUTPUT:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_TX:
                    {
                        return objectName + Common.Constants.TX_CHANNEL_SUFFIX;
                    }
                case EDataType.XAP800_BLUETOOTH_EXPAN_RX:
                    {
                        return objectName + Common.Constants.RX_CHANNEL_SUFFIX;
                    }
                case EDataType.XAP800_BLUETOOTH_EXPAN_TX:
                    {
                        return objectName + Common.Constants.TX_CHANNEL_SUFFIX;
                    }
                default:
                    {
                        return objectName;
                    }
            }
        }

        /// <summary>
        /// Lazily yields every name a channel with this stem could take for the data type, for use
        /// in clash tests. The final yield after the switch always runs, so listed types yield the
        /// bare stem twice and others once; a membership test gives the same answer either way.
        /// </summary>
        private static IEnumerable<string> GetAllListChannelWithinSuffix(string objectName, EDataType channelType)
        {
            switch (channelType)
            {
                case EDataType.NC_WB_BIDIRECTIONAL_VOIP_INPUT:
                case EDataType.NC_WB_BIDIRECTIONAL_VOIP_OUTPUT:
                    {
                        // The bidirectional VOIP types list left and right Rx names but a single
                        // Tx name.
                        yield return objectName;
                        yield return objectName + Common.Constants.LEFT_CHANNEL_SUFFIX + Common.Constants.RX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.RIGHT_CHANNEL_SUFFIX + Common.Constants.RX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.TX_CHANNEL_SUFFIX;
                        break;
                    }
                case EDataType.DMDX_PL_TELCO:
                case EDataType.XAP800_CONNECT_IN_OUT_3G:
                case EDataType.DMDX_PL_TELCO_TX:
                    {
                        yield return objectName;
                        yield return objectName + Common.Constants.RX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.TX_CHANNEL_SUFFIX;
                        break;
                    }
                // USB types list all four combinations of left/right with Rx/Tx, matching the
                // names GetDefaultObjectName builds for connectors 0 and 1.
                case EDataType.DMDX_BX2_TIMP_USB_INPUT:
                case EDataType.DMDX_BX2_TIMP_USB_OUTPUT:
                    {
                        yield return objectName;
                        yield return objectName + Common.Constants.LEFT_CHANNEL_SUFFIX + Common.Constants.RX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.RIGHT_CHANNEL_SUFFIX + Common.Constants.RX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.LEFT_CHANNEL_SUFFIX + Common.Constants.TX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.RIGHT_CHANNEL_SUFFIX + Common.Constants.TX_CHANNEL_SUFFIX;

                        break;
                    }
            }

            // Runs after every case, since break leaves only the switch, so every call yields at
            // least one name.
            yield return objectName;
        }

        /// <summary>
        /// The orphan form of GetAllListChannelWithinSuffix. Every listed type, stereo or not,
        /// yields only the stem, the stem plus Rx and the stem plus Tx, with no left/right
        /// variants; unlisted types yield just the stem.
        /// </summary>
        private static IEnumerable<string> GetAllListOrphanChannelWithinSuffix(string objectName, EDataType channelType)
        {
            switch (channelType)
            {
                case EDataType.NC_WB_BIDIRECTIONAL_VOIP_INPUT:
                case EDataType.NC_WB_BIDIRECTIONAL_VOIP_OUTPUT:
                case EDataType.DMDX_BX2_TIMP_USB_INPUT:
                case EDataType.DMDX_BX2_TIMP_USB_OUTPUT:
                case EDataType.DMDX_PL_TELCO:
                case EDataType.DMDX_PL_TELCO_TX:
                case EDataType.DMDX_PL_VOIP_INPUT:
                case EDataType.DMDX_PL_VOIP_OUTPUT:
                case EDataType.XAP800_CONNECT_IN_OUT_3G:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_RX:
                case EDataType.XAP800_CONNECT_IN_OUT_USB_TX:
                case EDataType.XAP800_BLUETOOTH_EXPAN_RX:
                case EDataType.XAP800_BLUETOOTH_EXPAN_TX:
                    {
                        yield return objectName;
                        yield return objectName + Common.Constants.RX_CHANNEL_SUFFIX;
                        yield return objectName + Common.Constants.TX_CHANNEL_SUFFIX;

                        break;
                    }
            }

            yield return objectName;
        }

        /// <summary>
        /// Builds a fixed label for the wiring report from the channel's allocation kind and the
        /// ObjectID of the last node in its location path. Most kinds give prefix_(ObjectID + 1),
        /// so a microphone at ObjectID 0 is "Mic_1". Stereo kinds give an _L or _R name by parity,
        /// and Bluetooth Tx and the BMA360 beamformer have fixed names. Labels are not checked for
        /// uniqueness.
        /// </summary>
        public static string GetChannelTypeNameForWiringReport(IChannel channel, string parentName)
        {
            string tempName = string.Empty;

            // [^1] takes the last node of the path, so an empty IDNode list throws, as does a null
            // channel.
            uint index = channel.LocationID.IDNode[^1].ObjectID;

            // The data type is converted to an allocation kind first, so several data types can
            // share one label pattern.
            switch (channel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.AlgMic:
                    {
                        tempName = $"Mic_{index + 1}";
                        break;
                    }
                case EAllocateResource.AlgBeamFormer:
                    {
                        tempName = $"BMA2_{index + 1}";
                        break;
                    }
                case EAllocateResource.InBluetooth:
                    {
                        // Even ObjectIDs, including 0, are left and odd ones are right; the same
                        // parity rule is used for every stereo kind below.
                        if (index == 0 || index % 2 == 0)
                        {
                            tempName = "Bluetooth_Rx_L";
                        }
                        else
                        {
                            tempName = "Bluetooth_Rx_R";
                        }

                        break;
                    }
                case EAllocateResource.OutBluetooth:
                    {
                        tempName = "Bluetooth_Tx";
                        break;
                    }
                case EAllocateResource.AlgBeamFormerCT:
                    {
                        tempName = $"BMACT_{index + 1}";
                        break;
                    }
                case EAllocateResource.BeamFormingMic360:
                    {
                        // A fixed name with no index, so every BMA360 beamformer channel gets the
                        // same label.
                        tempName = "BMA360 Beamformer";
                        break;
                    }
                case EAllocateResource.AlgSpeaker:
                case EAllocateResource.AlgSpeakerCT:
                case EAllocateResource.AlgSpeakerHuddle:
                case EAllocateResource.Speaker360:
                    {
                        tempName = $"Speaker_{index + 1}";
                        break;
                    }
                case EAllocateResource.InDante:
                    {
                        tempName = $"Dante_Rx_{index + 1}";
                        break;
                    }
                case EAllocateResource.OutDante:
                    {
                        tempName = $"Dante_Tx_{index + 1}";
                        break;
                    }
                case EAllocateResource.AlgDialog20:
                    {
                        tempName = $"Dialog20_{index + 1}";
                        break;
                    }
                case EAllocateResource.AlgFader:
                    {
                        tempName = $"Fader_{index + 1}";
                        break;
                    }
                case EAllocateResource.InLineInput:
                    {
                        tempName = $"LineInput_{index + 1}";
                        break;
                    }
                case EAllocateResource.AlgMicAec:
                    {
                        tempName = $"AECMic_{index + 1}";
                        break;
                    }
                case EAllocateResource.OutLineOutput:
                case EAllocateResource.OutLineOutput2HuddleAux:
                    {
                        tempName = $"Output_{index + 1}";
                        break;
                    }
                case EAllocateResource.AlgNoiseSuppression:
                    {
                        tempName = $"ProcBlock_{index + 1}";
                        break;
                    }

                case EAllocateResource.AlgMicCt:
                    {
                        // AlgMicCt is labelled "BMACTH_", while AlgBeamFormerCT above is labelled
                        // "BMACT_".
                        tempName = $"BMACTH_{index + 1}";
                        break;
                    }
                case EAllocateResource.InHdmiAudioExpander:
                    {
                        // Shares the "Mic_" pattern with AlgMic, so an HDMI expander input and a
                        // microphone with the same ObjectID get identical labels.
                        tempName = $"Mic_{index + 1}";
                        break;
                    }

                case EAllocateResource.OutTelcoRx:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            tempName = "Telco_Rx_L";
                        }
                        else
                        {
                            tempName = "Telco_Rx_R";
                        }

                        break;
                    }
                case EAllocateResource.OutTelcoTx:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            tempName = "Telco_Tx_L";
                        }
                        else
                        {
                            tempName = "Telco_Tx_R";
                        }

                        break;
                    }

                case EAllocateResource.OutUSBRx:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            tempName = "USB_Rx_L";
                        }
                        else
                        {
                            tempName = "USB_Rx_R";
                        }

                        break;
                    }
                case EAllocateResource.OutUSBTx:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            tempName = "USB_Tx_L";
                        }
                        else
                        {
                            tempName = "USB_Tx_R";
                        }

                        break;
                    }
                case EAllocateResource.OutVoipRx:
                    {
                        tempName = $"VOIP_Rx_{index + 1}";
                        break;
                    }
                case EAllocateResource.OutVoipTx:
                    {
                        tempName = $"VOIP_Tx_{index + 1}";
                        break;
                    }

                case EAllocateResource.InUSB:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            // These labels differ from the OutUSBRx and OutUSBTx labels above only
                            // by the leading "x".
                            tempName = "xUSB_Rx_L";
                        }
                        else
                        {
                            tempName = "xUSB_Rx_R";
                        }

                        break;
                    }
                case EAllocateResource.OutUSB:
                    {
                        if (index == 0 || index % 2 == 0)
                        {
                            tempName = "xUSB_Tx_L";
                        }
                        else
                        {
                            tempName = "xUSB_Tx_R";
                        }

                        break;
                    }

                case EAllocateResource.AnalogIn:
                case EAllocateResource.AnalogOut:
                case EAllocateResource.InAnalogInput_Output:
                    {
                        // All three analog kinds share "AudioIO_", so analog input and output
                        // channels with the same ObjectID get the same label.
                        tempName = $"AudioIO_{index + 1}";
                        break;
                    }
                case EAllocateResource.HDMIRx:
                    {
                        tempName = $"HDMI_Rx_{index + 1}";
                        break;
                    }
                case EAllocateResource.HDMITx:
                    {
                        tempName = $"HDMI_Tx_{index + 1}";
                        break;
                    }
                case EAllocateResource.AlgAEC:
                    {
                        tempName = $"AECProcBlock_{index + 1}";
                        break;
                    }
                case EAllocateResource.OutOutputProcBlock:
                    {
                        tempName = $"OutputProcBlock_{index + 1}";
                        break;
                    }
                case EAllocateResource.InDECTRx:
                    {
                        tempName = $"ProcBlock_{index + 1}";
                        break;
                    }
                case EAllocateResource.OutVoipMixer:
                    {
                        tempName = $"VoiceLift_{index + 1}";
                        break;
                    }
                case EAllocateResource.SignalGenerator:
                    {
                        tempName = $"SigGen_{index + 1}";
                        break;
                    }
                default:
                    {
                        // Unmapped kinds get this text rather than an exception, so the caller
                        // always receives a string.
                        tempName = "ChannelType not handled";
                        break;
                    }
            }

            return tempName;
        }

        #endregion
    }
}
