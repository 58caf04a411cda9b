/*
 * Returns the location ID of one standard microphone on a device, or of a block inside it, chosen
 * by the second data type in the key's inner tuple.
 */
using System;
using DmsProtocol_V1;

namespace RenroNor
{
    partial class RoomRConverter
    {
        private CLocationID GetStandardMicrophoneLocationID(Tuple<Tuple<Constants.EDataType, Constants.EDataType, Constants.EDataType, Constants.EDataType, Constants.EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID id = null;
            // Members are bound at run time, so a device lacking StandardMicrophones or the chosen
            // block fails with a runtime binder exception.
            dynamic device = dev;

            switch (key.Item1.Item2)
            {
                // None selects the microphone itself, not a block.
                case Constants.EDataType.None:
                    id = device.StandardMicrophones[devIndex].LocationID;
                    break;
                case Constants.EDataType.EDTT_Filter:
                    // The key's second item picks the filter; for example, 2 gives Filter[2].
                    id = device.StandardMicrophones[devIndex].Filter[key.Item2].LocationID;
                    break;
                case Constants.EDataType.EDTT_AGC:
                    id = device.StandardMicrophones[devIndex].AGC.LocationID;
                    break;
                case Constants.EDataType.SignalGenerator:
                    id = device.StandardMicrophones[devIndex].SignalGenerator.LocationID;
                    break;
                case Constants.EDataType.Gate:
                    id = device.StandardMicrophones[devIndex].Gate.LocationID;
                    break;
                case Constants.EDataType.MicDelay:
                    id = device.StandardMicrophones[devIndex].MicDelay.LocationID;
                    break;
                default:
                    // Other data types are reported with the expanded key; null is returned only
                    // if this call returns.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ExpandKey(key) + " not implemented");
                    break;
            }
            return id;
        }
    }
}
