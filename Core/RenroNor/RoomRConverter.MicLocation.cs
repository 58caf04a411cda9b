/*
 * Looks up the location ID for one microphone of a device, or for one processing block on that
 * microphone, from a composite key. The second element of the key's inner tuple picks the block
 * kind. The microphone is reached as Microphones[devIndex] on the device, and the chosen element's
 * LocationID is returned.
 */
using System;

namespace RenroNor;

internal partial class RoomRConverter
{
    private DmsProtocol_V1.CLocationID GetMicrophoneLocationID(
        Tuple<
            Tuple<
                DmsProtocol_V1.Constants.EDataType,
                DmsProtocol_V1.Constants.EDataType,
                DmsProtocol_V1.Constants.EDataType,
                DmsProtocol_V1.Constants.EDataType,
                DmsProtocol_V1.Constants.EDataType
            >,
            uint,
            uint
        > key,
        DmsProtocol_V1.CBaseDeviceProps dev,
        uint devIndex
    )
    {
        DmsProtocol_V1.CLocationID result = null;
        // Binding through dynamic lets Microphones be reached on whatever concrete type dev has at
        // runtime; a type without that member fails at runtime with a binder exception instead of
        // at compile time.
        dynamic _ = dev;
        // EDTT_Unknown in this slot means the key addresses the microphone itself rather than a
        // block on it.
        if (key.Item1.Item2 == DmsProtocol_V1.Constants.EDataType.EDTT_Unknown)
        {
            result = _.Microphones[devIndex].LocationID;
        }
        else
        {
            switch (key.Item1.Item2)
            {
                case DmsProtocol_V1.Constants.EDataType.EDTT_AGC:
                    result = _.Microphones[devIndex].AGC.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.EDTT_Filter:
                    // Only the filter case reads key.Item2, as the index into Filter; for example,
                    // key.Item2 = 2 reads Filter[2].
                    result = _.Microphones[devIndex].Filter[key.Item2].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.EDTT_Compressor:
                    result = _.Microphones[devIndex].Compressor.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.EDTT_SignalGenerator:
                    result = _.Microphones[devIndex].SignalGenerator.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.EDTT_MicDelay:
                    result = _.Microphones[devIndex].MicDelay.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.EDTT_Gate:
                    result = _.Microphones[devIndex].Gate.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.EDTT_NoiseCancellation:
                    result = _.Microphones[devIndex].NoiseCancellation.LocationID;
                    break;
                default:
                    // Unmapped kinds go to LogAndThrow with the expanded key in the message; the
                    // break and a null result are reached only if that call returns.
                    E2RCommon.LogAndThrow(
                        C1Logger.ELogLevels.Error,
                        $"{ExpandKey(key)} not implemented"
                    );
                    break;
            }
        }
        return result;
    }
}
