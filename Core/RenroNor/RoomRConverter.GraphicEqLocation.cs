/*
 * Looks up the location ID of a device output's graphic equalizer, or of one of its bands,
 * choosing by the third data type in the key.
 */
using System;
using RenroNor;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using C1Logger;

namespace RenroNor{
    //-----------------------------------------------------------------------------
    internal partial class RoomRConverter{
        //-------------------------------------------------------------------------
        private CLocationID GetGraphicEqLocationID(
            Tuple<
                Tuple<EDataType,EDataType,EDataType,EDataType,EDataType>,
                uint,
                uint> key,
            CBaseDeviceProps dev,
            uint devIndex){
            CLocationID result = null;
            // Dynamic binding resolves Outputs on the runtime type of dev, so a device without
            // that member fails only at runtime.
            dynamic dynDev = dev;
            // A zero third item selects the equalizer as a whole.
            if(key.Item1.Item3 == 0){
                result = (CLocationID)dynDev.Outputs[devIndex]
                    .GraphicEqualizer.LocationID;
            }else if(key.Item1.Item3 == (EDataType)1098){
                // Here key.Item2 picks the band within that output's equalizer.
                result = (CLocationID)dynDev.Outputs[devIndex]
                    .GraphicEqualizer.EQBand[key.Item2].LocationID;
            }else
                E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
            return result;
        }
    }
}
