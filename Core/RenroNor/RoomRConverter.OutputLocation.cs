/*
 * Resolves the location ID of one processing block on a device output, with the second entry of
 * the key's inner tuple choosing the block type and devIndex choosing the output. Graphic EQ
 * lookups are handed to GetGraphicEqLocationID.
 */
using System;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using C1Logger;
using System.Security.Cryptography;

using static RenroNor.EPPT2RoomRCommon;

namespace RenroNor
{
    partial class RoomRConverter
    {
        private CLocationID GetOutputLocationID (Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID ret = null;
            // Members are bound at runtime, so a device type without Outputs or the named block
            // fails only when that case runs.
            dynamic dynDev = dev;
            switch (key.Item1.Item2)
            {
                case EDataType.eNONE:  // 0
                    ret = dynDev.Outputs [devIndex].LocationID;
                    break;
                case EDataType.eGAIN:  // 1010
                    // Gain reads a filter slot chosen by key.Item2, so Item2 = 2 returns
                    // Outputs[devIndex].Filter[2].LocationID.
                    ret = dynDev.Outputs [devIndex].Filter [key.Item2].LocationID;
                    break;
                case EDataType.eCOMPRESSOR: // 1011
                    ret = dynDev.Outputs [devIndex].Compressor.LocationID;
                    break;
                case EDataType.eDELAY: // 1025
                    ret = dynDev.Outputs [devIndex].Delay.LocationID;
                    break;
                case EDataType.eGRAPHIC_EQ: // 1026
                    ret = GetGraphicEqLocationID (key, dev, devIndex);
                    break;
                case EDataType.eLIMITER: // 1028
                    ret = dynDev.Outputs [devIndex].Limiter.LocationID;
                    break;
                default:
                    // Any other block type is logged with the expanded key through LogAndThrow.
                    E2RCommon.LogAndThrow (ELogLevels.Error, $"{ExpandKey (key)} not implemented");
                    break;
            }
            return ret;
        }
    }
}
