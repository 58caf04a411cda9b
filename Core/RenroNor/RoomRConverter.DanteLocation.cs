using System;
using RenroNor;

namespace RenroNor
{
    internal partial class RoomRConverter
    {

        /// <remarks>
        /// Copied from CompasEpaConfig_v1.CCompasEpa.GetDantePropsLocationID.
        /// Update this method if the copied method evolves.
        /// (This function is here to keep the copied code in its familiar form so that it is immediatly apparent that it is
        /// a copy of another function.)
        /// </remarks>
        private DmsProtocol_V1.CLocationID GetDantePropsLocationID(
            Tuple<
                Tuple< /* channel name */
                    DmsProtocol_V1.Constants.EDataType,
                    DmsProtocol_V1.Constants.EDataType,
                    DmsProtocol_V1.Constants.EDataType,
                    DmsProtocol_V1.Constants.EDataType,
                    DmsProtocol_V1.Constants.EDataType
                >, /* driver name */
                uint, /* stri value */
                uint
             > key, DmsProtocol_V1.CBaseDeviceProps dev, uint devIndex)
        {
            DmsProtocol_V1.CLocationID dataLoc = null;
            // dynamic binds the members at run time, so a device lacking them fails only when that
            // case runs.
            dynamic d = dev; // The function should work if it gets an older version of the device.

            // Only the second element of the inner tuple selects where the properties live; the
            // other key parts are not read here.
            switch (key.Item1.Item2)
            {
                // The enum's zero value means the properties are stored on the device itself, not
                // on an input or output.
                case default(DmsProtocol_V1.Constants.EDataType):
                    dataLoc = ((DmsProtocol_V1.CLocationID)(d.DanteProps.LocationID));
                    break;

                case DmsProtocol_V1.Constants.EDataType.DanteInput:
                    // devIndex is used as the position in the input or output list, so it must lie
                    // within that list.
                    dataLoc = ((DmsProtocol_V1.CLocationID)(d.DanteProps.DanteInputs[devIndex].LocationID));
                    break;

                case DmsProtocol_V1.Constants.EDataType.DanteOutput:
                    dataLoc = ((DmsProtocol_V1.CLocationID)(d.DanteProps.DanteOutputs[devIndex].LocationID));
                    break;

                default:
                    // The trailing break runs only if LogAndThrow returns, and then null is
                    // returned.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                    break;
            }

            return dataLoc;
        }
    }
}
