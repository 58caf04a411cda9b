/*
 * Reads reference-related data from device and channel models by checking their runtime type. One
 * extension maps a device-properties object to its virtual reference array: it switches on the
 * object's DataType tag and casts to the matching subclass. The other reports whether an
 * output-style channel has its ReferenceUsed flag set. Neither keeps any state; both only read
 * from the object passed in.
 */
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Helpers
{
    public static class FVCommonHelper
    {
        /// <summary>
        /// The concrete type is chosen from the DataType tag, not from the runtime type. Each cast
        /// therefore assumes the tag matches the object's class, and a mismatch throws
        /// InvalidCastException. The base CCP2DeviceProps tag yields null. A tag with no case here
        /// reaches the default and throws NotSupportedException.
        /// </summary>
        public static CVirtualReference[]? GetVirtualReferencesFromCP2DeviceProps(this CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                // The base props type has no virtual reference array, so callers see null here,
                // which is not the same as an empty array.
                case Constants.EDataType.CCP2DeviceProps:
                    return null;

                case Constants.EDataType.CTIMP_012_DeviceProps:
                    return ((CTimp012DeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_DeviceProps:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_D_DeviceProps:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_T_DeviceProps:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_V_DeviceProps:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_VD_DeviceProps:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_VT_DeviceProps:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_VTD_DeviceProps:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_SR_DeviceProps:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_128_SRD_DeviceProps:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_48_T_DeviceProps:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_48_V_DeviceProps:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_48_VT_DeviceProps:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).VirtualReferences;

                case Constants.EDataType.CTIMP_48_VTD_DeviceProps:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).VirtualReferences;

                // This tag lacks the _DeviceProps suffix the other cases use, but it still maps to
                // CTimp128TDDeviceProps.
                case Constants.EDataType.CTIMP_128_TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).VirtualReferences;

                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Tests the channel against a fixed list of output types in order and returns the
        /// ReferenceUsed flag of the first match. A channel matching none of them yields false
        /// rather than throwing.
        /// </summary>
        public static bool GetReferenceUsed(this IChannel channel)
        {
            if (channel is COutput cOutput)
            {
                return cOutput.ReferenceUsed;
            }

            if (channel is CSpeakerOutput cSpeakerOutput)
            {
                return cSpeakerOutput.ReferenceUsed;
            }

            if (channel is CBMA360SpeakerOutput cBMA360SpeakerOutput)
            {
                return cBMA360SpeakerOutput.ReferenceUsed;
            }

            if (channel is CBMACTHSpeakerOutput cBMACTHSpeakerOutput)
            {
                return cBMACTHSpeakerOutput.ReferenceUsed;
            }

            if (channel is CBMACTSpeakerOutput cBMACTSpeakerOutput)
            {
                return cBMACTSpeakerOutput.ReferenceUsed;
            }

            if (channel is CHuddleOutput cHuddleOutput)
            {
                return cHuddleOutput.ReferenceUsed;
            }

            if (channel is CHuddleSpeakerOutput cHuddleSpeakerOutput)
            {
                return cHuddleSpeakerOutput.ReferenceUsed;
            }

            // Analog IO channels match only when IsInput is false. An analog input falls through
            // the remaining checks, matches none of them and returns false.
            if (channel is CAnalogIO { IsInput: false } cAnalogIO)
            {
                return cAnalogIO.ReferenceUsed;
            }

            if (channel is CDanteOutput cDanteOutput)
            {
                return cDanteOutput.ReferenceUsed;
            }

            if (channel is CHDMIOutput cHDMIOutput)
            {
                return cHDMIOutput.ReferenceUsed;
            }

            return false;
        }
    }
}
